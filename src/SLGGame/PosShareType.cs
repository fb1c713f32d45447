namespace SLGGame
{
    /// <summary>
    /// Position share sources, None at 0 and Surface through Report at 1 to 4.
    /// </summary>
    public enum PosShareType
    {  
        None,     
        Surface,       
        Bookmark,    
        Radar,     
        Report,      
    }
}
