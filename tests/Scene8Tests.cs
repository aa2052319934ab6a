/*
 * Tests drive scene8 through simulated input and check the game's state after each step. Start
 * loads the scene, clicks "c1" and waits; Trace then drags the scissors along all four guides. The
 * first test cuts twice, with a click on "c2" between, and expects the next scene in the log. The
 * second test checks the guide count and which guide's collider is enabled.
 */
using UnityEngine;
using Xunit;

public class Scene8Tests
{
    static void Start(int character)
    {
        Choose.Load("scene8", character, 2);
        Player.Wait(0.1f);
        Player.Click("c1");
        Player.Wait(1.2f);
    }

    /// <summary>From where the tools arrive, up and then left along the four guides.</summary>
    static void Trace() { Player.Drag(2.51f, -2.19f, 2.5f, 1, -2.5f, 1); }

    /// <summary>
    /// The tests use this as the guide the drag must reach next: after count 0 only guide 0 is
    /// armed, and after count 1 guide 1 is.
    /// </summary>
    static bool Armed(int guide) { return GameObject.Find("alines").transform.GetChild(guide).GetComponent<BoxCollider>().enabled; }

    [Fact]
    public void CuttingTheShirtEndsInScene9AndTheCharactersPieceGoesAway()
    {
        using (Log log = new Log())
        {
            Start(3);
            Trace();
            Player.Wait(1.2f);
            Player.Click("c2");
            Player.Wait(1.2f);
            Trace();
            Player.Wait(2.4f);
            // The last argument is the number of decimal places compared, so small float drift
            // still passes.
            Assert.Equal(-8.64f, GameObject.Find("bt12").transform.position.y, 3);
            Assert.Null(GameObject.Find("shirt2").transform.parent);
            Player.Click("Next");
            Assert.Contains("LoadLevel scene9", log.Text);
        }
    }

    [Fact]
    public void GuidesCountOnlyInOrderAndTheScissorsStartAgainFromTheFirst()
    {
        Start(1);
        // This drag goes down and then back up from the arrival point without following the
        // guides, so the count stays at 0.
        Player.Drag(2.51f, -2.19f, 0, -1, 0, 1);
        Assert.Equal(0, GameManager.Instance.count);
        Assert.True(Armed(0));
        Assert.False(Armed(1));

        Trace();
        Assert.Equal(4, GameManager.Instance.count);
        // Once all four guides count, the drag8 component is removed from "chalk".
        Assert.Null(GameObject.Find("chalk").GetComponent<drag8>());
        Player.Wait(1.2f);
        Player.Click("c2");
        Player.Wait(1.2f);
        // After clicking "c2" the count is back to 0 for the second cut.
        Assert.Equal(0, GameManager.Instance.count);
        Assert.True(Armed(0));
        Assert.False(Armed(1));
        // This drag stops at x 1.5, before the rest of the path, so only the first guide counts.
        Player.Drag(2.51f, -2.19f, 2.5f, 1, 1.5f, 1);
        Assert.Equal(1, GameManager.Instance.count);
        Assert.True(Armed(1));
        Assert.Equal(1, GameObject.Find("alines").transform.GetChild(1).GetComponent<SpriteRenderer>().color.a);
    }
}
