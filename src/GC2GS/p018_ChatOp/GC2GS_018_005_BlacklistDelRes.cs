/*
 * Encodes and decodes a result message under main order 18 and sub order 5 that carries an int
 * result code followed by a long user ID. Every encode path goes through PutUnzipBuf and every
 * decode path through ReadUnzipBuf, so the sequence there, result code then uid, is the wire
 * layout. Its order values are the same as those of GC2GS_018_005_BlacklistDel, so the two header
 * bytes alone do not tell the request and this result apart.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p018_ChatOp
    {
        public class GC2GS_018_005_BlacklistDelRes : _IALProtocolStructure
        {
            public GC2GS_018_005_BlacklistDelRes()
            {
                // Both fields start at zero, so a message that is encoded without any setter being
                // called carries a result code of 0 and a uid of 0.
                resultCode = 0;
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
            /// 结果吗
            ///  
            /// </summary>
            public int getResultCode()
            {
                return resultCode;
            }
            /// <summary>
            /// 结果吗
            ///  
            /// </summary>
            public void setResultCode(int _resultCode)
            {
                resultCode = _resultCode;
            }
            private int resultCode;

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
                // 4 bytes for the result code plus 8 for the uid gives a fixed body of 12 bytes.
                int size = 0;
                // 结果吗 = 
                size += 4;
                // 用户ID =
                size += 8;

                return size;
            }

            public int GetFullPackBufSize()
            {
                // Adds the two order bytes: 2 + 4 + 8 = 14, which matches the buffer that
                // makeFullPackage allocates.
                int size = 2;
                // 结果吗=
                size += 4;
                // 用户ID =
                size += 8;

                return size;
            }

            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {
                // These reads must mirror PutUnzipBuf exactly. If the two lines were swapped, the
                // same 12 bytes would be decoded as a different int and long.
                resultCode = _buf.getInt();
                uid = _buf.getLong();
            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {
                _buf.putInt(resultCode);
                _buf.putLong(uid);
            }

            public byte[] makeFullPackage()
            {
                int size = GetBufSize() + 2;
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                allBodyBuf.put(18);
                allBodyBuf.put(5);
                PutUnzipBuf(allBodyBuf);

                return allBodyBuf.getBuf();
            }

            public void makeFullPackage(ALProtocolBuf _recBuf)
            {
                // A null buffer is ignored and nothing is written, so no order bytes or body reach
                // the caller.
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
                // The bytes must start at the result code, which is the output of makePackage.
                // Output from makeFullPackage can only be read here once its two order bytes have
                // been skipped.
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
