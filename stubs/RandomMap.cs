// Stand-in for the game, the host that loads this random map script: not the game's code.
// It runs no trigger; it records each call, in order, as a line of text in Calls.
using System.Collections.Generic;
using System.Globalization;

public enum ModifyProtoUnitFields
{
    Hitpoints,
    RangedDPS,
    HandBonusVsAbstractInfantry,
    HandBonusVsAbstractCavalry,
    HandBonusVsAbstractArcher,
    RangedBonusVsAbstractInfantry,
    RangedBonusVsAbstractCavalry,
    RangedBonusVsAbstractArcher
}

public enum TerrainPickerRegionType { }

public class TerrainData { }

public class AnimalCollective { }

public class Class
{
    public Class(string name) { }
}

public abstract class RandomMap
{
    // Player 0 is nature; the players are 1 to cNumberPlayers - 1.
    public int cNumberPlayers;
    public List<int> cHumanPlayers = new List<int>();
    public bool cIsLegendary;
    public List<string> Calls = new List<string>();

    public abstract void Generate();

    public bool IsPlayerHuman(int playerId)
    {
        return cHumanPlayers.Contains(playerId);
    }

    public void CreateTrigger(string name, bool active)
    {
        Calls.Add("trigger " + name);
    }

    public void TriggerCondition_QuestVarCheck(string questVar, string op, int value)
    {
        Calls.Add("condition " + questVar + " " + op + " " + value);
    }

    public void TriggerEffect_ModifyProtounit(int playerId, string protounit, ModifyProtoUnitFields field, float value)
    {
        Calls.Add("effect P" + playerId + " " + protounit + " " + field + " " + value.ToString(CultureInfo.InvariantCulture));
    }
}
