public partial class RMScript
{
    /// <summary>
    /// Each call opens its own trigger, and the effect below belongs to it because it comes next in
    /// call order.
    /// </summary>
    private void UtilsCT_ModifyUnitHealth(int playerId, string protounit, float hitpoints)
    {
        // The post-increment names this trigger with the current index and advances
        // m_CurrentCTTriggerIndex, so the next CT_ trigger gets a new name.
        CreateTrigger("CT_" + m_CurrentCTTriggerIndex++, true);
        TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.Hitpoints, hitpoints);
    }

    private void UtilsCT_ModifyUnitRangedDPS(int playerId, string protounit, float dps, float vsInfantry, float vsCavalry, float vsArcher)
    {
        // A single trigger carries all four ranged values; each value is applied exactly as
        // passed.
        CreateTrigger("CT_" + m_CurrentCTTriggerIndex++, true);
        TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.RangedDPS, dps);
        TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.RangedBonusVsAbstractInfantry, vsInfantry);
        TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.RangedBonusVsAbstractCavalry, vsCavalry);
        TriggerEffect_ModifyProtounit(playerId, protounit, ModifyProtoUnitFields.RangedBonusVsAbstractArcher, vsArcher);
    }
}
