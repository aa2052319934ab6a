/*
 * Runs a two-stage swipe puzzle whose progress is kept in GameManager.Instance.count and cement.
 * Each frame Update calls TouchY, where a press arms ismousemove and a later matching swipe over
 * an outer panel flips and slides it, adds to count and calls step4. When all four outer panels
 * are in and a shape has been chosen through step2, step4 slides box2 in and opens the inner
 * panels. Their four swipes lead step6 to show grid2. step7, loadscene and next_btn then move on
 * to grid3 and scene13.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class scene12 : MonoBehaviour {
	public GameObject grid1, grid2, grid3;
    /// <summary>
    /// A press sets this, and an accepted swipe, step4 and step6 clear it. Once a panel is
    /// accepted, later frames ignore swipes until the next press.
    /// </summary>
    bool ismousemove;
    /// <summary>
    /// Guards for the first set of panels; each clears once its panel is swiped or placed through
    /// step3, so a later swipe cannot move it or add to the count again.
    /// </summary>
    bool top1 = true, bottom1 = true, right1 = true, left1 = true;
    /// <summary>
    /// Guards for the inner panels. They start false, so those panels ignore swipes until box2's
    /// slide in step4 ends and sets all four. Each clears when its own panel moves.
    /// </summary>
    bool tops1, bottoms1, rights1, lefts1;
    void Start () {
        // Fixes the camera's width-to-height ratio at 1.5 whatever the screen's own ratio.
        Camera.main.aspect = 1.5f;
        // count tracks outer panels placed in this stage, and step4 advances only when it equals
        // 4, so it must start at zero.
        GameManager.Instance.count = 0;
        grid1.SetActive (true);
        for (int i = 1; i <= 5; i++) {
            // GameObject.Find returns null for a missing or inactive object, so shape1 to shape5
            // must all be active here or Start throws.
            GameObject.Find ("shape" + i).GetComponent<tk2dButton> ().enabled = true;
        }

    }
    /// <summary>
    /// Records a chosen shape in cement and schedules step4 half a second later. Because step4 also
    /// needs count 4, a shape chosen before the outer panels are in only colours them, and the
    /// fourth swipe's own step4 call then advances.
    /// </summary>
    private void step2(int shape)
    {
        GameManager.Instance.cement = true;
        // Every outer panel takes the colour of the chosen shape, so shape must number an existing
        // "shape" object (1 to 5 are the ones enabled in Start).
        GameObject.Find("top").GetComponent<SpriteRenderer>().color = GameObject.Find("shape" + shape).GetComponent<tk2dSprite>().color;
        GameObject.Find("bottom").GetComponent<SpriteRenderer>().color = GameObject.Find("shape" + shape).GetComponent<tk2dSprite>().color;
        GameObject.Find("left").GetComponent<SpriteRenderer>().color = GameObject.Find("shape" + shape).GetComponent<tk2dSprite>().color;
        GameObject.Find("right").GetComponent<SpriteRenderer>().color = GameObject.Find("shape" + shape).GetComponent<tk2dSprite>().color;
        Invoke("step4", 0.5f);
    }
    /// <summary>
    /// Places an outer panel by number (1 top, 2 bottom, 3 left, 4 right) with the same flip and
    /// move as a swipe. It adds to count at once rather than after the tween, and it does not call
    /// step4. The guards are not checked, so the same number twice counts twice, and a number
    /// outside 1 to 4 changes nothing. Once count reaches 4, a call only schedules step4. For
    /// example, four calls take count from 0 to 4, and a fifth call runs step4 0.5 s later.
    /// </summary>
    public void step3(int panel)
    {
        if (GameManager.Instance.count <= 3)
        {
            Debug.Log("" + GameManager.Instance.count);
            if (panel == 1)
            {
                GameManager.Instance.count++; top1 = false;
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("top").GetComponent<SpriteRenderer>().flipY = true;
                // Only x comes from this scene12 object's position. The y of 0.96 and z of 0 are
                // fixed, as on the swipe path in TouchY.
                GameObject.Find("top").transform.DOMove(new Vector3(gameObject.transform.position.x, 0.96f, 0), .1f).OnComplete(() =>
                {
                });
            }

            else if (panel == 2)
            {
                GameManager.Instance.count++; bottom1 = false;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("bottom").GetComponent<SpriteRenderer>().flipY = false;
                GameObject.Find("bottom").transform.DOMove(new Vector3(0.04f, -0.99f, 0), .1f).OnComplete(() =>
                {
                });
            }
            else if (panel == 3)
            {
                GameManager.Instance.count++; left1 = false;

                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("left").GetComponent<SpriteRenderer>().flipY = true;
                GameObject.Find("left").transform.DOMove(new Vector3(-1.04f, 0.04f, 0), .1f).OnComplete(() =>
                {
                });
            }
            else if (panel == 4)
            {
                GameManager.Instance.count++; right1 = false;

                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("right").GetComponent<SpriteRenderer>().flipY = false;
                GameObject.Find("right").transform.DOMove(new Vector3(1.02f, 0.04f, 0), .1f).OnComplete(() =>
                {
                });
            }
        }
        else
        {
            Invoke("step4", 0.5f);
        }
    }
    /// <summary>
    /// Every call plays the shared sound and ends the current press, but the stage advances only
    /// when a shape was chosen and all four outer panels are in. cement is cleared first, so a
    /// second call only plays the sound. That happens, for example, when step2's delayed call
    /// arrives after the last swipe's call.
    /// </summary>
    void step4()
    {
        GameObject.Find("particles").GetComponent<sounding>().all_sound();
        ismousemove = false;
        Debug.Log("step4 chek" + GameManager.Instance.count + "" + GameManager.Instance.cement);
        if (GameManager.Instance.cement == true && GameManager.Instance.count == 4)
        {
            GameManager.Instance.cement = false;
            grid1.SetActive(false);
            // The inner guards stay false until box2's one-second slide ends. No inner panel can
            // be counted before count is reset below.
            GameObject.Find("box2").transform.DOMove(new Vector3(.01f, .03F, 0), 1f).SetEase(Ease.Linear).OnComplete(() =>
            {
                tops1 = true;
                bottoms1 = true;
                rights1 = true;
                lefts1 = true;
                // Each inner panel is made fully opaque and gets its collider enabled, and the
                // four arrows are shown again for the second stage.
                GameObject.Find("rights").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                GameObject.Find("rights").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("lefts").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                GameObject.Find("lefts").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("bottoms").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                GameObject.Find("bottoms").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("tops").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                GameObject.Find("tops").GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                // The reset comes after the inner panels are armed, so their swipes count from
                // zero toward step6's test of 4.
                GameManager.Instance.count = 0;
            });

        }
    }
    /// <summary>
    /// Like step4, every call plays the sound and ends the press. When the fourth inner panel is
    /// in, count is reset and grid2 is shown. GameObject.Find returns only active objects, so dec1
    /// to dec6 must be active by then or AddComponent throws.
    /// </summary>
    void step6()
    {
        GameObject.Find("particles").GetComponent<sounding>().all_sound();
        ismousemove = false;
        Debug.Log("step6chek" + GameManager.Instance.count+""+ GameManager.Instance.cement);
        if (GameManager.Instance.count == 4)
        {

            GameManager.Instance.count = 0;   
            grid2.SetActive(true);
            for (int i = 1; i <= 6; i++)
            {
                GameObject.Find("dec" + i).AddComponent<drag12>();
            }
        }
    }
    /// <summary>
    /// Swaps grid2 for grid3, resets count and attaches a drag12 to each of dec1 to dec6.
    /// AddComponent adds a new instance on every call, so an object that still has the drag12 from
    /// step6 ends up with two.
    /// </summary>
    public void step7()
    {
        grid2.SetActive(false);
        grid3.SetActive(true);
        GameManager.Instance.count = 0;
        for (int i = 1; i <= 6; i++)
        {
            GameObject.Find("dec" + i).AddComponent<drag12>();
        }
    }
    public void loadscene()
    {
        // Slides the Next button to (4.07, -2.839) at z -1 over 1.5 s, with an elastic ease that
        // overshoots and then settles.
        GameObject.Find("Next").transform.DOMove(new Vector3(4.07f, -2.839f, -1), 1.5f).SetEase(Ease.OutElastic);
    }

    void next_btn()
    {
        // The button is disabled before the load, so further presses on it are not handled while
        // scene13 loads.
        GameObject.Find("Next").GetComponent<tk2dButton>().enabled = false;
        Application.LoadLevel("scene13");
    }
    void Update()
    {
        // Orientation is set again every frame, and then TouchY handles this frame's input.
        Screen.orientation = ScreenOrientation.LandscapeLeft;  TouchY();
    }
    /// <summary>
    /// Converts the pointer to world space and forces z to 0, so bounds.Contains is tested at z 0
    /// rather than at the camera's depth. The press frame only arms ismousemove, so swipes are
    /// tested from the next frame on.
    /// </summary>
    void TouchY()
    {
        Vector3 pos3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        pos3.z = 0;
        if (Input.GetMouseButtonDown(0))
        {
            ismousemove = true;
        }
        else if (ismousemove)
        {
            // The outer panels form one else-if chain keyed only on bounds. If the pointer is over
            // a panel already placed, that panel still takes the branch, and the panels after it
            // are not tested this frame.
            if (GameObject.Find("top").GetComponent<SpriteRenderer>().bounds.Contains(pos3))
            {
                if (Swipe.Instance.IsSwiping(SwipeDirection.Down)&&top1)
                {
                    // The guard is cleared at once, so swipe frames during the 0.1 s tween are
                    // ignored. count rises only in OnComplete, so step4 sees the panel as placed
                    // once it has arrived.
                    top1 = false; ismousemove = false;
                    print("up");
                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("top").GetComponent<SpriteRenderer>().flipY = true;
                    GameObject.Find("top").transform.DOMove(new Vector3(gameObject.transform.position.x, 0.96f, 0), .1f).OnComplete(() =>
                    {
                        GameManager.Instance.count++;
                        step4();
                    });
                }
            }
            else if (GameObject.Find("bottom").GetComponent<SpriteRenderer>().bounds.Contains(pos3))
            {
                if (Swipe.Instance.IsSwiping(SwipeDirection.Up) && bottom1)
                {
                    print("bottom"); bottom1 = false; ismousemove = false;
                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("bottom").GetComponent<SpriteRenderer>().flipY = false;
                    GameObject.Find("bottom").transform.DOMove(new Vector3(0.04f, -0.99f, 0), .1f).OnComplete(() =>
                    {
                        GameManager.Instance.count++;
                        step4();
                    });
                }
            }
            else if (GameObject.Find("right").GetComponent<SpriteRenderer>().bounds.Contains(pos3))
            {
                if (Swipe.Instance.IsSwiping(SwipeDirection.Left) && right1)
                {
                    print("bottom"); right1 = false; ismousemove = false;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("right").GetComponent<SpriteRenderer>().flipY = false;
                    GameObject.Find("right").transform.DOMove(new Vector3(1.02f, 0.04f, 0), .1f).OnComplete(() =>
                    {
                        GameManager.Instance.count++;
                        step4();
                    });

                }

            }
            else if (GameObject.Find("left").GetComponent<SpriteRenderer>().bounds.Contains(pos3))
            {

                if (Swipe.Instance.IsSwiping(SwipeDirection.Right) && left1)
                {
                    print("bottom"); left1 = false; ismousemove = false;
                    GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("left").GetComponent<SpriteRenderer>().flipY = true;
                    GameObject.Find("left").transform.DOMove(new Vector3(-1.04f, 0.04f, 0), .1f).OnComplete(() =>
                    {
                        GameManager.Instance.count++;
                        step4();
                    });
                }
            }
            // This chain is separate from the outer one and runs in the same frame. Its conditions
            // include the guard, so a finished inner panel under the pointer lets the test fall
            // through to the next panel.
            if (GameObject.Find("tops").GetComponent<SpriteRenderer>().bounds.Contains(pos3) && tops1)
            {
                if (Swipe.Instance.IsSwiping(SwipeDirection.Down) && tops1)
                {
                    tops1 = false; ismousemove = false;
                    print("up");
                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("tops").GetComponent<SpriteRenderer>().flipY = true;
                    GameObject.Find("tops").transform.DOMove(new Vector3(gameObject.transform.position.x, 0.74f, 0), .1f).OnComplete(() =>
                    {
                        // count rises when the panel arrives, and step6 checks it, so the fourth
                        // inner panel to arrive brings up grid2.
                        GameManager.Instance.count++;
                        step6();
                    });

                }
            }
            else if (GameObject.Find("bottoms").GetComponent<SpriteRenderer>().bounds.Contains(pos3) && bottoms1)
            {
                if (Swipe.Instance.IsSwiping(SwipeDirection.Up) && bottoms1)
                {
                    print("bottoms"); bottoms1 = false; ismousemove = false;
                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("bottoms").GetComponent<SpriteRenderer>().flipY = true;
                    GameObject.Find("bottoms").transform.DOMove(new Vector3(-0.01f, -0.702f, 0), .1f).OnComplete(() =>
                    {
                        GameManager.Instance.count++;
                        step6();
                    });
                }
            }
            else if (GameObject.Find("rights").GetComponent<SpriteRenderer>().bounds.Contains(pos3) && rights1)
            {
                if (Swipe.Instance.IsSwiping(SwipeDirection.Left) && rights1)
                {
                    print("bottom"); rights1 = false; ismousemove = false;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("rights").GetComponent<SpriteRenderer>().flipY = false;
                    GameObject.Find("rights").transform.DOMove(new Vector3(0.71f, 0.04f, 0), .1f).OnComplete(() =>
                    {
                        GameManager.Instance.count++;
                        step6();
                    });

                }

            }
            else if (GameObject.Find("lefts").GetComponent<SpriteRenderer>().bounds.Contains(pos3) && lefts1)
            {
                if (Swipe.Instance.IsSwiping(SwipeDirection.Right) && lefts1)
                {
                    print("bottom"); lefts1 = false; ismousemove = false;
                    GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    // lefts is mirrored with flipX, while every other panel uses flipY.
                    GameObject.Find("lefts").GetComponent<SpriteRenderer>().flipX = true;
                    GameObject.Find("lefts").transform.DOMove(new Vector3(-0.73f, 0.04f, 0), .1f).OnComplete(() =>
                    {
                        GameManager.Instance.count++;
                        step6(); 
                    });
                }

            }        
        }

    }
}
