/*
 * Builds and reads the message with main order 10 and sub order 64, which carries one 64-bit city
 * id. setCitySid fills the field. PutUnzipBuf writes it as the whole 8-byte body, and ReadUnzipBuf
 * reads the same 8 bytes back. makePackage returns the bare body, while both makeFullPackage
 * overloads write the two order bytes in front of it.
 */
using System;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_064_GuildAbandonCancel : ALBasicProtocolPack._IALProtocolStructure
    {
        //标准域
        private Int64 citySid;//新据点SID

        public GC2GS_010_064_GuildAbandonCancel()
        {
            citySid = 0;//新据点SID
        }

        public byte getMainOrder()
        {
            return 10;
        }

        public byte getSubOrder()
        {
            return 64;
        }


        //标准域

        //citySid
        public Int64 getCitySid()
        {
            return citySid;
        }
        public void setCitySid( Int64 _citySid )
        {
            citySid = _citySid;
        }//citySid


        public int GetBufSize()
        {
            Int32 packSize = 8;//citySid

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            // The 8 body bytes plus the 2 order bytes that makeFullPackage writes: 8 + 2 = 10.
            Int32 packSize = 10;//citySid
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            citySid = _buf.getLong();//据点SID

        }

        public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            _buf.putLong( citySid );//据点SID

        }

        public byte[] makeFullPackage()
        {
            // The extra 2 bytes hold the main and sub order written before the body, so here the
            // buffer is 10 bytes.
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 64 );//subOrder


            PutUnzipBuf( sendBuf );
            return sendBuf.getBuf();
        }

        public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf )//消息头是主序号和子序号
        {
            // A null buffer is skipped without writing anything or raising an error.
            if ( _recBuf == null )
            {
                return;
            }
            _recBuf.put( 10 );//mainOrder
            _recBuf.put( 64 );//subOrder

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
            // Pairs with makePackage: both handle the body without the two order bytes, so the id
            // is read as the first value.
            ALBasicProtocolPack.ALProtocolBuf _pUn = new ALBasicProtocolPack.ALProtocolBuf( _buf );
            ReadUnzipBuf( _pUn );
        }

        public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            ReadUnzipBuf( _buf );
        }

    };//class
}//namespace GC2GS.p010_GuildOp
