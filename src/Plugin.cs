/*
 * Registers a BepInEx plug-in whose Awake applies the assembly's Harmony patches at load.
 */
using BepInEx;
using HarmonyLib;

namespace FirePitAlwaysAbleToUpgrade
{
    [BepInPlugin("FirePitAlwaysAbleToUpgrade", "FirePitAlwaysAbleToUpgrade", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        void Awake()
        {
            // PatchAll scans this assembly for annotated patch classes and applies them.
            new Harmony("FirePitAlwaysAbleToUpgrade").PatchAll();
        }
    }
}
