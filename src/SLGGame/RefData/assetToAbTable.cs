using UnityEngine;
using FlatBuffers;

namespace SLGGame.RefData
{
	/// <summary>
	/// Loads assetToAb.bytes, the list of asset names and the bundles that hold them. It registers
	/// with CLRefDataModule, which keeps it apart: SLGGameResModule.InitAsset2AB calls its Init,
	/// the table-wide init loop does not.
	/// </summary>
	public class assetToAbTable : IRefData
	{
	    private static string dataFile = "assetToAb.bytes";
	    private static assetToAbRefData _m_RefData;

		private static bool isLoaded = false;
		private static assetToAbTable _m_instace;
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		public static int Count
		{
			get 
			{
			    int ret = 0;
				if (_m_RefData.ByteBuffer != null)
				{
					ret = _m_RefData.AssetToAbsLength;
		        }
		        return ret;
			}
		}

		/// <summary>
		/// An index outside the list, or no data, logs an error and gives an empty row whose
		/// names read null.
		/// </summary>
		public static assetToAb AssetToAbs(int _index)
		{
			if (_m_RefData.ByteBuffer != null && _index >= 0 && _index < _m_RefData.AssetToAbsLength)
			{
	            assetToAb? ret = _m_RefData.AssetToAbs(_index);
	            if (ret != null)
	                return (assetToAb)ret;
			}
		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return new assetToAb();
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new assetToAbTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (byteData == null)
                return;

            _m_RefData = assetToAbRefData.GetRootAsassetToAbRefData(new ByteBuffer(byteData));
			isLoaded = true;
		}

		public void Init()
		{
			LoadData();
		}

		#endregion
	}
}
