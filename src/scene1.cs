/*
 * Plays the first scene as a fixed chain of steps. Each tool slides in with DOTween, and the arrow
 * is shown and drag1 attached only once the move completes. colider1 calls step2, step3b, step4
 * and step5 back when a tool's task finishes. The order is step1, step2, btn_dor, step3a (one
 * second later), step3b, step4, step5, loadscene, then next_btn to load scene2.
 */
using UnityEngine;
using DG.Tweening;

public class scene1 : MonoBehaviour
{
    /// <summary>
    /// bg1 is inactive until btn_dor turns it on.
    /// </summary>
    public GameObject bg1;

    // Use this for initialization
    void Start()
    {
       
		Camera.main.aspect = 1.5f;
		TsAdsManager.InitializeAdmobInterstitial ();
        // count is zeroed before the mop phase so colider1's threshold of 4 counts only mop
        // targets.
        GameManager.Instance.count = 0;
        step1();

		
    }
    void step1()
    {
        // drag1 is added in the completion callback so the mop cannot be dragged while it is still
        // sliding in.
        GameObject.Find("mop").transform.DOMove(new Vector3(4.17f, .27f, 0), 1f, false).OnComplete(() =>
        {


            GameObject.Find("Arrow").transform.localPosition = new Vector3(4.13f, .966f, 1f);
            GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("mop").AddComponent<drag1>();
           
        });
    }
    public void step2()
    {
        GameObject.Find("Arrow").transform.localPosition = new Vector3(-0.76f, 2.33f, 1f);
        GameObject.Find("mop").transform.DOMove(new Vector3(-6.17f, .27f, 0), 1f, false).OnComplete(() =>
        {

            GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            // The door button is enabled only after the mop leaves, which makes btn_dor reachable.
            GameObject.Find("dor").GetComponent<tk2dButton>().enabled = true;
        });
    }
    void btn_dor()
    {
        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
        iTween.Stop(GameObject.Find("Arrow"));
        // The button is disabled at once so repeated presses cannot schedule step3a more than
        // once.
        GameObject.Find("dor").GetComponent<tk2dButton>().enabled = false;
        bg1.SetActive(true);
        // Invoke looks the method up by its string name, so renaming step3a without changing this
        // call stops the flow.
        Invoke("step3a",1f);
      
    }
    void step3a()
	{
        // This second reset lets colider1's threshold of 5 count only cleaner targets.
        GameManager.Instance.count = 0;
		GameObject.Find ("Arrow").transform.localPosition= new Vector3(4.13f,.966f,1f);
		GameObject.Find("cleaner").transform.DOMove(new Vector3(4.17f, .27f, 0), 1f, false).OnComplete(() =>
		{
			
			GameObject.Find ("Arrow").AddComponent<DownArrowEffect> ();
			GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find("cleaner").AddComponent<drag1>();

		});
	}
	public void step3b()
	{
		GameObject.Find ("Arrow").transform.localPosition= new Vector3(4.13f,.966f,1f);
		// The nested callbacks make the cloth start moving only after the cleaner has left, and
		// attach drag1 only once the cloth has arrived.
		GameObject.Find("cleaner").transform.DOMove(new Vector3(-6.17f,.27f,0), 1f, false).OnComplete(()=>
            {
				GameObject.Find("cloth").transform.DOMove(new Vector3(4.17f,.27f,0), 1f, false).OnComplete(()=>
				{

					GameObject.Find ("Arrow").AddComponent<DownArrowEffect> ();
					GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("cloth").AddComponent<drag1> ();
				});
            });
	}
	public void step4()
	{
		GameObject.Find ("Arrow").transform.localPosition= new Vector3(4.13f,.966f,1f);
	
		GameObject.Find("cloth").transform.DOMove(new Vector3(-6.17f,.27f,0), 1f, false).OnComplete(()=>
			{
				GameObject.Find("brush").transform.DOMove(new Vector3(4.17f,.27f,0), 1f, false).OnComplete(()=>
				{
					GameObject.Find ("Arrow").AddComponent<DownArrowEffect> ();
					GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("brush").AddComponent<drag1> ();
				});
			});
	}
	public void step5()
	{
		GameObject.Find("brush").transform.DOMove(new Vector3(-6.17f,.27f,0), 1f, false).OnComplete(()=>
            {
                loadscene();
            });
	}
    void loadscene()
    {

        GameObject.Find("Next").transform.DOMove(new Vector3(4.07f, -2.839f, -1f), 1.5f, false).SetEase(Ease.OutElastic);
    }
    void next_btn()
    {  
        GameObject.Find("Next").GetComponent<tk2dButton>().enabled = false;
        Application.LoadLevel("scene2");
    }

	// Update is called once per frame
	void Update () {
		// The orientation is set again on every frame, which holds the screen in landscape for as
		// long as the scene runs.
		Screen.orientation = ScreenOrientation.Landscape;
	}
}
