/*
 * Reply for main order 10, sub order 69: a 32-bit result code, a nested guild record and a 32-bit
 * button status, in that order. PutUnzipBuf and ReadUnzipBuf walk the three fields in the same
 * sequence and pass the middle one to the guild record's own methods. GetBufSize adds the guild
 * record's reported size to the two ints. makePackage returns the bare body, and makeFullPackage
 * puts the body behind the two order bytes.
 */
using System;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_069_GuildQueryInfoRes : ALBasicProtocolPack._IALProtocolStructure
    {
        //标准域
        private int resultCode;//结果 : 0成功,
        private GC2GS_GuildBase info;//帮派信息
        private int buttonStatus;//帮派信息界面的按钮状态

        public GC2GS_010_069_GuildQueryInfoRes()
        {
            resultCode = 0;//结果 : 0成功,
            // Created up front so reads fill an existing record; if it is replaced with null,
            // GetBufSize, reading and writing all throw.
            info = new GC2GS_GuildBase();//帮派信息
            buttonStatus = 0;//帮派信息界面的按钮状态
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

        //resultCode
        public int getResultCode()
        {
            return resultCode;
        }
        public void setResultCode( int _resultCode )
        {
            resultCode = _resultCode;
        }//resultCode

        //info
        public GC2GS_GuildBase getInfo()
        {
            return info;
        }
        public void setInfo( GC2GS_GuildBase _info )
        {
            info = _info;
        }//info

        //buttonStatus
        public int getButtonStatus()
        {
            return buttonStatus;
        }
        public void setButtonStatus( int _buttonStatus )
        {
            buttonStatus = _buttonStatus;
        }//buttonStatus


        public int GetBufSize()
        {
            // resultCode and buttonStatus at 4 bytes each, plus the guild record's own size: a
            // record that reports 30 bytes gives 38.
            Int32 packSize = 8;//resultCode
            packSize += info.GetBufSize();

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            // The same as GetBufSize plus 2 for the order header, so a 30-byte record gives 40.
            Int32 packSize = 10;//resultCode
            packSize += info.GetBufSize();
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            resultCode = _buf.getInt();//结果 : 0成功,
            info.ReadUnzipBuf( _buf );//帮派信息
            // Read last, after the variable-size guild record, so a record that reads a different
            // number of bytes than it wrote shifts this value.
            buttonStatus = _buf.getInt();//帮派信息界面的按钮状态

        }

        public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            _buf.putInt( resultCode );//结果 : 0成功,
            info.PutUnzipBuf( _buf );//帮派信息
            _buf.putInt( buttonStatus );//帮派信息界面的按钮状态

        }

        public byte[] makeFullPackage()
        {
            // Allocates the body size plus 2 for the order bytes written first.
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 69 );//subOrder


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
            ALBasicProtocolPack.ALProtocolBuf _pUn = new ALBasicProtocolPack.ALProtocolBuf( _buf );
            ReadUnzipBuf( _pUn );
        }

        public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            ReadUnzipBuf( _buf );
        }
    };//class
}//namespace GC2GS.p010_GuildOp
