public partial class RMScript
{
    public override void Generate()
    {
        // The host must set cIsLegendary before calling Generate.
        SetCustomUnitDifficulty(cIsLegendary);
    }
}
