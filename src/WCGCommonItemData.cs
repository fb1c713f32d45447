/*
 * Parses item rewards from text: pieces separated by ';', each an id and a count separated by ':'.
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
public class WCGCommonItemData {
	public long uniform_id = 0;
	public int num = 0;

	public WCGCommonItemData() {
	}

	/// <summary>
	/// A null or empty string gives null, not an empty list; "1001:5;;2002:3" gives two items,
	/// because empty pieces are skipped.
	/// </summary>
	static public List<WCGCommonItemData> getItemDataList(string _str){
		if(string.IsNullOrEmpty(_str)){
			return null;
		}

		WCGCommonItemData itemInfo = null;
		string[] s_list = _str.Split(new char[]{';'});
		List<WCGCommonItemData> item_List = new List<WCGCommonItemData>();
		for(int i = 0; i < s_list.Length; ++i){
			if( string.IsNullOrEmpty(s_list[i]))
				continue;

			// Malformed pieces come back null and are dropped, so the list can be shorter than the
			// piece count.
			itemInfo = read(s_list[i]);
			if( null != itemInfo ) {
				item_List.Add(itemInfo);
			}
		}
		return item_List;
	}

	/// <summary>
	/// Needs exactly two parts; "7:1:2" logs an error and gives null.
	/// </summary>
	static public WCGCommonItemData read(string _str){
		WCGCommonItemData goodsInfo = new WCGCommonItemData();
		if( string.IsNullOrEmpty(_str)){
			return null;
		}
		string[] s_list = _str.Split(new char[]{':'});
		if( s_list.Length == 2 ){
			// A piece that is not a number makes Parse throw instead of returning null.
			goodsInfo.uniform_id = long.Parse(s_list[0]);
			goodsInfo.num = int.Parse( s_list[1]);
			return goodsInfo;
		}
		Debug.LogError("数据解析失败， " + _str);

		return null;
	}
}
