/*
 * Sets up extra difficulty for computer-controlled players and holds the map's shared lookup data.
 * For legendary games, each computer player's winter guard tower gets changed health and ranged
 * damage at once. Otherwise, one trigger is built per player per tier. Each trigger waits for the
 * GT_PlayerTier quest variable to reach that tier, then raises hitpoints and bonus damage on two
 * NPC winter units. The fields below hold terrain and animal maps, trigger index counters, and
 * fixed integer tables with eight rows of three columns.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    private void SetCustomUnitDifficulty(bool isLegendary)
    {
        // The loop starts at 1, so player 0 is never touched, and human players are skipped as
        // well, so only computer players get these changes.
        for (int playerId = 1; playerId < cNumberPlayers; playerId++)
        {
            if (IsPlayerHuman(playerId))
            {
                continue;
            }

            if (isLegendary)
            {
                // In legendary mode these tower changes are applied directly at setup rather than
                // through a tier trigger.
                UtilsCT_ModifyUnitHealth(playerId, "Gn_Bldg_WinterGuardTower", 5000.0f);
                UtilsCT_ModifyUnitRangedDPS(playerId, "Gn_Bldg_WinterGuardTower", 0.0f, 0.5f, 0.5f, 0.5f);
            }

            if (isLegendary)
            {
                // We don't modify the Nuggets for legendary.
                continue;
            }

            List<string> protounitList = new List<string> { "NPC_Winter_Unit_IceKing", "NPC_Winter_Unit_AbominableSnowmanFighter" };
            float[] hpList = new float[] { 50.0f, 100.0f, 150.0f, 200.0f, 250.0f };

            int tier = 1;
            // With start 20, max 40 and step 5, the loop visits levels 20, 25, 30, 35 and 40,
            // giving tiers 1 to 5, which matches the five entries in hpList and in both DPS
            // arrays; changing any of the three bounds changes how many tiers are read.
            for (int level = _gtStartingPlayerLevel; level <= _gtMaxPlayerLevel; level += _gtLevelsPerTier)
            {
                // Player id and tier together keep each trigger name distinct, for example player
                // 2 at tier 3 gives "P2_SetCustomUnitDifficulty_3".
                CreateTrigger("P" + playerId + "_SetCustomUnitDifficulty_" + tier, true);
                TriggerCondition_QuestVarCheck(_gtPlayerTier, ">=", tier);
                // The same tier number selects the matching entry from all three bonus arrays, so
                // the arrays must stay the same length.
                float hpBonus = Core_GetArrayValue(tier, hpList);
                float meleeDpsBonus = Core_GetArrayValue(tier, _gtNuggetMeleeDps);
                float rangedDpsBonus = Core_GetArrayValue(tier, _gtNuggetRangedDps);

                foreach (string protounit in protounitList)
                {
                    TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.Hitpoints, hpBonus);

                    // One melee value is applied to all three abstract target classes, and the
                    // ranged value is applied the same way below.
                    TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.HandBonusVsAbstractInfantry, meleeDpsBonus);
                    TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.HandBonusVsAbstractCavalry, meleeDpsBonus);
                    TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.HandBonusVsAbstractArcher, meleeDpsBonus);

                    TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.RangedBonusVsAbstractInfantry, rangedDpsBonus);
                    TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.RangedBonusVsAbstractCavalry, rangedDpsBonus);
                    TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.RangedBonusVsAbstractArcher, rangedDpsBonus);
                }

                tier++;
            }
        }
    }

    public Dictionary<string, TerrainData> terrainList = new Dictionary<string, TerrainData>();
    public Dictionary<TerrainPickerRegionType, AnimalCollective> animalList = new Dictionary<TerrainPickerRegionType, AnimalCollective>();
    private Class playerGroupingClass = new Class("player Grouping");
    private string m_PopupTextResourceBonus = "{61954}";
    private int m_CurrentCTTriggerIndex = 1001;
    private int m_CurrentCHTriggerIndex = 1001;

    private int m_TechStatusActive = 2;
    private int m_TechStatusObtainable = 1;

    /// <summary>
    /// Each of these eight start values lines up with one row of the three age tables that follow.
    /// </summary>
    private int[] m_TechData_Start = { 74, 113, 780, 833, 1916, 1420, 1576, 2364 };
    private int[,] m_TechData_Age = {
                                            { 0, 1, 2 },
                                            { 110, 111, 112 },
                                            { 773, 774, 775 },
                                            { 830, 831, 832 },
                                            { 1917, 1918, 1919 },
                                            { 1483, 1418, 1419 },
                                            { 1573, 1574, 1575 },
                                            { 2365, 2366, 2367 }
                                        };

    private int[,] m_TechData_ChampionAge = {
                                                { 0, 1498, 1179 },
                                                { 110, 111, 112 },
                                                { 1777, 1499, 1181 },
                                                { 1757, 1500, 1180 },
                                                { 1917, 1992, 1993 },
                                                { 1483, 1501, 1505 },
                                                { 1744, 1646, 1648 },
                                                { 2365, 2467, 2468 }
                                             };

    /// <summary>
    /// Only two rows of this table hold values other than -1.
    /// </summary>
    private int[,] m_TechData_DummyAge = {
                                            { -1, -1, -1 },
                                            { 442, 443, 444 },
                                            { -1, -1, -1 },
                                            { -1, -1, -1 },
                                            { -1, -1, -1 },
                                            { 1484, -1, -1 },
                                            { -1, -1, -1 },
                                            { -1, -1, -1 }
                                         };

    // Tracking Data
    private int _gtCurrentTrackingIndex = 1001;

    // Legendary Mode Data
    private readonly int _gtLevelsPerTier = 5;

    /// <summary>
    /// Together with the starting level and levels per tier, this bound fixes the number of tier
    /// triggers per player.
    /// </summary>
    private readonly int _gtMaxPlayerLevel = 40;
    private readonly float[] _gtNuggetHp = { 150.0f, 180.0f, 225.0f, 450.0f, 700.0f };
    private readonly float[] _gtNuggetMeleeDps = { 0.18f, 0.18f, 0.27f, 0.55f, 0.7f };
    private readonly float[] _gtNuggetRangedDps = { 0.15f, 0.15f, 0.27f, 0.55f, 0.7f };
    /// <summary>
    /// Quest variable compared against each tier number in the trigger conditions.
    /// </summary>
    private readonly string _gtPlayerTier = "GT_PlayerTier";
    private readonly int _gtStartingPlayerLevel = 20;
}
