using UnityEngine;

public class wtdrop : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// Loops a 0.1 unit downward drift from the start position every second, giving a dripping
	// motion.
	iTween.MoveTo(this.gameObject,iTween.Hash("position", new Vector3(gameObject.transform.position.x, gameObject.transform.position.y - 0.1f, gameObject.transform.position.z), "time", 1f, "loopType", iTween.LoopType.loop,"easeType", iTween.EaseType.linear));

	}

	// Update is called once per frame
	void Update () {

	}
}
