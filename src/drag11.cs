/*
 * Lets the player drag a sprite toward a target named after it plus "a". The target shows as a
 * dark, half-transparent hint while the sprite is held. Each drag step checks whether the sprite
 * has reached the target. On a match, dragging is removed from button1 to button6, scene11
 * advances with this object, and the target becomes fully visible. Releasing the mouse returns the
 * sprite to its start position and restarts its tween, which was paused on press.
 */
using UnityEngine;
using System;
using DG.Tweening;

/// <summary>
/// OnMouseDown, OnMouseDrag and OnMouseUp only fire on an object with a collider, so the box
/// collider is required.
/// </summary>
[RequireComponent(typeof(BoxCollider))]

public class drag11 : MonoBehaviour 
{
	public event Action ActionDownEvent, ActionMoveEvent, ActionUpEvent;
	private Vector3 screenPoint;
	private Vector3 offset;
	/// <summary>
	/// Start position captured in Start; OnMouseUp snaps the sprite back here.
	/// </summary>
	public Vector3 pos;
	public int sortOrder;


	void Start ()
	{
		pos=this.gameObject.transform.position;
	}
	/// <summary>
	/// It matches when both the x and y gaps are under 0.4. A sprite at (1.3, 2.0) against a target
	/// at (1.0, 2.1) has gaps of 0.3 and 0.1, so it matches; a gap of exactly 0.4 on either axis
	/// does not.
	/// </summary>
	void place_sprites(string first_object,string second_object)
	{
		if(GameObject.Find(first_object).transform.position.x>GameObject.Find(second_object).transform.position.x-0.4f)
		{
			if(GameObject.Find(first_object).transform.position.y>GameObject.Find(second_object).transform.position.y-0.4f)
			{
				if(GameObject.Find(first_object).transform.position.x<GameObject.Find(second_object).transform.position.x+0.4f)
				{
					if(GameObject.Find(first_object).transform.position.y<GameObject.Find(second_object).transform.position.y+0.4f)
					{
						// Kills the tweens on button1 through button6 and removes their drag
						// components, so no other piece can be dragged once one has matched.
						for(int i=1;i<=6;i++)
						{
							GameObject.Find("button"+i).transform.DOKill(false);
							Destroy(GameObject.Find("button"+i).GetComponent<drag11>());
						}
						GameObject.Find("scene11").GetComponent<scene11>().step2(this.gameObject);
						// The matched piece is moved off view to (20,20), and the now-opaque
						// target stands in for it.
						GameObject.Find(first_object).transform.position=new Vector3(20,20,0);
						GameObject.Find(second_object).GetComponent<SpriteRenderer>().color=new Color(1,1,1,1);
						GameObject.Find("particles").GetComponent<sounding>().all_sound();
						this.gameObject.GetComponent<SpriteRenderer>().sortingOrder=-1;
					}
				}
			}
		}
	}

	void OnMouseDown ()
	{


		// The offset keeps the grab point under the cursor, so the sprite does not jump to center
		// on the mouse.
		offset = this.gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		GameObject.Find(this.gameObject.transform.name+"a").GetComponent<SpriteRenderer>().color=new Color(0,0,0,0.5f);
		this.gameObject.GetComponent<SpriteRenderer>().sortingOrder=200;
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		this.gameObject.transform.DOPause();
		if (ActionDownEvent != null) 
		{
			ActionDownEvent();
		}
	}
	void OnMouseDrag ()
	{
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint (curScreenPoint) + offset;
		// z is pinned to 0 so dragging never changes depth.
		this.gameObject.transform.position = new Vector3 (curPosition.x, curPosition.y, 0);
		place_sprites(this.gameObject.transform.name,this.gameObject.transform.name+"a");
		if (ActionMoveEvent != null) 
		{
			ActionMoveEvent();
		}
	}

	void OnMouseUp ()
	{
		Cursor.visible=true;
		GameObject.Find(this.gameObject.transform.name+"a").GetComponent<SpriteRenderer>().color=new Color(0,0,0,0);
		this.gameObject.transform.DORestart(true);
		this.gameObject.GetComponent<SpriteRenderer>().sortingOrder=60;
		this.gameObject.transform.position=pos;
		if (ActionUpEvent != null) 
		{
			ActionUpEvent();
		}
	}
}
