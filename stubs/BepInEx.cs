// Stand-in for BepInEx, the mod loader.
namespace BepInEx
{
    /// <summary>
    /// Arguments are dropped here; BepInEx keeps them as the plugin's GUID, Name and Version.
    /// </summary>
    public class BepInPlugin : System.Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BepInDependency : System.Attribute { public BepInDependency(string guid) { } }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public Logging.ManualLogSource Log { get; } = new();
        public abstract void Load();
    }
}

namespace BepInEx.Logging
{
    /// <summary>
    /// Writes straight to the console, unlike BepInEx, which routes it to log listeners.
    /// </summary>
    public class ManualLogSource { public void LogMessage(object data) => System.Console.WriteLine(data); }
}
