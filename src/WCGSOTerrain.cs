/*
 * Stores a terrain grid as a flat list of short values with its width and height, turns it into a
 * 2D array, and builds its bundle path and object name.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;

public class WCGSOTerrain : ScriptableObject {
	public int width = 0;
	public int height = 0;
	public List<short> pointList = new List<short> (); 
	public WCGSOTerrain()
    {

    }

	/// <summary>
	/// Entry i goes to [i / height, i % height], so with height 3 entry 7 lands at [2,1]. Extra
	/// entries throw, and missing cells stay 0.
	/// </summary>
	public short[,] makeMapData(){
		short[,] ret = new short[width,height];
		for(int i= 0; i< pointList.Count; ++i){
            int w = i / height;
			int h = i % height;
            ret[w,h] = pointList[i];
		}
		return ret;
	}

	static public string GetAssetPath(int _mainId){
		return "terrain/terrain_" + _mainId; 
	}

	static public string GetObjName(int _mainId){
		return "terrain_" + _mainId; 
	}
}
