/*
 * Carries one Int64 city id behind message pair 10/42, giving an 8-byte body and a 10-byte full
 * package. setCitySid fills the field, and PutUnzipBuf and ReadUnzipBuf move it to and from the
 * buffer. GC2GS_010_042_GuildAbandonOwnCityRes uses the same pair.
 */
using System;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_042_GuildAbandonOwnCity : _IALProtocolStructure
    {
        private Int64 citySid;
        public GC2GS_010_042_GuildAbandonOwnCity()
        {
            citySid = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 42;
        }
        public Int64 getCitySid()
        {
            return citySid;
        }
        public void setCitySid(Int64 _citySid)
        {
            citySid = _citySid;
        }
        public int GetBufSize()
        {
            // One Int64 takes 8 bytes; the full form adds 2 order bytes for 10.
            Int32 nSize = 8;
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            Int32 nSize = 10;
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            citySid = _buf.getLong();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(citySid);
        }
        public byte[] makeFullPackage()
        {
            // Writes 10, 42, then citySid into 2 + 8 = 10 bytes.
            int bufsize = GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(bufsize);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is skipped without an error, and nothing is written.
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
            // The array must start at citySid, because the order bytes are not skipped here.
            ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_recBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
