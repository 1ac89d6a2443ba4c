/*
 * Runs Generate for a four-player game where player 1 is human, then checks the ordered call log
 * that the stub records. In a normal game, AI players 2 and 3 each get five tier triggers, gated
 * on GT_PlayerTier, with unit values that rise by tier. In a legendary game, each AI player
 * instead gets only two CT_ triggers, both on the winter guard tower.
 */
using System.Collections.Generic;
using Xunit;

public class WinterLoaderTests
{
    // Human player 1, AI players 2 and 3.
    private static List<string> Generate(bool legendary)
    {
        RMScript script = new RMScript { cNumberPlayers = 4, cIsLegendary = legendary };
        script.cHumanPlayers.Add(1);
        script.Generate();
        return script.Calls;
    }

    [Fact]
    public void NormalGameGivesEachAiPlayerFiveTierTriggers()
    {
        List<string> calls = Generate(false);
        string[] hp = { "50", "100", "150", "200", "250" };
        string[] melee = { "0.18", "0.18", "0.27", "0.55", "0.7" };
        string[] ranged = { "0.15", "0.15", "0.27", "0.55", "0.7" };

        // 2 AI players × 5 tiers × 16 calls (a trigger, a condition and 14 effects) = 160; human
        // player 1 gets no calls.
        Assert.Equal(2 * 5 * 16, calls.Count);
        Assert.DoesNotContain(calls, call => call.Contains("P1"));
        foreach (int player in new[] { 2, 3 })
        {
            for (int tier = 1; tier <= 5; tier++)
            {
                // The checks below assume that each tier's calls follow its trigger line
                // contiguously, at fixed offsets.
                int i = calls.IndexOf("trigger P" + player + "_SetCustomUnitDifficulty_" + tier);
                Assert.Equal("condition GT_PlayerTier >= " + tier, calls[i + 1]);
                Assert.Equal("effect P" + player + " NPC_Winter_Unit_IceKing Hitpoints " + hp[tier - 1], calls[i + 2]);
                Assert.Equal("effect P" + player + " NPC_Winter_Unit_IceKing HandBonusVsAbstractArcher " + melee[tier - 1], calls[i + 5]);
                Assert.Equal("effect P" + player + " NPC_Winter_Unit_AbominableSnowmanFighter RangedBonusVsAbstractArcher " + ranged[tier - 1], calls[i + 15]);
            }
        }
    }

    [Fact]
    public void LegendaryGameStrengthensEveryAiPlayersTowersOnly()
    {
        List<string> expected = new List<string>();
        // Expects the CT counter to start at 1001 and to rise by one per trigger across both
        // players.
        int trigger = 1001;
        foreach (int player in new[] { 2, 3 })
        {
            string tower = "effect P" + player + " Gn_Bldg_WinterGuardTower ";
            expected.Add("trigger CT_" + trigger++);
            expected.Add(tower + "Hitpoints 5000");
            expected.Add("trigger CT_" + trigger++);
            expected.AddRange(new[] { tower + "RangedDPS 0", tower + "RangedBonusVsAbstractInfantry 0.5", tower + "RangedBonusVsAbstractCavalry 0.5", tower + "RangedBonusVsAbstractArcher 0.5" });
        }

        Assert.Equal(expected, Generate(true));
    }
}
