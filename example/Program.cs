// Plays BepInEx and the game for the plugin, on the stand-ins in stubs/: loads the game's content,
// starts the plugin as the chainloader does, runs the game's start-up, then prints what each skin gets.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using RoR2;
using UnityEngine;

PlaceholderContent.Load();
// Each SkinDef carries only its name. The catalogue is filled before the plugin starts, because
// the start-up below looks skins up by these names.
SkinCatalog.allSkinDefs = new[] { "NemCommandoDef", "NemHuntressDef", "NemMul-TDef", "skinCommandoDefault" }
    .Select(name => new SkinDef { name = name }).ToArray();
// Every type in the CYVELIX assembly marked with BepInPlugin gets its own GameObject named after
// it. AddComponent runs the component's Awake at once, so the plugin is awake before the system
// initialisers run.
foreach (Type plugin in Assembly.Load("CYVELIX").GetTypes().Where(type => type.IsDefined(typeof(BepInPlugin))))
{
    new GameObject(plugin.Name).AddComponent(plugin);
}
SystemInitializerAttribute.Execute();
ProjectileGhostReplacementManager.Init();

Console.WriteLine($"BarrageMat: {Describe(CYVELIX.Materials.BarrageMat)}");
Console.WriteLine($"PhaseRings: {Describe(CYVELIX.Materials.PhaseRings)}");
Console.WriteLine($"PhaseTrail: {Describe(CYVELIX.Materials.PhaseTrail)}");

GameObject fmjRamping = CYVELIX.Utils.AddressableUtils.Load<GameObject>(CYVELIX.Utils.Paths.GameObject.FMJRamping);
foreach (string skinName in new[] { "NemCommandoDef", "skinCommandoDefault" })
{
    SkinDef skin = SkinCatalog.allSkinDefs.First(x => x.name == skinName);
    Console.WriteLine($"\n== {skinName}");
    GameObject ghost = ProjectileGhostReplacementManager.FindProjectileGhostPrefab(skin, fmjRamping);
    // Null means the skin has no replacement ghost for FMJRamping; the tests expect this for
    // skinCommandoDefault.
    if (ghost == null)
    {
        Console.WriteLine("FMJRamping ghost: no replacement");
    }
    else
    {
        Console.WriteLine($"FMJRamping ghost: {ghost.name}");
        foreach (ParticleSystemRenderer particles in ghost.GetComponentsInChildren<ParticleSystemRenderer>())
        {
            Console.WriteLine($"  particles {particles.gameObject.name}: {Describe(particles.sharedMaterials)}");
        }
        // Assumes a Light somewhere in the ghost and direct children named Trail and Flames;
        // without them these lines throw. The Color32 cast rounds each clamped channel, so a
        // channel of 0.5 prints as 128.
        Console.WriteLine($"  light: {(Color32)ghost.GetComponentInChildren<Light>().color}");
        TrailRenderer trail = ghost.transform.Find("Trail").GetComponent<TrailRenderer>();
        Console.WriteLine($"  Trail: {Describe(trail.sharedMaterials)}, width {trail.widthMultiplier}");
        Console.WriteLine($"  Flames: {Describe(ghost.transform.Find("Flames").GetComponent<ParticleSystemRenderer>().sharedMaterials)}");
    }
    // Every effect index from 0 up is spawned for the current skin, so each skin's section shows
    // what its spawned copies look like.
    for (int index = 0; index < EffectCatalog.effectCount; index++)
    {
        GameObject effect = EffectManager.SpawnEffect((EffectIndex)index, skin);
        Console.WriteLine($"effect {effect.name}");
        foreach (Renderer renderer in effect.GetComponentsInChildren<Renderer>())
        {
            Console.WriteLine($"  {renderer.gameObject.name}: {Describe(renderer.sharedMaterials)}");
            if (renderer is LineRenderer line)
            {
                Console.WriteLine($"  line widths {line.startWidth} to {line.endWidth}, colours {(Color32)line.startColor} to {(Color32)line.endColor}");
            }
        }
    }
}

// params lets one material or a whole array be passed; an empty array prints an empty string.
static string Describe(params Material[] materials)
{
    return string.Join(", ", materials.Select(material => $"{material.name} {(Color32)material.color}"));
}
