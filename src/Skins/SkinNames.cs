/*
 * Exact SkinDef names that Populate matches against SkinCatalog to find the tracked skins.
 */
namespace CYVELIX.Skins
{
    public static class SkinNames
    {
        public static string NemCommandoSkinName = "NemCommandoDef";
        public static string NemHuntressSkinName = "NemHuntressDef";
        public static string NemToolbotSkinName = "NemMul-TDef";
    }
}
