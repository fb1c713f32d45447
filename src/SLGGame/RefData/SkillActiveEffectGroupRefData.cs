/*
 * Root table of the group data: one vector of SkillActiveEffectGroup tables, read in place from a
 * ByteBuffer. Readers reach elements by index or by Id. Writers first build the element tables,
 * then the vector, then wrap it with Start/Add/End or Create, and finally finish the buffer.
 */
using FlatBuffers;

namespace SLGGame.RefData
{
	public struct SkillActiveEffectGroupRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static SkillActiveEffectGroupRefData GetRootAsSkillActiveEffectGroupRefData(ByteBuffer _bb) {
			return GetRootAsSkillActiveEffectGroupRefData(_bb, new SkillActiveEffectGroupRefData());
		}

		public static SkillActiveEffectGroupRefData GetRootAsSkillActiveEffectGroupRefData(ByteBuffer _bb, SkillActiveEffectGroupRefData obj) {
			return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
		}

		public void __init(int _i, ByteBuffer _bb) {
			__p.bb_pos = _i;
			__p.bb = _bb;
		}

		public SkillActiveEffectGroupRefData __assign(int _i, ByteBuffer _bb) {
			__init(_i, _bb);
			return this;
		}

		/// <summary>
		/// Each vector slot holds a 4-byte uoffset, so element j sits at vector start + j*4 and
		/// __indirect follows that offset to the table. The result is null when the vector field is
		/// absent.
		/// </summary>
		public SkillActiveEffectGroup? SkillActiveEffectGroups(int j) { int o = __p.__offset(4); return o != 0 ? (SkillActiveEffectGroup?)((new SkillActiveEffectGroup()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb)) : null; }
		/// <summary>
		/// Returns 0 rather than failing when the vector was never written.
		/// </summary>
		public int SkillActiveEffectGroupsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		//uses key

		public SkillActiveEffectGroup? SkillActiveEffectGroupsByKey(int key) { int o = __p.__offset(4); return o != 0 ? SkillActiveEffectGroup.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }
		public static Offset<SkillActiveEffectGroupRefData> CreateSkillActiveEffectGroupRefData(FlatBufferBuilder builder,
			VectorOffset SkillActiveEffectGroupsOffset = default(VectorOffset)) {
			builder.StartObject(1);
			AddSkillActiveEffectGroups(builder, SkillActiveEffectGroupsOffset);
			return EndSkillActiveEffectGroupRefData(builder);
		}

		public static void StartSkillActiveEffectGroupRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddSkillActiveEffectGroups(FlatBufferBuilder builder, VectorOffset SkillActiveEffectGroupsOffset) { builder.AddOffset(0, SkillActiveEffectGroupsOffset.Value, 0); }
		/// <summary>
		/// The builder writes back to front, so adding from the last element leaves data[0] first
		/// in the finished vector.
		/// </summary>
		public static VectorOffset CreateSkillActiveEffectGroupsVector(FlatBufferBuilder builder, Offset<SkillActiveEffectGroup>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartSkillActiveEffectGroupsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<SkillActiveEffectGroupRefData> EndSkillActiveEffectGroupRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<SkillActiveEffectGroupRefData>(o);
		}
		/// <summary>
		/// Writes the root offset that GetRootAsSkillActiveEffectGroupRefData later reads at the
		/// buffer's position.
		/// </summary>
		public static void FinishSkillActiveEffectGroupRefDataBuffer(FlatBufferBuilder builder, Offset<SkillActiveEffectGroupRefData> offset) { builder.Finish(offset.Value); }
	}

}
