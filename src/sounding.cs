/*
 * Plays one of ten numbered reward sets, looking up the "greetN", "taskN" and "prN" objects by
 * name.
 */
using UnityEngine;

public class sounding : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	public void all_sound()
	{
        GameManager.Instance.snd++;
		// snd wraps around so it stays between 1 and 10. For example, 10 becomes 11 and then 1.
		if(GameManager.Instance.snd>10)
		{
            GameManager.Instance.snd = 1;
		}
        GameObject.Find("greet" + GameManager.Instance.snd).GetComponent<AudioSource>().Play();
        GameObject.Find("task" + GameManager.Instance.snd).GetComponent<AudioSource>().Play();
        GameObject.Find("pr" + GameManager.Instance.snd).GetComponent<ParticleSystem>().Play();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
