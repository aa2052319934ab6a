/*
 * Tests sew in scene9 and check the count, counter, machine state and the green markers under
 * "ind". SewTo drags the shirt right from x 0 to 1 + 0.4 × (count − 1). For example, SewTo(10)
 * ends at x 4.6.
 */
using UnityEngine;
using Xunit;

public class Scene9Tests
{
    static void Start(int character, int shirt)
    {
        Choose.Load("scene9", character, shirt);
        Player.Wait(0.1f);
    }

    /// <summary>Drags the shirt right until guide number count (from 1) is under the needle.</summary>
    static void SewTo(int count) { Player.Drag(0, 0.3f, 1 + 0.4f * (count - 1), 0.3f); }

    /// <summary>
    /// A marker counts as green when its red channel is exactly 0.
    /// </summary>
    static bool Green(int marker) { return GameObject.Find("ind").transform.GetChild(marker).GetComponent<SpriteRenderer>().color.r == 0; }

    [Fact]
    public void SewingEndsInScene10WithTheMachineStopped()
    {
        using (Log log = new Log())
        {
            Start(3, 2);
            SewTo(10);
            Assert.Equal(10, GameManager.Instance.count);
            Assert.Equal(3, GameManager.Instance.counter);
            // After the tenth guide, the machine's animator is disabled and its sound has stopped.
            Assert.False(GameObject.Find("mac").GetComponent<Animator>().enabled);
            Assert.False(GameObject.Find("sew").GetComponent<AudioSource>().isPlaying);
            Assert.Null(GameObject.Find("shirt12").GetComponent<drag9>());
            Player.Wait(2);
            Player.Click("Next");
            Assert.Contains("LoadLevel scene10", log.Text);
        }
    }

    [Fact]
    public void MarkersLightAtTheListedCountsOfTheShirtAndCharacter()
    {
        Start(1, 2);
        SewTo(1);
        Assert.True(Green(0));
        SewTo(6);
        // For character 1 with shirt 2, the second marker is still off at count 6 and lights only
        // at 7.
        Assert.False(Green(1));
        SewTo(7);
        Assert.True(Green(1));
        Assert.False(Green(2));

        // Shirt 1 for character 1 has no list of its own and falls through to the last one.
        Start(1, 1);
        // With shirt 1, the second marker is off at count 4 and lights at 5.
        SewTo(4);
        Assert.True(Green(0));
        Assert.False(Green(1));
        SewTo(5);
        Assert.True(Green(1));
    }
}
