// Stand-in for the game's content: blank placeholders of the assets the plugin loads, with only the
// parts it touches, put into the Addressables catalogue under their keys; the tracers and muzzle
// flashes also into the effect catalogue.
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace RoR2
{
    /// <summary>
    /// Clears the Addressables and effect catalogues, then fills the first with blank white
    /// materials and bare game objects under the listed keys. The FMJRamping ghost gets light,
    /// trail and flames children. Each tracer and muzzle flash is also appended to the effect
    /// catalogue, whose order gives its EffectIndex.
    /// </summary>
    public static class PlaceholderContent
    {
        /// <summary>
        /// Loads the game's placeholder content; the host calls it first.
        /// </summary>
        public static void Load()
        {
            Addressables.catalogue.Clear();
            EffectCatalog.effectPrefabs.Clear();
            foreach (string key in new[]
            {
                "RoR2/DLC1/PortalVoid/matPortalVoid.mat",
                "RoR2/Base/LunarWisp/matLunarWispMuzzleRings.mat",
                "RoR2/DLC1/VoidBarnacle/matVoidBarnacleGoo.mat",
                "RoR2/Base/Common/VFX/matTracer.mat",
            })
            {
                Addressables.catalogue[key] = Blank(key);
            }

            Addressables.catalogue["RoR2/Base/Commando/FMJRamping.prefab"] = new GameObject("FMJRamping");

            GameObject ghost = new GameObject("FMJRampingGhost");
            ghost.AddComponent<ParticleSystemRenderer>().material = Blank("matFMJRampingGhost");
            Child(ghost, "Point Light").AddComponent<Light>();
            Child(ghost, "Trail").AddComponent<TrailRenderer>().material = Blank("matFMJRampingTrail");
            Child(ghost, "Flames").AddComponent<ParticleSystemRenderer>().material = Blank("matFMJRampingFlames");
            Addressables.catalogue["RoR2/Base/Commando/FMJRampingGhost.prefab"] = ghost;

            foreach (string key in new[]
            {
                "RoR2/Base/Drones/TracerCommandoBoost.prefab",
                "RoR2/Base/Commando/TracerCommandoShotgun.prefab",
                "RoR2/Base/Commando/TracerCommandoDefault.prefab",
            })
            {
                GameObject tracer = Effect(key);
                tracer.AddComponent<LineRenderer>().material = Blank("mat" + tracer.name);
            }
            foreach (string key in new[]
            {
                "RoR2/Base/Common/VFX/MuzzleflashBarrage.prefab",
                "RoR2/Base/Commando/MuzzleflashFMJ.prefab",
                "RoR2/Base/Common/VFX/Muzzleflash1.prefab",
            })
            {
                GameObject muzzleflash = Effect(key);
                Child(muzzleflash, "Flash").AddComponent<ParticleSystemRenderer>().material = Blank("mat" + muzzleflash.name);
                Child(muzzleflash, "Sparks").AddComponent<ParticleSystemRenderer>().material = Blank("mat" + muzzleflash.name);
            }
        }

        static Material Blank(string key)
        {
            return new Material { name = System.IO.Path.GetFileNameWithoutExtension(key), color = new Color(1, 1, 1, 1) };
        }

        static GameObject Child(GameObject parent, string name)
        {
            GameObject child = new GameObject(name);
            child.transform.SetParent(parent.transform);
            return child;
        }

        static GameObject Effect(string key)
        {
            GameObject effect = new GameObject(System.IO.Path.GetFileNameWithoutExtension(key));
            Addressables.catalogue[key] = effect;
            EffectCatalog.effectPrefabs.Add(effect);
            return effect;
        }
    }
}
