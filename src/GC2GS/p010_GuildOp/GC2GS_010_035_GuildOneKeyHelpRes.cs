/*
 * Carries a result code and a help count as a fixed 8-byte body behind the message pair 10/35, and
 * converts them to and from ALProtocolBuf. Callers fill the fields with the setters, then
 * makeFullPackage or makePackage writes them through PutUnzipBuf. readPackage fills them back
 * through ReadUnzipBuf in the same order.
 */
using System;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_035_GuildOneKeyHelpRes : _IALProtocolStructure
    {
        private Int32 resultCode;
        private Int32 helpTimes;
        public GC2GS_010_035_GuildOneKeyHelpRes()
        {
            resultCode = 0;
            helpTimes = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 35;
        }
        public Int32 getResultCode()
        {
            return resultCode;
        }
        public void setResultCode(Int32 _resultCode)
        {
            resultCode = _resultCode;
        }
        public Int32 getHelpTimes()
        {
            return helpTimes;
        }
        public void setHelpTimes(Int32 _helpTimes)
        {
            helpTimes = _helpTimes;
        }
        public int GetBufSize()
        {
            // Two Int32 fields at 4 bytes each give 8; GetFullPackBufSize adds the 2 order bytes
            // for 10.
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
            // Reads in the same order PutUnzipBuf writes, resultCode then helpTimes; swapping one
            // side without the other would mix up the two values.
            resultCode = _buf.getInt();
            helpTimes = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putInt(helpTimes);
        }
        public byte[] makeFullPackage()
        {
            // Adds 2 to the body size for the main and sub order bytes written first, so the
            // buffer holds 2 + 8 = 10 bytes.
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
            // The bytes are read from the start as the body, so the two order bytes must not be in
            // _buf.
            ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_recBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
