/*
 * Holds the reply for main order 11, sub order 6, which carries only a 4-byte result code. The
 * size methods return a constant 4 for the body and the header length plus 4 for a full package.
 * PutUnzipBuf writes the code and ReadUnzipBuf reads it back, and the make and read methods wrap
 * this with or without the order bytes.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_006_MailListRes : _IALProtocolStructure
    {
        private Int32 resultCode; // 标识

        public GC2GS_011_006_MailListRes()
        {
            resultCode = 0;
        }

        public Byte getMainOrder()
        {
            return 11;
        }

        public Byte getSubOrder()
        {
            return 6;
        }

        public Int32 getResultCode()
        {
            return resultCode;
        }
        public void setResultCode(Int32 _resultCode)
        {
            resultCode = _resultCode;
        }

        public Int32 GetBufSize()
        {
            Int32 totalSize = 0;
            // The body has a fixed size of 4 bytes for the single int.
            totalSize += 4;		//resultCode

            return totalSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 totalSize = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
            totalSize += 4;		//resultCode

            return totalSize;
        }


        /// <summary>
        /// Overwrites resultCode with the next 4 bytes; no other state is touched.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
        }

        public Byte[] makeFullPackage()
        {
            Int32 dataSize = GetBufSize() + ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
            ALProtocolBuf buf = ALProtocolBuf.allocate(dataSize);
            buf.put(getMainOrder());
            buf.put(getSubOrder());

            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        /// <summary>
        /// Does nothing on null; otherwise it writes the order bytes and then the 4-byte code into
        /// the caller's buffer.
        /// </summary>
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

        public Byte[] makePackage()
        {
            Int32 dataSize = GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(dataSize);

            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        /// <summary>
        /// Expects a bare body of at least 4 bytes, as produced by makePackage.
        /// </summary>
        public void readPackage(Byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);

            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    };
}
