/*
 * Looks up the mod's skin definitions by name once RoR2's projectile, skin and effect catalogs are
 * ready, then recolors Commando's bullet effects and phase-round projectile for
 * NemCommandoSkinDef. Populate resolves three SkinDefs, builds a recolored clone of the
 * phase-round ghost through SetupPhaseRound, maps six vanilla effect prefabs to catalog indices,
 * and hands SkinVFX.AddSkinVFX one callback per index that rewrites the spawned effect's
 * renderers. The ghost swap is deferred: a hook on ProjectileGhostReplacementManager.Init writes
 * the replacement onto the skin just before the game's own initializer runs. All results are kept
 * in static fields that the rest of the mod can read.
 */
using System.Linq;
using R2API;
using RoR2;
using UnityEngine;
using UnityEngine.ResourceManagement.AsyncOperations;
using static CYVELIX.CYVELIX;

namespace CYVELIX.Skins
{
    using CYVELIX = global::CYVELIX;
    public static class SkinDefs
    {
        /// <summary>
        /// Each of these is null if no SkinDef in SkinCatalog carries the matching name from
        /// SkinNames, because Populate uses FirstOrDefault.
        /// </summary>
        public static SkinDef NemCommandoSkinDef;
        public static SkinDef NemHuntressSkinDef;
        public static SkinDef NemToolbotSkinDef;

        /// <summary>
        /// Clone of the vanilla phase-round ghost built by SetupPhaseRound. The Init hook reads
        /// this field only when it fires, so it must be set before then.
        /// </summary>
        public static GameObject PhaseRoundGhost;

        /// <summary>
        /// SystemInitializer makes RoR2 call this only after the listed catalogs have initialized.
        /// SkinCatalog.allSkinDefs and EffectCatalog.FindEffectIndexFromPrefab both depend on that.
        /// </summary>
        [SystemInitializer(typeof(ProjectileCatalog), typeof(SkinCatalog), typeof(EffectCatalog))]
        public static void Populate()
        {
            // Get skindefs we're keeping track of
            NemCommandoSkinDef = SkinCatalog.allSkinDefs.Where(x => x.name == SkinNames.NemCommandoSkinName).FirstOrDefault();
            NemHuntressSkinDef = SkinCatalog.allSkinDefs.Where(x => x.name == SkinNames.NemHuntressSkinName).FirstOrDefault();
            NemToolbotSkinDef = SkinCatalog.allSkinDefs.Where(x => x.name == SkinNames.NemToolbotSkinName).FirstOrDefault();

            SetupPhaseRound();

            // Each vanilla prefab is loaded by its Addressables key and mapped to the index the
            // effect catalog gave it. The SkinVFX callbacks below are keyed by these indices, not
            // by the prefabs.
            EffectIndex barrageTracer = EffectCatalog.FindEffectIndexFromPrefab(Utils.AddressableUtils.Load<GameObject>(Utils.Paths.GameObject.TracerCommandoBoost));
            EffectIndex barrageMuzzleflash = EffectCatalog.FindEffectIndexFromPrefab(Utils.AddressableUtils.Load<GameObject>(Utils.Paths.GameObject.MuzzleflashBarrage));
            EffectIndex shotgunTracer = EffectCatalog.FindEffectIndexFromPrefab(Utils.AddressableUtils.Load<GameObject>(Utils.Paths.GameObject.TracerCommandoShotgun));
            EffectIndex shotgunMuzzleflash = EffectCatalog.FindEffectIndexFromPrefab(Utils.AddressableUtils.Load<GameObject>(Utils.Paths.GameObject.MuzzleflashFMJ));
            EffectIndex defaultTracer = EffectCatalog.FindEffectIndexFromPrefab(Utils.AddressableUtils.Load<GameObject>(Utils.Paths.GameObject.TracerCommandoDefault));
            EffectIndex defaultMuzzleflash = EffectCatalog.FindEffectIndexFromPrefab(Utils.AddressableUtils.Load<GameObject>(Utils.Paths.GameObject.Muzzleflash1));

            // This is a MonoMod hook. The assignment runs before orig() so the game's initializer
            // already sees the array. It replaces whatever replacements the skin asset carried,
            // and it throws if NemCommandoSkinDef was not found.
            On.RoR2.ProjectileGhostReplacementManager.Init += (orig) =>
            {
                NemCommandoSkinDef.projectileGhostReplacements = new SkinDef.ProjectileGhostReplacement[]
                {
                        new SkinDef.ProjectileGhostReplacement()
                        {
                        projectilePrefab = Utils.AddressableUtils.Load<GameObject>(Utils.Paths.GameObject.FMJRamping),
                        projectileGhostReplacementPrefab = PhaseRoundGhost
                        }
                };
                orig();
            };

            // Slot 0 is the tracer material and slot 1 is the goo material. The tracer callbacks
            // assign this whole array as sharedMaterials, and the muzzleflash callbacks use slot 1
            // alone, so reordering the array changes both.
            Material[] barrage = new Material[2]
            {
                Utils.AddressableUtils.Load<Material>(Utils.Paths.Material.matTracer),
                Utils.AddressableUtils.Load<Material>(Utils.Paths.Material.matVoidBarnacleGoo)
            };

            ModLogger.LogDebug("Adding VFX to Commando - Suppressive Fire");
            #region Barrage

            // The callback expects a LineRenderer on the effect's root object. GetComponent
            // returns null otherwise, and the next line then throws. The width narrows from 0.6 at
            // the start to 0.15 at the end. Equal start and end colors give one flat, fully opaque
            // tint with no gradient.
            SkinVFX.AddSkinVFX(NemCommandoSkinDef, barrageTracer, (effect) =>
            {
                Debug.Log("modifying tracer!");
                LineRenderer lineRenderer = effect.GetComponent<LineRenderer>();
                lineRenderer.sharedMaterials = barrage;
                lineRenderer.startWidth = 0.6f;
                lineRenderer.endWidth = 0.15f;
                lineRenderer.startColor = new Color32(142, 14, 29, 255);
                lineRenderer.endColor = new Color32(142, 14, 29, 255);
            }
            );
            SkinVFX.AddSkinVFX(NemCommandoSkinDef, barrageMuzzleflash, (effect) =>
            {
                // GetComponentsInChildren without arguments skips inactive children, so any
                // renderer that is disabled at this point keeps its vanilla material.
                foreach (Renderer renderer in effect.GetComponentsInChildren<Renderer>())
                {
                    renderer.material = barrage[1];
                }
            }
            );
            #endregion
            #region Phase Round
            SkinVFX.AddSkinVFX(NemCommandoSkinDef, shotgunTracer, (effect) =>
            {
                LineRenderer lineRenderer = effect.GetComponent<LineRenderer>();
                // CYVELIX resolves to the namespace alias declared above. Materials is therefore
                // looked up in the root namespace rather than on the CYVELIX class brought in by
                // the static using.
                lineRenderer.material = CYVELIX.Materials.PhaseTrail;
            }
            );
            SkinVFX.AddSkinVFX(NemCommandoSkinDef, shotgunMuzzleflash, (effect) =>
            {
                foreach (Renderer renderer in effect.GetComponentsInChildren<Renderer>())
                {
                    renderer.material = CYVELIX.Materials.PhaseTrail;
                }
            }
            );
            #endregion
            #region Double Tap
            // These use the same goo material and tracer settings as the barrage, applied here to
            // the default single-shot effects.
            SkinVFX.AddSkinVFX(NemCommandoSkinDef, defaultMuzzleflash, (effect) =>
            {
                foreach (Renderer renderer in effect.GetComponentsInChildren<Renderer>())
                {
                    renderer.material = barrage[1];
                }
            }
            );

            SkinVFX.AddSkinVFX(NemCommandoSkinDef, defaultTracer, (effect) =>
            {
                LineRenderer lineRenderer = effect.GetComponent<LineRenderer>();
                lineRenderer.sharedMaterials = barrage;
                lineRenderer.startWidth = 0.6f;
                lineRenderer.endWidth = 0.15f;
                lineRenderer.startColor = new Color32(142, 14, 29, 255);
                lineRenderer.endColor = new Color32(142, 14, 29, 255);
            }
            );
            #endregion
        }

        /// <summary>
        /// This works on a clone made by R2API's PrefabAPI, so the vanilla FMJRampingGhost prefab
        /// itself is never edited.
        /// </summary>
        public static void SetupPhaseRound()
        {
            PhaseRoundGhost = R2API.PrefabAPI.InstantiateClone(Utils.AddressableUtils.Load<GameObject>(Utils.Paths.GameObject.FMJRampingGhost), "NemPhaseRound");
            // Every particle renderer first gets a one-slot material array. The Flames child is
            // set a second time below.
            foreach (ParticleSystemRenderer particleSystemRenderer in PhaseRoundGhost.GetComponentsInChildren<ParticleSystemRenderer>())
            {
                particleSystemRenderer.sharedMaterials = new Material[] { CYVELIX.Materials.PhaseTrail };
            }
            // Only the first Light found is tinted. A ghost with no Light would throw here.
            PhaseRoundGhost.GetComponentInChildren<Light>().color = new Color32(12, 20, 25, 255);
            // Transform.Find with a plain name searches only direct children, so Trail and Flames
            // must sit directly under the ghost's root or these lines throw.
            TrailRenderer trail = PhaseRoundGhost.transform.Find("Trail").GetComponent<TrailRenderer>();
            trail.material = CYVELIX.Materials.PhaseTrail;
            trail.widthMultiplier = 1;
            ParticleSystemRenderer particle = PhaseRoundGhost.transform.Find("Flames").GetComponent<ParticleSystemRenderer>();
            particle.material = CYVELIX.Materials.PhaseTrail;
        }
    }
}
