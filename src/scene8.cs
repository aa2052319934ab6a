/*
 * Sets up the scene for the chosen shirt, then runs a fixed chain of tween steps. Awake shows and
 * tints the one shirt object that matches GameManager shirt_selection and character, and Start
 * resets the shared count and counter before beginning the chain. Each step either waits for a
 * button or a call, or starts an iTween whose oncomplete names the next step. The chain runs c1,
 * chalk, c2, sz, then the bt object, the Next button and finally the load of scene9. step4 and
 * step8 are public and nothing here calls them, so the chain waits at those points for a call from
 * elsewhere.
 */
using UnityEngine;
using UnityEngine .UI ;
using DG.Tweening;

public class scene8 : MonoBehaviour {
	/// <summary>
	/// Shirt objects set in the Inspector: m1 to m5 serve characters 1 and 2 for shirts 1 to 5, and
	/// m11 to m15 serve characters 3 and 4. Each needs a SpriteRenderer and at least two children
	/// with SpriteRenderers, since Awake tints child 0 and child 1.
	/// </summary>
	public GameObject m1 , m2 , m3 , m4 , m5 , m11 , m12 , m13 , m14 , m15 ;
	/// <summary>
	/// Awake runs before Start, so the shirt is shown and coloured before the step chain begins.
	/// The tests are independent, but for shirt 1 to 5 and character 1 to 4 exactly one matches, so
	/// shirt 3 with character 4 activates m13. Any other value activates nothing.
	/// </summary>
	void Awake () {
		if( GameManager.Instance .shirt_selection == 1){
			if( GameManager.Instance .character == 1 || GameManager .Instance .character  == 2 ){
				m1.SetActive(true ) ;
				m1.GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m1.transform.GetChild (0 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m1.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
			
		}
		if( GameManager.Instance .shirt_selection == 2){
			if( GameManager .Instance .character  == 1 || GameManager .Instance .character  == 2 ){
				m2.SetActive(true ) ; 
				m2.GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m2.transform.GetChild (0 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m2.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
		}
		if( GameManager.Instance .shirt_selection == 3){
			if( GameManager .Instance .character  == 1 || GameManager .Instance .character  == 2 ){
				m3.SetActive(true ) ;
				m3.GetComponent<SpriteRenderer >().color  = GameManager .Instance.cloth_color ;
				m3.transform.GetChild (0 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m3.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
		}
		if( GameManager.Instance .shirt_selection  == 4){
			if( GameManager .Instance .character  == 1 || GameManager .Instance .character  == 2 ){
				m4.SetActive(true ) ;
				m4.GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m4.transform.GetChild (0 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m4.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
		}
		if( GameManager.Instance .shirt_selection == 5){
			if( GameManager .Instance .character  == 1 || GameManager .Instance .character  == 2 ){
				m5.SetActive(true ) ;
				m5.GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color;
				m5.transform.GetChild (0 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m5.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
		}
		if( GameManager.Instance .shirt_selection == 1 ){
			if( GameManager .Instance .character == 3|| GameManager.Instance .character == 4) {
				m11.SetActive(true );
				m11.GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m11.transform.GetChild (0 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m11.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
		}
		if( GameManager.Instance .shirt_selection == 2){
			if( GameManager .Instance .character == 3|| GameManager.Instance .character == 4) {
				m12.SetActive(true );
				m12.GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m12.transform.GetChild (0 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m12.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
		}
		if( GameManager.Instance .shirt_selection == 3){
			if( GameManager .Instance .character == 3|| GameManager.Instance .character == 4) {
				m13.SetActive(true );
				m13.GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m13.transform.GetChild (0 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m13.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
		}
		if( GameManager.Instance .shirt_selection == 4){
			if( GameManager .Instance .character == 3|| GameManager.Instance .character == 4) {
				m14.SetActive(true );
				m14.GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m14.transform.GetChild (0 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m14.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
		}
		if( GameManager.Instance .shirt_selection == 5){
			if( GameManager .Instance .character == 3|| GameManager.Instance .character == 4) {
				m15.SetActive(true );
				m15.GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color;
				m15.transform.GetChild (0).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
				m15.transform.GetChild (1 ).GetComponent< SpriteRenderer >().color = GameManager .Instance.cloth_color ;
			}
		}


	
	}
	void Start () {
		// Fixes the camera aspect at 1.5, a 3:2 view, whatever the screen size.
		Camera.main.aspect = (1.5f);
		// Zeroing count makes step3 unlock alines child 0 first, and counter restarts as well,
		// whatever values earlier code left in GameManager.
		GameManager .Instance.count  = 0  ;
		GameManager .Instance.counter = 0  ;
		Debug.Log("character:" + GameManager .Instance.character );
		Debug .Log ("chirt:" + GameManager .Instance.shirt_selection );
		step1 () ;
	}

	/// <summary>
	/// The pulsing c1 button starts the chalk step. The button's message is step2,
	/// which pauses the pulse and disables the button so that a second tap cannot start the chain
	/// again.
	/// </summary>
	void step1 () {
		// pingPong loops the scale between its current value and 1.2, each leg taking 0.5 seconds
		// after a 0.5 second delay, until step2 pauses it.
		iTween.ScaleTo(GameObject.Find ("c1") , iTween.Hash("x",1.2f,"y",1.2f,"time"  , 0.5f , "delay" , 0.5f,"loopType" , iTween.LoopType.pingPong,"oncomplete" , "" , "oncompletetarget" , this.gameObject  )  ) ;
		GameObject .Find ("c1").GetComponent< tk2dButton >().enabled  = true  ;
	}
	void step2 () {
		iTween.Pause (GameObject .Find ("c1") ) ;
		GameObject .Find ("c1").GetComponent< tk2dButton >().enabled  = false  ;
		// Moving chalk into place with an elastic ease takes one second. step3 runs only when it
		// arrives, so the drag is not added mid-flight.
		iTween.MoveTo(GameObject.Find ("chalk") , iTween.Hash("x",2.51f , "y", -2.19f , "time" , 1.0f  , "easetype" , iTween.EaseType.easeInElastic,"oncomplete" , "step3" , "oncompletetarget" , this.gameObject   )  ) ;
	}
	void step3 () {
		iTween.ScaleTo (GameObject .Find ("chalk") , iTween.Hash ("x",1.2f,"y",1.2f, "time" , 0.5f,"loopType" , iTween.LoopType.pingPong ,  "oncomplete" , "" , "oncompletetarget" , this .gameObject ) ) ;
		// Unlocks the first target segment, using count, which Start set to 0.
		GameObject.Find ("alines").transform.GetChild (GameManager.Instance.count ).GetComponent< BoxCollider >().enabled = true ;
		// drag8 is added only now, so it cannot act on chalk before chalk reaches its spot.
		GameObject .Find ("chalk").AddComponent< drag8 >() ;
	}
	public void step4 (){

		// Sends chalk off to (8.67, 0.64); its arrival triggers step5 and the second tool.
		iTween.MoveTo(GameObject.Find ("chalk") , iTween.Hash("x",8.67f , "y", 0.64f , "time" , 1.0f  , "easetype" , iTween.EaseType.easeInElastic,"oncomplete" , "step5" , "oncompletetarget" , this.gameObject   )  ) ;

	}
	void step5 () {
		// Resetting count again makes step7 unlock alines child 0 a second time, so the second
		// tool works through the same segments from the start.
		GameManager .Instance.count  =0 ;
		GameManager .Instance.counter =0 ;
		iTween.ScaleTo(GameObject.Find ("c2") , iTween.Hash("x",1.2f,"y",1.2f,"time"  , 0.5f , "delay" , 0.5f,"loopType" , iTween.LoopType.pingPong,"oncomplete" , "" , "oncompletetarget" , this.gameObject  )  ) ;
		GameObject .Find ("c2").GetComponent< tk2dButton >().enabled  = true  ;
	}
	void step6 () {
		// Mirrors step2 for the c2 button and the sz object, ending in step7.
		iTween.Pause (GameObject .Find ("c2") ) ;
		GameObject .Find ("c2").GetComponent< tk2dButton >().enabled  = false  ;
		iTween.MoveTo(GameObject.Find ("sz") , iTween.Hash("x",2.51f , "y", -2.19f , "time" , 1.0f  , "easetype" , iTween.EaseType.easeInElastic,"oncomplete" , "step7" , "oncompletetarget" , this.gameObject   )  ) ;
	}
	void step7 () {
		iTween.ScaleTo (GameObject .Find ("sz") , iTween.Hash ("x",1.2f,"y",1.2f, "time" , 0.5f,"loopType" , iTween.LoopType.pingPong ,  "oncomplete" , "" , "oncompletetarget" , this .gameObject ) ) ;
		GameObject.Find ("alines").transform.GetChild (GameManager.Instance.count ).GetComponent< BoxCollider >().enabled = true ;
		GameObject .Find ("sz").AddComponent< drag8 >() ;
	}
	public void step8 () {
		// Alpha 0 hides sh plus the selection number, for example sh3 for shirt 3.
		GameObject .Find ("sh" + GameManager .Instance.shirt_selection ).GetComponent< SpriteRenderer >().color =  new Color(255,255,255,0) ;
		iTween.MoveTo(GameObject.Find ("sz") , iTween.Hash("x",8.67f , "y", 0.64f , "time" , 1.0f  , "easetype" , iTween.EaseType.easeInElastic,"oncomplete" , "step9" , "oncompletetarget" , this.gameObject   )  ) ;
		// Clearing the parent keeps the shirt at its world position, and it no longer follows its
		// former parent's transform.
		GameObject .Find ("shirt" +GameManager .Instance .shirt_selection ).transform.parent  = null  ;
	}
	void step9 () {
		// Characters 1 and 2 move bt plus the selection, and characters 3 and 4 move bt1 plus it,
		// both down to y -8.64. For any other character no tween starts and loadscene is never
		// reached.
		if( GameManager .Instance .character == 1 || GameManager .Instance.character ==2  ) {
			iTween.MoveTo(GameObject.Find ("bt"+GameManager .Instance .shirt_selection) , iTween.Hash("x",-0.04f , "y", -8.64f , "time" , 1.0f  , "easetype" , iTween.EaseType.linear  ,"oncomplete" , "loadscene" , "oncompletetarget" , this.gameObject   )  ) ;
		}
		if(GameManager .Instance .character == 4  || GameManager .Instance.character ==3  ) {
			iTween.MoveTo(GameObject.Find ("bt1" +GameManager .Instance .shirt_selection) , iTween.Hash("x",-0.04f , "y", -8.64f , "time" , 1.0f  , "easetype" , iTween.EaseType.linear  ,"oncomplete" , "loadscene" , "oncompletetarget" , this.gameObject   )  ) ;
		}
	
	}
	void loadscene () {
		// DOTween slides Next to (4.07, -2.839, -1) over 1.5 seconds with an elastic overshoot;
		// snapping is off.
		GameObject.Find ("Next").transform.DOMove(new Vector3(4.07f,-2.839f,-1),1.5f , false).SetEase(Ease .OutElastic )  ; 

	}
	void next_btn () {
		// Disabling Next before loading stops a second tap from calling LoadLevel again.
		GameObject .Find ("Next").GetComponent< tk2dButton >().enabled  = false  ;
		Application .LoadLevel ("scene9" ) ;
	}




	void Update () {
		// Re-applies landscape left orientation on every frame rather than setting it once.
		Screen  .orientation = ScreenOrientation .LandscapeLeft  ;
	}
	

}
