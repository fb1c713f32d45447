// Stand-in for the older FlatBuffers C# runtime (namespace FlatBuffers): Table and Struct with
// writable bb/bb_pos, as the generated __init sets them. Reads go to Google.FlatBuffers.Table.
using System;

namespace FlatBuffers
{
    public struct Table
    {
        public int bb_pos;
        public ByteBuffer bb;

        private Google.FlatBuffers.Table G { get { return new Google.FlatBuffers.Table(bb_pos, bb.Inner); } }

        public int __offset(int vtableOffset) { return G.__offset(vtableOffset); }
        public static int __offset(int vtableOffset, int offset, ByteBuffer bb) { return Google.FlatBuffers.Table.__offset(vtableOffset, offset, bb.Inner); }
        public int __indirect(int offset) { return G.__indirect(offset); }
        public static int __indirect(int offset, ByteBuffer bb) { return Google.FlatBuffers.Table.__indirect(offset, bb.Inner); }
        public string __string(int offset) { return G.__string(offset); }
        public int __vector_len(int offset) { return G.__vector_len(offset); }
        public int __vector(int offset) { return G.__vector(offset); }
        public ArraySegment<byte>? __vector_as_arraysegment(int offset) { return G.__vector_as_arraysegment(offset); }

        public Span<byte> __vector_as_span(int offset)
        {
            ArraySegment<byte>? seg = __vector_as_arraysegment(offset);
            return seg.HasValue ? seg.Value.AsSpan() : Span<byte>.Empty;
        }
    }

    public struct Struct
    {
        public int bb_pos;
        public ByteBuffer bb;
    }

    public interface IFlatbufferObject
    {
        void __init(int _i, ByteBuffer _bb);
        ByteBuffer ByteBuffer { get; }
    }

    public struct Offset<T> where T : struct
    {
        public int Value;
        public Offset(int value) { Value = value; }
    }

    public struct StringOffset
    {
        public int Value;
        public StringOffset(int value) { Value = value; }
    }

    public struct VectorOffset
    {
        public int Value;
        public VectorOffset(int value) { Value = value; }
    }
}
