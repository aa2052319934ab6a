/*
 * Reacts when a note tagged "tag1" enters a trigger tagged "tag2". It locks the note in place,
 * plays the shared sound, hides the arrow and calls step2 on the scene13 object. note1 and note2
 * then glide to coin1, note3 to rs1 and note4 to rs2, and each has its sorting order raised to 9
 * when its one-second glide ends.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class colider13 : MonoBehaviour {
    void Start () {
		
	}
    void OnTriggerExit(Collider other)
    {
    }
    void OnTriggerStay(Collider other)
    {
    }
    void OnTriggerEnter(Collider other)
    {
        if (gameObject.tag == "tag1" && other.tag == "tag2")
        {
           
            // Removing drag13 and the BoxCollider stops the note being dragged and stops it firing
            // this trigger again, so the steps below run once per note.
            Destroy(gameObject.GetComponent<drag13>());
            Destroy(gameObject.GetComponent<BoxCollider>());
            GameObject.Find("particles").GetComponent<sounding>().all_sound();
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            GameObject.Find("scene13").GetComponent<scene13>().step2();
            Debug.Log("colider" + GameManager.Instance.count);
            if (gameObject.name == "note1")
            {
                // Only x and y of the target are used and z is forced to 0, so the note moves in
                // the sprite plane whatever z the target has.
                gameObject.transform.DOMove(new Vector3(GameObject.Find("coin1").transform.position.x, GameObject.Find("coin1").transform.position.y, 0), 1f).SetEase(Ease.Linear).OnComplete(() =>
                {
                    // The note is found again by name. Sorting order 9 draws it in front of
                    // sprites with lower orders once it has settled.
                    GameObject.Find("note1").GetComponent<SpriteRenderer>().sortingOrder = 9;
                });
            }
            else if (gameObject.name == "note2")
            {
                gameObject.transform.DOMove(new Vector3(GameObject.Find("coin1").transform.position.x, GameObject.Find("coin1").transform.position.y, 0), 1f).SetEase(Ease.Linear).OnComplete(() =>
                {
                    GameObject.Find("note2").GetComponent<SpriteRenderer>().sortingOrder = 9;
                });
            }
            else if (gameObject.name == "note3")
            {
                gameObject.transform.DOMove(new Vector3(GameObject.Find("rs1").transform.position.x, GameObject.Find("rs1").transform.position.y, 0), 1f).SetEase(Ease.Linear).OnComplete(() =>
                {
                    GameObject.Find("note3").GetComponent<SpriteRenderer>().sortingOrder = 9;
                });
            }
            else if (gameObject.name == "note4")
            {
                gameObject.transform.DOMove(new Vector3(GameObject.Find("rs2").transform.position.x, GameObject.Find("rs2").transform.position.y, 0), 1f).SetEase(Ease.Linear).OnComplete(() =>
                {
                    GameObject.Find("note4").GetComponent<SpriteRenderer>().sortingOrder = 9;
                });
            }
        }
    }
    // Update is called once per frame
    void Update () {
		
	}
}
