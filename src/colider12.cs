/*
 * Handles trigger contacts for two pairings of tags: an object tagged "tag1" meeting one tagged
 * "tag2", and "tag3" meeting "tag4". Each match adds one to the shared GameManager.Instance.count,
 * and the new value picks what follows. The first pairing recolours and mutes the other object,
 * and past three hits it also removes drag12 from dec1 to dec6 and calls scene12.step7. The second
 * pairing swaps sprites and hides both this object and the arrow, and it calls scene12.loadscene
 * only when the count has just become 1. Both pairings share one counter.
 */
using UnityEngine;
using DG.Tweening;

public class colider12 : MonoBehaviour {

    void Start()
    {
       
    }

    void OnTriggerExit(Collider other)
    {

    }
    void OnTriggerStay(Collider other)
    {


    }


    void OnTriggerEnter(Collider other)
    {
        if (gameObject.tag == "tag1")
		{
			if (other.tag == "tag2")
			{
				// The counter is never reset here, so hits from both pairings add to the same
				// total.
				GameManager.Instance.count = GameManager.Instance.count+1;
                Debug.Log("tags" + GameManager.Instance.count);
                // After the increment, hits 1 to 3 take this branch; hit 4 and every hit after it
                // take the else branch.
                if (GameManager.Instance.count <= 3)
                {
                    // With its box collider off, the other object stops raising trigger events, so
                    // one piece is counted once.
                    other.gameObject.GetComponent<BoxCollider>().enabled = false;
                    other.gameObject.GetComponent<SpriteRenderer>().color = gameObject.GetComponent<SpriteRenderer>().color;
                    // Requires the other object to have at least one child, and its first child
                    // must carry a MeshRenderer.
                    other.gameObject.transform.GetChild(0).GetComponent<MeshRenderer>().enabled = false;
                    GameObject.Find("meas").GetComponent<AudioSource>().Play();
                    GameObject.Find("particles").GetComponent<sounding>().all_sound();

                }
                else
                {
                    other.gameObject.GetComponent<BoxCollider>().enabled = false;
                    other.gameObject.GetComponent<SpriteRenderer>().color = gameObject.GetComponent<SpriteRenderer>().color;
                    other.gameObject.transform.GetChild(0).GetComponent<MeshRenderer>().enabled = false;
                    // Runs i from 1 to 6 inclusive and removes drag12 from dec1 to dec6, so no
                    // decoration can be dragged afterwards.
                    for (int i =1; i <= 6; i++)
                    {
                        Destroy(GameObject.Find("dec" + i).GetComponent<drag12>());

                    }
                    // Called on every hit past the third, not only on the fourth.
                    GameObject.Find("scene12").GetComponent<scene12>().step7();
                }
			}
		}

        if (gameObject.tag == "tag3")
        {
            if (other.tag == "tag4")
            {
                GameObject.Find("particles").GetComponent<sounding>().all_sound();
                GameManager.Instance.count = GameManager.Instance.count + 1;
                Debug.Log("tags" + GameManager.Instance.count);
                // Alpha 0 hides this object, and turning off its collider keeps it from matching
                // again.
                gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                gameObject.GetComponent<BoxCollider>().enabled = false;

                other.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                // Gives this object's sprite to the other object, after the other was made fully
                // opaque above.
                other.gameObject.GetComponent<SpriteRenderer>().sprite = gameObject.GetComponent<SpriteRenderer>().sprite;
                // True only when this increment takes the shared count from 0 to 1, so a later hit
                // (1 to 2) does not load again.
                if (GameManager.Instance.count == 1)
                {
                    GameObject.Find("scene12").GetComponent<scene12>().loadscene();

                }

            }
        }

       
    }

    // Update is called once per frame
    void Update()
	{
     
    }
}
