using UnityEngine;
using Xunit;

public class Scene11Tests
{
    [Fact]
    public void SewingOnAButtonEndsInScene12()
    {
        using (Log log = new Log())
        {
            Choose.Load("scene11", 1, 1);
            Player.Wait(0.1f);
            Player.Drag(-1.1f, -2.6f, -1.1f, 0.8f);
            Assert.Equal(3, GameManager.Instance.check);
            Assert.True(GameObject.Find("bg3").activeSelf);
            Assert.Null(GameObject.Find("button1").GetComponent<drag11>());
            Player.Wait(1.6f);
            Player.Drag(-3.9f, 0, -1.6f, 0);
            Assert.Equal(0, GameObject.Find("needle").GetComponent<SpriteRenderer>().color.a);
            Assert.False(GameObject.Find("scene11").GetComponent<scene11>().bg3.activeSelf);
            Player.Wait(1.7f);
            Assert.Equal(-2.839f, GameObject.Find("Next").transform.position.y, 3);
            Player.Click("Next");
            Assert.Contains("LoadLevel scene12", log.Text);
        }
    }

    [Fact]
    public void AButtonLetGoHalfAUnitAwayGoesBackAndOneWithinFourTenthsSnaps()
    {
        Choose.Load("scene11", 1, 1);
        Player.Wait(0.1f);
        Player.Drag(-3.5f, -2.6f, -3.5f, 0.5f);
        Assert.Equal(-2.6f, GameObject.Find("button1").transform.position.y, 3);
        Assert.Equal(0, GameObject.Find("button1a").GetComponent<SpriteRenderer>().color.a);
        Assert.NotNull(GameObject.Find("button1").GetComponent<drag11>());

        Player.Drag(-3.5f, -2.6f, -3.5f, 0.7f);
        Assert.Equal(20, GameObject.Find("button1").transform.position.y);
        Assert.Equal(1, GameObject.Find("button1a").GetComponent<SpriteRenderer>().color.a);
        Assert.Equal(1, GameManager.Instance.check);
    }
}
