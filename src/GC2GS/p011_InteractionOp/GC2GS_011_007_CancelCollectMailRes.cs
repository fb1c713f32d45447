/*
 * Holds the reply for main order 11, sub order 7, which is a result code and a 64-bit id. It uses
 * the same order bytes as the matching request. The body has a fixed size of 12 bytes, the int
 * followed by the long. PutUnzipBuf and ReadUnzipBuf must keep this order, and the size methods
 * must keep matching the fields they write.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_007_CancelCollectMailRes : _IALProtocolStructure
    {
        private Int32 resultCode; // 标识
        private Int64 id; // 邮件唯一

        public GC2GS_011_007_CancelCollectMailRes()
        {
            resultCode = 0;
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

        public Int32 getResultCode()
        {
            return resultCode;
        }
        public void setResultCode(Int32 _resultCode)
        {
            resultCode = _resultCode;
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
            // Always 4 + 8 = 12 bytes for the body.
            totalSize += 4;		//resultCode
            totalSize += 8;		//id

            return totalSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 totalSize = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
            totalSize += 4;		//resultCode
            totalSize += 8;		//id

            return totalSize;
        }


        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads in the same order PutUnzipBuf writes; changing either side alone would shift
            // the id by 4 bytes.
            resultCode = _buf.getInt();
            id = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putLong(id);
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
        /// A null buffer is ignored; a non-null one must have space for GetFullPackBufSize bytes.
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
        /// Parses a body only, so bytes from makeFullPackage would need their order bytes skipped
        /// first.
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
