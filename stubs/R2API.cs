// Stand-in for R2API's Prefab and Skins modules: cloning prefabs, and effect changes kept per skin.
using System.Collections.Generic;
using RoR2;
using UnityEngine;

namespace R2API
{
    public static class PrefabAPI
    {
        public static GameObject InstantiateClone(GameObject original, string name)
        {
            GameObject clone = Object.Instantiate(original);
            clone.name = name;
            return clone;
        }
    }

    public static class SkinVFX
    {
        public delegate void OnEffectSpawnedDelegate(GameObject spawnedEffect);

        static readonly List<(SkinDef skin, EffectIndex effectIndex, OnEffectSpawnedDelegate onEffectSpawned)> registered =
            new List<(SkinDef, EffectIndex, OnEffectSpawnedDelegate)>();

        /// <summary>
        /// The delegate runs on each copy of the effect spawned for a body wearing the skin.
        /// </summary>
        public static void AddSkinVFX(SkinDef skinDef, EffectIndex effectIndex, OnEffectSpawnedDelegate onEffectSpawned)
        {
            registered.Add((skinDef, effectIndex, onEffectSpawned));
        }

        internal static void OnEffectSpawned(SkinDef skin, EffectIndex effectIndex, GameObject effect)
        {
            foreach (var entry in registered)
            {
                if (entry.skin == skin && entry.effectIndex == effectIndex)
                {
                    entry.onEffectSpawned(effect);
                }
            }
        }
    }
}
