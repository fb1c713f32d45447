/*
 * Reply for main order 10, sub order 64: a nested city record followed by a 32-bit result code.
 * PutUnzipBuf writes the city through the city's own PutUnzipBuf and then the int. ReadUnzipBuf
 * reads them back in the same order into the existing city object, so the two methods must stay in
 * step. makePackage sizes its buffer from GetBufSize, so that figure has to cover whatever the
 * city writes plus the 4-byte code.
 */
using System;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_064_GuildAbandonCancelRes : ALBasicProtocolPack._IALProtocolStructure
    {
        //标准域
        private GC2GS_GuildCityInfo city;//据点信息
        private int resultCode;//结果代码

        public GC2GS_010_064_GuildAbandonCancelRes()
        {
            // The city starts as a fresh instance so ReadUnzipBuf can fill it in place; after
            // setCity(null), both reading and writing would throw a NullReferenceException.
            city = new GC2GS_GuildCityInfo();//据点信息
            resultCode = 0;//结果代码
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

        //city
        public GC2GS_GuildCityInfo getCity()
        {
            return city;
        }
        public void setCity( GC2GS_GuildCityInfo _city )
        {
            city = _city;
        }//city

        //resultCode
        public int getResultCode()
        {
            return resultCode;
        }
        public void setResultCode( int _resultCode )
        {
            resultCode = _resultCode;
        }//resultCode


        public int GetBufSize()
        {
            // A fixed total that does not ask the city for its size; if the city layout changes,
            // this constant and the 43 in GetFullPackBufSize must change with it.
            Int32 packSize = 41;//resultCode

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            // GetBufSize plus the 2 order bytes.
            Int32 packSize = 43;//resultCode
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            // Order matters: the city comes first on the wire, then the result code.
            city.ReadUnzipBuf( _buf );//据点信息
            resultCode = _buf.getInt();//结果代码

        }

        public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            city.PutUnzipBuf( _buf );//据点信息
            _buf.putInt( resultCode );//结果代码

        }

        public byte[] makeFullPackage()
        {
            // The 2 extra bytes hold the order header, and the remaining space is for the city and
            // the result code.
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 64 );//subOrder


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
            ALBasicProtocolPack.ALProtocolBuf _pUn = new ALBasicProtocolPack.ALProtocolBuf( _buf );
            ReadUnzipBuf( _pUn );
        }

        public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            ReadUnzipBuf( _buf );
        }
    };//class
}//namespace GC2GS.p010_GuildOp
