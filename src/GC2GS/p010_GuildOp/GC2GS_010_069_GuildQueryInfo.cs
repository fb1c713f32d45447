/*
 * Builds and reads the request with main order 10 and sub order 69, which carries one 64-bit guild
 * id. setGuildId fills the field, PutUnzipBuf writes it as the entire 8-byte body, and
 * ReadUnzipBuf reads the same 8 bytes back. makePackage emits the bare body, while makeFullPackage
 * puts the two order bytes in front.
 */
using System;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_069_GuildQueryInfo : ALBasicProtocolPack._IALProtocolStructure
    {
        //标准域
        private Int64 guildId;//帮派GID

        public GC2GS_010_069_GuildQueryInfo()
        {
            guildId = 0;//帮派GID
        }

        public byte getMainOrder()
        {
            return 10;
        }

        public byte getSubOrder()
        {
            return 69;
        }


        //标准域

        //guildId
        public Int64 getGuildId()
        {
            return guildId;
        }
        public void setGuildId( Int64 _guildId )
        {
            guildId = _guildId;
        }//guildId


        public int GetBufSize()
        {
            Int32 packSize = 8;//guildId

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            // 8 body bytes plus 2 order bytes.
            Int32 packSize = 10;//guildId
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            guildId = _buf.getLong();//请求帮派信息的GUILD的ID

        }

        public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            _buf.putLong( guildId );//请求帮派信息的GUILD的ID

        }

        public byte[] makeFullPackage()
        {
            // Adds room for the two order bytes, giving a 10-byte buffer: 10 and 69 first, then
            // the 8 bytes of the id.
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 69 );//subOrder


            PutUnzipBuf( sendBuf );
            return sendBuf.getBuf();
        }

        public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf )//消息头是主序号和子序号
        {
            // A null buffer is ignored; otherwise the header and body are written into the
            // caller's buffer.
            if ( _recBuf == null )
            {
                return;
            }
            _recBuf.put( 10 );//mainOrder
            _recBuf.put( 69 );//subOrder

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
