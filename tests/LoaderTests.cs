/*
 * Checks that loading the plugin changes only shotgun shots: calls with a null or bare transform
 * keep their given origin and direction, while each of the three pellets is rewritten.
 */
using System;
using System.IO;
using Xunit;

public class LoaderTests
{
    [Fact]
    public void LoadCentresShotgunPelletsOnly()
    {
        var output = new StringWriter();
        // Redirects the process-wide console, where the stubbed logger and ray cast print, so
        // every line can be compared in order.
        Console.SetOut(output);
        var data = new Weapon.WeaponHitData { fireDir = new(0, 1, 0) };

        new ShotgunCenterFire.Loader().Load();
        Weapon.CastWeaponRay(null, ref data, new(5, 1, 0));
        new Gear.Shotgun { MuzzleAlign = new(), Owner = new() { FPSCamera = new() { Position = new(0, 2, 0), CameraRayPos = new(0, 2, 9) } } }.Fire();
        Weapon.CastWeaponRay(new(), ref data, new(5, 1, 0));

        // The centred line uses the camera Position (0,2,0) as origin, and (0,2,9) minus (0,2,0) =
        // (0,0,9), normalised, as direction.
        string own = "(5.00, 1.00, 0.00) -> (0.00, 1.00, 0.00)\n", centred = "(0.00, 2.00, 0.00) -> (0.00, 0.00, 1.00)\n";
        Assert.Equal("Loading ShotgunCenterFire\nLoaded ShotgunCenterFire\n" + own + centred + centred + centred + own, output.ToString());
    }
}
