/*
 * Shotgun shots are made to start at the owner's first-person camera instead of the gun's muzzle.
 * The Fire prefix stores the firing shotgun's muzzle transform and owner in static fields. The
 * CastWeaponRay prefix then compares each ray's align transform against that stored muzzle and, on
 * a match, rewrites the ray's origin and aim.
 */
using HarmonyLib;
using UnityEngine;

namespace ShotgunCenterFire
{
    [HarmonyPatch]
    internal class FirePatches
    {

        private static Transform muzzleAlign;
        private static Player.PlayerAgent owner;

        [HarmonyPatch(typeof(Gear.Shotgun), nameof(Gear.Shotgun.Fire))]
        [HarmonyPrefix]
        private static void ShotgunFire(Gear.Shotgun __instance) 
        {
            muzzleAlign = __instance.MuzzleAlign;
            owner = __instance.Owner;
        }

        [HarmonyPatch(typeof(Weapon), nameof(Weapon.CastWeaponRay), new[]
        {
            typeof(Transform),
            typeof(Weapon.WeaponHitData),
            typeof(Vector3),
            typeof(int)
        }, new[]
        {
            ArgumentType.Normal,
            ArgumentType.Ref,
            ArgumentType.Normal,
            ArgumentType.Normal,
        })]
        [HarmonyPrefix]
        private static void CastWeaponRay(Transform alignTransform, ref Weapon.WeaponHitData weaponRayData, ref Vector3 originPos)
        {
            // Only rays aligned to the last recorded shotgun muzzle are changed, so casts from
            // other weapons keep their own origin and direction.
            if (muzzleAlign != null && alignTransform == muzzleAlign)
            {
                originPos = owner.FPSCamera.Position;
                weaponRayData.fireDir = (owner.FPSCamera.CameraRayPos - originPos).normalized;
            }
            
        }
    }
}
