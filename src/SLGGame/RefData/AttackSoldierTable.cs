using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;
using RefData;

namespace SLGGame.RefData
{
    public class AttackSoldierTable: IRefData
    {
		private static AttackSoldierRefData _m_RefData;
        private static AttackSoldier _m_FakeData;
		static string dataFile = "AttackSoldier.bytes";
		static bool isLoaded;
		private static AttackSoldierTable _m_instace;
	
		private static Dictionary<int, AttackSoldier> _DataDic = new Dictionary<int, AttackSoldier>();
		
		 
		public AttackSoldierTable(){
		}

		public static bool IsLoaded{
			get{ return isLoaded; }
		}

        /// <summary>
        /// 入口数据是否存在
        /// </summary>
        public static bool ContainsKey(int _key)
        {
			// Until LoadData has read a buffer, _m_RefData is a default struct whose ByteBuffer is
			// null, so ContainsKey returns false.
			if(_m_RefData.ByteBuffer == null)
			{
				return false;
			}
            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// 根据key值获取
        /// </summary>
        public static AttackSoldier AttackSoldiersByKey(int _key)
        {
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
                    _count = _m_RefData.AttackSoldiersLength;
                }
                return _count;
            }
		}

        /// <summary>
        /// 根据下标获取
        /// </summary>
        public static AttackSoldier AttackSoldiers(int _index)
		{
			// Only the upper bound is tested; an index at or past Count logs an error and returns
			// the fallback row.
			if(_m_RefData.ByteBuffer != null && _index < _m_RefData.AttackSoldiersLength)
			{
				AttackSoldier? _data = _m_RefData.AttackSoldiers(_index);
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
        static AttackSoldier FakeData()
        {
            // A cached fallback has a non-null ByteBuffer; otherwise row 0 is read and kept for
            // later misses.
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }

            AttackSoldier? _tempdata = _m_RefData.AttackSoldiers(0);
            _m_FakeData = _tempdata.Value;
            return _tempdata.Value;

        }

        /// <summary>
        /// 注册表格数据
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new AttackSoldierTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            byte[] _databuffer = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (_databuffer == null)
            {
                return;
            }
            ByteBuffer _tempbuffer = new ByteBuffer(_databuffer);
            // Count depends on _m_RefData, so the root must be set before the caching loop reads
            // it.
            _m_RefData = AttackSoldierRefData.GetRootAsAttackSoldierRefData(_tempbuffer);

            // 缓存数据避免频繁反序列化
            int _count = Count;
            for (int i = 0; i < _count; i++)
            {
                // i stays below Count, so this call returns a real row rather than the fallback.
                AttackSoldier _item = AttackSoldiers(i);
                if (_DataDic.ContainsKey(_item.Id))
                {
                    // Duplicate ids keep the first row; the rest are logged and dropped.
                    Debug.LogFormat("{0} Key重复!", _item.Id);
                    continue;
                }
                _DataDic.Add(_item.Id,_item);
            }
            isLoaded = true;
        }

        public void Init()
        {
            LoadData();
        }
    }
}
