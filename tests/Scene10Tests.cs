using UnityEngine;
using Xunit;

public class Scene10Tests
{
    static void Start()
    {
        Choose.Load("scene10", 1, 1);
        GameManager.Instance.bar = 0;
        Player.Wait(0.1f);
        Player.Click("c1");
        Player.Wait(1.2f);
    }

    /// <summary>One stroke of the chalk over the spot; on release the chalk goes back.</summary>
    static void Stroke() { Player.Drag(3.48f, -1.42f, 0, 0); }

    [Fact]
    public void MarkingEndsInScene11()
    {
        using (Log log = new Log())
        {
            Start();
            for (int i = 0; i < 7; i++) Stroke();
            Player.Wait(3);
            Assert.Equal(6.48f, GameObject.Find("chalk").transform.position.x, 3);
            Assert.Equal(-2.839f, GameObject.Find("Next").transform.position.y, 3);
            Player.Click("Next");
            Assert.Contains("LoadLevel scene11", log.Text);
        }
    }

    [Fact]
    public void EachStrokeFillsTheBarAndFadesTheSpotUntilOneFindsItBelowZero()
    {
        Start();
        SpriteRenderer spot = GameObject.Find("spot").GetComponent<SpriteRenderer>();
        for (int stroke = 1; stroke <= 6; stroke++)
        {
            Stroke();
            Assert.Equal(0.2f * stroke, GameManager.Instance.bar, 4);
            Assert.Equal(0.2f * stroke, GameObject.Find("fill").GetComponent<tk2dClippedSprite>().ClipRect.height, 4);
            Assert.Equal(1 - 0.2f * stroke, spot.color.a, 4);
            Assert.True(spot.GetComponent<BoxCollider>().enabled);
            Assert.NotNull(GameObject.Find("chalk").GetComponent<drag10>());
        }
        Stroke();
        Assert.Equal(1.4f, GameManager.Instance.bar, 4);
        Assert.Equal(1.2f, GameObject.Find("fill").GetComponent<tk2dClippedSprite>().ClipRect.height, 4);
        Assert.False(spot.GetComponent<BoxCollider>().enabled);
        Assert.Null(GameObject.Find("chalk").GetComponent<drag10>());
    }
}
