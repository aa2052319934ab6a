/*
 * Runs the trigger logic for the dragged cleaning tools of the first scene. OnTriggerEnter picks a
 * branch by this object's own name and the other collider's tag. Each touch moves the target
 * sprite's alpha by 0.5 and plays the "Cleaning" sound. Once the alpha leaves its range, the
 * target's collider is switched off. When the phase is done, the tool's drag and collider and the
 * arrow's effect are removed, and the matching scene1 step is called. The mop and cleaner phases
 * count finished targets in the shared GameManager.Instance.count, which scene1 resets before each
 * of them.
 */
using UnityEngine;

public class colider1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerExit(Collider other) {
	
	}
	void OnTriggerStay(Collider other) {
	}
	/// <summary>
	/// Only the enter event does any work, so each touch counts once, however long the tool stays
	/// over the target.
	/// </summary>
	void OnTriggerEnter(Collider other) {
		if (gameObject.name=="mops" && other.tag=="tag2") 
		{
			// The mop fades the target. From alpha 1, the touches give 0.5, then 0, then -0.5, and
			// the next touch finds alpha below 0 and takes the else branch.
			if(other.GetComponent<tk2dSprite>().color.a>=0)
			{
				other.GetComponent<tk2dSprite>().color=new Color(1,1,1,other.GetComponent<tk2dSprite>().color.a-0.5f);
              
                GameObject.Find("Cleaning").GetComponent < AudioSource >().Play();
				
			}
			else
			{
                GameManager.Instance.count++;
				// Disabling the target's collider keeps a finished target from firing again and
				// adding to count a second time.
				other.gameObject.GetComponent<BoxCollider>().enabled=false;
				Debug.Log("colider"+GameManager.Instance.count);
				other.gameObject.transform.GetChild(0).GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("particles").GetComponent<sounding>().all_sound();
				// Four finished targets end the mop phase. The phase teardown removes drag1 and
				// the mop's collider so the tool can no longer be moved or trigger, then hides and
				// stops the arrow before scene1 moves on.
				if(GameManager.Instance.count==4)
				{
					GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
					Destroy(GameObject.Find("mop").GetComponent<drag1>());
          Destroy(GameObject.Find("mop").GetComponent < BoxCollider >());
          Destroy(GameObject.Find("Arrow").GetComponent < DownArrowEffect >());
          iTween.Stop(GameObject.Find("Arrow"));
                 
					GameObject.Find("scene1").GetComponent<scene1>().step2();
				}
			}
		}
        if (gameObject.name == "cleaner" && other.tag == "tag4")
        {
            // The cleaner fills the target in rather than fading it. From alpha 0 it goes to 0.5,
            // then 1, then 1.5, and the next touch, with alpha above 1, finishes the target.
            if (other.GetComponent<SpriteRenderer>().color.a <= 1f)
            {
                other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, other.GetComponent<SpriteRenderer>().color.a + 0.5f);
                GameObject.Find("Cleaning").GetComponent<AudioSource>().Play();

            }
            else
            {
                GameManager.Instance.count++;
                other.gameObject.GetComponent<BoxCollider>().enabled = false;
                Debug.Log("colider" + GameManager.Instance.count);
              
                // count is reset to 0 in scene1.step3a, so this threshold of 5 counts only the
                // cleaner's targets.
                if (GameManager.Instance.count == 5)
                {
                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    Destroy(GameObject.Find("cleaner").GetComponent<drag1>());
                    Destroy(GameObject.Find("cleaner").GetComponent<BoxCollider>());
                    Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
                    iTween.Stop(GameObject.Find("Arrow"));

                    GameObject.Find("scene1").GetComponent<scene1>().step3b();
                }
            }
        }
		
		// The cloth phase ends on the first target that fades past zero. It does not use count and
		// calls step4 straight away.
		if (gameObject.name == "cloth" && other.tag == "tag2")
		{
			if (other.GetComponent<SpriteRenderer>().color.a >= 0) {
				other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, other.GetComponent<SpriteRenderer>().color.a - 0.5f);
				// Each drop sprite takes the target's alpha after this touch's decrease, less a
				// further 0.5.
				GameObject.Find("drop1").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, other.GetComponent<SpriteRenderer>().color.a - 0.5f);
				GameObject.Find("drop2").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, other.GetComponent<SpriteRenderer>().color.a - 0.5f);
				GameObject.Find("drop3").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, other.GetComponent<SpriteRenderer>().color.a - 0.5f);
				GameObject.Find("drop4").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, other.GetComponent<SpriteRenderer>().color.a - 0.5f);
				GameObject.Find("drop5").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, other.GetComponent<SpriteRenderer>().color.a - 0.5f);
				GameObject.Find("Cleaning").GetComponent<AudioSource>().Play();
								
			}else
			{
				other.gameObject.GetComponent<BoxCollider>().enabled = false;
				Debug.Log("colider" + GameManager.Instance.count);
				GameObject.Find("particles").GetComponent<sounding>().all_sound();
				GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
				Destroy(GameObject.Find("cloth").GetComponent<drag1>());
				Destroy(GameObject.Find("cloth").GetComponent<BoxCollider>());
	            Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
				iTween.Stop(GameObject.Find("Arrow"));
				GameObject.Find("scene1").GetComponent<scene1>().step4();
			}
		}

		// The brush phase works like the cloth phase, using targets tagged tag3, and finishes the
		// scene through step5.
		if (gameObject.name == "brush" && other.tag == "tag3")
		{
			if (other.GetComponent<SpriteRenderer>().color.a >= 0) {
				other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, other.GetComponent<SpriteRenderer>().color.a - 0.5f);
				
				GameObject.Find("Cleaning").GetComponent<AudioSource>().Play();
								
			}else
			{
				other.gameObject.GetComponent<BoxCollider>().enabled = false;
				Debug.Log("colider" + GameManager.Instance.count);
				GameObject.Find("particles").GetComponent<sounding>().all_sound();
				GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
				Destroy(GameObject.Find("brush").GetComponent<drag1>());
				Destroy(GameObject.Find("brush").GetComponent<BoxCollider>());
	            Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
				iTween.Stop(GameObject.Find("Arrow"));
				GameObject.Find("scene1").GetComponent<scene1>().step5();
			}
		}

      
    }

	// Update is called once per frame
	void Update () {
	}
}
