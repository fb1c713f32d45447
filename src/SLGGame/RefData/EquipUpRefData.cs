/*
 * Root table of the equipment upgrade data, holding one vector of EquipUp rows. Entries are read
 * by position or, through EquipUp.__lookup_by_key, by Id. The Id lookup is only correct if the
 * vector was built Id-sorted, as CreateSortedVectorOfEquipUp does. EquipUpTable reads this root
 * from the loaded bytes.
 */
namespace SLGGame.RefData
{
	using global::System;
	using global::FlatBuffers;

	public struct EquipUpRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static EquipUpRefData GetRootAsEquipUpRefData(ByteBuffer _bb) { return GetRootAsEquipUpRefData(_bb, new EquipUpRefData()); }
		/// <summary>
		/// The root offset stored at the buffer position is relative to that position, hence the
		/// addition.
		/// </summary>
		public static EquipUpRefData GetRootAsEquipUpRefData(ByteBuffer _bb, EquipUpRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public EquipUpRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// Slot j is a 4-byte offset j*4 bytes past the vector start. Null means the vector field
		/// was never written.
		/// </summary>
		public EquipUp? EquipUps(int j) { int o = __p.__offset(4); return o != 0 ? (EquipUp?)(new EquipUp()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		public int EquipUpsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		/// <summary>
		/// Returns null both when the vector is absent and when no row has this Id.
		/// </summary>
		public EquipUp? EquipUpsByKey(int key) { int o = __p.__offset(4); return o != 0 ? EquipUp.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

		public static Offset<EquipUpRefData> CreateEquipUpRefData(FlatBufferBuilder builder,
			VectorOffset EquipUpsOffset = default(VectorOffset)) {
			builder.StartObject(1);
			EquipUpRefData.AddEquipUps(builder, EquipUpsOffset);
			return EquipUpRefData.EndEquipUpRefData(builder);
		}

		public static void StartEquipUpRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddEquipUps(FlatBufferBuilder builder, VectorOffset EquipUpsOffset) { builder.AddOffset(0, EquipUpsOffset.Value, 0); }
		/// <summary>
		/// Added in reverse because the builder fills its buffer from the end.
		/// </summary>
		public static VectorOffset CreateEquipUpsVector(FlatBufferBuilder builder, Offset<EquipUp>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartEquipUpsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<EquipUpRefData> EndEquipUpRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<EquipUpRefData>(o);
		}
		public static void FinishEquipUpRefDataBuffer(FlatBufferBuilder builder, Offset<EquipUpRefData> offset) { builder.Finish(offset.Value); }
	}
}
