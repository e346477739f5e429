/*
 * Builds three recoloured copies of materials loaded by address and exposes them as static fields.
 * The static constructor runs Setup on the class's first use, so every field is set before one is
 * read.
 */
using CYVELIX.Utils;
using Paths = CYVELIX.Utils.Paths;
using UnityEngine;

namespace CYVELIX
{
   public static class Materials
    {
        public static Material BarrageMat;
        public static Material PhaseRings;
        public static Material PhaseTrail;

        static Materials()
        {
            Setup();
        }
        public static void Setup()
        {
            // Instantiate clones the loaded material, so setting color changes only this copy and
            // not the shared game asset.
            BarrageMat = GameObject.Instantiate(AddressableUtils.Load<Material>(Paths.Material.matPortalVoid));
            BarrageMat.color = new Color32(142,14,29,255);

            PhaseRings = GameObject.Instantiate(AddressableUtils.Load<Material>(Paths.Material.matLunarWispMuzzleRings));
            PhaseRings.color = new Color32(12, 20, 25, 255);

            PhaseTrail = GameObject.Instantiate(AddressableUtils.Load<Material>(Paths.Material.matVoidBarnacleGoo));
            PhaseTrail.color = new Color32(19, 34, 43, 255);
        }
    }
}
