/*
 * Stores a tile map as a flat row-major int array with its size, tile dimensions, world position
 * and id, and turns it into 2D arrays.
 */
using UnityEngine;

public class SoMap : ScriptableObject {
    public Vector3 worldPos;
    public float tileWidth;
    public float tileHeight;
    public int row;
    public int column;
    public int[] data;
    public int mapID = 1;

    public SoMap()
    {
    }
    
	/// <summary>
	/// Entry i goes to row i / column and column i % column, so with 4 columns entry 6 lands at
	/// [1,2]. Extra entries beyond row*column throw, and missing ones stay 0.
	/// </summary>
	public int[,] makeMapData(){
		int[,] ret = new int[row,column];
		for(int i= 0; i< data.Length; ++i){
            int r = i / column;
			int c = i % column;
            ret[r,c] = data[i];
		}
		return ret;
	}
    
	/// <summary>
	/// The result is all zeros, shaped row by column; the loop indexes like makeMapData, so an
	/// oversized data array throws here too.
	/// </summary>
	public long[,] makeBuildingData(){
        long[,] ret = new long[row,column];
		for(int i= 0; i< data.Length; ++i){
            int r = i / column;
			int c = i % column;
            ret[r,c] = 0;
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
