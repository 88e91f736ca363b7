// Stand-in for the game's classes that the plugin patches and reads.
using UnityEngine;

public class FPSCamera { public Vector3 Position, CameraRayPos; }

public class Weapon
{
    public class WeaponHitData { public Vector3 fireDir; }

    public static void CastWeaponRay(Transform alignTransform, ref WeaponHitData weaponRayData, Vector3 originPos, int altRayCastMask = -1)
        => System.Console.WriteLine($"{originPos} -> {weaponRayData.fireDir}");
}

namespace Player
{
    public class PlayerAgent { public FPSCamera FPSCamera; }
}

namespace Gear
{
    public class Shotgun : Weapon
    {
        public Transform MuzzleAlign;
        public Player.PlayerAgent Owner;

        public void Fire()
        {
            for (int pellet = 0; pellet < 3; pellet++)
            {
                var data = new WeaponHitData { fireDir = (Owner.FPSCamera.CameraRayPos - MuzzleAlign.position).normalized };
                CastWeaponRay(MuzzleAlign, ref data, MuzzleAlign.position);
            }
        }
    }
}
