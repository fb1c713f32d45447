/*
 * Item categories numbered from zero, None first; ItemAll is 1 and Material, the last, is 13.
 */
namespace SLGGame
{
    public enum ItemTogType
    {   
        None,
        ItemAll ,        
        Resource,         
        Buff,    
        Bundle,    
        SpeedUp,      
        Other,      
        Equip, 
        EquipFragment, 
        Treasure,
        HeroCard,     
        HeroCardShard, 
        HeroRune,   
        Material
    }
}
