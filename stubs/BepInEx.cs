// Stand-in for BepInEx, the plugin loader.
using System;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Drops GUID and Version, which BepInEx's attribute keeps.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.Name = Name;
        }

        public string Name { get; }
    }

    public class BepInDependency : Attribute
    {
        public BepInDependency(string DependencyGUID, string MinimumDependencyVersion)
        {
        }
    }

    public class BepInProcess : Attribute
    {
        public BepInProcess(string ProcessName)
        {
        }
    }

    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Sets up no Config or Info, unlike BepInEx's base class.
        /// </summary>
        protected BaseUnityPlugin()
        {
            Logger = new Logging.ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
        }

        protected Logging.ManualLogSource Logger { get; }
    }
}

namespace BepInEx.Bootstrap
{
    public class Chainloader
    {
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public ManualLogSource(string sourceName)
        {
            SourceName = sourceName;
        }

        public string SourceName { get; }
    }
}
