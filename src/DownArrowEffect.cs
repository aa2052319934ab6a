using UnityEngine;

/// <summary>
/// Bounces the arrow it is put on up and down over the tool in use. scene1 ends the bounce by
/// removing this and calling iTween.Stop on the arrow.
/// </summary>
public class DownArrowEffect : MonoBehaviour
{
	void Start ()
	{
		iTween.MoveTo(this.gameObject, iTween.Hash("y", gameObject.transform.position.y - 0.2f, "time", 0.5f, "loopType", iTween.LoopType.pingPong, "easeType", iTween.EaseType.linear));
	}
}
