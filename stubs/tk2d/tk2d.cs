// Stand-in for 2D Toolkit (tk2d): the sprites' colour, the clipped sprite's ClipRect, and the
// button that sends its message to its target when it is clicked while enabled.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
    public Color color = new Color(1, 1, 1, 1);
}

public class tk2dClippedSprite : MonoBehaviour
{
    public Rect ClipRect;
}

public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    public string messageName;
    /// <summary>Sent with the message when set, so that one handler serves several buttons.</summary>
    public object messageArgument;

    void OnMouseUp()
    {
        targetObject.SendMessage(messageName, messageArgument);
    }
}
