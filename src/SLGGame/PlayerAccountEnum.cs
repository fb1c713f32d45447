namespace SLGGame
{
    /// <summary>
    /// Account fields with no None member; Adid is 0 and createtime, the last, is 9.
    /// </summary>
    public enum PlayerAccountEnum
    {   
        Adid,        
        ArIp,         
        Nation,    
        Adfrom,    
        Adfrom2,      
        AccName,      
        LoginIp,        
        AfId,  
        createdate,
        createtime,  
    }
}
