/*
 * Reply for main order 10, sub order 73: a 32-bit res code, then a 16-bit count and that many item
 * records. PutUnzipBuf and ReadUnzipBuf follow that order, and each item is handled by its own
 * PutUnzipBuf or ReadUnzipBuf. Reading appends new items to receivedItems. GetBufSize counts 4
 * bytes of res, 2 of count and 8 per item, and makePackage allocates that size.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_073_GetGuildBuyItemGiftOneKeyRes : ALBasicProtocolPack._IALProtocolStructure
    {
        //标准域
        private Int32 res;//返回状态
        private List<GC2GS_ItemInfo> receivedItems;//已经领取的物品

        public GC2GS_010_073_GetGuildBuyItemGiftOneKeyRes()
        {
            res = 0;//返回状态
            // Starts empty; reads and addReceivedItems both append, so reusing the object for a
            // second read keeps the earlier items.
            receivedItems = new List<GC2GS_ItemInfo>();//已经领取的物品
        }

        public byte getMainOrder()
        {
            return 10;
        }

        public byte getSubOrder()
        {
            return 73;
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
            Int32 packSize = 4;//res

            // Two items give 4 + 2 + 16 = 22 bytes.
            packSize += 2 + receivedItems.Count * 8;//receivedItems

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            Int32 packSize = 4;//res
            // The trailing 2 is the order header, so two items give 24.
            packSize += 2 + receivedItems.Count * 8 + 2;
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            res = _buf.getInt();//返回状态
            Int16 _receivedItemsLen = _buf.getShort();
            // A zero or negative count reads no items and leaves the list as it was.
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
            // Only the low 16 bits of the count are written, so more than 32767 items give a
            // prefix that differs from the number of records written.
            _buf.putShort( (Int16)receivedItems.Count );
            for ( int i = 0; i < receivedItems.Count; ++i )
            {
                receivedItems[i].PutUnzipBuf( _buf );
            }//for i(receivedItems)
        }

        public byte[] makeFullPackage()
        {
            // Body size plus 2 for the order bytes written before res.
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 73 );//subOrder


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
            _recBuf.put( 73 );//subOrder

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
