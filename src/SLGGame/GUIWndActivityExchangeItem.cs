namespace SLGGame
{
    /// <summary>
    /// One entry of the exchange activity window, known only from the Lua bridges
    /// (Func&lt;GUIWndActivityExchangeItem,bool&gt;, Action&lt;GUIWndActivityExchangeItem&gt;), which pass
    /// it to the script untouched; no C# code reads any member of it.
    /// </summary>
    public class GUIWndActivityExchangeItem
    {
    }
}
