/*
 * Wraps the FightloadingHero FlatBuffers table in a struct that reads its single vector field from
 * a byte buffer and offers builder helpers to write it. A static table class registers itself with
 * CLRefDataModule before the first scene loads. When Init runs it loads the bytes, gets the root,
 * and copies every row into a dictionary keyed by Id, keeping the first row for any repeated Id.
 * Lookups by key or index check that the buffer was loaded and fall back to a cached copy of row
 * 0, logging an error, when nothing matches.
 */
namespace SLGGame.RefData
{
	using FlatBuffers;

	public struct FightloadingHeroRefData : IFlatbufferObject
	{
		private Table __p;

		public ByteBuffer ByteBuffer {
			get {
				return this.__p.bb;
			}
		}

		public static FightloadingHeroRefData GetRootAsFightloadingHeroRefData(ByteBuffer _bb)
		{
			return GetRootAsFightloadingHeroRefData(_bb, new FightloadingHeroRefData());
		}

		public static FightloadingHeroRefData GetRootAsFightloadingHeroRefData(ByteBuffer _bb, FightloadingHeroRefData obj)
		{
			// The first int at the buffer's current position is the root table's offset relative
			// to that position, so the two are added to get the absolute table start.
			return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
		}

		public void __init(int _i, ByteBuffer _bb)
		{
			this.__p.bb_pos = _i;
			this.__p.bb = _bb;
		}

		public FightloadingHeroRefData __assign(int _i, ByteBuffer _bb)
		{
			this.__init(_i, _bb);
			return this;
		}

		public FightloadingHero? FightloadingHeros(int j)
		{
			int o = this.__p.__offset(4);
			// Each vector slot is a 4-byte relative offset, so for j = 2 the slot sits at vector
			// start + 8, and __indirect follows it to the row's table; a missing field gives null.
			return o != 0 ? (FightloadingHero?)(new FightloadingHero()).__assign(this.__p.__indirect(this.__p.__vector(o) + j * 4), this.__p.bb) : default(FightloadingHero?);
		}

		public int FightloadingHerosLength { get { int o = this.__p.__offset(4); return o != 0 ? this.__p.__vector_len(o) : 0; } }

		/// <summary>
		/// The keyed search over the vector runs only when field 0 exists, otherwise it returns
		/// null.
		/// </summary>
		public FightloadingHero? FightloadingHerosByKey(int key) { int o = this.__p.__offset(4); return o != 0 ? FightloadingHero.__lookup_by_key(this.__p.__vector(o), key, this.__p.bb) : null; }

		public static Offset<FightloadingHeroRefData> CreateFightloadingHeroRefData(FlatBufferBuilder builder,
			VectorOffset FightloadingHerosOffset = default(VectorOffset))
		{
			builder.StartObject(1);
			FightloadingHeroRefData.AddFightloadingHeros(builder, FightloadingHerosOffset);
			return FightloadingHeroRefData.EndFightloadingHeroRefData(builder);
		}

		public static void StartFightloadingHeroRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddFightloadingHeros(FlatBufferBuilder builder, VectorOffset FightloadingHerosOffset) { builder.AddOffset(0, FightloadingHerosOffset.Value, 0); }
		/// <summary>
		/// FlatBuffers are built back to front, so the offsets are added from the last element to
		/// the first so that data[0] ends up first in the vector.
		/// </summary>
		public static VectorOffset CreateFightloadingHerosVector(FlatBufferBuilder builder, Offset<FightloadingHero>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartFightloadingHerosVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<FightloadingHeroRefData> EndFightloadingHeroRefData(FlatBufferBuilder builder)
		{
			int o = builder.EndObject();
			return new Offset<FightloadingHeroRefData>(o);
		}
		public static void FinishFightloadingHeroRefDataBuffer(FlatBufferBuilder builder, Offset<FightloadingHeroRefData> offset) { builder.Finish(offset.Value); }
	};

	// my refdata
	public class FightloadingHeroTable : IRefData
	{
		// data file
		static string dataFile = "FightloadingHero.bytes";
		static FightloadingHeroRefData _m_RefData;
		static FightloadingHero _m_FakeData;
		static bool isLoaded = false;
		static FightloadingHeroTable _m_instace = null;

		// data dictionary
		static System.Collections.Generic.Dictionary<int, FightloadingHero> _DataDic = new System.Collections.Generic.Dictionary<int, FightloadingHero>();

		// check the data is loaded or not
		static public bool IsLoaded
		{
			get{
				return isLoaded;
			}
		}

		// get the element existed or not
		static public bool ContainsKey(int _key)
		{
			// A default struct has no buffer until LoadData succeeds, so before loading every key
			// reports as absent even though the dictionary may be empty anyway.
			if (_m_RefData.ByteBuffer == null)
				return false;
			return _DataDic.ContainsKey(_key);
		}

		// get the element by _key(id), _key(id) is the only element 
		static public FightloadingHero FightloadingHerosByKey(int _key)
		{
			if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
				return _DataDic[_key];
			UnityEngine.Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
			return FakeData();
		}

		// get the list count
		static public int Count
		{
			get{
				int count = 0;
				if (_m_RefData.ByteBuffer != null)
					count = _m_RefData.FightloadingHerosLength;
				return count;
			}
		}

		// get the element by index
		static public FightloadingHero FightloadingHeros(int _index)
		{
			// The index is only checked against the upper bound here.
			if (_m_RefData.ByteBuffer != null && _index < _m_RefData.FightloadingHerosLength)
			{
				var data = _m_RefData.FightloadingHeros(_index);
				if(data.HasValue)
					return data.Value;
			}
			UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
			return FakeData();
		}
		
		static FightloadingHero FakeData()
		{
			// A null buffer marks that no fallback row is cached yet, so row 0 is read once and
			// reused on every later miss.
			if(_m_FakeData.ByteBuffer == null)
			{
				var data = _m_RefData.FightloadingHeros(0);
				_m_FakeData = data.Value;
				return data.Value;
			}
			return _m_FakeData;
		}

		/// <summary>
		/// Runs before the first scene loads, so the table is registered with the module before any
		/// scene code can query it.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new FightloadingHeroTable();
			CLRefDataModule.AddRefData(_m_instace);
		}

		// load the table 
		static void LoadData()
		{
			byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
			// If the module returns no bytes, nothing is parsed and IsLoaded stays false.
			if (data != null)
			{
				FlatBuffers.ByteBuffer bb = new FlatBuffers.ByteBuffer(data);
				_m_RefData = FightloadingHeroRefData.GetRootAsFightloadingHeroRefData(bb);
				int count = Count;
				for (int i = 0; i < count; ++i)
				{
					var rowdata = FightloadingHeros(i);
					//fill the map
					if(_DataDic.ContainsKey(rowdata.Id))
					{
						UnityEngine.Debug.LogFormat("{0} Key重复!", rowdata.Id);
						continue;
					}
					_DataDic.Add(rowdata.Id, rowdata);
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
