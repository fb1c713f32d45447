/*
 * Letter directions: None 0, Incoming 1 and Sent 2, all numbered implicitly.
 */
namespace SLGGame
{
    public enum LetterSubType
    {   
        None,
        Incoming,        
        Sent,     
    }
}
