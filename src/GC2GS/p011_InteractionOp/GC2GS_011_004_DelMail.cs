/*
 * Builds the request for main order 11, sub order 4, which carries only a list of 64-bit ids. The
 * body is a 2-byte count followed by 8 bytes per id, written by PutUnzipBuf and read back in the
 * same order by ReadUnzipBuf. The size methods count those fields, and the make and read methods
 * wrap them with or without the two order bytes.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_004_DelMail : _IALProtocolStructure
    {
        private List<Int64> ids;

        public GC2GS_011_004_DelMail()
        {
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
            // With 5 ids this is 2 + 40 = 42 bytes; an empty list still costs 2 bytes for its zero
            // count.
            totalSize += 2 + ids.Count * 8; //ids

            return totalSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 totalSize = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
            totalSize += 2 + ids.Count * 8; //ids

            return totalSize;
        }


        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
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
            // The count is written as 16 bits, so the list is expected to hold at most 32767 ids
            // for the count to match the entries that follow.
            _buf.putShort((Int16)ids.Count);
            for (Int32 i = 0; i < ids.Count; ++i)
            {
                _buf.putLong(ids[i]);
            }
        }

        /// <summary>
        /// Allocates the header length plus the body, writes the main then the sub order byte, and
        /// then the body.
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
        /// Parses from the first byte as a body, so it pairs with makePackage output rather than
        /// makeFullPackage output, which starts with the order bytes.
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
