// Does the host's part: BepInEx loads the plugin, then the game fires a shotgun and a rifle.
#:project ../src
#:property PublishAot=false
using UnityEngine;

new ShotgunCenterFire.Loader().Load();
var player = new Player.PlayerAgent { FPSCamera = new() { Position = new(0, 2, 0), CameraRayPos = new(0, 2, 10) } };
new Gear.Shotgun { MuzzleAlign = new() { position = new(0.3f, 1.8f, 0.5f) }, Owner = player }.Fire();
var rifle = new Transform { position = new(5, 1, 0) };
var data = new Weapon.WeaponHitData { fireDir = new(1, 0, 0) };
Weapon.CastWeaponRay(rifle, ref data, rifle.position);
