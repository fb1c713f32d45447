/*
 * Encodes and decodes the result for main order 19 and sub order 1. It holds four fixed-width
 * fields with no nesting: an int result code, an int type, a long id and a long remainTm. Because
 * each field has a fixed size, the body is always 24 bytes, or 26 with the order bytes.
 * PutUnzipBuf and ReadUnzipBuf list the fields in the same sequence: result code, type, id,
 * remainTm.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p019_CityDefence
    {
        public class GC2GS_019_001_SpeedRestoreCrystalRes : _IALProtocolStructure
        {
            public GC2GS_019_001_SpeedRestoreCrystalRes()
            {
                resultCode = 0;
                type = 0;
                id = 0;
                // Every field starts at zero, so a message encoded without any setter being called
                // carries zero in all four fields.
                remainTm = 0;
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
            /// 结果码
            ///  
            /// </summary>
            public int getResultCode()
            {
                return resultCode;
            }
            /// <summary>
            /// 结果码
            ///  
            /// </summary>
            public void setResultCode(int _resultCode)
            {
                resultCode = _resultCode;
            }
            private int resultCode;

            /// <summary>
            /// 特殊类型
            ///  
            /// </summary>
            public int getType()
            {
                return type;
            }
            /// <summary>
            /// 特殊类型
            ///  
            /// </summary>
            public void setType(int _type)
            {
                type = _type;
            }
            private int type;

            /// <summary>
            /// 城墙id
            ///  
            /// </summary>
            public long getId()
            {
                return id;
            }
            /// <summary>
            /// 城墙id
            ///  
            /// </summary>
            public void setId(long _id)
            {
                id = _id;
            }
            private long id;

            /// <summary>
            /// 剩余建造时间（毫秒）
            ///  
            /// </summary>
            public long getRemainTm()
            {
                return remainTm;
            }
            /// <summary>
            /// 剩余建造时间（毫秒）
            ///  
            /// </summary>
            public void setRemainTm(long _remainTm)
            {
                // The value is stored as given, and its own comment gives the unit as
                // milliseconds, so a minute and a half is 90000.
                remainTm = _remainTm;
            }
            private long remainTm;

            //------------------------------------

            public int GetBufSize()
            {
                // 4 for the result code, 4 for type, 8 for id and 8 for remainTm give 24 bytes.
                int size = 0;
                // 结果码 = 
                size += 4;
                // 特殊类型 = 
                size += 4;
                // 城墙id = 
                size += 8;
                // 剩余建造时间（毫秒） = 
                size += 8;

                return size;
            }

            public int GetFullPackBufSize()
            {
                // Two order bytes plus the 24-byte body give 26.
                int size = 2;
                // 结果码=
                size += 4;
                // 特殊类型=
                size += 4;
                // 城墙id=
                size += 8;
                // 剩余建造时间（毫秒）=
                size += 8;

                return size;
            }

            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {
                // Reads in the same sequence PutUnzipBuf writes: both ints come before both longs.
                resultCode = _buf.getInt();
                type = _buf.getInt();
                id = _buf.getLong();
                remainTm = _buf.getLong();
            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {
                _buf.putInt(resultCode);
                _buf.putInt(type);
                _buf.putLong(id);
                _buf.putLong(remainTm);
            }

            public byte[] makeFullPackage()
            {
                int size = GetBufSize() + 2;
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                // 19 and 1 go ahead of the body, filling the 26-byte buffer with 2 header bytes
                // and then 24 body bytes.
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
                // The bytes must start at the result code, as makePackage produces them. Any order
                // bytes must already have been consumed.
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
