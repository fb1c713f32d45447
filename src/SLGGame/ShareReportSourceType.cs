namespace SLGGame
{
    /// <summary>
    /// Report share sources: None 0, Self 1, Other 2.
    /// </summary>
    public enum ShareReportSourceType
    {   
        None,
        Self,        
        Other,        
    }
}
