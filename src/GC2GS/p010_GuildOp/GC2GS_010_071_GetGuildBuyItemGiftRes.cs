/*
 * Reply for main order 10, sub order 71: a 32-bit res code, the 64-bit id, then a 16-bit count
 * followed by that many item records. PutUnzipBuf and ReadUnzipBuf handle these fields in the same
 * order, and each item is read or written by its own methods. Reads append new items to
 * receivedItems. GetBufSize works out the body from fixed widths, counting each item as 8 bytes,
 * and makePackage allocates exactly that.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_071_GetGuildBuyItemGiftRes : ALBasicProtocolPack._IALProtocolStructure
    {
        //标准域
        private Int32 res;//返回状态 -1: 该战团没充满 -2道具未出售完 -3今日帮派团购该项目达到最大领取次数 -4扣道具失败 -5发道具失败
        private Int64 id;//帮派团购表id
        private List<GC2GS_ItemInfo> receivedItems;//礼包里的已领取物品列表

        public GC2GS_010_071_GetGuildBuyItemGiftRes()
        {
            res = 0;//返回状态 -1: 该战团没充满 -2道具未出售完 -3今日帮派团购该项目达到最大领取次数 -4扣道具失败 -5发道具失败
            id = 0;//帮派团购表id
            // Starts empty; addReceivedItems and ReadUnzipBuf both append, so a second read into
            // the same instance keeps the earlier items.
            receivedItems = new List<GC2GS_ItemInfo>();//礼包里的已领取物品列表
        }

        public byte getMainOrder()
        {
            return 10;
        }

        public byte getSubOrder()
        {
            return 71;
        }


        //标准域

        //res
        public Int32 getRes()
        {
            return res;
        }
        public void setRes( Int32 _res )
        {
            res = _res;
        }//res

        //id
        public Int64 getId()
        {
            return id;
        }
        public void setId( Int64 _id )
        {
            id = _id;
        }//id

        //receivedItems
        public List<GC2GS_ItemInfo> getReceivedItems()
        {
            return receivedItems;
        }
        public void addReceivedItems( GC2GS_ItemInfo _receivedItems )
        {
            receivedItems.Add( _receivedItems );
        }//receivedItems


        public int GetBufSize()
        {
            // res (4 bytes) and id (8 bytes) together.
            Int32 packSize = 12;//id

            // The 2-byte count plus 8 bytes per item: 3 items give 12 + 2 + 24 = 38.
            packSize += 2 + receivedItems.Count * 8;//receivedItems

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            Int32 packSize = 12;//id
            // Adds the 2 order bytes on top, so 3 items give 40; a change to the width an item
            // writes has to be reflected here and in GetBufSize.
            packSize += 2 + receivedItems.Count * 8 + 2;
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            res = _buf.getInt();//返回状态
            id = _buf.getLong();//帮派团购表id
            // The count is read as 16 bits; a zero or negative count reads no items.
            Int16 _receivedItemsLen = _buf.getShort();
            for ( int i = 0; i < _receivedItemsLen; ++i )
            {
                GC2GS_ItemInfo _value = new GC2GS_ItemInfo();
                _value.ReadUnzipBuf( _buf );
                receivedItems.Add( _value );
            }//for i
        }

        public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            _buf.putInt( res );//返回状态
            _buf.putLong( id );//帮派团购表id
            // Only the low 16 bits of the count are written, so beyond 32767 items the prefix
            // differs from the number of records that follow.
            _buf.putShort( (Int16)receivedItems.Count );
            for ( int i = 0; i < receivedItems.Count; ++i )
            {
                receivedItems[i].PutUnzipBuf( _buf );
            }//for i(receivedItems)
        }

        public byte[] makeFullPackage()
        {
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 71 );//subOrder


            PutUnzipBuf( sendBuf );
            return sendBuf.getBuf();
        }

        public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf )//消息头是主序号和子序号
        {
            if ( _recBuf == null )
            {
                return;
            }
            _recBuf.put( 10 );//mainOrder
            _recBuf.put( 71 );//subOrder

            PutUnzipBuf( _recBuf );
        }

        public byte[] makePackage()
        {
            Int32 packSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            PutUnzipBuf( _buf );
            return _buf.getBuf();
        }

        public void readPackage( byte[] _buf )
        {
            ALBasicProtocolPack.ALProtocolBuf _pUn = new ALBasicProtocolPack.ALProtocolBuf( _buf );
            ReadUnzipBuf( _pUn );
        }

        public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            ReadUnzipBuf( _buf );
        }
    };//class
}//namespace GC2GS.p010_GuildOp
