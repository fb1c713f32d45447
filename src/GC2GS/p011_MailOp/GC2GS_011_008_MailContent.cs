/*
 * Builds the request for main order 11, sub order 8, whose body is a single 64-bit id. It sits in
 * the p011_MailOp namespace but shares main order 11 with the p011_InteractionOp messages. The
 * body always has a size of 8 bytes. The make methods write it with or without the two order
 * bytes, and the read methods parse a bare body.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_011_008_MailContent : _IALProtocolStructure
    {
        private Int64 id; // 邮件唯一

        public GC2GS_011_008_MailContent()
        {
            id = 0;
        }

        public Byte getMainOrder()
        {
            return 11;
        }

        public Byte getSubOrder()
        {
            return 8;
        }

        public Int64 getId()
        {
            return id;
        }
        public void setId(Int64 _id)
        {
            id = _id;
        }

        public Int32 GetBufSize()
        {
            Int32 totalSize = 0;
            // Constant 8 bytes for the single long.
            totalSize += 8;		//id

            return totalSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 totalSize = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
            totalSize += 8;		//id

            return totalSize;
        }


        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            id = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(id);
        }

        /// <summary>
        /// Allocates the header length plus 8 and writes the main order, the sub order, and then
        /// the id.
        /// </summary>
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
        /// A null buffer is ignored; otherwise the caller must leave room for GetFullPackBufSize
        /// bytes.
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
        /// Reads the id from the start of the array, so no order bytes may precede it.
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
