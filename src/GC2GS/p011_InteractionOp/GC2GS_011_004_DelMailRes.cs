/*
 * Holds the reply for main order 11, sub order 4, which is a result code and a list of 64-bit ids.
 * It uses the same order bytes as the matching request, so those bytes alone do not tell the two
 * apart. The body is a 4-byte result code, a 2-byte id count, and 8 bytes per id, and PutUnzipBuf
 * and ReadUnzipBuf must keep that field order identical. The size methods count the same fields so
 * that allocated buffers fit.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_004_DelMailRes : _IALProtocolStructure
    {
        private Int32 resultCode; // 标识
        private List<Int64> ids;

        public GC2GS_011_004_DelMailRes()
        {
            resultCode = 0;
            ids=new List<Int64>();
        }

        public Byte getMainOrder()
        {
            return 11;
        }

        public Byte getSubOrder()
        {
            return 4;
        }

        public Int32 getResultCode()
        {
            return resultCode;
        }
        public void setResultCode(Int32 _resultCode)
        {
            resultCode = _resultCode;
        }
        public List<Int64> getIds()
        {
            return ids;
        }
        public void addIds(Int64 _ids)
        {
            ids.Add(_ids);
        }

        public Int32 GetBufSize()
        {
            Int32 totalSize = 0;
            totalSize += 4;		//resultCode
            // With 2 ids the body is 4 + 2 + 16 = 22 bytes.
            totalSize += 2 + ids.Count * 8; //ids

            return totalSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 totalSize = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
            totalSize += 4;		//resultCode
            totalSize += 2 + ids.Count * 8; //ids

            return totalSize;
        }


        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The result code must be read before the count because PutUnzipBuf writes it first,
            // and swapping them would misread every later field.
            resultCode = _buf.getInt();
            Int16 idsCount = _buf.getShort();
            for (Int32 i = 0; i < idsCount; ++i)
            {
                Int64 temp = 0;
                temp = _buf.getLong();
                // Appends to the existing list, so a reused instance accumulates ids across reads.
                ids.Add(temp);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putShort((Int16)ids.Count);
            for (Int32 i = 0; i < ids.Count; ++i)
            {
                _buf.putLong(ids[i]);
            }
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
        /// Returns without writing anything when no buffer is given.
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
