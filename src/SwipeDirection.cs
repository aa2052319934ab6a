/// <summary>
/// The way a swipe goes; None until the pointer has moved far enough from where it was pressed.
/// </summary>
public enum SwipeDirection
{
	None, Up, Down, Left, Right
}
