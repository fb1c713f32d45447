/*
 * Encodes and decodes a message under main order 21 and sub order 2 whose only field is an int
 * shopId. It has the same layout as GC2GS_021_001_LoadShopInfo, and only the sub order value
 * differs. Encoding goes through PutUnzipBuf, and decoding through ReadUnzipBuf reading the same
 * single int.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p021_ShopOp
    {
        public class GC2GS_021_002_HandRefShopInfo : _IALProtocolStructure
        {
            public GC2GS_021_002_HandRefShopInfo()
            {
                // Starts at zero, so shop 0 is sent unless setShopId is called first.
                shopId = 0;
            }

            // 获取协议号，请使用getMainOrder与getSubOrder获取
            public byte getMainOrder()
            {
                return 21;
            }
            public byte getSubOrder()
            {
                return 2;
            }

            /// <summary>
            /// 商店唯一ID
            ///  
            /// </summary>
            public int getShopId()
            {
                return shopId;
            }
            /// <summary>
            /// 商店唯一ID
            ///  
            /// </summary>
            public void setShopId(int _shopId)
            {
                shopId = _shopId;
            }
            private int shopId;

            //------------------------------------

            public int GetBufSize()
            {
                // The body is only the 4-byte shopId.
                int size = 0;
                // 商店唯一ID = 
                size += 4;

                return size;
            }

            public int GetFullPackBufSize()
            {
                // Two order bytes plus 4 give 6 bytes for the full package.
                int size = 2;
                // 商店唯一ID=
                size += 4;

                return size;
            }

            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {
                shopId = _buf.getInt();
            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {
                _buf.putInt(shopId);
            }

            public byte[] makeFullPackage()
            {
                int size = GetBufSize() + 2;
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                allBodyBuf.put(21);
                // The 2 is the sub order; only this byte separates this package from the
                // LoadShopInfo request. The result is 21, 2, then the shopId.
                allBodyBuf.put(2);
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

                _recBuf.put(21);
                _recBuf.put(2);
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
                // The bytes must start at shopId, as makePackage produces them, with no order
                // bytes ahead.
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
