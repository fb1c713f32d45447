/*
 * Reply for main order 10, sub order 70: a list of gift-info records prefixed by a 16-bit count.
 * PutUnzipBuf writes the count and then each record in list order through the record's own
 * PutUnzipBuf. ReadUnzipBuf reads the count, builds that many new records and appends them.
 * GetBufSize sums the 2-byte count and each record's reported size, and makePackage allocates
 * exactly that.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_070_QueryGuildBuyItemGiftListRes : ALBasicProtocolPack._IALProtocolStructure
    {
        //标准域
        private List<GuildBuyItemGiftInfo> guildBuyItemGiftInfos;//帮派团购物品领取列表

        public GC2GS_010_070_QueryGuildBuyItemGiftListRes()
        {
            // Starts empty; both addGuildBuyItemGiftInfos and ReadUnzipBuf append to it, so
            // reading into an instance that already holds entries keeps the old ones in front.
            guildBuyItemGiftInfos = new List<GuildBuyItemGiftInfo>();//帮派团购物品领取列表
        }

        public byte getMainOrder()
        {
            return 10;
        }

        public byte getSubOrder()
        {
            return 70;
        }


        //标准域

        //guildBuyItemGiftInfos
        public List<GuildBuyItemGiftInfo> getGuildBuyItemGiftInfos()
        {
            return guildBuyItemGiftInfos;
        }
        public void addGuildBuyItemGiftInfos( GuildBuyItemGiftInfo _guildBuyItemGiftInfos )
        {
            guildBuyItemGiftInfos.Add( _guildBuyItemGiftInfos );
        }//guildBuyItemGiftInfos


        public int GetBufSize()
        {
            Int32 packSize = 0;

            // The 16-bit count prefix is always counted, so an empty list still gives a 2-byte
            // body.
            packSize += sizeof( Int16 );
            for ( int i = 0; i < guildBuyItemGiftInfos.Count; ++i )
            {
                packSize += guildBuyItemGiftInfos[i].GetBufSize();
            }//for i

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            // The 2 order bytes, then the same count and records; with an empty list this gives 4.
            Int32 packSize = 2;//guildBuyItemGiftInfos
            packSize += sizeof( Int16 );
            for ( int i = 0; i < guildBuyItemGiftInfos.Count; ++i )
            {
                packSize += guildBuyItemGiftInfos[i].GetBufSize();
            }//for i
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            Int16 guildBuyItemGiftInfosLen = _buf.getShort();
            // A zero or negative count reads no records.
            for ( int i = 0; i < guildBuyItemGiftInfosLen; ++i )
            {
                GuildBuyItemGiftInfo _value = new GuildBuyItemGiftInfo();
                _value.ReadUnzipBuf( _buf );
                guildBuyItemGiftInfos.Add( _value );
            }//for i
        }

        public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            // The (Int16) cast keeps only the low 16 bits, so 40000 entries would be written as a
            // count of -25536.
            _buf.putShort( (Int16)guildBuyItemGiftInfos.Count );
            for ( int i = 0; i < guildBuyItemGiftInfos.Count; ++i )
            {
                guildBuyItemGiftInfos[i].PutUnzipBuf( _buf );
            }//for i(guildBuyItemGiftInfos)
        }

        public byte[] makeFullPackage()
        {
            // Body size plus 2 for the order header written before the count.
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 70 );//subOrder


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
            _recBuf.put( 70 );//subOrder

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
