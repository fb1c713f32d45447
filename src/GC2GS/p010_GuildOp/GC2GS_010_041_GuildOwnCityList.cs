/*
 * Defines message pair 10/41 with an empty body, so only the two order bytes carry meaning. The
 * size methods return 0 and 2, and the read and write steps do nothing.
 * GC2GS_010_041_GuildOwnCityListRes uses the same pair.
 */
using System;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_041_GuildOwnCityList : _IALProtocolStructure
    {
        public GC2GS_010_041_GuildOwnCityList()
        {
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 41;
        }
        public int GetBufSize()
        {
            Int32 nSize = 0;
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            Int32 nSize = 2;
            return nSize;
        }
        /// <summary>
        /// There are no fields, so nothing is consumed from the buffer.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public byte[] makeFullPackage()
        {
            // Allocates just 2 bytes and fills them with 10 and 41.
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
            // With a 0-byte body, this asks for a 0-byte buffer.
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
