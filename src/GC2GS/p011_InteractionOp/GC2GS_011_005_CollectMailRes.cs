/*
 * Holds the reply for main order 11, sub order 5, which is a result code plus a 64-bit id, and
 * converts it to and from bytes. The body has a fixed size of 12 bytes: 4 for the code and then 8
 * for the id. PutUnzipBuf and ReadUnzipBuf handle them in that order, and the make methods prefix
 * the body with the two order bytes or leave them out.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_005_CollectMailRes : _IALProtocolStructure
    {
        private Int32 resultCode; // 标识
        private Int64 id; // 邮件唯一

        public GC2GS_011_005_CollectMailRes()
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
            return 5;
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
            // Always 4 + 8 = 12 bytes, independent of the field values.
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
            // The read order mirrors PutUnzipBuf exactly, with the int before the long; reading
            // the long first would take the wrong bytes for both fields.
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
        /// A null buffer means nothing is written; otherwise the order bytes go in before the body.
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
        /// Wraps a raw body; the array must hold at least the 12 body bytes and no order bytes in
        /// front.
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
