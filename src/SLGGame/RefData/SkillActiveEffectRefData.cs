/*
 * Root table of the effect data: one vector of SkillActiveEffect tables, read in place from a
 * ByteBuffer. It offers indexed access, an Id-keyed lookup that hands off to
 * SkillActiveEffect.__lookup_by_key, and builder helpers used in the order Start,
 * AddSkillActiveEffects, End, then Finish.
 */
using FlatBuffers;

namespace SLGGame.RefData
{
	public struct SkillActiveEffectRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static SkillActiveEffectRefData GetRootAsSkillActiveEffectRefData(ByteBuffer _bb) {
			return GetRootAsSkillActiveEffectRefData(_bb, new SkillActiveEffectRefData());
		}

		public static SkillActiveEffectRefData GetRootAsSkillActiveEffectRefData(ByteBuffer _bb, SkillActiveEffectRefData obj) {
			// Adding Position converts the relative root uoffset into an absolute table position.
			return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
		}

		public void __init(int _i, ByteBuffer _bb) {
			__p.bb_pos = _i;
			__p.bb = _bb;
		}

		public SkillActiveEffectRefData __assign(int _i, ByteBuffer _bb) {
			__init(_i, _bb);
			return this;
		}

		/// <summary>
		/// Element j's 4-byte slot sits at vector start + j*4, and __indirect follows the offset
		/// stored there to reach the table.
		/// </summary>
		public SkillActiveEffect? SkillActiveEffects(int j) { int o = __p.__offset(4); return o != 0 ? (SkillActiveEffect?)((new SkillActiveEffect()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb)) : null; }
		/// <summary>
		/// Returns 0 when the vector field was never written.
		/// </summary>
		public int SkillActiveEffectsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		//uses key

		public SkillActiveEffect? SkillActiveEffectsByKey(int key) { int o = __p.__offset(4); return o != 0 ? SkillActiveEffect.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }
		public static Offset<SkillActiveEffectRefData> CreateSkillActiveEffectRefData(FlatBufferBuilder builder,
			VectorOffset SkillActiveEffectsOffset = default(VectorOffset)) {
			// There is a single field slot, index 0, which matches the one used by
			// AddSkillActiveEffects.
			builder.StartObject(1);
			AddSkillActiveEffects(builder, SkillActiveEffectsOffset);
			return EndSkillActiveEffectRefData(builder);
		}

		public static void StartSkillActiveEffectRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddSkillActiveEffects(FlatBufferBuilder builder, VectorOffset SkillActiveEffectsOffset) { builder.AddOffset(0, SkillActiveEffectsOffset.Value, 0); }
		/// <summary>
		/// Adds from last to first because the builder grows downward, which leaves data[0] at the
		/// start of the vector.
		/// </summary>
		public static VectorOffset CreateSkillActiveEffectsVector(FlatBufferBuilder builder, Offset<SkillActiveEffect>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartSkillActiveEffectsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<SkillActiveEffectRefData> EndSkillActiveEffectRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<SkillActiveEffectRefData>(o);
		}
		public static void FinishSkillActiveEffectRefDataBuffer(FlatBufferBuilder builder, Offset<SkillActiveEffectRefData> offset) { builder.Finish(offset.Value); }
	}

}
