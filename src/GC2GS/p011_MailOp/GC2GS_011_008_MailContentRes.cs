/*
 * Holds the reply for main order 11, sub order 8, which is a single byte array that ALProtocolBuf
 * writes with putByteBuffer and reads with getByteBuffer. The size methods count a 4-byte length
 * field plus the array's bytes, and they treat a null array as zero bytes. The make methods wrap
 * this body with or without the two order bytes.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_011_008_MailContentRes : _IALProtocolStructure
    {
        private Byte[] content; // 邮件内容

        public GC2GS_011_008_MailContentRes()
        {
            content = null;
        }

        public Byte getMainOrder()
        {
            return 11;
        }

        public Byte getSubOrder()
        {
            return 8;
        }

        public Byte[] getContent()
        {
            return content;
        }
        public void setContent(Byte[] _content)
        {
            content = _content;
        }

        public Int32 GetBufSize()
        {
            Int32 totalSize = 0;
            // A 10-byte content gives 4 + 10 = 14; null or empty content gives 4.
            totalSize += 4 + (content != null ? content.Length : 0);	//content

            return totalSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 totalSize = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
            totalSize += 4 + (content != null ? content.Length : 0);	//content

            return totalSize;
        }


        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Replaces the content reference with the array that getByteBuffer returns, instead of
            // appending to it.
            content = _buf.getByteBuffer();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The buffer was sized from GetBufSize, which assumes 4 bytes of length ahead of the
            // content bytes.
            _buf.putByteBuffer(content);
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
        /// Does nothing on null; otherwise it writes the order bytes and then the length-prefixed
        /// content.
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
