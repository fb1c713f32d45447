namespace SLGGame
{
    /// <summary>
    /// Tabs of a gift window, None 0 then FirstPay through DiamondGift 1 to 6.
    /// </summary>
    public enum RechargeGiftBagListWndTabType 
    {   
        None,
        FirstPay,        
        LimitTimeSale,         
        MonthCard,    
        WeekGift,    
        MonthGift,      
        DiamondGift, 
    }
}
