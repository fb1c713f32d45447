using UnityEngine;
using FlatBuffers;

namespace SLGGame.RefData
{
	/// <summary>
	/// Loads General.bytes, whose one row holds the game-wide settings, and hands that row out as
	/// Instance. Before loading, Instance is an empty row whose fields all read their defaults.
	/// </summary>
	public class GeneralTable : IRefData
	{
	    private static string dataFile = "General.bytes";
	    private static GeneralRefData _m_RefData;
	    private static General _m_Instance;

		private static bool isLoaded = false;
		private static GeneralTable _m_instace;
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		public static General Instance
		{
			get { return _m_Instance; }
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new GeneralTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = GeneralRefData.GetRootAsGeneralRefData(bb);
            General? ret = _m_RefData.GeneralsLength > 0 ? _m_RefData.Generals(0) : null;
            if (ret == null)
            {
                Debug.LogErrorFormat("{0} 没有数据", dataFile);
                return;
            }
            _m_Instance = (General)ret;
			isLoaded = true;
		}

		public void Init()
		{
			LoadData();
		}

		#endregion
	}
}
