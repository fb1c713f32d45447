/*
 * Holds the reply for main order 11, sub order 9, which is a code and a list of GC2GS_MailInfo
 * entries, each of which serialises itself. The body is a 4-byte code, a 2-byte entry count, and
 * then each entry's own bytes in list order. The body size is not fixed, so the size methods ask
 * every entry for its GetBufSize and add the results. Writing and reading go through each entry's
 * PutUnzipBuf and ReadUnzipBuf in sequence, so the entries must be read in the order they were
 * written.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
    public class GC2GS_011_009_GetSpiedMailsRes : _IALProtocolStructure
    {
        private Int32 code; // 标识
        private List<GC2GS_MailInfo> mailList;

        public GC2GS_011_009_GetSpiedMailsRes()
        {
            code = 0;
            mailList=new List<GC2GS_MailInfo>();
        }

        public Byte getMainOrder()
        {
            return 11;
        }

        public Byte getSubOrder()
        {
            return 9;
        }

        public Int32 getCode()
        {
            return code;
        }
        public void setCode(Int32 _code)
        {
            code = _code;
        }
        public List<GC2GS_MailInfo> getMailList()
        {
            return mailList;
        }
        public void addMailList(GC2GS_MailInfo _mailList)
        {
            mailList.Add(_mailList);
        }

        /// <summary>
        /// Sums the entry sizes: for two entries of 20 and 30 bytes the body is 4 + 2 + 50 = 56. A
        /// null entry in the list would fail here, because its GetBufSize is called.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 totalSize = 0;
            totalSize += 4;		//code
            totalSize += 2;		//mailList.Count
            for (Int32 i = 0; i < mailList.Count; ++i)
            {
                totalSize += mailList[i].GetBufSize();
            }

            return totalSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 totalSize = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
            totalSize += 4;		//code
            totalSize += 2;		//mailList.Count
            for (Int32 i = 0; i < mailList.Count; ++i)
            {
                totalSize += mailList[i].GetBufSize();
            }

            return totalSize;
        }


        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            code = _buf.getInt();
            // A zero or negative count reads no entries. Each entry consumes its own bytes from
            // the shared buffer before the next one starts, and new entries are appended to any
            // already in mailList.
            Int16 mailListCount = _buf.getShort();
            for (Int32 i = 0; i < mailListCount; ++i)
            {
                GC2GS_MailInfo temp = new GC2GS_MailInfo();
                temp.ReadUnzipBuf(_buf);
                mailList.Add(temp);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(code);
            // The count is written as 16 bits, so the list is expected to hold no more than 32767
            // entries.
            _buf.putShort((Int16)mailList.Count);
            for (Int32 i = 0; i < mailList.Count; ++i)
            {
                mailList[i].PutUnzipBuf(_buf);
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
        /// Does nothing on null; otherwise it writes the order bytes, the code, the count and each
        /// entry.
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
