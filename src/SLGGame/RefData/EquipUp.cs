/*
 * Reads and writes one equipment upgrade row in a FlatBuffers table: Id, Quality, Level, CostGold
 * and DecomposedGold. Getters read fields straight from the shared buffer and return 0 when a
 * field is absent. Builder methods write rows, CreateSortedVectorOfEquipUp orders them by Id, and
 * __lookup_by_key binary-searches such a sorted vector, which EquipUpRefData.EquipUpsByKey uses.
 */
namespace SLGGame.RefData
{
	using global::System;
	using global::FlatBuffers;

	public struct EquipUp : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static EquipUp GetRootAsEquipUp(ByteBuffer _bb) { return GetRootAsEquipUp(_bb, new EquipUp()); }
		public static EquipUp GetRootAsEquipUp(ByteBuffer _bb, EquipUp obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public EquipUp __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// Each __offset argument is the field's vtable slot: 4 for field 0, then 2 more per field.
		/// A result of 0 means the field was not written.
		/// </summary>
		public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		/// <summary>
		/// Stored as one signed byte and cast to the enum; an absent field gives value 0.
		/// </summary>
		public EnumQuality Quality { get { int o = __p.__offset(6); return (EnumQuality)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
		public int Level { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public int CostGold { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public int DecomposedGold { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

		public static Offset<EquipUp> CreateEquipUp(FlatBufferBuilder builder,
			int id = 0,
			EnumQuality quality = EnumQuality.None,
			int level = 0,
			int costGold = 0,
			int decomposedGold = 0) {
			// Four-byte fields go in before the one-byte Quality, so the larger values stay
			// aligned with less padding. A value equal to its default 0 is not written and reads
			// back as 0.
			builder.StartObject(5);
			EquipUp.AddDecomposedGold(builder, decomposedGold);
			EquipUp.AddCostGold(builder, costGold);
			EquipUp.AddLevel(builder, level);
			EquipUp.AddId(builder, id);
			EquipUp.AddQuality(builder, quality);
			return EquipUp.EndEquipUp(builder);
		}

		public static void StartEquipUp(FlatBufferBuilder builder) { builder.StartObject(5); }
		public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
		public static void AddQuality(FlatBufferBuilder builder, EnumQuality quality) { builder.AddSbyte(1, (sbyte)quality, 0); }
		public static void AddLevel(FlatBufferBuilder builder, int level) { builder.AddInt(2, level, 0); }
		public static void AddCostGold(FlatBufferBuilder builder, int costGold) { builder.AddInt(3, costGold, 0); }
		public static void AddDecomposedGold(FlatBufferBuilder builder, int decomposedGold) { builder.AddInt(4, decomposedGold, 0); }
		public static Offset<EquipUp> EndEquipUp(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<EquipUp>(o);
		}
		public static VectorOffset CreateSortedVectorOfEquipUp(FlatBufferBuilder builder, Offset<EquipUp>[] offsets) {
			// Sorting on the Id field is what makes the binary search in __lookup_by_key valid.
			Array.Sort(offsets, (Offset<EquipUp> o1, Offset<EquipUp> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
			return builder.CreateVectorOfTables(offsets);
		}

		public static EquipUp? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
			// The vector's element count sits in the 4 bytes before its first element.
			int span = bb.GetInt(vectorLocation - 4);
			int start = 0;
			// Example with Ids 3, 7, 9 and key 9: span 3, start 0, middle 1 finds 7 < 9, so start
			// becomes 2 and span 1. Then middle 0 checks index 2 and matches.
			while (span != 0) {
				int middle = span / 2;
				int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
				int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
				if (comp > 0) {
					span = middle;
				} else if (comp < 0) {
					middle++;
					start += middle;
					span -= middle;
				} else {
					return new EquipUp().__assign(tableOffset, bb);
				}
			}
			return null;
		}
	}
}
