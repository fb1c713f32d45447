/*
 * Wraps a single string and encodes it into an ALProtocolBuf through putString and getString. Its
 * size is not fixed: GetBufSize asks ALProtocolCommon.GetStringBufSize each time. The packing
 * methods therefore size their buffers from the string held when they are called.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_StrContent : _IALProtocolStructure
    {
        private String str;

        public GC2GS_StrContent() 
        {
            // Starts as an empty string rather than null; setStr stores any value, including null,
            // which then goes unchanged to GetStringBufSize and putString.
            str = string.Empty;
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public String getStr() { return str; }
        public void setStr(String _str) { str = _str; }

        /// <summary>
        /// The payload size is whatever GetStringBufSize reports for the current string; there is
        /// no fixed part.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 bufSize = 0;
            bufSize += ALProtocolCommon.GetStringBufSize(str);
            return bufSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 bufSize = 2;
            bufSize += ALProtocolCommon.GetStringBufSize(str);
            return bufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            str = (String)(_buf.getString());
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putString(str);
        }

        public byte[] makeFullPackage()
        {
            Int32 zippedBufSize = GetBufSize();
            // Adds 2 for the two order bytes, matching GetFullPackBufSize, so the allocation holds
            // them plus the encoded string.
            Int32 fullBufSize = zippedBufSize + 2;
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(fullBufSize);
            packBuf.put(getMainOrder());
            packBuf.put(getSubOrder());
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            Int32 bufSize = GetBufSize();            
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
