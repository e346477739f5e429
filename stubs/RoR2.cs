// Stand-in for Risk of Rain 2's own assemblies (RoR2, HG): the catalogues, the effect spawner, the
// projectile ghost table and the system initializer that the plugin uses, doing the game's part plainly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace HG.Reflection
{
    public class SearchableAttribute : Attribute
    {
        /// <summary>
        /// Marks an assembly whose searchable attributes the game looks for.
        /// </summary>
        [AttributeUsage(AttributeTargets.Assembly)]
        public class OptInAttribute : Attribute
        {
        }
    }
}

namespace RoR2
{
    public class SkinDef : Object
    {
        public ProjectileGhostReplacement[] projectileGhostReplacements = new ProjectileGhostReplacement[0];

        public struct ProjectileGhostReplacement
        {
            public GameObject projectilePrefab;
            public GameObject projectileGhostReplacementPrefab;
        }
    }

    public static class SkinCatalog
    {
        /// <summary>
        /// The skins that exist; the host sets them.
        /// </summary>
        public static SkinDef[] allSkinDefs = new SkinDef[0];
    }

    public static class ProjectileCatalog
    {
    }

    public enum EffectIndex
    {
        Invalid = -1
    }

    public static class EffectCatalog
    {
        internal static readonly List<GameObject> effectPrefabs = new List<GameObject>();

        public static int effectCount => effectPrefabs.Count;

        public static EffectIndex FindEffectIndexFromPrefab(GameObject prefab)
        {
            // IndexOf gives -1, which is Invalid, for a prefab that is not an effect.
            return (EffectIndex)effectPrefabs.IndexOf(prefab);
        }
    }

    public static class EffectManager
    {
        /// <summary>
        /// Spawns a copy of the effect for a body wearing the skin, and lets what is registered for
        /// that pair modify it.
        /// </summary>
        public static GameObject SpawnEffect(EffectIndex effectIndex, SkinDef skin)
        {
            GameObject effect = Object.Instantiate(EffectCatalog.effectPrefabs[(int)effectIndex]);
            R2API.SkinVFX.OnEffectSpawned(skin, effectIndex, effect);
            return effect;
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class SystemInitializerAttribute : HG.Reflection.SearchableAttribute
    {
        public SystemInitializerAttribute(params Type[] dependencies)
        {
        }

        /// <summary>
        /// Runs every static method carrying the attribute in the loaded assemblies that opt in.
        /// The catalogues here are ready before this runs, so the dependencies are met.
        /// </summary>
        public static void Execute()
        {
            IEnumerable<MethodInfo> initializers = AppDomain.CurrentDomain.GetAssemblies()
                .Where(assembly => assembly.IsDefined(typeof(HG.Reflection.SearchableAttribute.OptInAttribute)))
                .SelectMany(assembly => assembly.GetTypes())
                .SelectMany(type => type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(method => method.IsDefined(typeof(SystemInitializerAttribute)));
            foreach (MethodInfo initializer in initializers)
            {
                initializer.Invoke(null, null);
            }
        }
    }

    public static class ProjectileGhostReplacementManager
    {
        static readonly Dictionary<(SkinDef, GameObject), GameObject> ghosts = new Dictionary<(SkinDef, GameObject), GameObject>();

        /// <summary>
        /// Runs the On hooks around its own work: reading every skin's replacements into the table.
        /// </summary>
        public static void Init()
        {
            On.RoR2.ProjectileGhostReplacementManager.Run(() =>
            {
                ghosts.Clear();
                foreach (SkinDef skin in SkinCatalog.allSkinDefs)
                {
                    foreach (SkinDef.ProjectileGhostReplacement replacement in skin.projectileGhostReplacements)
                    {
                        ghosts[(skin, replacement.projectilePrefab)] = replacement.projectileGhostReplacementPrefab;
                    }
                }
            });
        }

        public static GameObject FindProjectileGhostPrefab(SkinDef skin, GameObject projectilePrefab)
        {
            return ghosts.TryGetValue((skin, projectilePrefab), out GameObject ghost) ? ghost : null;
        }
    }
}

// The plugin's files import these namespaces without using them.
namespace RoR2.Orbs
{
    public class Orb
    {
    }
}

namespace RoR2.Skills
{
    public class SkillDef
    {
    }
}

namespace RoR2.SurvivorMannequins
{
    public class SurvivorMannequinSlotController
    {
    }
}

namespace RoR2.Projectile
{
    public class ProjectileController
    {
    }
}
