/*
 * Holds the reply for main order 11, sub order 3, which is a result code and a list of 64-bit ids,
 * and converts it to and from bytes through ALProtocolBuf. PutUnzipBuf and ReadUnzipBuf fix the
 * body layout: a 4-byte int, a 2-byte count, then 8 bytes per id. GetBufSize counts those same
 * fields, so the buffers that the make methods allocate fit exactly. The make methods can put the
 * two order bytes in front of the body or leave them out, while the read methods only parse a
 * body.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_003_ReadMailRes : _IALProtocolStructure
    {
        private Int32 resultCode; // 标识
        private List<Int64> ids;

        public GC2GS_011_003_ReadMailRes()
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
            return 3;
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

        /// <summary>
        /// Body length is 4 for resultCode, 2 for the count and 8 per id; with 3 ids that is 4 + 2
        /// + 24 = 30 bytes. This must stay in step with PutUnzipBuf, because makePackage allocates
        /// exactly this much.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 totalSize = 0;
            totalSize += 4;		//resultCode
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
            resultCode = _buf.getInt();
            // The count is read as a signed 16-bit value, and zero or a negative value skips the
            // loop. Ids are appended without clearing the list, so decoding twice into one
            // instance keeps the earlier ids.
            Int16 idsCount = _buf.getShort();
            for (Int32 i = 0; i < idsCount; ++i)
            {
                Int64 temp = 0;
                temp = _buf.getLong();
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
        /// Writes into a buffer the caller supplies and does nothing on null; the caller must leave
        /// room for GetFullPackBufSize bytes.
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
