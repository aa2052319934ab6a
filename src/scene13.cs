using UnityEngine;
using DG.Tweening;

/// <summary>
/// Paying with notes: note1 to note4 are dragged onto their spots, where colider13 lands them;
/// once all four have landed the Next button slides in.
/// </summary>
public class scene13 : MonoBehaviour
{
	void Start ()
	{
		Camera.main.aspect = 1.5f;
		GameManager.Instance.count = 0;
		for (int i = 1; i <= 4; i++)
		{
			GameObject.Find("note" + i).AddComponent<drag13>();
		}
	}
	/// <summary>
	/// Called by colider13 each time a note lands.
	/// </summary>
	public void step2 ()
	{
		GameManager.Instance.count++;
		if (GameManager.Instance.count == 4)
		{
			GameObject.Find("Next").transform.DOMove(new Vector3(4.07f, -2.839f, -1f), 1.5f, false).SetEase(Ease.OutElastic);
		}
	}
}
