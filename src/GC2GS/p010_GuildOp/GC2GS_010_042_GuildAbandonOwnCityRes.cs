/*
 * Carries an Int32 result code followed by one GC2GS_GuildCityInfo behind message pair 10/42. The
 * nested city writes and reads itself right after the result code. Both size methods use fixed
 * totals rather than asking the city for its size.
 */
using System;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_042_GuildAbandonOwnCityRes : _IALProtocolStructure
    {
        private Int32 resultCode;
        private GC2GS_GuildCityInfo city;
        public GC2GS_010_042_GuildAbandonOwnCityRes()
        {
            resultCode = 0;
            // Created up front so that ReadUnzipBuf has an object to fill; setCity swaps in the
            // caller's object, which later reads then fill in place.
            city = new GC2GS_GuildCityInfo();
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 42;
        }
        public Int32 getResultCode()
        {
            return resultCode;
        }
        public void setResultCode(Int32 _resultCode)
        {
            resultCode = _resultCode;
        }
        public GC2GS_GuildCityInfo getCity()
        {
            return city;
        }
        public void setCity(GC2GS_GuildCityInfo _city)
        {
            city = _city;
        }
        public int GetBufSize()
        {
            // A fixed 40: 4 bytes for resultCode and 36 counted for the city.
            Int32 nSize = 40;
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            Int32 nSize = 42;
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // resultCode comes before the nested city on the wire, which matches PutUnzipBuf.
            resultCode = _buf.getInt();
            city.ReadUnzipBuf(_buf);
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            city.PutUnzipBuf(_buf);
        }
        public byte[] makeFullPackage()
        {
            // Allocates 40 + 2 = 42 bytes: the order bytes, the result code, then the city.
            int bufsize = GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(bufsize);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (null == _recBuf) return;
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            int bufsize = GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(bufsize);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_recBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
