/*
 * Encodes and decodes a message under main order 18 and sub order 5 whose only field is a long
 * user ID. Encoding goes through PutUnzipBuf and decoding through ReadUnzipBuf. makePackage
 * produces the body alone, sized by GetBufSize. makeFullPackage writes the two order values ahead
 * of that body.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p018_ChatOp
    {
        public class GC2GS_018_005_BlacklistDel : _IALProtocolStructure
        {
            public GC2GS_018_005_BlacklistDel()
            {
                uid = 0;
            }

            // 获取协议号，请使用getMainOrder与getSubOrder获取
            public byte getMainOrder()
            {
                return 18;
            }
            public byte getSubOrder()
            {
                return 5;
            }

            /// <summary>
            /// 用户ID
            ///  
            /// </summary>
            public long getUid()
            {
                return uid;
            }
            /// <summary>
            /// 用户ID
            ///  
            /// </summary>
            public void setUid(long _uid)
            {
                uid = _uid;
            }
            private long uid;

            //------------------------------------

            public int GetBufSize()
            {
                // The body is only the 8-byte uid, so this returns 8, and makePackage allocates
                // exactly that many bytes.
                int size = 0;
                // 用户ID =
                size += 8;

                return size;
            }

            public int GetFullPackBufSize()
            {
                // Starts at 2 to count the main and sub order bytes, so the total is 2 + 8 = 10,
                // the same size makeFullPackage allocates.
                int size = 2;
                // 用户ID =
                size += 8;

                return size;
            }

            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {
                uid = _buf.getLong();
            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {
                _buf.putLong(uid);
            }

            public byte[] makeFullPackage()
            {
                int size = GetBufSize() + 2;
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                allBodyBuf.put(18);
                allBodyBuf.put(5);
                // The 18 and 5 come first and the uid follows, so the returned array is 10 bytes:
                // two header bytes, then eight body bytes.
                PutUnzipBuf(allBodyBuf);

                return allBodyBuf.getBuf();
            }

            public void makeFullPackage(ALProtocolBuf _recBuf)
            {
                // A null buffer is ignored and nothing is written. Otherwise the caller must leave
                // at least GetFullPackBufSize bytes of room.
                if (_recBuf == null)
                {
                    return;
                }

                _recBuf.put(18);
                _recBuf.put(5);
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
                // ReadUnzipBuf starts straight at the uid, so these bytes must begin at the body,
                // as makePackage produces them, not at the order bytes.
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
