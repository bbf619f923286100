/*
 * Loads four items from an asset bundle beside the plugin assembly at startup, then registers each
 * one as networked scrap that can spawn on every level type.
 */
using BepInEx;
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using LethalLib;
using LethalLib.Modules;
using static LethalLib.Modules.Levels;

namespace lantatro
{
    [BepInPlugin(GUID, NAME, VERSION)]
    
    
    public class plugin : BaseUnityPlugin
    {
        private const String GUID = "item";
        private const string NAME = "item";
        private const string VERSION = "0.0.1";

        private static plugin instance;

        void Awake()
        {
            instance = this;

            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Penetrator");
            var bundle = AssetBundle.LoadFromFile(bundlePath);
            // The count of 4 matches the four entries in loadNames; for example, i = 1 builds
            // Assets/Penetrator/Shovel1.asset.
            for(int i = 0; i < 4; i++)
            {
                string[] loadNames = { "Shovel", "Shovel1", "Shovel2", "Shovel3" };
                string loadAssetName = "Assets/Penetrator/" + loadNames[i] + ".asset";
                Item Scrap = bundle.LoadAsset<Item>(loadAssetName);
                NetworkPrefabs.RegisterNetworkPrefab(Scrap.spawnPrefab);
                Utilities.FixMixerGroups(Scrap.spawnPrefab);
                // Each item gets rarity weight 25 on all level types.
                Items.RegisterScrap(Scrap, 25, LevelTypes.All);
            }

            Logger.LogInfo("Your shit is patched");
        }
    }
}
