namespace SLGGame
{
    /// <summary>
    /// Recycle kinds, None 0 then the four decompose or rebirth kinds 1 to 4.
    /// </summary>
    public enum RecycleType
    {   
        None,
        HeroDecomposition,
        HeroRebirth,
        EquipmentDecomposition,
        TreasureDecomposition,
    }
}
