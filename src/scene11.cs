/*
 * Drives one scene step by step. Awake shows one outfit picked from GameManager's shirt and
 * character values and tints it with the stored cloth colour. Start fixes the camera aspect and
 * makes button1 to button6 pulse and draggable. step2 takes the chosen button and records its
 * index in GameManager.check. It shows the matching background and moves the needle, and only then
 * shows Arrow1 and makes the needle draggable. step3 reads check to hide that background, hides
 * the thread, plays the shared effect and schedules loadscene, which slides the Next button in.
 * next_btn disables that button and loads scene12.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class scene11 : MonoBehaviour
{
    /// <summary>
    /// m1 to m5 serve characters 1 and 2, and the digit matches shirt_selection.
    /// </summary>
    public GameObject m1;
    public GameObject m2;
    public GameObject m3;
    public GameObject m4;
    public GameObject m5;

    /// <summary>
    /// m11 to m15 serve characters 3 and 4, picked by shirt_selection in the same way.
    /// </summary>
    public GameObject m11;
    public GameObject m12;
    public GameObject m13;
    public GameObject m14;
    public GameObject m15;

    /// <summary>
    /// bgN pairs with buttonN and with check value N set in step2.
    /// </summary>
    public GameObject bg1;
    public GameObject bg2;
    public GameObject bg3;
    public GameObject bg4;
    public GameObject bg5;
    public GameObject bg6;

    private void Awake()
    {
        // Only one test can pass: with shirt_selection 3 and character 4, only m13 is activated. A
        // shirt outside 1 to 5 or a character outside 1 to 4 activates nothing. Awake runs before
        // Start, so the outfit is set before the buttons start to animate.
        if (GameManager.Instance.shirt_selection == 1)
        {

            if (GameManager.Instance.character == 1 || GameManager.Instance.character == 2)
            {

                m1.SetActive(true);
                m1.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;

            }

        }

        if (GameManager.Instance.shirt_selection == 2)
        {

            if (GameManager.Instance.character == 1 || GameManager.Instance.character == 2)
            {

                m2.SetActive(true);
                m2.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
            }
        }

        if (GameManager.Instance.shirt_selection == 3)
        {

            if (GameManager.Instance.character == 1 || GameManager.Instance.character == 2)
            {

                m3.SetActive(true);
                m3.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;

            }
        }

        if (GameManager.Instance.shirt_selection == 4)
        {

            if (GameManager.Instance.character == 1 || GameManager.Instance.character == 2)
            {

                m4.SetActive(true);
                m4.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
            }
        }

        if (GameManager.Instance.shirt_selection == 5)
        {
            if (GameManager.Instance.character == 1 || GameManager.Instance.character == 2)
            {
                m5.SetActive(true);
                m5.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;

            }
        }

        if (GameManager.Instance.shirt_selection == 1)
        {
            if (GameManager.Instance.character == 3 || GameManager.Instance.character == 4)
            {
                m11.SetActive(true);
                m11.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;

            }
        }
        if (GameManager.Instance.shirt_selection == 2)
        {
            if (GameManager.Instance.character == 3 || GameManager.Instance.character == 4)
            {
                m12.SetActive(true);
                m12.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
            }
        }
        if (GameManager.Instance.shirt_selection == 3)
        {
            if (GameManager.Instance.character == 3 || GameManager.Instance.character == 4)
            {
                m13.SetActive(true);
                m13.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;

            }
        }

        if (GameManager.Instance.shirt_selection == 4)
        {
            if (GameManager.Instance.character == 3 || GameManager.Instance.character == 4)
            {

                m14.SetActive(true);
                m14.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
            }
        }

        if (GameManager.Instance.shirt_selection == 5)
        {

            if (GameManager.Instance.character == 3 || GameManager.Instance.character == 4)
            {

                m15.SetActive(true);
                m15.GetComponent<SpriteRenderer>().color = GameManager.Instance.cloth_color;
            }
        }
    }

    private void Start()
    {

        // Forces a 3:2 aspect whatever the screen's own ratio is.
        Camera.main.aspect = 1.5f;
        step1();
    }

    private void step1()
    {
        for (int i = 1; i <=6; i++)
        {
            // Waits 0.5 s, then scales to (0.7, 0.7, 1.01) over 0.5 s; -1 loops forever.
            GameObject.Find("button" + i).transform.DOScale(new Vector3(0.7f, 0.7f, 1.01f), 0.5f).SetLoops(-1).SetDelay(0.5f);
            // drag11 is added here, so the buttons can be dragged only after Start has run.
            GameObject.Find("button" + i).AddComponent<drag11>();
        }
    }

    public void step2(GameObject obj)
    {
        Debug.Log(obj);

        // Compares names, not object references, and looks each button up again for every branch;
        // an object whose name matches no button changes nothing.
        if (obj.transform.name == GameObject.Find("button1").transform.name)
        {

            // Stored on the shared GameManager so that step3 can later hide this same background.
            GameManager.Instance.check = 1;

            bg1.SetActive(true);

            // The needle moves at a steady speed to (-3.9, 0, 0) over 1.5 s. Arrow1 is made opaque
            // and drag11a is added only on arrival, so the needle cannot be dragged while it
            // moves.
            GameObject.Find("needle").transform.DOMove(new Vector3(-3.9f, 0, 0), 1.5f).SetEase(Ease.Linear).OnComplete(() =>
            {
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("needle").AddComponent<drag11a>();
            });

        }
        else if (obj.transform.name == GameObject.Find("button2").transform.name)
        {
            GameManager.Instance.check = 2;

            bg2.SetActive(true);

            GameObject.Find("needle").transform.DOMove(new Vector3(-3.9f, 0, 0), 1.5f).SetEase(Ease.Linear).OnComplete(() =>
            {
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("needle").AddComponent<drag11a>();
            });


        }
        else if (obj.transform.name == GameObject.Find("button3").transform.name)
        {
            GameManager.Instance.check = 3;
            bg3.SetActive(true);

            GameObject.Find("needle").transform.DOMove(new Vector3(-3.9f, 0, 0), 1.5f).SetEase(Ease.Linear).OnComplete(() =>
            {
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("needle").AddComponent<drag11a>();
            });


        }
        else if (obj.transform.name == GameObject.Find("button4").transform.name)
        {
            GameManager.Instance.check = 4;
            bg4.SetActive(true);
            GameObject.Find("needle").transform.DOMove(new Vector3(-3.9f, 0, 0), 1.5f).SetEase(Ease.Linear).OnComplete(() =>
            {
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("needle").AddComponent<drag11a>();
            });

        }
        else if (obj.transform.name == GameObject.Find("button5").transform.name)
        {
            GameManager.Instance.check = 5;
            bg5.SetActive(true);
            GameObject.Find("needle").transform.DOMove(new Vector3(-3.9f, 0, 0), 1.5f).SetEase(Ease.Linear).OnComplete(() =>
            {
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("needle").AddComponent<drag11a>();
            });

        }
        else if (obj.transform.name == GameObject.Find("button6").transform.name)
        {
            GameManager.Instance.check = 6;
            bg6.SetActive(true);
            GameObject.Find("needle").transform.DOMove(new Vector3(-3.9f, 0, 0), 1.5f).SetEase(Ease.Linear).OnComplete(() =>
            {
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("needle").AddComponent<drag11a>();
            });

        }
    }

    /// <summary>
    /// Depends on check having been set by step2; a value outside 1 to 6 hides no background, but
    /// the rest still runs.
    /// </summary>
    public void step3()
    {

        // Alpha 0 hides the thread without deactivating it.
        GameObject.Find("thread").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

        if (GameManager.Instance.check == 1)
        {
            bg1.SetActive(false);

        }
        else if (GameManager.Instance.check == 2)
        {
            bg2.SetActive(false);

        }
        else if (GameManager.Instance.check == 3)
        {
            bg3.SetActive(false);

        }
        else if (GameManager.Instance.check == 4)
        {
            bg4.SetActive(false);

        }
        else if (GameManager.Instance.check == 5)
        {
            bg5.SetActive(false);

        }
        else if (GameManager.Instance.check == 6)
        {
            bg6.SetActive(false);

        }

        GameObject.Find("particles").GetComponent<sounding>().all_sound();

        Debug.Log("step4 calls");


        // Invoke finds the method by its name string after 0.1 s, so renaming loadscene would stop
        // this call without a compile error.
        Invoke("loadscene", 0.1f);



    }


    private void loadscene()
    {
       
        // Slides Next to (4.07, -2.839, -1) over 1.5 s; OutElastic overshoots and settles at the
        // end.
        GameObject.Find("Next").transform.DOMove(new Vector3(4.07f, -2.839f, -1f), 1.5f).SetEase(Ease.OutElastic);
      
    }

    private void next_btn()
    {
        // Turning the button off first keeps it from being pressed again while the next scene
        // loads.
        GameObject.Find("Next").GetComponent<tk2dButton>().enabled = false;
        Application.LoadLevel("scene12");
    }

    void Update()
    {
        // Sets landscape-left again on every frame, so any other orientation is overridden within
        // one frame.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
}
