/*
 * Encodes and decodes the result for main order 21 and sub order 1. It carries an int shopId, a
 * long autoRefCD, two int counts and a list of GC2GS_GoodsInfo. The list goes on the wire as a
 * short count followed by each entry's own encoding through its PutUnzipBuf and ReadUnzipBuf.
 * Sizing adds a fixed 8 bytes per entry rather than asking each entry for its size. Encoding
 * always passes through PutUnzipBuf and decoding through ReadUnzipBuf, with the list written last.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p021_ShopOp
    {
        public class GC2GS_021_001_LoadShopInfoRes : _IALProtocolStructure
        {
            public GC2GS_021_001_LoadShopInfoRes()
            {
                shopId = 0;
                autoRefCD = 0;
                handFreeRefCount = 0;
                handDiaRefCount = 0;
                // The list starts empty, so a fresh message encodes a goods count of 0 and no
                // entries.
                goodsList = new List<GC2GS_GoodsInfo>(0);
            }

            // 获取协议号，请使用getMainOrder与getSubOrder获取
            public byte getMainOrder()
            {
                return 21;
            }
            public byte getSubOrder()
            {
                return 1;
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

            /// <summary>
            /// 自动刷新CD
            ///  
            /// </summary>
            public long getAutoRefCD()
            {
                return autoRefCD;
            }
            /// <summary>
            /// 自动刷新CD
            ///  
            /// </summary>
            public void setAutoRefCD(long _autoRefCD)
            {
                autoRefCD = _autoRefCD;
            }
            private long autoRefCD;

            /// <summary>
            /// 今日可消费金币手动刷新次数
            ///  
            /// </summary>
            public int getHandFreeRefCount()
            {
                return handFreeRefCount;
            }
            /// <summary>
            /// 今日可消费金币手动刷新次数
            ///  
            /// </summary>
            public void setHandFreeRefCount(int _handFreeRefCount)
            {
                handFreeRefCount = _handFreeRefCount;
            }
            private int handFreeRefCount;

            /// <summary>
            /// 今日可消费宝石手动刷新次数
            ///  
            /// </summary>
            public int getHandDiaRefCount()
            {
                return handDiaRefCount;
            }
            /// <summary>
            /// 今日可消费宝石手动刷新次数
            ///  
            /// </summary>
            public void setHandDiaRefCount(int _handDiaRefCount)
            {
                handDiaRefCount = _handDiaRefCount;
            }
            private int handDiaRefCount;

            /// <summary>
            /// 商品列表
            ///  
            /// </summary>
            public List<GC2GS_GoodsInfo> getGoodsList()
            {
                // Returns the live list rather than a copy, so changes made through it are what
                // the next encode writes and counts.
                return goodsList;
            }
            /// <summary>
            /// Appends one entry. Each entry adds 8 bytes to the computed size and one more item to
            /// the count written on the wire.
            /// </summary>
            public void addGoodsList(GC2GS_GoodsInfo _goodsList)
            {
                goodsList.Add(_goodsList);
            }
            private List<GC2GS_GoodsInfo> goodsList;

            //------------------------------------

            public int GetBufSize()
            {
                // Fixed part: 4 + 8 + 4 + 4 + 2 = 22 bytes, including the short list count. Then 8
                // bytes are added per entry, so three goods give 22 + 24 = 46.
                int size = 0;
                // 商店唯一ID = 
                size += 4;
                // 自动刷新CD = 
                size += 8;
                // 今日可消费金币手动刷新次数 = 
                size += 4;
                // 今日可消费宝石手动刷新次数 = 
                size += 4;
                // 商品列表 = 
                size += 2;
                size += goodsList.Count * 8;

                return size;
            }

            public int GetFullPackBufSize()
            {
                // The same as GetBufSize plus the two order bytes, so three goods give 48.
                int size = 2;
                // 商店唯一ID=
                size += 4;
                // 自动刷新CD=
                size += 8;
                // 今日可消费金币手动刷新次数=
                size += 4;
                // 今日可消费宝石手动刷新次数=
                size += 4;
                // 商品列表=
                size += 2;
                size += goodsList.Count * 8;

                return size;
            }

            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {
                shopId = _buf.getInt();
                autoRefCD = _buf.getLong();
                handFreeRefCount = _buf.getInt();
                handDiaRefCount = _buf.getInt();
                // The short count read here says how many entries follow. Zero or a negative value
                // decodes no entries.
                short goodsList_count = _buf.getShort();
                for (int i = 0; i < goodsList_count; ++i)
                {
                    GC2GS_GoodsInfo _goodsList = new GC2GS_GoodsInfo();
                    _goodsList.ReadUnzipBuf(_buf);
                    // Decoded entries are appended after any entries the list already holds. The
                    // list is not cleared first.
                    goodsList.Add(_goodsList);
                }
            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {
                _buf.putInt(shopId);
                _buf.putLong(autoRefCD);
                _buf.putInt(handFreeRefCount);
                _buf.putInt(handDiaRefCount);
                // The count is written as a short ahead of the entries so that ReadUnzipBuf knows
                // how many to decode.
                _buf.putShort((short)goodsList.Count);
                for (int i = 0; i < goodsList.Count; ++i)
                {
                    goodsList[i].PutUnzipBuf(_buf);
                }
            }

            public byte[] makeFullPackage()
            {
                int size = GetBufSize() + 2;
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                allBodyBuf.put(21);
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

                _recBuf.put(21);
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
                // Decoding starts at shopId, so the bytes must be the body alone, as makePackage
                // produces it.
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
