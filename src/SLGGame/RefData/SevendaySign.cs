/*
 * Reads and builds the SevendaySign FlatBuffers table, which holds an Id, an EnumSignType stored
 * as one signed byte, and a vector of int reward Ids. A reader is a position plus a buffer, set
 * through __assign. Each getter returns a default when its vtable slot is empty. The builder side
 * writes fields in any order, since each Add call names its field index. It also writes int
 * vectors back to front and sorts table vectors by Id. __lookup_by_key binary-searches such a
 * sorted vector by Id.
 */
namespace SLGGame.RefData
{
    using System;
    using FlatBuffers;

    public struct SevendaySign : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer => __p.bb;

        public static SevendaySign GetRootAsSevendaySign(ByteBuffer _bb)
        {
            return GetRootAsSevendaySign(_bb, new SevendaySign());
        }

        public static SevendaySign GetRootAsSevendaySign(ByteBuffer _bb,
            SevendaySign obj)
        {
            // The first int at Position is the offset from Position to the root table.
            return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
        }

        public void __init(int _i, ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        public SevendaySign __assign(int _i, ByteBuffer _bb)
        {
            this.__init(_i, _bb);
            return this;
        }

        public int Id
        {
            get
            {
                var o = __p.__offset(4);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int) 0;
            }
        }

        public EnumSignType Type
        {
            get
            {
                var o = __p.__offset(6);
                // Type is stored as an sbyte. When the field is absent, EnumSignType.None is
                // returned.
                return o != 0 ? (EnumSignType) __p.bb.GetSbyte(o + __p.bb_pos) : EnumSignType.None;
            }
        }

        public int RewardId(int j)
        {
            var o = __p.__offset(8);
            // RewardId does not check j against RewardIdLength. Each element is 4 bytes, so entry
            // j sits at the vector start plus j * 4.
            return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int) 0;
        }

        public int RewardIdLength
        {
            get
            {
                var o = __p.__offset(8);
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        /// <summary>
        /// Returns the raw bytes of the reward vector, or null when the field is absent.
        /// </summary>
        public ArraySegment<byte>? GetRewardIdBytes()
        {
            return __p.__vector_as_arraysegment(8);
        }

        public static Offset<SevendaySign> CreateSevendaySign(FlatBufferBuilder builder,
            int id = 0,
            EnumSignType type = EnumSignType.None,
            VectorOffset rewardIdOffset = default(VectorOffset))
        {
            // Field indexes 0, 1 and 2 match getter slots 4, 6 and 8.
            builder.StartObject(3);
            SevendaySign.AddRewardId(builder, rewardIdOffset);
            SevendaySign.AddId(builder, id);
            SevendaySign.AddType(builder, type);
            return SevendaySign.EndSevendaySign(builder);
        }

        public static void StartSevendaySign(FlatBufferBuilder builder)
        {
            builder.StartObject(3);
        }

        public static void AddId(FlatBufferBuilder builder,
            int id)
        {
            builder.AddInt(0, id, 0);
        }

        public static void AddType(FlatBufferBuilder builder,
            EnumSignType type)
        {
            // The enum is narrowed to sbyte, matching the read in Type. A value of 0 equals the
            // default, so the builder may omit it.
            builder.AddSbyte(1, (sbyte) type, (sbyte) 0);
        }

        public static void AddRewardId(FlatBufferBuilder builder,
            VectorOffset rewardIdOffset)
        {
            builder.AddOffset(2, rewardIdOffset.Value, 0);
        }

        public static VectorOffset CreateRewardIdVector(FlatBufferBuilder builder, int[] data)
        {
            builder.StartVector(4, data.Length, 4);
            // The loop runs from the last item because the builder fills toward the front. For {7,
            // 8, 9} it adds 9, 8, 7 and the result reads 7, 8, 9.
            for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]);
            return builder.EndVector();
        }

        public static void StartRewardIdVector(FlatBufferBuilder builder,
            int numElems)
        {
            builder.StartVector(4, numElems, 4);
        }

        public static Offset<SevendaySign> EndSevendaySign(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<SevendaySign>(o);
        }

        public static VectorOffset CreateSortedVectorOfSevendaySign(FlatBufferBuilder builder,
            Offset<SevendaySign>[] offsets)
        {
            // Sorting by the Id field, read from the builder's buffer, keeps the ascending order
            // that __lookup_by_key needs.
            Array.Sort(offsets,
                (Offset<SevendaySign> o1, Offset<SevendaySign> o2) =>
                    builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer))
                        .CompareTo(builder.DataBuffer.GetInt(
                            Table.__offset(4, o2.Value, builder.DataBuffer))));
            return builder.CreateVectorOfTables(offsets);
        }

        public static SevendaySign? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb)
        {
            // The vector length is read from just before the elements and serves as the initial
            // search span.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0)
            {
                int middle = span / 2;
                int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                // tableOffset is an absolute position, but this Table.__offset overload expects a
                // distance from the buffer's end, hence bb.Length - tableOffset.
                int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
                if (comp > 0)
                {
                    span = middle;
                }
                else if (comp < 0)
                {
                    // Moving past the probed element removes it together with the lower half. For
                    // example, span 4 at start 0 probes index 2 and then continues with start 3
                    // and span 1.
                    middle++;
                    start += middle;
                    span -= middle;
                }
                else
                {
                    return new SevendaySign().__assign(tableOffset, bb);
                }
            }

            // Returns null when the span shrinks to zero without finding a matching Id, which
            // includes an empty vector.
            return null;
        }
    }
}
