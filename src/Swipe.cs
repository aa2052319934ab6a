using System;
using UnityEngine;

/// <summary>
/// Reads a swipe from the pointer: it keeps the point where the pointer was pressed and, while it
/// is held, reports the way it has moved once it is more than minDistance pixels away. scene12
/// asks IsSwiping for the panel under the pointer.
/// </summary>
public class Swipe : MonoBehaviour
{
	public static Swipe Instance;
	const float minDistance = 20f;
	private Vector3 pressPoint;
	private SwipeDirection direction;

	void Awake ()
	{
		Instance = this;
	}
	void Update ()
	{
		direction = SwipeDirection.None;
		if (Input.GetMouseButtonDown(0))
		{
			pressPoint = Input.mousePosition;
		}
		else if (Input.GetMouseButton(0))
		{
			Vector3 move = Input.mousePosition - pressPoint;
			if (Math.Abs(move.x) > Math.Abs(move.y))
			{
				if (Math.Abs(move.x) > minDistance)
				{
					direction = move.x > 0 ? SwipeDirection.Right : SwipeDirection.Left;
				}
			}
			else if (Math.Abs(move.y) > minDistance)
			{
				direction = move.y > 0 ? SwipeDirection.Up : SwipeDirection.Down;
			}
		}
	}
	public bool IsSwiping (SwipeDirection swipeDirection)
	{
		return direction == swipeDirection;
	}
}
