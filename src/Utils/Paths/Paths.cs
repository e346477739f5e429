/*
 * Holds the Addressables keys the mod uses to load vanilla RoR2 assets, grouped into static
 * classes named after the kind of asset each key points at. Callers pass a field to
 * Utils.AddressableUtils.Load, as SkinDefs does with Material and GameObject, so each key must
 * match the game's asset path character for character, folder and extension included. The fields
 * are static but neither const nor readonly, so an assignment anywhere changes the key for every
 * later load. Several class names match Unity or RoR2 types, such as Shader, Material, GameObject
 * and SpawnCard, so code that imports both namespaces must qualify them, as SkinDefs does with
 * Utils.Paths.GameObject.
 */
using R2API;
using RoR2;
using RoR2.Orbs;
using RoR2.Skills;
using RoR2.SurvivorMannequins;
using RoR2.Projectile;

namespace CYVELIX.Utils.Paths
{
    /// <summary>
    /// Forty shader keys, all under RoR2/Base. Every one sits in the shared Shaders folder except
    /// FillLinear, which is stored with the skymeadow assets.
    /// </summary>
    static public class Shader
    {
        public static string FillLinear = "RoR2/Base/skymeadow/Fill-Linear.shader";
        public static string HopooSSR = "RoR2/Base/Shaders/HopooSSR.shader";
        public static string RampFog = "RoR2/Base/Shaders/RampFog.shader";
        public static string SobelOutline = "RoR2/Base/Shaders/SobelOutline.shader";
        public static string SobelRain = "RoR2/Base/Shaders/SobelRain.shader";
        public static string HGSnowTopped = "RoR2/Base/Shaders/HGSnowTopped.shader";
        public static string HGStandard = "RoR2/Base/Shaders/HGStandard.shader";
        public static string HGStandardWithDistortion = "RoR2/Base/Shaders/HGStandardWithDistortion.shader";
        public static string HGTriplanarTerrainBlend = "RoR2/Base/Shaders/HGTriplanarTerrainBlend.shader";
        public static string HGWavyCloth = "RoR2/Base/Shaders/HGWavyCloth.shader";
        public static string InternalDeferredReflections = "RoR2/Base/Shaders/Internal-DeferredReflections.shader";
        public static string InternalDeferredReflectionsCustom = "RoR2/Base/Shaders/Internal-DeferredReflectionsCustom.shader";
        public static string InternalDeferredShadingCustom = "RoR2/Base/Shaders/Internal-DeferredShadingCustom.shader";
        public static string HGDistantWater = "RoR2/Base/Shaders/HGDistantWater.shader";
        public static string HGGrass = "RoR2/Base/Shaders/HGGrass.shader";
        public static string HGWaterfall = "RoR2/Base/Shaders/HGWaterfall.shader";
        public static string HGCloudRemap = "RoR2/Base/Shaders/HGCloudRemap.shader";
        public static string HGDamageNumber = "RoR2/Base/Shaders/HGDamageNumber.shader";
        public static string HGDistortion = "RoR2/Base/Shaders/HGDistortion.shader";
        public static string HGForwardPlanet = "RoR2/Base/Shaders/HGForwardPlanet.shader";
        public static string HGIntersectionCloudRemap = "RoR2/Base/Shaders/HGIntersectionCloudRemap.shader";
        public static string HGOpaqueCloudRemap = "RoR2/Base/Shaders/HGOpaqueCloudRemap.shader";
        public static string HGSolidParallax = "RoR2/Base/Shaders/HGSolidParallax.shader";
        public static string HGVertexOnly = "RoR2/Base/Shaders/HGVertexOnly.shader";
        public static string MobileBlur = "RoR2/Base/Shaders/MobileBlur.shader";
        public static string HGOutlineHighlight = "RoR2/Base/Shaders/HGOutlineHighlight.shader";
        public static string HGScopeShader = "RoR2/Base/Shaders/HGScopeShader.shader";
        public static string HGScreenDamage = "RoR2/Base/Shaders/HGScreenDamage.shader";
        public static string HGSobelBuffer = "RoR2/Base/Shaders/HGSobelBuffer.shader";
        public static string HGVisionLimit = "RoR2/Base/Shaders/HGVisionLimit.shader";
        public static string SpeedTreeBillboard = "RoR2/Base/Shaders/SpeedTreeBillboard.shader";
        public static string SpeedTreeCustom = "RoR2/Base/Shaders/SpeedTreeCustom.shader";
        public static string TreeSoftOcclusionBark = "RoR2/Base/Shaders/TreeSoftOcclusionBark.shader";
        public static string TreeSoftOcclusionLeaves = "RoR2/Base/Shaders/TreeSoftOcclusionLeaves.shader";
        public static string HGUIAnimateAlpha = "RoR2/Base/Shaders/HGUIAnimateAlpha.shader";
        public static string HGUIBarRemap = "RoR2/Base/Shaders/HGUIBarRemap.shader";
        public static string HGUIBlur = "RoR2/Base/Shaders/HGUIBlur.shader";
        public static string HGUICustomBlend = "RoR2/Base/Shaders/HGUICustomBlend.shader";
        public static string HGUIIgnoreZ = "RoR2/Base/Shaders/HGUIIgnoreZ.shader";
        public static string HGUIOverbrighten = "RoR2/Base/Shaders/HGUIOverbrighten.shader";
    }
    /// <summary>
    /// Terrain asset keys. terrainTitle comes from the Base tree, while the four slice and stage
    /// keys point into the Junk tree.
    /// </summary>
    static public class TerrainData
    {
        public static string terrainTitle = "RoR2/Base/title/terrainTitle.asset";
        public static string terrainSlice1 = "RoR2/Junk/slice1/terrainSlice1.asset";
        public static string terrainSlice2Grass1 = "RoR2/Junk/slice2/terrainSlice2Grass1.asset";
        public static string terrainSlice2Sand = "RoR2/Junk/slice2/terrainSlice2Sand.asset";
        public static string stage1Terrain = "RoR2/Junk/stage1/stage1Terrain.asset";
    }
    /// <summary>
    /// Keys for eight .asset files stored in RoR2/Base/Shaders, the same folder as most of the
    /// Shader keys above.
    /// </summary>
    static public class AssetCollection
    {
        public static string CustomPostProcessShaders = "RoR2/Base/Shaders/CustomPostProcessShaders.asset";
        public static string DeferredShaders = "RoR2/Base/Shaders/DeferredShaders.asset";
        public static string EnvironmentShaders = "RoR2/Base/Shaders/EnvironmentShaders.asset";
        public static string FXShaders = "RoR2/Base/Shaders/FXShaders.asset";
        public static string PostProcesShaders = "RoR2/Base/Shaders/PostProcesShaders.asset";
        public static string ShadersCollection = "RoR2/Base/Shaders/ShadersCollection.asset";
        public static string SpeedtreeOverrideShaders = "RoR2/Base/Shaders/SpeedtreeOverrideShaders.asset";
        public static string UIShaders = "RoR2/Base/Shaders/UIShaders.asset";
    }
    /// <summary>
    /// Eight UI .asset keys, all in RoR2/Base/UI.
    /// </summary>
    static public class UILayer
    {
        public static string uiDialog = "RoR2/Base/UI/uiDialog.asset";
        public static string uilCredits = "RoR2/Base/UI/uilCredits.asset";
        public static string uilMainPanel = "RoR2/Base/UI/uilMainPanel.asset";
        public static string uilPauseScreen = "RoR2/Base/UI/uilPauseScreen.asset";
        public static string uilPauseScreenSettings = "RoR2/Base/UI/uilPauseScreenSettings.asset";
        public static string uilPopoutPanel = "RoR2/Base/UI/uilPopoutPanel.asset";
        public static string uilSecondaryPanel = "RoR2/Base/UI/uilSecondaryPanel.asset";
        public static string uilTertiaryPanel = "RoR2/Base/UI/uilTertiaryPanel.asset";
    }
    /// <summary>
    /// Twenty UI skin keys. The first fifteen are in RoR2/Base/UI and the last five are in
    /// RoR2/Junk/UI, so the folder in each string matters as much as the file name.
    /// </summary>
    static public class UISkinData
    {
        public static string skinCleanButton = "RoR2/Base/UI/skinCleanButton.asset";
        public static string skinCleanButtonColored = "RoR2/Base/UI/skinCleanButtonColored.asset";
        public static string skinCleanButtonLogbookEntries = "RoR2/Base/UI/skinCleanButtonLogbookEntries.asset";
        public static string skinCleanHeaderButton = "RoR2/Base/UI/skinCleanHeaderButton.asset";
        public static string skinNakedButton = "RoR2/Base/UI/skinNakedButton.asset";
        public static string skinPaintStreakButtons = "RoR2/Base/UI/skinPaintStreakButtons.asset";
        public static string skinSurvivorSelect = "RoR2/Base/UI/skinSurvivorSelect.asset";
        public static string skinThinStrips = "RoR2/Base/UI/skinThinStrips.asset";
        public static string skinTitleHeaderButtons = "RoR2/Base/UI/skinTitleHeaderButtons.asset";
        public static string skinLogbook = "RoR2/Base/UI/skinLogbook.asset";
        public static string skinMenu = "RoR2/Base/UI/skinMenu.asset";
        public static string skinObjectivePanel = "RoR2/Base/UI/skinObjectivePanel.asset";
        public static string skinRuleStrip = "RoR2/Base/UI/skinRuleStrip.asset";
        public static string skinVoteInfo = "RoR2/Base/UI/skinVoteInfo.asset";
        public static string skinWarning = "RoR2/Base/UI/skinWarning.asset";
        public static string skinCleanButtonDark = "RoR2/Junk/UI/skinCleanButtonDark.asset";
        public static string skinCleanButtonTransparent = "RoR2/Junk/UI/skinCleanButtonTransparent.asset";
        public static string skinAchievementCard = "RoR2/Junk/UI/skinAchievementCard.asset";
        public static string skinIconToggle = "RoR2/Junk/UI/skinIconToggle.asset";
        public static string skinOptionsHeader = "RoR2/Junk/UI/skinOptionsHeader.asset";
    }

    /// <summary>
    /// One DLC1 key, reached from callers as Paths.MasterSpawnSlotSkillDef.SpawnMinorConstructs.
    /// </summary>
    static public class MasterSpawnSlotSkillDef
    {
        public static string SpawnMinorConstructs = "RoR2/DLC1/MajorAndMinorConstruct/SpawnMinorConstructs.asset";
    }
    /// <summary>
    /// Nine skill keys that share the RoR2/DLC1/Railgunner folder. Each field name repeats its file
    /// name.
    /// </summary>
    static public class RailgunSkillDef
    {
        public static string RailgunnerBodyChargeSnipeCryo = "RoR2/DLC1/Railgunner/RailgunnerBodyChargeSnipeCryo.asset";
        public static string RailgunnerBodyChargeSnipeSuper = "RoR2/DLC1/Railgunner/RailgunnerBodyChargeSnipeSuper.asset";
        public static string RailgunnerBodyFirePistol = "RoR2/DLC1/Railgunner/RailgunnerBodyFirePistol.asset";
        public static string RailgunnerBodyFireSnipeCryo = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeCryo.asset";
        public static string RailgunnerBodyFireSnipeHeavy = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeHeavy.asset";
        public static string RailgunnerBodyFireSnipeLight = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeLight.asset";
        public static string RailgunnerBodyFireSnipeSuper = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeSuper.asset";
        public static string RailgunnerBodyScopeHeavy = "RoR2/DLC1/Railgunner/RailgunnerBodyScopeHeavy.asset";
        public static string RailgunnerBodyScopeLight = "RoR2/DLC1/Railgunner/RailgunnerBodyScopeLight.asset";
    }
    /// <summary>
    /// Two keys from different DLC1 folders, Railgunner and VoidSurvivor. They are grouped by asset
    /// kind rather than by folder.
    /// </summary>
    static public class PassiveItemSkillDef
    {
        public static string RailgunnerBodyPassiveConvertCrit = "RoR2/DLC1/Railgunner/RailgunnerBodyPassiveConvertCrit.asset";
        public static string VoidSurvivorPassive = "RoR2/DLC1/VoidSurvivor/VoidSurvivorPassive.asset";
    }
    /// <summary>
    /// Four keys, all in RoR2/DLC1/VoidRaidCrab.
    /// </summary>
    static public class VoidRaidCrabBodySkillDef
    {
        public static string RaidCrabChannelGauntlet = "RoR2/DLC1/VoidRaidCrab/RaidCrabChannelGauntlet.asset";
        public static string RaidCrabFinalStand = "RoR2/DLC1/VoidRaidCrab/RaidCrabFinalStand.asset";
        public static string RaidCrabGravityBump = "RoR2/DLC1/VoidRaidCrab/RaidCrabGravityBump.asset";
        public static string RaidCrabWardWipe = "RoR2/DLC1/VoidRaidCrab/RaidCrabWardWipe.asset";
    }
    /// <summary>
    /// One key in RoR2/DLC1/VoidSurvivor. The VoidSurvivor passive key is listed under
    /// PassiveItemSkillDef instead.
    /// </summary>
    static public class VoidSurvivorSkillDef
    {
        public static string CrushCorruption = "RoR2/DLC1/VoidSurvivor/CrushCorruption.asset";
    }
    /// <summary>
    /// This key is in RoR2/DLC1/Common, the same folder as the entitlement, relationship type and
    /// relationship provider keys that follow.
    /// </summary>
    static public class ExpansionDef
    {
        public static string DLC1 = "RoR2/DLC1/Common/DLC1.asset";
    }
    static public class EntitlementDef
    {
        public static string entitlementDLC1 = "RoR2/DLC1/Common/entitlementDLC1.asset";
    }
    static public class ItemRelationshipType
    {
        public static string ContagiousItem = "RoR2/DLC1/Common/ContagiousItem.asset";
    }
    static public class ItemRelationshipProvider
    {
        public static string ContagiousItemProvider = "RoR2/DLC1/Common/ContagiousItemProvider.asset";
    }
    /// <summary>
    /// Two keys from unrelated DLC1 folders: one inside the InfiniteTowerAssets tree and one under
    /// snowyforest. The class name also matches a Unity type.
    /// </summary>
    static public class CustomRenderTexture
    {
        public static string crtexVoidSunCaustics = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/crtexVoidSunCaustics.asset";
        public static string crtexSFSunCaustics = "RoR2/DLC1/snowyforest/crtexSFSunCaustics.asset";
    }
    /// <summary>
    /// These keys are in the InfiniteTowerWaveCategories subfolder, one level deeper than the
    /// prerequisite keys below.
    /// </summary>
    static public class InfiniteTowerWaveCategory
    {
        public static string BossWaveCategory = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/InfiniteTowerWaveCategories/BossWaveCategory.asset";
        public static string CommonWaveCategory = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/InfiniteTowerWaveCategories/CommonWaveCategory.asset";
    }

    /// <summary>
    /// Eight keys that share the InfiniteTowerAssets folder. Each field name repeats its file name.
    /// </summary>
    static public class InfiniteTowerWaveArtifactPrerequisites
    {
        public static string ArtifactBombDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactBombDisabledPrerequisite.asset";
        public static string ArtifactCommandDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactCommandDisabledPrerequisite.asset";
        public static string ArtifactEnigmaDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactEnigmaDisabledPrerequisite.asset";
        public static string ArtifactGlassDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactGlassDisabledPrerequisite.asset";
        public static string ArtifactMixEnemyDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactMixEnemyDisabledPrerequisite.asset";
        public static string ArtifactSingleMonsterTypeDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactSingleMonsterTypeDisabledPrerequisite.asset";
        public static string ArtifactWeakAssKneesDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactWeakAssKneesDisabledPrerequisite.asset";
        public static string ArtifactWispOnDeathDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactWispOnDeathDisabledPrerequisite.asset";
    }
    /// <summary>
    /// One key in the same InfiniteTowerAssets folder as the artifact prerequisites.
    /// </summary>
    static public class InfiniteTowerWaveCountPrerequisites
    {
        public static string Wave11OrGreaterPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/Wave11OrGreaterPrerequisite.asset";
    }
    /// <summary>
    /// Seven keys, all in RoR2/DLC1/VoidCamp. The class name matches RoR2's SpawnCard type, which
    /// must be qualified wherever both are imported.
    /// </summary>
    static public class SpawnCard
    {
        public static string scVoidCampGrass = "RoR2/DLC1/VoidCamp/scVoidCampGrass.asset";
        public static string scVoidCampKelp = "RoR2/DLC1/VoidCamp/scVoidCampKelp.asset";
        public static string scVoidCampTallGrassCluster1 = "RoR2/DLC1/VoidCamp/scVoidCampTallGrassCluster1.asset";
        public static string scVoidCampTallGrassCluster2 = "RoR2/DLC1/VoidCamp/scVoidCampTallGrassCluster2.asset";
        public static string scVoidCampTallGrassCluster3 = "RoR2/DLC1/VoidCamp/scVoidCampTallGrassCluster3.asset";
        public static string scVoidCampXYZ = "RoR2/DLC1/VoidCamp/scVoidCampXYZ.asset";
        public static string scVoidCampXYZOpen = "RoR2/DLC1/VoidCamp/scVoidCampXYZOpen.asset";
    }
    /// <summary>
    /// One key in RoR2/DLC1/FreeChest.
    /// </summary>
    static public class FreeChestDropTable
    {
        public static string dtFreeChest = "RoR2/DLC1/FreeChest/dtFreeChest.asset";
    }
    /// <summary>
    /// One key in RoR2/DLC1/VoidCoin.
    /// </summary>
    static public class VoidCoinDef
    {
        public static string VoidCoin = "RoR2/DLC1/VoidCoin/VoidCoin.asset";
    }
    static public class AudioMixer
    {
        /// <summary>
        /// The file name contains a space that the field name drops. The key is passed exactly as
        /// written, space included, and ends in .mixer.
        /// </summary>
        public static string PLACEHOLDERMIXER = "RoR2/DLC1/voidoutro/PLACEHOLDER MIXER.mixer";
    }
    static public class AudioClip
    {
        /// <summary>
        /// This key ends in the file's own .wav extension and shares the voidoutro folder with the
        /// mixer key.
        /// </summary>
        public static string RiskOfRainMockupEndAudio = "RoR2/DLC1/voidoutro/RiskOfRainMockupEndAudio.wav";
    }
    static public class EngiMineDeployerSkill
    {
        /// <summary>
        /// One key under RoR2/Junk/Engi.
        /// </summary>
        public static string ThrowMineDeployer = "RoR2/Junk/Engi/ThrowMineDeployer.asset";
    }
    /// <summary>
    /// Material keys. SkinDefs loads matTracer and matVoidBarnacleGoo, in that order, into its
    /// two-slot barrage array.
    /// </summary>
    static public class Material
    {
        public static string matPortalVoid = "RoR2/DLC1/PortalVoid/matPortalVoid.mat";
        public static string matLunarWispMuzzleRings = "RoR2/Base/LunarWisp/matLunarWispMuzzleRings.mat";
        /// <summary>
        /// This is slot 1 of the barrage array, so it also becomes the material of every renderer
        /// in the barrage and default muzzleflashes.
        /// </summary>
        public static string matVoidBarnacleGoo = "RoR2/DLC1/VoidBarnacle/matVoidBarnacleGoo.mat";
        /// <summary>
        /// This is slot 0 of the barrage array, which the barrage and default tracer callbacks
        /// assign as sharedMaterials.
        /// </summary>
        public static string matTracer = "RoR2/Base/Common/VFX/matTracer.mat";
    }
    /// <summary>
    /// Prefab keys. SkinDefs maps the three tracer keys and three muzzleflash keys to effect
    /// indices. It uses FMJRamping as the projectile whose ghost the skin replaces, and clones
    /// FMJRampingGhost to build that replacement ghost.
    /// </summary>
    static public class GameObject
    {
        /// <summary>
        /// This tracer's LineRenderer receives the barrage array and the 0.6 to 0.15 width taper.
        /// </summary>
        public static string TracerCommandoBoost = "RoR2/Base/Drones/TracerCommandoBoost.prefab";
        /// <summary>
        /// Stored under Common/VFX rather than the Commando folder. Its renderers receive slot 1 of
        /// the barrage array.
        /// </summary>
        public static string MuzzleflashBarrage = "RoR2/Base/Common/VFX/MuzzleflashBarrage.prefab";
        /// <summary>
        /// This tracer's LineRenderer receives the PhaseTrail material.
        /// </summary>
        public static string TracerCommandoShotgun = "RoR2/Base/Commando/TracerCommandoShotgun.prefab";
        /// <summary>
        /// Every active renderer in this muzzleflash receives PhaseTrail.
        /// </summary>
        public static string MuzzleflashFMJ = "RoR2/Base/Commando/MuzzleflashFMJ.prefab";
        /// <summary>
        /// Receives the same materials, widths and colors as the barrage tracer.
        /// </summary>
        public static string TracerCommandoDefault = "RoR2/Base/Commando/TracerCommandoDefault.prefab";
        /// <summary>
        /// Stored under Common/VFX. Its renderers receive slot 1 of the barrage array, the same as
        /// the barrage muzzleflash.
        /// </summary>
        public static string Muzzleflash1 = "RoR2/Base/Common/VFX/Muzzleflash1.prefab";
        /// <summary>
        /// This key is loaded inside the Init hook when the hook fires, not during Populate itself.
        /// </summary>
        public static string FMJRamping = "RoR2/Base/Commando/FMJRamping.prefab";
        /// <summary>
        /// This prefab is only ever cloned. SetupPhaseRound edits the clone, so the loaded prefab
        /// keeps its vanilla look.
        /// </summary>
        public static string FMJRampingGhost = "RoR2/Base/Commando/FMJRampingGhost.prefab";
    }
}
