/*
 * Stores grid cells as a ScriptableObject holding a list of x/y lists; each inner list sits in its
 * own serializable wrapper, since Unity does not serialize a list of lists directly.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class GridInfoXY {
	public int x;
	public int y;

	public GridInfoXY(){
	}
}

[System.Serializable]
public class GridInfoXYList {
	public List<GridInfoXY> gridXYInfoList = new List<GridInfoXY>();

	public GridInfoXYList(){
	}
}

[System.Serializable]
public class GridInfo: ScriptableObject {
	/// <summary>
	/// Each entry is one group of coordinates, in the order it was saved.
	/// </summary>
	public List<GridInfoXYList> gridInfoList = new List<GridInfoXYList>();

	public GridInfo():base(){
	}
}
