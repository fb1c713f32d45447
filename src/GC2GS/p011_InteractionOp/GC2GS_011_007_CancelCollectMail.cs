/*
 * Builds the request for main order 11, sub order 7, whose body is one 64-bit id. The size is
 * fixed at 8 bytes, and the header length is added for a full package. PutUnzipBuf writes the id
 * and ReadUnzipBuf reads it back, while the make methods decide whether the two order bytes come
 * first.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_007_CancelCollectMail : _IALProtocolStructure
    {
        private Int64 id; // 邮件唯一

        public GC2GS_011_007_CancelCollectMail()
        {
            id = 0;
        }

        public Byte getMainOrder()
        {
            return 11;
        }

        public Byte getSubOrder()
        {
            return 7;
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
            // Constant 8 bytes, whatever the id value.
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
        /// The allocation is the header length plus 8, and the writes go main order, sub order,
        /// then id.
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
        /// Returns silently when no buffer is supplied.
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
        /// Treats the array as a bare body, so its first 8 bytes become the id.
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
