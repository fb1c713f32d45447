/*
 * Loads a FlatBuffers file of goods rows, indexes each row by its Id in a static dictionary, and
 * serves lookups by key or by position. Register runs before the first scene loads and hands an
 * instance to CLRefDataModule, and Init then calls LoadData to fill _m_RefData and _DataDic and
 * set isLoaded. Until loading succeeds, the ByteBuffer checks make every lookup miss. A miss logs
 * an error and falls back to FakeData.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
	public class GoodsTable:IRefData
	{
	 /// <summary>
        /// 内部数据
        /// </summary> 
        private static GoodsRefData _m_RefData;

        /// <summary>
        /// Filled from row 0 the first time a lookup misses, then reused on later misses.
        /// </summary>
        private static Goods _m_FakeData;//虚构数据
        private static bool isLoaded = false;

        private static string dataFile = "Goods.bytes";

        public static bool IsLoaded
        {
            get { return isLoaded; }
        }
        /// <summary>
        /// 查询字典
        /// </summary>
        private static Dictionary<int, Goods> _DataDic = new Dictionary<int, Goods>();

        /// <summary>
        /// 内部是否包含key
        /// </summary>
        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null)
                return false;

            return _DataDic.ContainsKey(_key); 
        }

        /// <summary>
        /// 通过key查找内部数据
        /// </summary>
        public static Goods GoodssByKey(int _key)
        {
            // Key lookups go through the dictionary built in LoadData, so a row whose Id repeats
            // an earlier row's Id cannot be reached by key.
            if (_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];
            }

            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

		/// <summary>
	    /// 内部数据数量
	    /// </summary>
	    public static int Count
		{
			get
			{
				int count = 0;
				if (_m_RefData.ByteBuffer != null)
				{
					count = _m_RefData.GoodssLength;
				}
				return count;
			}
		}

		/// <summary>
	    /// 通过索引查找内部数据
	    /// </summary>
	    public static Goods Goodss(int _index)
	    {
			if (_m_RefData.ByteBuffer != null)
			{
				// With 5 rows, index 5 fails this check, is logged below and gets the FakeData
				// row.
				if (_index < _m_RefData.GoodssLength)
				{
					var data = _m_RefData.Goodss(_index);
					if (data.HasValue)
						return data.Value;
				}
			}

	        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
	        return FakeData();
	    }

	    /// <summary>
	    /// 返回假数据
	    /// </summary>
	    /// <returns></returns>
	    private static Goods FakeData()
	    {
	        // A filled cache has a non-null ByteBuffer, so row 0 is read only on the first miss.
	        if (_m_FakeData.ByteBuffer != null)
	            return _m_FakeData;

	        var data = _m_RefData.Goodss(0).Value;
            _m_FakeData = data;
            return data;            
	    }

		private static GoodsTable _m_instace;

		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]

        public static void Register()
        {
            _m_instace = new GoodsTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private static void LoadData()
        {			
            var buff = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (buff != null)
            {
                FlatBuffers.ByteBuffer bb = new FlatBuffers.ByteBuffer(buff);
                _m_RefData = GoodsRefData.GetRootAsGoodsRefData(bb);

				// Count is read after the root is assigned, so it gives the buffer's row count
				// instead of 0. For Ids 7, 7, 9 the dictionary keeps the first 7 and the 9, and
				// logs the second 7.
				int conut = Count;
                for (int i = 0; i < conut; i++)
                {
                    var data = Goodss(i);

                    if (_DataDic.ContainsKey(data.Id))
                        Debug.LogFormat("{0} Key重复!",data.Id);
                    else
                    _DataDic.Add(data.Id, data);
                }
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }
	}
}
