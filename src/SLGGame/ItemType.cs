/*
 * Item kinds, None being 0 and Diamond through Grain numbered 1 to 6 in order.
 */
namespace SLGGame
{
    public enum ItemType
    {   
        None , 
        Diamond, 
        Gold, 
        Wood,        
        Stone,         
        Iron,    
        Grain,    
        /// <summary>
        /// Set to 11, so each _S member equals its plain kind plus 10 (Gold 2, Gold_S 12); values 7
        /// to 10 have no member.
        /// </summary>
        Diamond_S = 11,      
        Gold_S,        
        Wood_S,  
        Stone_S,  
        Iron_S,  
        Grain_S,  
        Energy,
        ExpeditionRoll,
        SeniorMoveRoll,
        RandomMoveRoll,
        ImmigrantRoll,
        WarToken,
        ExpStive,
        Soldiers,
        VipExp,
        TeamExp,
        GiftBundle,
        HeroCard,
        HeroCardShard,
        SpeedUp,
        MarchSpeedUp,
        WoundedSoldiers,
        Rune
    }
}
