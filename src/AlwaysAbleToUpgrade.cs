/*
 * Uses Harmony to patch the MoveNext method of the stat-boost sequence's nested enumerator so that
 * every 0.225 float constant it loads becomes 0.0. Harmony takes the methods from the target
 * finder and runs the transpiler over each one's instructions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using HarmonyLib;

namespace FirePitAlwaysAbleToUpgrade
{
    [HarmonyPatch]
    public class AlwaysAbleToUpgrade
    {
        [HarmonyTargetMethods]
        static IEnumerable<MethodBase> ReturnMoveNextMethodFromNestedEnumerator(Harmony harmony)
        {
            // The nested type is found by its name string; the filter keeps only its MoveNext.
            Type nestedEnumerator = AccessTools.TypeByName("DiskCardGame.CardStatBoostSequencer+<StatBoostSequence>d__12");
            return AccessTools.GetDeclaredMethods(nestedEnumerator).Where(method => method.Name.Equals("MoveNext"));
        }
        
        [HarmonyTranspiler]
        internal static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions)
        {
            foreach(CodeInstruction i in instructions)
            {
                // A match needs both the ldc.r4 opcode and an exact float 0.225, so other
                // constants pass through unchanged.
                if(i.opcode.Equals(OpCodes.Ldc_R4) && i.operand.Equals(0.225f)) //"f" type e.g. ldc.r4 0.225
                {
                    i.operand = 0.0f;
                }
                
                // Every instruction is yielded, so the method body keeps its length and its branch
                // targets.
                yield return i;
            }
        }
    }
}
