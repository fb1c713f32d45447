/*
 * Resource index entry that derives a terrain asset path and object name from its mainId.
 */
using System;
using UnityEngine;


[Serializable]
public class MapTerrainIndex : WCGBasicResIndexInfo
{
    public override string assetPath
    {
        get
        {
            // For example, a mainId of 5 gives terrain/terrain_5.
            return "terrain/terrain_" + this.mainId;
        }
    }

    public override string objName
    {
        get
        {
            return "terrain_" + this.mainId;
        }
    }

}
