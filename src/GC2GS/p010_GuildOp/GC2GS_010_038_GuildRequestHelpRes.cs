/*
 * Carries one Int32 result code behind message pair 10/38, giving a 4-byte body and a 6-byte full
 * package. PutUnzipBuf writes the body and ReadUnzipBuf reads it, and the package helpers wrap
 * these two methods.
 */
using System;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_038_GuildRequestHelpRes : _IALProtocolStructure
    {
        private Int32 resultCode;
        public GC2GS_010_038_GuildRequestHelpRes()
        {
            resultCode = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 38;
        }
        public Int32 getResultCode()
        {
            return resultCode;
        }
        public void setResultCode(Int32 _resultCode)
        {
            resultCode = _resultCode;
        }
        public int GetBufSize()
        {
            // One Int32 field takes 4 bytes; the full form adds the 2 order bytes.
            Int32 nSize = 4;
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            Int32 nSize = 6;
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
        }
        public byte[] makeFullPackage()
        {
            // Allocates 4 + 2 = 6 bytes: main order, sub order, then resultCode.
            int bufsize = GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(bufsize);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer writes nothing and raises no error.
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
            // The array is read as the body only, so it must begin at resultCode.
            ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_recBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
