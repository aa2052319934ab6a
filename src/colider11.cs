/*
 * When the object named ned1 is entered by a collider tagged tag2, this adds to the shared
 * progress bar, stops the needle being dragged, plays the particle sound and swaps the needle for
 * its animated copy.
 */
using UnityEngine;
public class colider11:MonoBehaviour 
{
	void Start ()
	{
	}

	void OnTriggerExit (Collider other)
	{

	}
	void OnTriggerStay (Collider other)
	{

	}
	void OnTriggerEnter (Collider other)
	{
		if(this.gameObject.name=="ned1"&&other.tag=="tag2")
		{
			GameManager.Instance.bar += 0.2f;
			Destroy(GameObject.Find("needle").GetComponent<drag11a>());
			GameObject.Find("particles").GetComponent<sounding>().all_sound();
			// The dragged needle is made invisible, child 0 of nedle is shown and animated in its
			// place, and the Arrow hint fades out.
			GameObject.Find("needle").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
			GameObject.Find("nedle").transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().color=new Color(1,1,1,1);
			GameObject.Find("nedle").transform.GetChild(0).gameObject.GetComponent<Animator>().enabled = true;
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
		}
	}


	void Update ()
	{
	}
}
