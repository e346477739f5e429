/*
 * Runs the plugin once in an xUnit class fixture and checks what its start-up leaves behind: the
 * logger, the tinted materials, the skins found by name, the replacement projectile ghost and the
 * recoloured effects. Start repeats the example program's steps, so every test shares one started
 * plugin whose state is static, and the test that calls Materials.Setup again changes that state
 * for the tests after it. Renderers are compared as strings of material name and Color32 bytes,
 * such as "matTracer (255, 255, 255, 255)".
 */
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using CYVELIX.Skins;
using CYVELIX.Utils;
using RoR2;
using UnityEngine;
using Xunit;
using Paths = CYVELIX.Utils.Paths;

namespace CYVELIX.Tests
{
    /// <summary>
    /// One start, as the example makes it; the plugin's state is static, so all tests share it.
    /// </summary>
    public class Start
    {
        /// <summary>
        /// xUnit builds this once for PluginTests and hands the same instance to every test. The
        /// skin list leaves out NemHuntressDef, so the plugin's lookup of that skin comes back
        /// null.
        /// </summary>
        public Start()
        {
            PlaceholderContent.Load();
            SkinCatalog.allSkinDefs = new[] { "NemCommandoDef", "NemMul-TDef", "skinCommandoDefault" }
                .Select(name => new SkinDef { name = name }).ToArray();
            new GameObject("plugin").AddComponent<CYVELIX>();
            SystemInitializerAttribute.Execute();
            ProjectileGhostReplacementManager.Init();
        }

        /// <summary>
        /// Single throws when no skin, or more than one, has the name, so a mistyped name fails the
        /// test at once.
        /// </summary>
        public SkinDef Skin(string name) => SkinCatalog.allSkinDefs.Single(skin => skin.name == name);
    }

    public class PluginTests : IClassFixture<Start>
    {
        /// <summary>
        /// Expected strings in the "(r, g, b, a)" form of Color32. White is what a placeholder
        /// material of colour (1, 1, 1, 1) prints, because each channel becomes Math.Round(1 * 255)
        /// = 255.
        /// </summary>
        const string PhaseTrail = "matVoidBarnacleGoo(Clone) (19, 34, 43, 255)";
        const string Barrage = "(142, 14, 29, 255)";
        const string White = "(255, 255, 255, 255)";
        readonly Start start;

        public PluginTests(Start start)
        {
            this.start = start;
        }

        /// <summary>
        /// Uses the same "name (r, g, b, a)" format as the example's Describe. Look adds one more
        /// entry for each LineRenderer, written with the invariant culture so that 0.6 prints with
        /// a dot in any locale.
        /// </summary>
        static string Describe(Material material) => $"{material.name} {(Color32)material.color}";

        static string[] Describe(Renderer renderer) => renderer.sharedMaterials.Select(Describe).ToArray();

        /// <summary>
        /// Every renderer's materials under the object, and a line renderer's widths and colours.
        /// </summary>
        static string[] Look(GameObject gameObject) => gameObject.GetComponentsInChildren<Renderer>()
            .SelectMany(renderer => Describe(renderer).Concat(renderer is LineRenderer line
                ? new[] { FormattableString.Invariant($"width {line.startWidth} to {line.endWidth}, {(Color32)line.startColor} to {(Color32)line.endColor}") }
                : new string[0]))
            .ToArray();

        /// <summary>
        /// Goes from catalogue key to prefab to effect index, then spawns that effect for the skin.
        /// A key missing from the catalogue makes Load return null, as the last test shows.
        /// </summary>
        static GameObject Spawn(string key, SkinDef skin) =>
            EffectManager.SpawnEffect(EffectCatalog.FindEffectIndexFromPrefab(AddressableUtils.Load<GameObject>(key)), skin);

        [Fact]
        public void PluginStartSetsTheSharedLogger()
        {
            Assert.Equal("DorviVia.CYVELIX", typeof(CYVELIX).GetCustomAttribute<BepInPlugin>().GUID);
            Assert.Equal("CYVELIX", CYVELIX.ModLogger.SourceName);
        }

        [Fact]
        public void MaterialsAreTintedCopiesAndSetupReplacesThem()
        {
            // Read before Setup runs again, so the test can show that each call swaps in new
            // material objects; the "(Clone)" suffix shows they are Instantiate copies, while the
            // catalogue originals must stay white.
            Material[] before = { Materials.BarrageMat, Materials.PhaseRings, Materials.PhaseTrail };
            Materials.Setup();
            Material[] after = { Materials.BarrageMat, Materials.PhaseRings, Materials.PhaseTrail };

            Assert.Equal(new[] { "matPortalVoid(Clone) " + Barrage, "matLunarWispMuzzleRings(Clone) (12, 20, 25, 255)", PhaseTrail },
                after.Select(Describe));
            Assert.All(before.Zip(after, (old, fresh) => (old, fresh)), pair => Assert.NotSame(pair.old, pair.fresh));
            Assert.All(new[] { Paths.Material.matPortalVoid, Paths.Material.matLunarWispMuzzleRings, Paths.Material.matVoidBarnacleGoo },
                key => Assert.Equal(White, ((Color32)AddressableUtils.Load<Material>(key).color).ToString()));
        }

        [Fact]
        public void PopulateFindsTheNamedSkins()
        {
            Assert.Same(start.Skin("NemCommandoDef"), SkinDefs.NemCommandoSkinDef);
            Assert.Same(start.Skin("NemMul-TDef"), SkinDefs.NemToolbotSkinDef);
            Assert.Null(SkinDefs.NemHuntressSkinDef);
        }

        [Fact]
        public void PhaseRoundGhostReplacesTheStockGhostForNemCommandoOnly()
        {
            GameObject fmjRamping = AddressableUtils.Load<GameObject>(Paths.GameObject.FMJRamping);
            GameObject ghost = ProjectileGhostReplacementManager.FindProjectileGhostPrefab(start.Skin("NemCommandoDef"), fmjRamping);
            GameObject stock = AddressableUtils.Load<GameObject>(Paths.GameObject.FMJRampingGhost);

            // Every particle renderer in the replacement, Flames included, must carry just the
            // tinted phase-trail copy.
            Assert.Equal("NemPhaseRound", ghost.name);
            Assert.All(ghost.GetComponentsInChildren<ParticleSystemRenderer>(), particles => Assert.Equal(new[] { PhaseTrail }, Describe(particles)));
            TrailRenderer trail = ghost.transform.Find("Trail").GetComponent<TrailRenderer>();
            Assert.Equal(new[] { PhaseTrail }, Describe(trail));
            Assert.Equal(1f, trail.widthMultiplier);
            Assert.Equal(new Color32(12, 20, 25, 255), (Color32)ghost.GetComponentInChildren<Light>().color);

            // The stock ghost in the catalogue must stay as loaded: its own white trail material,
            // width 0 and the default zero light colour.
            Assert.Equal(new[] { "matFMJRampingTrail " + White }, Describe(stock.transform.Find("Trail").GetComponent<TrailRenderer>()));
            Assert.Equal(0f, stock.transform.Find("Trail").GetComponent<TrailRenderer>().widthMultiplier);
            Assert.Equal(new Color32(0, 0, 0, 0), (Color32)stock.GetComponentInChildren<Light>().color);
            Assert.Null(ProjectileGhostReplacementManager.FindProjectileGhostPrefab(start.Skin("skinCommandoDefault"), fmjRamping));
        }

        [Fact]
        public void SkinVfxRecoloursTracersAndMuzzleFlashesForNemCommandoOnly()
        {
            SkinDef nemCommando = start.Skin("NemCommandoDef");
            // Both tracers keep the catalogue's own white materials, without a "(Clone)" suffix,
            // and get widths 0.6 to 0.15 with the barrage colour at both ends.
            foreach (string key in new[] { Paths.GameObject.TracerCommandoBoost, Paths.GameObject.TracerCommandoDefault })
            {
                Assert.Equal(new[] { "matTracer " + White, "matVoidBarnacleGoo " + White, $"width 0.6 to 0.15, {Barrage} to {Barrage}" },
                    Look(Spawn(key, nemCommando)));
            }
            foreach (string key in new[] { Paths.GameObject.MuzzleflashBarrage, Paths.GameObject.Muzzleflash1 })
            {
                // Look gives one entry per renderer here, Flash and Sparks alike, and each must be
                // the white matVoidBarnacleGoo.
                Assert.All(Look(Spawn(key, nemCommando)), look => Assert.Equal("matVoidBarnacleGoo " + White, look));
            }
            Assert.Equal(PhaseTrail, Look(Spawn(Paths.GameObject.TracerCommandoShotgun, nemCommando))[0]);
            Assert.All(Look(Spawn(Paths.GameObject.MuzzleflashFMJ, nemCommando)), look => Assert.Equal(PhaseTrail, look));

            SkinDef stock = start.Skin("skinCommandoDefault");
            foreach (string key in new[]
            {
                Paths.GameObject.TracerCommandoBoost, Paths.GameObject.MuzzleflashBarrage, Paths.GameObject.TracerCommandoShotgun,
                Paths.GameObject.MuzzleflashFMJ, Paths.GameObject.TracerCommandoDefault, Paths.GameObject.Muzzleflash1,
            })
            {
                // For the default skin, each spawned effect must look exactly like its catalogue
                // prefab, in materials, widths and colours, so nothing is changed for that skin.
                Assert.Equal(Look(AddressableUtils.Load<GameObject>(key)), Look(Spawn(key, stock)));
            }
        }

        [Fact]
        public void LoadGivesTheCataloguesAssetOrNull()
        {
            Assert.Equal("matTracer", AddressableUtils.Load<Material>(Paths.Material.matTracer).name);
            // A key absent from the catalogue gives null rather than an exception.
            Assert.Null(AddressableUtils.Load<Material>("RoR2/Base/Common/VFX/matMissing.mat"));
        }
    }
}
