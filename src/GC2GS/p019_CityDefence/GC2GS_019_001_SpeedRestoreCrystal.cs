/*
 * Encodes and decodes a message under main order 19 and sub order 1 that holds a long id, an int
 * type and a nested GC2GS_ItemInfo. The long and the int are written directly. The nested object
 * then writes and reads its own fields through its PutUnzipBuf and ReadUnzipBuf, continuing in the
 * same buffer right after the int. Every encode path calls PutUnzipBuf and every decode path calls
 * ReadUnzipBuf, so the sequence id, type, items is the wire layout.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p019_CityDefence
    {
        public class GC2GS_019_001_SpeedRestoreCrystal : _IALProtocolStructure
        {
            public GC2GS_019_001_SpeedRestoreCrystal()
            {
                id = 0;
                type = 0;
                // items is created up front because ReadUnzipBuf decodes into the existing
                // instance rather than making a new one.
                items = new GC2GS_ItemInfo();
            }

            // 获取协议号，请使用getMainOrder与getSubOrder获取
            public byte getMainOrder()
            {
                return 19;
            }
            public byte getSubOrder()
            {
                return 1;
            }

            /// <summary>
            /// 建筑id
            ///  
            /// </summary>
            public long getId()
            {
                return id;
            }
            /// <summary>
            /// 建筑id
            ///  
            /// </summary>
            public void setId(long _id)
            {
                id = _id;
            }
            private long id;

            /// <summary>
            /// 特殊类型，发送假的GC2GS_019_001_SpeedRestoreCrystalRes消息用
            ///  
            /// </summary>
            public int getType()
            {
                return type;
            }
            /// <summary>
            /// 特殊类型，发送假的GC2GS_019_001_SpeedRestoreCrystalRes消息用
            ///  
            /// </summary>
            public void setType(int _type)
            {
                type = _type;
            }
            private int type;

            /// <summary>
            /// 使用道具
            ///  
            /// </summary>
            public GC2GS_ItemInfo getItems()
            {
                return items;
            }
            /// <summary>
            /// 使用道具
            ///  
            /// </summary>
            public void setItems(GC2GS_ItemInfo _items)
            {
                // The given object replaces the one made in the constructor. All later sizing,
                // encoding and decoding use it.
                items = _items;
            }
            private GC2GS_ItemInfo items;

            //------------------------------------

            public int GetBufSize()
            {
                // The total is 8 for id, 4 for type and a fixed 8 counted for items, which gives
                // 20. makePackage allocates exactly this many bytes for PutUnzipBuf to fill.
                int size = 0;
                // 建筑id = 
                size += 8;
                // 特殊类型，发送假的GC2GS_019_001_SpeedRestoreCrystalRes消息用 = 
                size += 4;
                // 使用道具 = 
                size += 8;

                return size;
            }

            public int GetFullPackBufSize()
            {
                // Adds the two order bytes: 2 + 8 + 4 + 8 = 22.
                int size = 2;
                // 建筑id=
                size += 8;
                // 特殊类型，发送假的GC2GS_019_001_SpeedRestoreCrystalRes消息用=
                size += 4;
                // 使用道具=
                size += 8;

                return size;
            }

            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {
                id = _buf.getLong();
                type = _buf.getInt();
                // items decodes itself from the same buffer, picking up where the type read
                // stopped.
                items.ReadUnzipBuf(_buf);
            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {
                _buf.putLong(id);
                _buf.putInt(type);
                // items is written last, so whatever it writes fills the space after the 12 bytes
                // of id and type.
                items.PutUnzipBuf(_buf);
            }

            public byte[] makeFullPackage()
            {
                int size = GetBufSize() + 2;
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                allBodyBuf.put(19);
                allBodyBuf.put(1);
                PutUnzipBuf(allBodyBuf);

                return allBodyBuf.getBuf();
            }

            public void makeFullPackage(ALProtocolBuf _recBuf)
            {
                if (_recBuf == null)
                {
                    // A null buffer is ignored and nothing is written.
                    return;
                }

                _recBuf.put(19);
                _recBuf.put(1);
                PutUnzipBuf(_recBuf);
            }

            public byte[] makePackage()
            {
                int size = GetBufSize();
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                PutUnzipBuf(allBodyBuf);

                return allBodyBuf.getBuf();
            }

            public void readPackage(byte[] _buf)
            {
                // ReadUnzipBuf starts with the id, so these bytes must be the body alone, as
                // makePackage builds it.
                ALProtocolBuf rBuf = new ALProtocolBuf(_buf);
                this.ReadUnzipBuf(rBuf);
            }

            public void readPackage(ALProtocolBuf _buf)
            {
                this.ReadUnzipBuf(_buf);
            }
        }
    }
}
