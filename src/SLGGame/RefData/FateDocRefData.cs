/*
 * Root table of the fate data, whose only field is a vector of FateDoc rows. It offers indexed
 * access, a count, and lookup by Id through FateDoc.__lookup_by_key, which relies on the vector
 * being Id-sorted. The builder side writes the same one-field root, and FateDocTable reads this
 * root from the loaded file.
 */
namespace SLGGame.RefData
{
	using global::System;
	using global::FlatBuffers;

	public struct FateDocRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static FateDocRefData GetRootAsFateDocRefData(ByteBuffer _bb) { return GetRootAsFateDocRefData(_bb, new FateDocRefData()); }
		/// <summary>
		/// The root offset at the buffer position is relative, so the position is added.
		/// </summary>
		public static FateDocRefData GetRootAsFateDocRefData(ByteBuffer _bb, FateDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public FateDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// Each element is a 4-byte offset to a FateDoc, so slot j is j*4 bytes in. Returns null
		/// when the vector is missing.
		/// </summary>
		public FateDoc? FateDocs(int j) { int o = __p.__offset(4); return o != 0 ? (FateDoc?)(new FateDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		/// <summary>
		/// Returns 0 when the vector field is absent, so loops over it run no times.
		/// </summary>
		public int FateDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		public FateDoc? FateDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? FateDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

		public static Offset<FateDocRefData> CreateFateDocRefData(FlatBufferBuilder builder,
			VectorOffset FateDocsOffset = default(VectorOffset)) {
			builder.StartObject(1);
			FateDocRefData.AddFateDocs(builder, FateDocsOffset);
			return FateDocRefData.EndFateDocRefData(builder);
		}

		public static void StartFateDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddFateDocs(FlatBufferBuilder builder, VectorOffset FateDocsOffset) { builder.AddOffset(0, FateDocsOffset.Value, 0); }
		/// <summary>
		/// Reverse order because the builder grows from the end of its buffer.
		/// </summary>
		public static VectorOffset CreateFateDocsVector(FlatBufferBuilder builder, Offset<FateDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartFateDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<FateDocRefData> EndFateDocRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<FateDocRefData>(o);
		}
		public static void FinishFateDocRefDataBuffer(FlatBufferBuilder builder, Offset<FateDocRefData> offset) { builder.Finish(offset.Value); }
	}
}
