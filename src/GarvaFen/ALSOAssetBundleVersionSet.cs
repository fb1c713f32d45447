/*
 * A serializable record per bundle (path, hash tag, version, size), plus a ScriptableObject asset
 * holding those records and one overall version number.
 */
using UnityEngine;
using System.Collections.Generic;

namespace GarvaFen
{
	[System.Serializable]
	public class ALAssetBundleVersionInfo
	{
		public string assetPath;
		public string hashTag;
		public long versionNum;
		public long fileSize;
	}
	
	//记录版本库信息
	public class ALSOAssetBundleVersionSet : ScriptableObject
	{
		public List<ALAssetBundleVersionInfo> versionInfoList = new List<ALAssetBundleVersionInfo>();

		public long versionNum;
	}
}
