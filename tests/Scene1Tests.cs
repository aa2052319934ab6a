using UnityEngine;
using Xunit;

public class Scene1Tests
{
    /// <summary>The mop head hangs one unit below the mop: this scrubs the four dirt spots four times.</summary>
    static void Mop() { Player.Drag(4.17f, 0.27f, 2.5f, -1, -4, -1, 2.5f, -1, -4, -1, 2.5f, -1); }

    [Fact]
    public void CleaningTheRoomEndsInScene2()
    {
        using (Log log = new Log())
        {
            Player.Load("scene1");
            Player.Wait(1.2f);
            Mop();
            Player.Wait(1.5f);
            Player.Click("dor");
            Player.Wait(2.5f);
            Player.Drag(4.17f, 0.27f, 4, 1.5f, -4, 1.5f, 4, 1.5f, -4, 1.5f, 4, 1.5f);
            Player.Wait(2.5f);
            Player.Drag(4.17f, 0.27f, 1, -1, -1, -1, 1, -1, -1, -1, 1, -1);
            Player.Wait(2.5f);
            Player.Drag(4.17f, 0.27f, 1, 2.8f, -1, 2.8f, 1, 2.8f, -1, 2.8f, 1, 2.8f);
            Player.Wait(2);
            Player.Click("Next");
            Assert.Contains("LoadLevel scene2", log.Text);
            Assert.Equal("scene2", Application.loadedLevelName);
        }
    }

    [Fact]
    public void MopLowersASpotAndCleanerRaisesOneUntilTheFourthStrokeCountsIt()
    {
        Player.Load("scene1");
        Player.Wait(1.2f);
        GameObject dirt = GameObject.Find("dirt3");
        foreach (float alpha in new[] { 0.5f, 0, -0.5f })
        {
            Player.Drag(4.17f, 0.27f, 1.5f, -1);
            Assert.Equal(alpha, dirt.GetComponent<tk2dSprite>().color.a);
            Assert.True(dirt.GetComponent<BoxCollider>().enabled);
        }
        GameManager.Instance.snd = 0;
        Player.Drag(4.17f, 0.27f, 1.5f, -1);
        Assert.Equal(1, GameManager.Instance.count);
        Assert.False(dirt.GetComponent<BoxCollider>().enabled);
        Assert.False(dirt.transform.GetChild(0).GetComponent<MeshRenderer>().enabled);
        Assert.True(GameObject.Find("greet1").GetComponent<AudioSource>().isPlaying);

        Mop();
        Player.Wait(1.5f);
        Player.Click("dor");
        Player.Wait(2.5f);
        foreach (float alpha in new[] { 0.5f, 1, 1.5f })
        {
            Player.Drag(4.17f, 0.27f, 3, 1.5f);
            Assert.Equal(alpha, GameObject.Find("window4").GetComponent<SpriteRenderer>().color.a);
        }
        Player.Drag(4.17f, 0.27f, 3, 1.5f);
        Assert.Equal(1, GameManager.Instance.count);
        Assert.False(GameObject.Find("window4").GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void AfterTheTenthRewardTheFirstSetPlaysAgain()
    {
        Player.Load("scene1");
        sounding rewards = GameObject.Find("particles").GetComponent<sounding>();
        GameManager.Instance.snd = 9;
        rewards.all_sound();
        Assert.True(GameObject.Find("greet10").GetComponent<AudioSource>().isPlaying);
        Assert.False(GameObject.Find("greet1").GetComponent<AudioSource>().isPlaying);
        rewards.all_sound();
        Assert.Equal(1, GameManager.Instance.snd);
        Assert.True(GameObject.Find("greet1").GetComponent<AudioSource>().isPlaying);
        Assert.True(GameObject.Find("task1").GetComponent<AudioSource>().isPlaying);
        Assert.True(GameObject.Find("pr1").GetComponent<ParticleSystem>().isPlaying);
    }
}
