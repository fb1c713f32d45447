/*
 * An empty request with main order 10 and sub order 74. It has no fields, so the body is zero
 * bytes and a full package holds only the two order bytes. ReadUnzipBuf and PutUnzipBuf do
 * nothing, and makePackage allocates a zero-length buffer.
 */
using System;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_074_RemoveGuildBuyItemGiftOneKey : ALBasicProtocolPack._IALProtocolStructure
    {

        public GC2GS_010_074_RemoveGuildBuyItemGiftOneKey()
        {
        }

        public byte getMainOrder()
        {
            return 10;
        }

        public byte getSubOrder()
        {
            return 74;
        }


        public int GetBufSize()
        {
            Int32 packSize = 0;

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            // Only the two order bytes.
            Int32 packSize = 2;
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
        }

        public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
        }

        public byte[] makeFullPackage()
        {
            // 0 + 2 gives a 2-byte buffer holding 10 and 74.
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 74 );//subOrder


            PutUnzipBuf( sendBuf );
            return sendBuf.getBuf();
        }

        public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf )//消息头是主序号和子序号
        {
            // A null buffer returns without writing; otherwise only the two order bytes are added.
            if ( _recBuf == null )
            {
                return;
            }
            _recBuf.put( 10 );//mainOrder
            _recBuf.put( 74 );//subOrder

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
            // ReadUnzipBuf reads nothing, so the array's contents leave the object unchanged.
            ALBasicProtocolPack.ALProtocolBuf _pUn = new ALBasicProtocolPack.ALProtocolBuf( _buf );
            ReadUnzipBuf( _pUn );
        }

        public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            ReadUnzipBuf( _buf );
        }

    };//class
}//namespace GC2GS.p010_GuildOp
