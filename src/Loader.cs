/*
 * A BepInEx IL2CPP plugin that, when loaded, logs progress and applies the Harmony patches that
 * move shotgun ray origins to the camera.
 */
using BepInEx.IL2CPP;
using BepInEx;
using HarmonyLib;
using BepInEx.Logging;

namespace ShotgunCenterFire
{
    [BepInPlugin(GUID, MODNAME, VERSION)]
    [BepInDependency("dev.gtfomodding.gtfo-api")]
    public class Loader : BasePlugin
    {
        public const string MODNAME = "ShotgunCenterFire";
        public const string AUTHOR = "Jalvora";
        public const string GUID = "com.Jalvora." + MODNAME;
        public const string VERSION = "1.0.0";

        public static ManualLogSource Logger;

        public override void Load()
        {
            Logger = Log;
            Log.LogMessage("Loading " + MODNAME);

            // Only the FirePatches class is processed, under a Harmony instance named after the
            // mod.
            new Harmony(MODNAME).CreateClassProcessor(typeof(FirePatches)).Patch();

            Log.LogMessage("Loaded " + MODNAME);
        }
    }
}
