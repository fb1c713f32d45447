/*
 * Reads and writes the root table of a master skill type data file, whose only field, slot 0, is a
 * vector of offsets to MasterSkillTypeDoc tables. Callers get the root with
 * GetRootAsMasterSkillTypeDocRefData. They then walk records by index with MasterSkillTypeDocs and
 * MasterSkillTypeDocsLength, or search by Id with MasterSkillTypeDocsByKey. Writing runs
 * CreateMasterSkillTypeDocsVector (or the sorted variant on MasterSkillTypeDoc), then
 * CreateMasterSkillTypeDocRefData, then FinishMasterSkillTypeDocRefDataBuffer.
 */
#line hidden
namespace SLGGame.RefData
{
    public struct MasterSkillTypeDocRefData : FlatBuffers.IFlatbufferObject
    {
        private FlatBuffers.Table __p;
        public FlatBuffers.ByteBuffer ByteBuffer
        {
            get { return __p.bb; }
        }
        public static MasterSkillTypeDocRefData GetRootAsMasterSkillTypeDocRefData(FlatBuffers.ByteBuffer _bb) { return GetRootAsMasterSkillTypeDocRefData(_bb, new MasterSkillTypeDocRefData()); }
        public static MasterSkillTypeDocRefData GetRootAsMasterSkillTypeDocRefData(FlatBuffers.ByteBuffer _bb, MasterSkillTypeDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public MasterSkillTypeDocRefData __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Each vector element is a 4-byte relative offset, so element j is read at j * 4 and
        /// followed by __indirect to reach the record's table.
        /// </summary>
        public MasterSkillTypeDoc? MasterSkillTypeDocs(int j) { int o = __p.__offset(4); return o != 0 ? (MasterSkillTypeDoc?)(new MasterSkillTypeDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
        public int MasterSkillTypeDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// The binary search only finds keys when the vector was written in ascending Id order. A
        /// missing vector or a missing key gives null.
        /// </summary>
        public MasterSkillTypeDoc? MasterSkillTypeDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? MasterSkillTypeDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }
        public static FlatBuffers.Offset<MasterSkillTypeDocRefData> CreateMasterSkillTypeDocRefData(FlatBuffers.FlatBufferBuilder builder,
            FlatBuffers.VectorOffset MasterSkillTypeDocsOffset = default(FlatBuffers.VectorOffset))
        {
            builder.StartObject(1);
            MasterSkillTypeDocRefData.AddMasterSkillTypeDocs(builder, MasterSkillTypeDocsOffset);
            return MasterSkillTypeDocRefData.EndMasterSkillTypeDocRefData(builder);
        }

        public static void StartMasterSkillTypeDocRefData(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(1); }
        public static void AddMasterSkillTypeDocs(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset MasterSkillTypeDocsOffset) { builder.AddOffset(0, MasterSkillTypeDocsOffset.Value, 0); }
        /// <summary>
        /// Offsets are pushed from last to first because the builder grows downward, which leaves
        /// data[0] as element 0.
        /// </summary>
        public static FlatBuffers.VectorOffset CreateMasterSkillTypeDocsVector(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<MasterSkillTypeDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
        public static void StartMasterSkillTypeDocsVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
        public static FlatBuffers.Offset<MasterSkillTypeDocRefData> EndMasterSkillTypeDocRefData(FlatBuffers.FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new FlatBuffers.Offset<MasterSkillTypeDocRefData>(o);
        }
        /// <summary>
        /// Writes the root offset that GetRootAsMasterSkillTypeDocRefData later reads from the
        /// buffer's start.
        /// </summary>
        public static void FinishMasterSkillTypeDocRefDataBuffer(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<MasterSkillTypeDocRefData> offset) { builder.Finish(offset.Value); }
    }
}
