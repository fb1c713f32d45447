/*
 * Builds the request for main order 11, sub order 10, which carries a list of 64-bit mail ids. The
 * body is a 2-byte count followed by 8 bytes per id. PutUnzipBuf writes that layout and
 * ReadUnzipBuf reads it in the same order. The size methods count the same bytes so that
 * makePackage and makeFullPackage allocate exact buffers.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_010_OneKeyGainMailItem : _IALProtocolStructure
    {
        private List<Int64> mailIds;

        public GC2GS_011_010_OneKeyGainMailItem()
        {
            mailIds=new List<Int64>();
        }

        public Byte getMainOrder()
        {
            return 11;
        }

        public Byte getSubOrder()
        {
            return 10;
        }

        public List<Int64> getMailIds()
        {
            return mailIds;
        }
        public void addMailIds(Int64 _mailIds)
        {
            mailIds.Add(_mailIds);
        }

        public Int32 GetBufSize()
        {
            Int32 totalSize = 0;
            // With 4 ids this is 2 + 32 = 34 bytes; an empty list still takes 2 bytes.
            totalSize += 2 + mailIds.Count * 8; //mailIds

            return totalSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 totalSize = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
            totalSize += 2 + mailIds.Count * 8; //mailIds

            return totalSize;
        }


        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // A signed 16-bit count: zero or a negative value skips the loop, and the ids read are
            // appended to mailIds without clearing it.
            Int16 mailIdsCount = _buf.getShort();
            for (Int32 i = 0; i < mailIdsCount; ++i)
            {
                Int64 temp = 0;
                temp = _buf.getLong();
                mailIds.Add(temp);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is cast to 16 bits, so it matches the entries that follow only while the
            // list holds at most 32767 ids.
            _buf.putShort((Int16)mailIds.Count);
            for (Int32 i = 0; i < mailIds.Count; ++i)
            {
                _buf.putLong(mailIds[i]);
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
        /// Writes nothing if the buffer is null.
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
