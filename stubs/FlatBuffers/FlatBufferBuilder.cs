// Stand-in for the older FlatBuffers C# runtime (namespace FlatBuffers): FlatBufferBuilder with
// StartObject/EndObject. The building is handed on to Google.FlatBuffers.FlatBufferBuilder.
using System;

namespace FlatBuffers
{
    public class FlatBufferBuilder
    {
        private readonly Google.FlatBuffers.FlatBufferBuilder _b;
        private ByteBuffer _data;

        public FlatBufferBuilder(int initialSize) { _b = new Google.FlatBuffers.FlatBufferBuilder(initialSize); }

        /// <summary>The buffer being built; its data runs from Position to Length.</summary>
        public ByteBuffer DataBuffer
        {
            get
            {
                if (_data == null || !ReferenceEquals(_data.Inner, _b.DataBuffer))
                    _data = new ByteBuffer(_b.DataBuffer);
                return _data;
            }
        }

        public int Offset { get { return _b.Offset; } }

        public void Prep(int size, int additionalBytes) { _b.Prep(size, additionalBytes); }
        public void Pad(int size) { _b.Pad(size); }
        public void PutInt(int x) { _b.PutInt(x); }
        public void PutSbyte(sbyte x) { _b.PutSbyte(x); }
        public void PutFloat(float x) { _b.PutFloat(x); }

        public void StartObject(int numfields) { _b.StartTable(numfields); }
        public int EndObject() { return _b.EndTable(); }

        public void AddInt(int x) { _b.AddInt(x); }
        public void AddOffset(int off) { _b.AddOffset(off); }
        public void AddSbyte(sbyte x) { _b.AddSbyte(x); }
        public void AddFloat(float x) { _b.AddFloat(x); }
        public void AddInt(int o, int x, int d) { _b.AddInt(o, x, d); }
        public void AddSbyte(int o, sbyte x, sbyte d) { _b.AddSbyte(o, x, d); }
        public void AddFloat(int o, float x, double d) { _b.AddFloat(o, x, d); }
        public void AddBool(int o, bool x, bool d) { _b.AddBool(o, x, d); }
        public void AddOffset(int o, int x, int d) { _b.AddOffset(o, x, d); }
        public void AddStruct(int voffset, int x, int d) { _b.AddStruct(voffset, x, d); }

        public void StartVector(int elemSize, int count, int alignment) { _b.StartVector(elemSize, count, alignment); }
        public VectorOffset EndVector() { return new VectorOffset(_b.EndVector().Value); }

        public VectorOffset CreateVectorOfTables<T>(Offset<T>[] offsets) where T : struct
        {
            StartVector(4, offsets.Length, 4);
            for (int i = offsets.Length - 1; i >= 0; i--)
                AddOffset(offsets[i].Value);
            return EndVector();
        }

        public StringOffset CreateString(string s) { return new StringOffset(_b.CreateString(s).Value); }

        public void Finish(int rootTable) { _b.Finish(rootTable); }

        /// <summary>The finished bytes, from Position to the end of the buffer.</summary>
        public byte[] SizedByteArray() { return _b.SizedByteArray(); }
    }
}
