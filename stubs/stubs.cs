// Stand-ins for BepInEx (the host), UnityEngine, the game's Item and LethalLib.
using System;
using System.IO;
using System.Reflection;
using BepInEx;
using UnityEngine;

// Loads the assembly named by args[0] and runs Awake on each BepInPlugin type.
foreach (var t in Assembly.LoadFrom(args[0]).GetTypes())
    if (t.IsDefined(typeof(BepInPlugin)))
        ((Action)Delegate.CreateDelegate(typeof(Action), Activator.CreateInstance(t), "Awake"))();

public class Item : UnityEngine.Object { public GameObject spawnPrefab = new(); }

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class ManualLogSource { public void LogInfo(object data) => Console.WriteLine(data); }
    public class BaseUnityPlugin { protected ManualLogSource Logger = new(); }
}

namespace UnityEngine
{
    public class Object { public string name; }
    public class GameObject { }
    public class AssetBundle
    {
        public static AssetBundle LoadFromFile(string path) => File.Exists(path) ? new() : null;
        /// <summary>
        /// Never null here, unlike Unity, which gives null for a missing asset.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object, new() => new() { name = name };
    }
}

namespace LethalLib.Modules
{
    public static class NetworkPrefabs { public static void RegisterNetworkPrefab(GameObject prefab) => Console.WriteLine("Network prefab"); }
    // The stand-in engine has no audio, so there is no mixer group to fix.
    public static class Utilities { public static void FixMixerGroups(GameObject prefab) { } }
    public static class Items { public static void RegisterScrap(Item item, int rarity, Levels.LevelTypes levels) => Console.WriteLine($"Scrap {item.name} weight {rarity} on {levels}"); }
    public static class Levels { public enum LevelTypes { All } }
}
