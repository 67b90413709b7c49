// Stand-in for the game and its loader: wakes the plug-in, then runs the campfire once per roll.
#:project ../src/FirePitAlwaysAbleToUpgrade.csproj
#:property PublishAot=false
using System;
using System.Collections;
using HarmonyLib;
using FirePitAlwaysAbleToUpgrade;

AccessTools.Method(typeof(Plugin), "Awake").Invoke(new Plugin(), null);
foreach (string roll in args)
{
    IEnumerator sequence = new DiskCardGame.CardStatBoostSequencer().StatBoostSequence(float.Parse(roll));
    sequence.MoveNext();
    Console.WriteLine(roll + " " + sequence.Current);
}

namespace DiskCardGame
{
    public class CardStatBoostSequencer
    {
        // Twelve members before the iterator, so that its class is named <StatBoostSequence>d__12.
        int a, b, c, d, e, f, g, h, i, j, k, l;

        public IEnumerator StatBoostSequence(float roll)
        {
            yield return roll < 0.225f ? "destroyed" : "upgraded";
        }
    }
}
