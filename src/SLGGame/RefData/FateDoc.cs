/*
 * Reads and writes one fate row in FlatBuffers: an Id, a FateHero number, an optional FateName
 * string, a vector of hero ids, and a science bonus type and value. Scalar getters return 0 for
 * absent fields, FateName returns null, and HeroId returns 0 for any index when the vector is
 * absent. Rows are built with CreateFateDoc or the Start/Add/End methods and can be sorted by Id
 * with CreateSortedVectorOfFateDoc. They are found by binary search in __lookup_by_key, which
 * FateDocRefData.FateDocsByKey uses.
 */
namespace SLGGame.RefData
{
	using global::System;
	using global::FlatBuffers;

	public struct FateDoc : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static FateDoc GetRootAsFateDoc(ByteBuffer _bb) { return GetRootAsFateDoc(_bb, new FateDoc()); }
		public static FateDoc GetRootAsFateDoc(ByteBuffer _bb, FateDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public FateDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public int FateHero { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		/// <summary>
		/// Decodes the string on each call; GetFateNameBytes gives the same bytes without building
		/// a string.
		/// </summary>
		public string FateName { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
		public ArraySegment<byte>? GetFateNameBytes() { return __p.__vector_as_arraysegment(8); }
		/// <summary>
		/// Reads the j-th 4-byte int after the vector start. j is not compared with HeroIdLength
		/// here, so callers keep it below that count.
		/// </summary>
		public int HeroId(int j) { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
		public int HeroIdLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
		public ArraySegment<byte>? GetHeroIdBytes() { return __p.__vector_as_arraysegment(10); }
		public EnumSciencePlusType SciencePlusType { get { int o = __p.__offset(12); return (EnumSciencePlusType)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
		public int ScienceValue { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

		/// <summary>
		/// Build the string and vector offsets with the builder before this call, because a
		/// FlatBuffers table cannot be started while another object or vector is open.
		/// </summary>
		public static Offset<FateDoc> CreateFateDoc(FlatBufferBuilder builder,
			int id = 0,
			int FateHero = 0,
			StringOffset FateNameOffset = default(StringOffset),
			VectorOffset HeroIdOffset = default(VectorOffset),
			EnumSciencePlusType sciencePlusType = EnumSciencePlusType.None,
			int scienceValue = 0) {
			// Fields are added from four-byte values and offsets down to the one-byte
			// SciencePlusType for tighter packing.
			builder.StartObject(6);
			FateDoc.AddScienceValue(builder, scienceValue);
			FateDoc.AddHeroId(builder, HeroIdOffset);
			FateDoc.AddFateName(builder, FateNameOffset);
			FateDoc.AddFateHero(builder, FateHero);
			FateDoc.AddId(builder, id);
			FateDoc.AddSciencePlusType(builder, sciencePlusType);
			return FateDoc.EndFateDoc(builder);
		}

		public static void StartFateDoc(FlatBufferBuilder builder) { builder.StartObject(6); }
		public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
		public static void AddFateHero(FlatBufferBuilder builder, int FateHero) { builder.AddInt(1, FateHero, 0); }
		public static void AddFateName(FlatBufferBuilder builder, StringOffset FateNameOffset) { builder.AddOffset(2, FateNameOffset.Value, 0); }
		public static void AddHeroId(FlatBufferBuilder builder, VectorOffset HeroIdOffset) { builder.AddOffset(3, HeroIdOffset.Value, 0); }
		/// <summary>
		/// Ints are pushed from the last element back, so data[0] ends up first.
		/// </summary>
		public static VectorOffset CreateHeroIdVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
		public static void StartHeroIdVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static void AddSciencePlusType(FlatBufferBuilder builder, EnumSciencePlusType sciencePlusType) { builder.AddSbyte(4, (sbyte)sciencePlusType, 0); }
		public static void AddScienceValue(FlatBufferBuilder builder, int scienceValue) { builder.AddInt(5, scienceValue, 0); }
		public static Offset<FateDoc> EndFateDoc(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<FateDoc>(o);
		}
		public static VectorOffset CreateSortedVectorOfFateDoc(FlatBufferBuilder builder, Offset<FateDoc>[] offsets) {
			// Orders rows by Id, which __lookup_by_key needs.
			Array.Sort(offsets, (Offset<FateDoc> o1, Offset<FateDoc> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
			return builder.CreateVectorOfTables(offsets);
		}

		public static FateDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
			int span = bb.GetInt(vectorLocation - 4);
			int start = 0;
			// Each pass halves the remaining span: a larger Id keeps the lower half, and a smaller
			// one moves start past middle. Example with 5 rows and the key at index 3: middle 2 is
			// smaller, so start becomes 3 and span 2. Middle 1 then checks index 4, which is
			// larger, so span becomes 1. Middle 0 checks index 3 and matches.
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
					return new FateDoc().__assign(tableOffset, bb);
				}
			}
			// Reached when the span shrinks to zero without a match.
			return null;
		}
	}
}
