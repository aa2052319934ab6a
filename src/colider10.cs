/*
 * Lets the chalk tool fill a clipped progress bar and fade a target on each trigger entry. When
 * the target's alpha drops below zero, it plays a reward, stops the chalk drag and calls
 * scene10.step4.
 */
using UnityEngine;

public class colider10 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerExit(Collider other) {
	
	}
	void OnTriggerStay(Collider other) {
	}
	void OnTriggerEnter(Collider other) {
		if (gameObject.name=="chalk" && other.tag=="tag2") 
		{
			// bar rises by 0.2 on every entry, including the final one. The fill is redrawn only
			// in the branch below.
			GameManager.Instance.bar+=0.2f;

			if(other.GetComponent<SpriteRenderer>().color.a>=0)
			{
				// The clip rect's height is the bar fraction. For example, starting from 0, five
				// entries show a full fill of 1.0.
				GameObject.Find("fill").GetComponent<tk2dClippedSprite>().ClipRect=new Rect(0,0,1,GameManager.Instance.bar);
				GameObject.Find ("pres").GetComponent<AudioSource> ().Play ();
				other.GetComponent<SpriteRenderer>().color=new Color(1,1,1,other.GetComponent<SpriteRenderer>().color.a-0.2f);
			}
			else
			{
				GameObject.Find ("particles").GetComponent<sounding> ().all_sound ();
				other.gameObject.GetComponent<BoxCollider>().enabled=false;
				Debug.Log("colider"+GameManager.Instance.count);
				Destroy(GameObject.Find("chalk").GetComponent<drag10>());
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
				GameObject.Find("scene10").GetComponent<scene10>().step4();
			}
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
