/*
 * Turns the pointer position into a world point every frame and, only while the left button is
 * held, compares it with the stored point from the previous held frame for each enabled check. The
 * horizontal and vertical checks compare one axis, and the Q1 to Q4 checks need both axis deltas
 * to have the required signs. A downward move with the vertical check on also changes this object:
 * it turns off its collider, flips its sprite and moves it with a tween.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Logs drag direction while the left button or a touch is held. Every enabled check compares the
/// point with the one of the last frame, which is kept once all checks have run.
/// </summary>
public class FingerMovement : MonoBehaviour {

    public bool vertical;
    public bool horizontal;
    public bool Q1;
    public bool Q2;
    public bool Q3;
    public bool Q4;
    private Camera myCamera;
    private Vector3 location;
    /// <summary>
    /// Starts as the zero vector and is written only while the button is held, so the first held
    /// frame of a new press compares with where the last press ended, or with the world origin on
    /// the very first press.
    /// </summary>
    private Vector3 previousPos;

    // Use this for initialization
    void Start()
    {
        myCamera = Camera.main;

    }

    // Update is called once per frame
    void Update()
    {
        location = myCamera.ScreenToWorldPoint(Input.mousePosition);
        location.z = 0;
        if (Input.GetMouseButton(0))
        {


            if (horizontal)
            {
                // When x is unchanged, neither branch logs, so a still pointer produces no
                // horizontal output.
                if (previousPos.x < location.x)
                {
                    Debug.Log("Moving on the + X-axis");
                }
                else if (previousPos.x > location.x)
                {
                    Debug.Log("Moving on the - X-axis");
                }
            }
            if (vertical)
            {
                if (previousPos.y < location.y)
                {
                    Debug.Log("Moving on the + Y-axis");

                }
                else if (previousPos.y > location.y)
                {
                    Debug.Log("Moving on the - Y-axis");

                    // This block runs on every held frame that moves downward, so a long downward
                    // drag repeats it and starts a new tween each of those frames.
                    gameObject.GetComponent<BoxCollider>().enabled = false;
                    gameObject.GetComponent<SpriteRenderer>().flipY = true;

                    // Keeps the current x and tweens to y 0.96 and z 0 over one second; the
                    // completion callback is empty.
                    gameObject.transform.DOMove(new Vector3(gameObject.transform.position.x, 0.96f, 0), 1f).OnComplete(() =>
                    {
                    });

                }
            }
            if (Q1)
            {
                // Both deltas must be strictly positive: from (1,1) to (2,1.5) gives dx 1 and dy
                // 0.5, so Q1 matches, while a purely sideways move (dy 0) matches no quadrant.
                if ((location.x - previousPos.x > 0) && (location.y - previousPos.y > 0))
                {


                    Debug.Log("Moving on the Q1");
                }
            }
            if (Q2)
            {
                if ((location.x - previousPos.x < 0) && (location.y - previousPos.y > 0))
                {


                    Debug.Log("Moving on the Q2");
                }
            }
            if (Q3)
            {
                if ((location.x - previousPos.x < 0) && (location.y - previousPos.y < 0))
                {


                    Debug.Log("Moving on the Q3");
                }
            }
            if (Q4)
            {
                if ((location.x - previousPos.x > 0) && (location.y - previousPos.y < 0))
                {


                    Debug.Log("Moving on the Q4");
                }
            }
            previousPos = location;


        }
        if (Input.GetMouseButtonUp(0))
        {
        }

    }
}
