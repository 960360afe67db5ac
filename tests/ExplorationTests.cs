/*
 * Each test builds a fresh Host, sends commands through Run and then reads objects straight from
 * the platform's Collection by id. That collection holds only the scene now loaded, so every
 * lookup comes after "use 12" has switched scenes. The checks cover the info panel's text, the
 * player's gravity, planet rotations, and where the panel ends up after the head turns.
 */
using Example;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Types;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player;
using Xunit;

public class ExplorationTests
{
    /// <summary>
    /// Reads the rotation through the object's RotateBehaviour, which the RotateBehaviour
    /// coroutines change frame by frame.
    /// </summary>
    static Vector3 Rotation(int id) => Collection.Get(id).GetBehaviour<RotateBehaviour>().transform.eulerAngles;

    [Fact]
    public void TouchedPlanetIsDescribedAndSpinsAndThePanelFacesTheHead()
    {
        var host = new Host();
        host.Run("use 12");
        var panel = (InfoPanelWrapper)Collection.Get(18);
        Assert.Equal(Gravity.GravityOff, ((PlayerWrapper)Collection.Get(2)).GravitySetter);
        Assert.Equal("   ", panel.Text);

        host.Run("touch 4");
        Assert.StartsWith("Это Меркурий.", panel.Text);
        host.Run("wait 3");
        // A precision of 3 decimals is needed because the angle is a float sum of many 0.02-second
        // steps.
        Assert.Equal(60, Rotation(4).y, 3);
        // Object 3 must not turn, so only the touched planet spins.
        Assert.Equal(0, Rotation(3).y);

        host.Run("untouch 4");
        Assert.Equal("   ", panel.Text);

        host.Run("look 0 90 0");
        var position = Collection.Get(18).GetBehaviour<MotionBehaviour>().transform.position;
        // z is rounded to 5 places because cos of 90 degrees in double is a tiny non-zero number
        // rather than exactly 0.
        Assert.Equal((0.36f, 0f, 0f), (position.x, position.y, (float)System.Math.Round(position.z, 5)));
        Assert.Equal((360f, 270f, 0f), (Rotation(18).x, Rotation(18).y, Rotation(18).z));
    }

    [Fact]
    public void OnlyANewlyChosenPlanetSpinsAndAnUntouchablePlanetShowsNothing()
    {
        var host = new Host();
        host.Run("use 12");
        var panel = (InfoPanelWrapper)Collection.Get(18);
        host.Run("touch 4");
        host.Run("touch 3");
        Assert.StartsWith("Это Солнце.", panel.Text);
        host.Run("wait 3");
        Assert.Equal(60, Rotation(3).y, 3);
        host.Run("wait 3");
        Assert.Equal(60, Rotation(3).y, 3);

        host.Run("untouch 3");
        host.Run("untouch 4");
        host.Run("set 4 TouchEnabled false");
        host.Run("touch 4");
        Assert.Equal("   ", panel.Text);
    }
}
