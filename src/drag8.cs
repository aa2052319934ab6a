using UnityEngine;

/// <summary>
/// The chalk and the scissors ("sz") in scene8: dragged as drag1 does, they trace the "alines"
/// guides in child order. Only the guide at count has its collider on; entering it marks the
/// guide, counts it and arms the next one, and after the last guide the tool is let go and scene8
/// goes on.
/// </summary>
public class drag8 : drag1
{
	void OnTriggerEnter (Collider other)
	{
		if(other.tag == "tag1")
		{
			other.GetComponent<BoxCollider>().enabled = false;
			other.GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
			GameManager.Instance.count++;
			Transform alines = GameObject.Find("alines").transform;
			if(GameManager.Instance.count < alines.childCount)
			{
				alines.GetChild(GameManager.Instance.count).GetComponent<BoxCollider>().enabled = true;
			}
			else
			{
				Destroy(this);
				if(gameObject.name == "chalk")
				{
					GameObject.Find("scene8").GetComponent<scene8>().step4();
				}
				else
				{
					GameObject.Find("scene8").GetComponent<scene8>().step8();
				}
			}
		}
	}
}
