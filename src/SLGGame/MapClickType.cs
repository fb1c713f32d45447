/*
 * Map click kinds: None 0 and Marching 1, the only two members.
 */
namespace SLGGame
{
    public enum MapClickType
    {   
        None,
        Marching,        
    }
}
