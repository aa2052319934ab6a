/*
 * Animation callbacks: thread reveals the thread sprite; step1 hides this sprite and then runs
 * scene11's step3.
 */
using UnityEngine;

public class nedls:MonoBehaviour 
{
	void Start ()
	{
	}
	public void thread()
	{
		GameObject.Find("thread").GetComponent<SpriteRenderer>().color=new Color(1,1,1,1);
	}
	public void step1()
	{
		this.gameObject.GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
		GameObject.Find("scene11").GetComponent<scene11>().step3();
	}
	void Update ()
	{
	}
}
