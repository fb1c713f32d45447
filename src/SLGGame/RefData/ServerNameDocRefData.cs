/*
 * Reads and builds the root table of a ServerNameDoc data file, whose single field is a vector of
 * ServerNameDoc tables. ServerNameDocTable parses bytes through GetRootAsServerNameDocRefData and
 * walks the vector by index. ServerNameDocsByKey binary-searches that vector instead. The key
 * search only works when the vector was written with CreateSortedVectorOfServerNameDoc.
 */
namespace SLGGame.RefData
{
    using FlatBuffers;

    public struct ServerNameDocRefData : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer => __p.bb;
        public static ServerNameDocRefData GetRootAsServerNameDocRefData(ByteBuffer _bb) { return GetRootAsServerNameDocRefData(_bb, new ServerNameDocRefData()); }
        public static ServerNameDocRefData GetRootAsServerNameDocRefData(ByteBuffer _bb, ServerNameDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public ServerNameDocRefData __assign(int _i, ByteBuffer _bb) { this.__init(_i, _bb); return this; }

        /// <summary>
        /// The vector holds 4-byte offsets. __vector gives the first element, j * 4 steps to entry
        /// j, and __indirect follows the offset to the table. j is not range-checked here, so
        /// callers compare it with ServerNameDocsLength.
        /// </summary>
        public ServerNameDoc? ServerNameDocs(int j) { int o = __p.__offset(4); return o != 0 ? (ServerNameDoc?)(new ServerNameDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
        public int ServerNameDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }

        /// <summary>
        /// Returns null when the vector field is missing or the Id is not found.
        /// </summary>
        public ServerNameDoc? ServerNameDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ServerNameDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }
        
        public static Offset<ServerNameDocRefData> CreateServerNameDocRefData(FlatBufferBuilder builder,
            VectorOffset ServerNameDocsOffset = default(VectorOffset)) {
            builder.StartObject(1);
            ServerNameDocRefData.AddServerNameDocs(builder, ServerNameDocsOffset);
            return ServerNameDocRefData.EndServerNameDocRefData(builder);
        }

        public static void StartServerNameDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
        public static void AddServerNameDocs(FlatBufferBuilder builder, VectorOffset ServerNameDocsOffset) { builder.AddOffset(0, ServerNameDocsOffset.Value, 0); }
        /// <summary>
        /// The builder writes back to front, so adding offsets from the last element down leaves
        /// element 0 first in the finished vector.
        /// </summary>
        public static VectorOffset CreateServerNameDocsVector(FlatBufferBuilder builder, Offset<ServerNameDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
        public static void StartServerNameDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
        public static Offset<ServerNameDocRefData> EndServerNameDocRefData(FlatBufferBuilder builder) {
            int o = builder.EndObject();
            return new Offset<ServerNameDocRefData>(o);
        }
        /// <summary>
        /// Writes the leading root offset that GetRootAsServerNameDocRefData reads back.
        /// </summary>
        public static void FinishServerNameDocRefDataBuffer(FlatBufferBuilder builder, Offset<ServerNameDocRefData> offset) { builder.Finish(offset.Value); }
    }

}
