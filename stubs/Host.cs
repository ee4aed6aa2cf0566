// Stand-ins for Unity, BepInEx, Sodalite and OtherLoader, which no registry serves, and the host's start.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine.Networking { }
namespace UnityEditor { }
namespace Sodalite.ModManager { }

namespace BepInEx
{
    public class BaseUnityPlugin { }

    class BepInPlugin : Attribute
    {
        /// <summary>
        /// The guid, name and version are discarded in this stub, unlike BepInEx, whose attribute
        /// keeps them as its GUID, Name and Version properties.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    class Host
    {
        static void Main()
        {
            foreach (var type in typeof(Host).Assembly.GetTypes())
                if (type.IsDefined(typeof(BepInPlugin)))
                    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
        }
    }
}

namespace OtherLoader
{
    static class OtherLoader
    {
        public static void RegisterDirectLoad(string path, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
        {
            foreach (var bundle in $"{loadFirst},{loadAny},{loadLast}".Split(',', StringSplitOptions.RemoveEmptyEntries))
                Console.WriteLine(guid + " loads " + Path.Combine(path, bundle));
        }
    }
}
