/*
 * Dresses the character in the chosen shirt, then runs a short tutorial chain. A pulsing c1 button
 * is shown first. step2 stops c1 and flies the chalk in, and when that tween ends step3 makes the
 * chalk draggable. step4 moves the chalk away, after which the Next button slides in. iTween calls
 * step3 and loadscene by method name once their tweens finish. next_btn loads scene11.
 */
using UnityEngine;
using DG.Tweening;
public class scene10:MonoBehaviour 
{
	/// <summary>
	/// Shirt sprites: m1 to m5 serve characters 1 and 2, and m11 to m15 serve characters 3 and 4,
	/// chosen by shirt_selection.
	/// </summary>
	public GameObject m1;
	public GameObject m2;
	public GameObject m3;
	public GameObject m4;
	public GameObject m5;
	public GameObject m11;
	public GameObject m12;
	public GameObject m13;
	public GameObject m14;
	public GameObject m15;


	void Awake ()
	{

		// A clip rect of zero height starts the fill sprite empty.
		GameObject.Find("fill").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,1,0);
		// At most one shirt is enabled and tinted with cloth_color. For example, selection 3 with
		// character 4 activates m13. Values outside 1 to 5, or characters outside 1 to 4, enable
		// none.
		if ( GameManager.Instance.shirt_selection == 1 && ( GameManager.Instance.character == 1 || GameManager.Instance.character == 2 ) ) {
				m1.SetActive(true);
				m1.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
			} else if ( GameManager.Instance.shirt_selection == 2 && ( GameManager.Instance.character == 1 || GameManager.Instance.character == 2 ) ) {
				m2.SetActive(true);
				m2.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
			} else if ( GameManager.Instance.shirt_selection == 3 && ( GameManager.Instance.character == 1 || GameManager.Instance.character == 2 ) ) {
				m3.SetActive(true);
				m3.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
			} else if ( GameManager.Instance.shirt_selection == 4 && ( GameManager.Instance.character == 1 || GameManager.Instance.character == 2 ) ) {
				m4.SetActive(true);
				m4.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
			} else if ( GameManager.Instance.shirt_selection == 5 && ( GameManager.Instance.character == 1 || GameManager.Instance.character == 2 ) ) {
				m5.SetActive(true);
				m5.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
			} else if ( GameManager.Instance.shirt_selection == 1 && ( GameManager.Instance.character == 3 || GameManager.Instance.character == 4 ) ) {
				m11.SetActive(true);
				m11.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
			} else if ( GameManager.Instance.shirt_selection == 2 && ( GameManager.Instance.character == 3 || GameManager.Instance.character == 4 ) ) {
				m12.SetActive(true);
				m12.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
			} else if ( GameManager.Instance.shirt_selection == 3 && ( GameManager.Instance.character == 3 || GameManager.Instance.character == 4 ) ) {
				m13.SetActive(true);
				m13.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
			} else if ( GameManager.Instance.shirt_selection == 4 && ( GameManager.Instance.character == 3 || GameManager.Instance.character == 4 ) ) {
				m14.SetActive(true);
				m14.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
			} else if ( GameManager.Instance.shirt_selection == 5 && ( GameManager.Instance.character == 3 || GameManager.Instance.character == 4 ) ) {
				m15.SetActive(true);
				m15.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
		}
	}


	void Start ()
	{
		// Forces a 3:2 aspect on the main camera.
		Camera.main.aspect=1.5f;
		step1();
	}
	void step1()
	{
		// Pulses c1 up to 1.2 scale and back, half a second each way after a half-second delay,
		// looping until step2 pauses it.
		iTween.ScaleTo(GameObject.Find("c1"),iTween.Hash("x",1.2f,"y",1.2f,"time",0.5f,"delay",0.5f,"loopType",iTween.LoopType.pingPong,"oncomplete",string.Empty, "oncompletetarget", this.gameObject));
		GameObject.Find("c1").GetComponent<tk2dButton>().enabled=true;
	}
	void step2()
	{
		// Pausing and disabling c1 keeps further presses from starting the chalk tween again.
		iTween.Pause(GameObject.Find("c1"));
		GameObject.Find("c1").GetComponent<tk2dButton>().enabled=false;
		// Elastic move of the chalk. iTween calls step3 by name when the move ends, so renaming
		// step3 breaks the chain.
		iTween.MoveTo(GameObject.Find("chalk"),iTween.Hash("x",3.48f,"y",-1.42f,"time",1f,"easetype",iTween.EaseType.easeInElastic, "oncomplete", "step3", "oncompletetarget", this.gameObject));
	}
	void step3()
	{
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
		// drag10 is added only now, so the chalk cannot be dragged during its entrance.
		GameObject.Find("chalk").AddComponent<drag10>();
	}
	public void step4()
	{
		Debug.Log("step4 calls");
		// Slides the chalk 3 units right at a constant speed, then iTween calls loadscene by name.
		iTween.MoveTo(GameObject.Find("chalk"),iTween.Hash("x",6.48f,"y",-1.42f,"time",1f,"easetype",iTween.EaseType.linear, "oncomplete", "loadscene", "oncompletetarget", this.gameObject));
		
	}
	void loadscene()
	{
		// Next eases to its on-screen position over 1.5 seconds with an elastic overshoot.
		GameObject.Find("Next").transform.DOMove(new Vector3(4.07f, -2.839f, -1), 1.5f, false).SetEase(Ease.OutElastic);
	}
	void next_btn()
	{
		// Disabling the button before loading keeps a second press from triggering another load.
		GameObject.Find("Next").GetComponent<tk2dButton>().enabled=false;
		Application.LoadLevel("scene11");
	}
	void Update ()
	{
		// Set again every frame so the screen stays in landscape-left orientation.
		Screen.orientation=ScreenOrientation.LandscapeLeft;
	}
}
