/*
 * Carries two Int32 values, type and quanity, and converts them to and from an 8-byte
 * ALProtocolBuf payload in that order. Each packing method first asks GetBufSize for the payload
 * size and allocates a buffer. It then optionally writes two zero order bytes and calls
 * PutUnzipBuf. Both readPackage overloads go straight to ReadUnzipBuf, with no order bytes
 * skipped.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_SoldierInfo : _IALProtocolStructure
    {
        private Int32 type;
        private Int32 quanity;

        public GC2GS_SoldierInfo() 
        {
            type = 0;
            quanity = 0;
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public Int32 getType() { return type; }
        public void setType(Int32 _type) { type = _type; }
        public Int32 getQuanity() { return quanity; }
        public void setQuanity(Int32 _quanity) { quanity = _quanity; }

        public Int32 GetBufSize()
        {
            // 8 bytes: two Int32 values of 4 bytes each, which is everything PutUnzipBuf writes.
            Int32 bufSize = 8;
            return bufSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 bufSize = 10;
            return bufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            type = (Int32)_buf.getInt();
            quanity = (Int32)_buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(type);
            _buf.putInt(quanity);
        }

        public byte[] makeFullPackage()
        {
            Int32 zippedBufSize = GetBufSize();
            // Two extra bytes for getMainOrder and getSubOrder give 10, the same total that
            // GetFullPackBufSize reports.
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

        /// <summary>
        /// Wraps the array in a new ALProtocolBuf and decodes from its start, so the array must
        /// begin with the type field, not with order bytes.
        /// </summary>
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
