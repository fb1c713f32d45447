/*
 * Maps an audio resource's ids to a load path built from mainId and to an object name built from
 * mainId and subId.
 */
using System;


[Serializable]
public class ResourcesAudioIndex : WCGBasicResIndexInfo
{
	public ResourcesAudioIndex()
	{}  
	  
    public override string assetPath 
    {
        get 
        {
           return string.Format("audio/audio_{0}", mainId);
        }
    }  
  
    public override string objName 
    {
        get 
        {
            return string.Format("audio_{0}_{1}", mainId, subId);
        }
    }
}
