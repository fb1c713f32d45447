// Stand-in for the older FlatBuffers C# runtime (namespace FlatBuffers): ByteBuffer.
// The byte work is handed on to Google.FlatBuffers.ByteBuffer.
using System;

namespace FlatBuffers
{
    public class ByteBuffer
    {
        internal readonly Google.FlatBuffers.ByteBuffer Inner;

        public ByteBuffer(byte[] buffer) : this(new Google.FlatBuffers.ByteBuffer(buffer)) { }

        internal ByteBuffer(Google.FlatBuffers.ByteBuffer inner) { Inner = inner; }

        public int Position { get { return Inner.Position; } set { Inner.Position = value; } }
        public int Length { get { return Inner.Length; } }

        public byte Get(int index) { return Inner.Get(index); }
        public sbyte GetSbyte(int index) { return Inner.GetSbyte(index); }
        public int GetInt(int index) { return Inner.GetInt(index); }
        public float GetFloat(int index) { return Inner.GetFloat(index); }
    }
}
