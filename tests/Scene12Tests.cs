using UnityEngine;
using Xunit;

public class Scene12Tests
{
    /// <summary>Swipes each of the four panels, given by its centre and the way in, towards the centre.</summary>
    static void Fold(params float[] panels)
    {
        for (int i = 0; i < panels.Length; i += 4)
        {
            Player.Drag(panels[i], panels[i + 1], panels[i] + panels[i + 2] * 0.5f, panels[i + 1] + panels[i + 3] * 0.5f);
            Player.Wait(0.2f);
        }
    }

    static void FoldOuter() { Fold(0, 2.9f, 0, -1, 0, -2.9f, 0, 1, 2.9f, 0, -1, 0, -2.9f, 0, 1, 0); }

    [Fact]
    public void BuildingTheGiftBoxEndsInScene13()
    {
        using (Log log = new Log())
        {
            Player.Load("scene12");
            Player.Wait(0.1f);
            Player.Click("shape2");
            FoldOuter();
            Player.Wait(1.1f);
            Fold(0.01f, 1.9f, 0, -1, 0.01f, -1.85f, 0, 1, 1.9f, 0.03f, -1, 0, -1.85f, 0.03f, 1, 0);
            Player.Drag(-4.2f, 2.5f, 3.5f, 2);
            Player.Drag(-4.2f, 1.5f, 3.5f, 0.5f);
            Player.Drag(-4.2f, 0.5f, 3.5f, -1);
            Assert.Equal(GameObject.Find("dec3").GetComponent<SpriteRenderer>().color, GameObject.Find("piece2").GetComponent<SpriteRenderer>().color);
            Player.Drag(-4.2f, -0.5f, 3.5f, -2.5f);
            Assert.True(GameObject.Find("scene12").GetComponent<scene12>().grid3.activeSelf);
            Player.Wait(0.1f);
            Player.Drag(-4.2f, 2.5f, 3.5f, 0);
            Player.Wait(1.6f);
            Player.Click("Next");
            Assert.Contains("LoadLevel scene13", log.Text);
        }
    }

    [Fact]
    public void Box2OpensOnlyOnceFourPanelsAreFoldedAndAShapeIsPicked()
    {
        GameManager.Instance.cement = false;
        Player.Load("scene12");
        Player.Wait(0.1f);
        FoldOuter();
        Player.Wait(1.1f);
        Assert.Equal(4, GameManager.Instance.count);
        Assert.Equal(6, GameObject.Find("box2").transform.position.y);

        Color picked = GameObject.Find("shape4").GetComponent<tk2dSprite>().color;
        Player.Click("shape4");
        Player.Wait(1.7f);
        Assert.Equal(0.03f, GameObject.Find("box2").transform.position.y, 3);
        Assert.True(GameObject.Find("tops").GetComponent<BoxCollider>().enabled);
        Assert.Equal(picked, GameObject.Find("top").GetComponent<SpriteRenderer>().color);
    }

    [Fact]
    public void APanelPlacedByStep3IsNotCountedAgainWhenSwiped()
    {
        Player.Load("scene12");
        Player.Wait(0.1f);
        scene12 script = GameObject.Find("scene12").GetComponent<scene12>();
        for (int panel = 1; panel <= 4; panel++) script.step3(panel);
        Player.Wait(0.2f);
        Fold(0, 1.3f, 0, -1);
        Player.Wait(0.2f);
        Assert.Equal(4, GameManager.Instance.count);
        Player.Click("shape1");
        Player.Wait(1.7f);
        Assert.Equal(0.03f, GameObject.Find("box2").transform.position.y, 3);
    }
}
