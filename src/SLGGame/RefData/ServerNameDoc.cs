/*
 * Reads a FlatBuffers table holding an Id, a ClientId and a ServerName string, and builds such
 * tables with a FlatBufferBuilder. A reader is only a position and a buffer, set through __assign.
 * Each getter looks up its field's vtable slot and returns a default when the field is absent.
 * CreateSortedVectorOfServerNameDoc orders tables by Id when writing. __lookup_by_key depends on
 * that order to binary-search a vector read back from bytes.
 */
namespace SLGGame.RefData
{
    using System;
    using FlatBuffers;

    public struct ServerNameDoc : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer => __p.bb;

        public static ServerNameDoc GetRootAsServerNameDoc(ByteBuffer _bb)
        {
            return GetRootAsServerNameDoc(_bb, new ServerNameDoc());
        }

        public static ServerNameDoc GetRootAsServerNameDoc(ByteBuffer _bb, ServerNameDoc obj)
        {
            // The buffer starts with a 32-bit offset to the root table, measured from Position, so
            // Position is added back to get the absolute start.
            return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
        }

        public void __init(int _i, ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        public ServerNameDoc __assign(int _i, ByteBuffer _bb)
        {
            this.__init(_i, _bb);
            return this;
        }

        public int Id
        {
            get
            {
                // Vtable slots 4, 6 and 8 map to fields 0, 1 and 2. A zero slot means the field
                // was not written, so 0 or null is returned.
                var o = __p.__offset(4);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int) 0;
            }
        }

        public int ClientId
        {
            get
            {
                var o = __p.__offset(6);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int) 0;
            }
        }

        public String ServerName
        {
            get
            {
                var o = __p.__offset(8);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        /// <summary>
        /// Exposes the UTF-8 bytes of ServerName without building a string. The result is null when
        /// the field is absent.
        /// </summary>
        public ArraySegment<byte>? GetServerNameBytes()
        {
            return __p.__vector_as_arraysegment(8);
        }

        public static Offset<ServerNameDoc> CreateServerNameDoc(FlatBufferBuilder builder,
            int id = 0,
            int clientId = 0,
            StringOffset serverNameOffset = default(StringOffset))
        {
            // The field indexes passed by the Add methods must match the getter slots: 0 is Id, 1
            // is ClientId and 2 is ServerName.
            builder.StartObject(3);
            ServerNameDoc.AddServerName(builder, serverNameOffset);
            ServerNameDoc.AddClientId(builder, clientId);
            ServerNameDoc.AddId(builder, id);
            return ServerNameDoc.EndServerNameDoc(builder);
        }

        public static void StartServerNameDoc(FlatBufferBuilder builder)
        {
            builder.StartObject(3);
        }

        public static void AddId(FlatBufferBuilder builder,
            int id)
        {
            builder.AddInt(0, id, 0);
        }

        public static void AddClientId(FlatBufferBuilder builder,
            int clientId)
        {
            builder.AddInt(1, clientId, 0);
        }

        public static void AddServerName(FlatBufferBuilder builder,
            StringOffset serverNameOffset)
        {
            builder.AddOffset(2, serverNameOffset.Value, 0);
        }

        public static Offset<ServerNameDoc> EndServerNameDoc(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<ServerNameDoc>(o);
        }

        public static VectorOffset CreateSortedVectorOfServerNameDoc(FlatBufferBuilder builder,
            Offset<ServerNameDoc>[] offsets)
        {
            // Each table's Id is read from the builder's buffer and used to sort ascending, which
            // __lookup_by_key requires.
            Array.Sort(offsets,
                (Offset<ServerNameDoc> o1, Offset<ServerNameDoc> o2) =>
                    builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer))
                        .CompareTo(builder.DataBuffer.GetInt(
                            Table.__offset(4, o2.Value, builder.DataBuffer))));
            return builder.CreateVectorOfTables(offsets);
        }

        public static ServerNameDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb)
        {
            // The vector length is stored in the four bytes just before the first element.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0)
            {
                int middle = span / 2;
                int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                // The static Table.__offset overload measures from the buffer's end, hence
                // bb.Length - tableOffset.
                int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
                if (comp > 0)
                {
                    span = middle;
                }
                else if (comp < 0)
                {
                    // Example: with span 5 and start 0, the probe is index 2. If that Id is
                    // smaller than key, start becomes 3 and span becomes 2, so the next probe is
                    // index 4.
                    middle++;
                    start += middle;
                    span -= middle;
                }
                else
                {
                    return new ServerNameDoc().__assign(tableOffset, bb);
                }
            }

            // Reached when the vector is empty or no Id equals key.
            return null;
        }
    }
}
