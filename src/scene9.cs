using UnityEngine;
using DG.Tweening;

/// <summary>
/// The sewing step: the chosen shirt is dragged so that its "alines" guides pass under the needle
/// in child order (colider9 counts them and lights the "ind" markers); then Next slides in.
/// </summary>
public class scene9 : MonoBehaviour
{
	public GameObject m1, m2, m3, m4, m5, m11, m12, m13, m14, m15;

	void Awake ()
	{
		// Characters 1 and 2 wear m1 to m5 and characters 3 and 4 wear m11 to m15, picked by
		// shirt_selection 1 to 5; any other number shows no shirt.
		GameObject[] shirts = null;
		if (GameManager.Instance.character == 1 || GameManager.Instance.character == 2)
		{
			shirts = new GameObject[] { m1, m2, m3, m4, m5 };
		}
		else if (GameManager.Instance.character == 3 || GameManager.Instance.character == 4)
		{
			shirts = new GameObject[] { m11, m12, m13, m14, m15 };
		}
		if (shirts != null && GameManager.Instance.shirt_selection >= 1 && GameManager.Instance.shirt_selection <= 5)
		{
			shirts[GameManager.Instance.shirt_selection - 1].SetActive(true);
			shirts[GameManager.Instance.shirt_selection - 1].GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
		}
	}

	/// <summary>
	/// count indexes the guides and counter the markers, so both start at 0. Only the first guide is
	/// armed; colider9 arms each next one.
	/// </summary>
	void Start ()
	{
		Camera.main.aspect = 1.5f;
		GameManager.Instance.count = 0;
		GameManager.Instance.counter = 0;
		GameObject.Find("alines").transform.GetChild(0).GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("alines").transform.GetChild(0).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.3f);
		// The shirt goes by the names colider9 reads: "shirt" plus the selection for characters 1
		// and 2, "shirt1" plus the selection for characters 3 and 4.
		if (GameManager.Instance.character == 1 || GameManager.Instance.character == 2)
		{
			GameObject.Find("shirt" + GameManager.Instance.shirt_selection).AddComponent<drag9>();
		}
		else if (GameManager.Instance.character == 3 || GameManager.Instance.character == 4)
		{
			GameObject.Find("shirt1" + GameManager.Instance.shirt_selection).AddComponent<drag9>();
		}
		GameObject.Find("sew").GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Called by colider9 after the last guide; it slides the Next button into view.
	/// </summary>
	public void step4 ()
	{
		GameObject.Find("Next").transform.DOMove(new Vector3(4.07f, -2.839f, -1f), 1.5f, false).SetEase(Ease.OutElastic);
	}
	void next_btn ()
	{
		GameObject.Find("Next").GetComponent<tk2dButton>().enabled = false;
		Application.LoadLevel("scene10");
	}
	void Update ()
	{
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
}
