/*
 * Implicit numbering from None 0 to Witch 5; an insertion renumbers later kinds.
 */
namespace SLGGame.RefData
{
    public enum EnumArmyKindType : sbyte
    {
        None,
        Dwarf,
        Raider, 
        Wing,   
        Archer, 
        Witch,  
    }

}
