/*
 * Resolves UI prefab bundles from a main and sub id and parses a list of indexes from one string.
 * The static helpers build the same strings as the instance properties without needing an object.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using LitJson;
using Skeleton;
using FixedMathSharp;
using FixMath.NET;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using FairyGUI;
using System.Timers;
using Entitas;

[System.Serializable]
public class PrefabIndex : WCGBasicResIndexInfo {
	public PrefabIndex():base() {
	}

	public override string assetPath{
		get{ return "ui/prefab_" + this.mainId;}
	}

	public override string objName{
		get{ return "prefab_" + this.mainId + "_" + this.subId;}
	}

	/// <summary>
	/// Splits on ';' and drops empty pieces, so "1,2;;3,4;" gives two indexes; each piece goes to
	/// the inherited readIndex with the column name. A null string throws on Split.
	/// </summary>
	static public List<PrefabIndex> readIndexList(string _str, string _columnName = ""){
		List<PrefabIndex> ret = new List<PrefabIndex>();
		PrefabIndex indexInfo = null;
		string[] s_list = _str.Split(new string[]{";"}, System.StringSplitOptions.RemoveEmptyEntries);
		for(int i= 0; i< s_list.Length; ++i ){
			indexInfo = new PrefabIndex();
			indexInfo.readIndex(s_list[i], _columnName);
			ret.Add(indexInfo);
		}
		return ret;
	}

	/// <summary>
	/// Matches assetPath for the same main id, so mainId 7 gives "ui/prefab_7".
	/// </summary>
	static public string getAssetPath(int _mainId){
		return "ui/prefab_" + _mainId;
	}

	/// <summary>
	/// Matches objName, so ids 7 and 2 give "prefab_7_2".
	/// </summary>
	static public string getObjName(int _mainId, int _subId){
		return "prefab_" + _mainId + "_" + _subId;
	}
}
