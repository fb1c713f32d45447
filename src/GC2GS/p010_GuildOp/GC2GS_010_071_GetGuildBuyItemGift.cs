/*
 * Builds and reads the request with main order 10 and sub order 71, which carries a single 64-bit
 * id. setId fills the field, PutUnzipBuf writes it as the 8-byte body, and ReadUnzipBuf reads it
 * back. makePackage returns just those 8 bytes, and makeFullPackage puts the two order bytes in
 * front of them.
 */
using System;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_071_GetGuildBuyItemGift : ALBasicProtocolPack._IALProtocolStructure
    {
        //标准域
        private Int64 id;//帮派团购表id

        public GC2GS_010_071_GetGuildBuyItemGift()
        {
            id = 0;//帮派团购表id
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

        //id
        public Int64 getId()
        {
            return id;
        }
        public void setId( Int64 _id )
        {
            id = _id;
        }//id


        public int GetBufSize()
        {
            Int32 packSize = 8;//id

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            // 8 bytes of id plus the 2 order bytes.
            Int32 packSize = 10;//id
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            id = _buf.getLong();//帮派团购表id

        }

        public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            _buf.putLong( id );//帮派团购表id

        }

        public byte[] makeFullPackage()
        {
            // Room for the header: 10 and 71 come first, then the 8 bytes of the id.
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 71 );//subOrder


            PutUnzipBuf( sendBuf );
            return sendBuf.getBuf();
        }

        public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf )//消息头是主序号和子序号
        {
            // A null buffer is ignored; nothing is written and no error is raised.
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
            // Pairs with makePackage: the array is read as a body that starts with the id, not
            // with the order bytes.
            ALBasicProtocolPack.ALProtocolBuf _pUn = new ALBasicProtocolPack.ALProtocolBuf( _buf );
            ReadUnzipBuf( _pUn );
        }

        public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            ReadUnzipBuf( _buf );
        }

    };//class
}//namespace GC2GS.p010_GuildOp
