using System;
using UnityEngine;
using Xunit;

public class FingerMovementTests
{
    /// <summary>An object with a collider and a sprite, on an empty scene, carrying FingerMovement with the given flags.</summary>
    static GameObject Flap(Action<FingerMovement> flags)
    {
        Player.Load("empty");
        GameObject flap = new GameObject("flap");
        flap.transform.position = new Vector3(0, 2, 0);
        flap.AddComponent<SpriteRenderer>();
        flap.AddComponent<BoxCollider>();
        flags(flap.AddComponent<FingerMovement>());
        return flap;
    }

    [Fact]
    public void DragsAreLoggedByTheirWayAndADownwardVerticalOneFolds()
    {
        using (Log log = new Log())
        {
            GameObject flap = Flap(finger => finger.vertical = true);
            Player.Drag(0, 2, 0, 1.5f);
            Assert.Contains("Moving on the - Y-axis", log.Text);
            Assert.False(flap.GetComponent<BoxCollider>().enabled);
            Assert.True(flap.GetComponent<SpriteRenderer>().flipY);
            Player.Wait(1);
            Assert.Equal(0.96f, flap.transform.position.y, 3);

            flap = Flap(finger => finger.horizontal = true);
            Player.Drag(2, 2, 1.5f, 2);
            Assert.Contains("Moving on the - X-axis", log.Text);
            Assert.True(flap.GetComponent<BoxCollider>().enabled);

            Flap(finger => finger.Q3 = true);
            Assert.DoesNotContain("Q3", log.Text);
            Player.Drag(1, 1, 0.5f, 0.5f);
            Assert.Contains("Moving on the Q3", log.Text);
        }
    }
}
