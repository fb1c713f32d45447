/*
 * Top-level mail categories, None 0 then System through Collect as 1 to 4.
 */
namespace SLGGame
{
    public enum MailMainType
    {   
        None,
        System,        
        WarReport,         
        Letter,
        Collect,
    }
}
