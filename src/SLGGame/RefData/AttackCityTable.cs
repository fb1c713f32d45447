using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;
using RefData;

namespace SLGGame.RefData
{
    public class AttackCityTable: IRefData
    {
		private static AttackCityRefData _m_RefData;
        private static AttackCity _m_FakeData;
		static string dataFile = "AttackCity.bytes";
		static bool isLoaded;
		private static AttackCityTable _m_instace;
	
		private static Dictionary<int, AttackCity> _DataDic = new Dictionary<int, AttackCity>();
		
		 
		public AttackCityTable(){
		}

		public static bool IsLoaded{
			get{ return isLoaded; }
		}

        /// <summary>
        /// 入口数据是否存在
        /// </summary>
        public static bool ContainsKey(int _key)
        {
			// Before a successful LoadData the struct is default with a null ByteBuffer, so every
			// key reads as absent.
			if(_m_RefData.ByteBuffer == null)
			{
				return false;
			}
            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// 根据key值获取
        /// </summary>
        public static AttackCity AttackCitysByKey(int _key)
        {
			// A miss or an unloaded table logs an error and yields the fallback row.
			if(_m_RefData.ByteBuffer != null)
			{
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];
			}

            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();

        }

		/// <summary>
        /// 获得数据长度
		/// </summary>
		public static int Count
		{
			get
            {
                int _count = 0;
                if(_m_RefData.ByteBuffer != null)
                {
                    _count = _m_RefData.AttackCitysLength;
                }
                return _count;
            }
		}

        /// <summary>
        /// 根据下标获取
        /// </summary>
        public static AttackCity AttackCitys(int _index)
		{
			if(_m_RefData.ByteBuffer != null && _index < _m_RefData.AttackCitysLength)
			{
				AttackCity? _data = _m_RefData.AttackCitys(_index);
				if(_data!=null)
				{
					return _data.Value;
				}
			}
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
		}

        /// <summary>
        /// 制造假数据
        /// </summary>
        static AttackCity FakeData()
        {
            // The fallback is row 0, read once and then cached in _m_FakeData.
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }

            AttackCity? _tempdata = _m_RefData.AttackCitys(0);
            _m_FakeData = _tempdata.Value;
            return _tempdata.Value;

        }

        /// <summary>
        /// 注册表格数据
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            // Runs before the first scene loads, so the table is known to CLRefDataModule before
            // scene code runs.
            _m_instace = new AttackCityTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            byte[] _databuffer = CLRefDataModule.GetFlatBuffersData(dataFile);
            // A missing file leaves the table unloaded: Count is 0 and isLoaded stays false.
            if (_databuffer == null)
            {
                return;
            }
            ByteBuffer _tempbuffer = new ByteBuffer(_databuffer);
            _m_RefData = AttackCityRefData.GetRootAsAttackCityRefData(_tempbuffer);

            // 缓存数据避免频繁反序列化
            int _count = Count;
            for (int i = 0; i < _count; i++)
            {
                AttackCity _item = AttackCitys(i);
                // On duplicate ids the first row wins; later ones are logged and skipped.
                if (_DataDic.ContainsKey(_item.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _item.Id);
                    continue;
                }
                _DataDic.Add(_item.Id,_item);
            }
            // Set only once every row is cached.
            isLoaded = true;
        }

        public void Init()
        {
            LoadData();
        }
    }
}
