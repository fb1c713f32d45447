/*
 * Loads a FlatBuffers monster table from a byte file and serves its rows through static members,
 * by id or by index. Register runs before the first scene loads and hands an instance to
 * CLRefDataModule; Init then reads the file, wraps it as the root table and fills a dictionary
 * keyed by monster id. Failed lookups log an error and return a fallback row, which is the first
 * record. StuctSkill reads and writes a fixed eight-byte pair of ints inside a buffer.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{
    public class MonsterTable: IRefData
    {
        private static MonsterRefData _m_RefData;
        private static Monster _m_FakeData;
        private static bool isLoaded = false;
        private static MonsterTable _m_instace;

        public MonsterTable(){}

        public static bool IsLoaded
        {
            get { return isLoaded; }
        }

        public static bool ContainsKey(int _key)
        {
            // Before a successful load the table struct holds a null buffer, so this returns
            // false.
            if(_m_RefData.ByteBuffer == null) return false;
            return _DataDic.ContainsKey(_key);
        }

        public static Monster MonstersByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
                return _DataDic[_key];

            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);

            return FakeData();
        }

		public static int Count
        {
            get
            {
                int count = 0;
                if (_m_RefData.ByteBuffer != null)
				    count = _m_RefData.MonstersLength;

                return count;
            }
        }

        public static Monster Monsters(int _index)
        {
            if (_m_RefData.ByteBuffer != null && _index < _m_RefData.MonstersLength && _m_RefData.Monsters(_index).HasValue)
                return _m_RefData.Monsters(_index).Value;

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);

            return FakeData();
        }

        /// <summary>
        /// After the first call, _m_FakeData has a buffer set, so record 0 is read once and the
        /// cached copy is returned from then on.
        /// </summary>
        private static Monster FakeData()
        {
            if(_m_FakeData.ByteBuffer != null)
                return _m_FakeData;

            _m_FakeData = _m_RefData.Monsters(0).Value;
            return _m_FakeData;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new MonsterTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            byte[] buff = CLRefDataModule.GetFlatBuffersData(dataFile);

            if (buff != null)
            {
                ByteBuffer bb = new ByteBuffer(buff);
                _m_RefData = MonsterRefData.GetRootAsMonsterRefData(bb);

                // Count is non-zero only after _m_RefData is assigned above, so Monsters(i) is
                // called with a valid index for every i.
                int count = Count;
                Monster tmpData;
                for (int i = 0; i < count; ++i)
                {
                    tmpData = Monsters(i);
                    // With a repeated id, the first row stays in the dictionary and each later one
                    // is logged and skipped.
                    if (_DataDic.ContainsKey(tmpData.Id)) 
                    {
                        Debug.LogFormat("{0} Key重复!", tmpData.Id);
                        continue;
                    }

                    _DataDic.Add(tmpData.Id, tmpData);
                }

                // Reached only when the file bytes were found; otherwise isLoaded stays false and
                // the dictionary stays empty.
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }
        #region 成员变量
        private static string dataFile = "Monster.bytes";

        private static Dictionary<int, Monster> _DataDic = new Dictionary<int, Monster>();

        #endregion
    }

    public struct StuctSkill : IFlatbufferObject {
  private Struct __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public StuctSkill __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// SkillId sits at byte 0 of the struct and Level at byte 4.
  /// </summary>
  public int SkillId { get { return __p.bb.GetInt(__p.bb_pos + 0); } }
  public int Level { get { return __p.bb.GetInt(__p.bb_pos + 4); } }

  public static Offset<StuctSkill> CreateStuctSkill(FlatBufferBuilder builder, int SkillId, int Level) {
    // Prep aligns to 4 bytes and reserves 8. The builder writes backwards, so Level, pushed first,
    // ends up at offset 4 and SkillId at offset 0, matching the getters above.
    builder.Prep(4, 8);

    builder.PutInt(Level);
    builder.PutInt(SkillId);

    return new Offset<StuctSkill>(builder.Offset);
  }
};
}
