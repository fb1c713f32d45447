/*
 * Builds the request for main order 11, sub order 6, which has no fields. Its body is empty, so a
 * full package holds only the two order bytes, and ReadUnzipBuf and PutUnzipBuf leave the buffer
 * untouched.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_006_MailList : _IALProtocolStructure
    {

        public GC2GS_011_006_MailList()
        {
        }

        public Byte getMainOrder()
        {
            return 11;
        }

        public Byte getSubOrder()
        {
            return 6;
        }


        /// <summary>
        /// Always 0 because the message carries no data.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 totalSize = 0;

            return totalSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 totalSize = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;

            return totalSize;
        }


        /// <summary>
        /// Consumes no bytes, so a buffer passed in keeps its read position.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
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

        /// <summary>
        /// GetBufSize is 0 here, so the allocated buffer carries no body bytes.
        /// </summary>
        public Byte[] makePackage()
        {
            Int32 dataSize = GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(dataSize);

            PutUnzipBuf(buf);

            return buf.getBuf();
        }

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
