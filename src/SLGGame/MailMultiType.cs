/*
 * Mail subtypes: None 0, SpiedOnReport 1, RevengeReport 2, numbered by declaration order.
 */
namespace SLGGame
{
    public enum MailMultiType
    {   
        None,
        SpiedOnReport,        
        RevengeReport,         
    }
}
