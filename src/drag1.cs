using UnityEngine;

/// <summary>
/// Lets an object be dragged: it follows the pointer while held, at z 0, and goes back to where
/// it stood at Start when it is let go. A scene adds it once the object has arrived, so it cannot
/// be dragged mid-tween.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class drag1 : MonoBehaviour
{
	private Vector3 offset;
	public Vector3 pos;

	void Start ()
	{
		pos=this.gameObject.transform.position;
	}
	void OnMouseDown ()
	{
		offset = this.gameObject.transform.position - Camera.main.ScreenToWorldPoint(Input.mousePosition);
	}
	void OnMouseDrag ()
	{
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition) + offset;
		this.gameObject.transform.position = new Vector3 (curPosition.x, curPosition.y, 0);
	}
	void OnMouseUp ()
	{
		this.gameObject.transform.position=pos;
	}
}
