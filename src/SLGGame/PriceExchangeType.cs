namespace SLGGame
{
    /// <summary>
    /// Exchange kinds, None 0, then the eight members ending in PriceExchange as 1 to 8, with
    /// PubTaskExchange last at 9.
    /// </summary>
    public enum PriceExchangeType
    {   
        None,
        BuildingCreatePriceExchange,        
        BuildingUpgradePriceExchange,         
        ArmyCruitPriceExchange,    
        ArmyCurePriceExchange,    
        SciencePriceExchange,      
        AstrologyPriceExchange,      
        ApparatusPriceExchange,        
        WallHpPriceExchange, 
        PubTaskExchange,
    }
}
