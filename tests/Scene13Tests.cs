using UnityEngine;
using Xunit;

public class Scene13Tests
{
    [Fact]
    public void FourLandedNotesGlideToTheirPlacesAndBringNext()
    {
        Player.Load("scene13");
        Player.Wait(0.1f);
        Player.Drag(-3.5f, -2.5f, -3.5f, -0.5f);
        Assert.Equal(-2.5f, GameObject.Find("note1").transform.position.y);

        Player.Drag(-3.5f, -2.5f, -3.5f, 1);
        Assert.Null(GameObject.Find("note1").GetComponent<drag13>());
        Assert.Equal(0, GameObject.Find("note1").GetComponent<SpriteRenderer>().sortingOrder);
        Player.Drag(-2, -2.5f, -2, 1);
        Player.Drag(-0.5f, -2.5f, -0.5f, 1);
        Player.Drag(1, -2.5f, 1, 1);
        Player.Wait(1.6f);
        string[] places = { "coin1", "coin1", "rs1", "rs2" };
        for (int i = 1; i <= 4; i++)
        {
            GameObject note = GameObject.Find("note" + i);
            Assert.Equal(GameObject.Find(places[i - 1]).transform.position.x, note.transform.position.x, 3);
            Assert.Equal(GameObject.Find(places[i - 1]).transform.position.y, note.transform.position.y, 3);
            Assert.Equal(9, note.GetComponent<SpriteRenderer>().sortingOrder);
        }
        Assert.Equal(4, GameManager.Instance.count);
        Assert.Equal(-2.839f, GameObject.Find("Next").transform.position.y, 3);
    }
}
