// Plain stand-ins for the hosts: Unity, the game (FistVR), BepInEx, OtherLoader and Sodalite.
// Only the members that the mod and the start use; each host call prints itself on one line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static GameObject Instantiate(GameObject original)
        {
            Console.WriteLine($"Instantiate({original.name})");
            // Unlike Unity, which names the copy with a "(Clone)" suffix and runs Awake on its
            // active components, this stub leaves the name null and skips Awake. It also copies
            // components shallowly, so the copies share lists and references with the original.
            return new GameObject { Components = original.Components.ConvertAll(c => (MonoBehaviour)c.MemberwiseClone()) };
        }
    }

    public class GameObject : Object
    {
        public List<MonoBehaviour> Components = new();

        public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Object
    {
        // As Unity does when it adds a component.
        public MonoBehaviour() => GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
    }
}

namespace FistVR
{
    using UnityEngine;

    public class FVRFireArmRound : MonoBehaviour
    {
        public GameObject BallisticProjectilePrefab;
    }

    public class BallisticProjectile : MonoBehaviour
    {
        public GameObject ExtraDisplay;
        public List<Submunition> Submunitions = new();

        public class Submunition
        {
            public List<GameObject> Prefabs = new();
        }
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public BepInDependency(string guid, string version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static void RegisterDirectLoad(string path, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"RegisterDirectLoad({Path.GetRelativePath(AppContext.BaseDirectory, path)}, {guid}, {dependencies}, {loadFirst}, {loadAny}, {loadLast})");
    }
}

namespace Sodalite.Api
{
    public static class GameAPI
    {
        public static void PreloadAllAssets(string path) =>
            Console.WriteLine($"PreloadAllAssets({Path.GetRelativePath(AppContext.BaseDirectory, path)})");
    }
}
