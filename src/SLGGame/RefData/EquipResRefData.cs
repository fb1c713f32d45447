/*
 * Wraps the root table of an equipment-resource FlatBuffers file, whose only field is a vector of
 * EquipRes tables. Readers get entries by position or by key straight from the byte buffer, and
 * the static builder methods write the same layout. EquipResTable reads one of these from the
 * loaded bytes and copies each entry into its dictionary.
 */
namespace SLGGame.RefData
{
	using global::System;
	using global::FlatBuffers;

	public struct EquipResRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static EquipResRefData GetRootAsEquipResRefData(ByteBuffer _bb) { return GetRootAsEquipResRefData(_bb, new EquipResRefData()); }
		/// <summary>
		/// The first four bytes at the buffer position hold an offset to the root table, so adding
		/// the position gives the table's absolute start.
		/// </summary>
		public static EquipResRefData GetRootAsEquipResRefData(ByteBuffer _bb, EquipResRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public EquipResRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// Returns null when the vector field is absent. Otherwise each slot is a 4-byte offset, so
		/// slot j sits j*4 bytes past the vector start and is followed to its table.
		/// </summary>
		public EquipRes? EquipRess(int j) { int o = __p.__offset(4); return o != 0 ? (EquipRes?)(new EquipRes()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		public int EquipRessLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		public EquipRes? EquipRessByKey(int key) { int o = __p.__offset(4); return o != 0 ? EquipRes.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

		public static Offset<EquipResRefData> CreateEquipResRefData(FlatBufferBuilder builder,
			VectorOffset EquipRessOffset = default(VectorOffset)) {
			builder.StartObject(1);
			EquipResRefData.AddEquipRess(builder, EquipRessOffset);
			return EquipResRefData.EndEquipResRefData(builder);
		}

		public static void StartEquipResRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddEquipRess(FlatBufferBuilder builder, VectorOffset EquipRessOffset) { builder.AddOffset(0, EquipRessOffset.Value, 0); }
		/// <summary>
		/// The builder writes from the back, so elements go in last-to-first and data[0] ends up
		/// first in memory.
		/// </summary>
		public static VectorOffset CreateEquipRessVector(FlatBufferBuilder builder, Offset<EquipRes>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartEquipRessVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<EquipResRefData> EndEquipResRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<EquipResRefData>(o);
		}
		public static void FinishEquipResRefDataBuffer(FlatBufferBuilder builder, Offset<EquipResRefData> offset) { builder.Finish(offset.Value); }
	}
}
