/*
 * Builds and reads a message with no body, identified only by its arena main order and its sub
 * order. GetBufSize returns 0 and ReadUnzipBuf and PutUnzipBuf do nothing. As a result,
 * makeFullPackage yields just the two order bytes and makePackage yields an empty body. It still
 * implements every _IALProtocolStructure method, so callers handle it the same way as messages
 * that carry fields.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p026_ArenaOp
    {
        public class GC2GS_026_001_GetOpponentList : _IALProtocolStructure
        {
            //construct
            public GC2GS_026_001_GetOpponentList()
            {
            }

            public byte getMainOrder()
            {
                return (byte)pe_GC2GS_Define.GC_ARENA;
            }

            public byte getSubOrder()
            {
                return (byte)GC2GS_026_ArenaOp.GETOPPONENTLIST;
            }

            /// <summary>
            /// Zero, because the message has no fields to count.
            /// </summary>
            public int GetBufSize()
            {
                int bufSize = 0;
                return bufSize;
            }

            public int GetFullPackBufSize()
            {
                int bufSize = 0;
                //head (mainOrder,subOrder)
                bufSize += ALProtocolCommon.PACK_HEADER_SIZE;
                return bufSize;
            }

            /// <summary>
            /// Consumes no bytes, so a buffer passed to readPackage is left where it was.
            /// </summary>
            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {

            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {

            }

            /// <summary>
            /// Allocates the header plus 0 bytes; the returned array holds only the main order byte
            /// and the sub order byte.
            /// </summary>
            public byte[] makeFullPackage()
            {
                int bufSize = GetBufSize() + ALProtocolCommon.PACK_HEADER_SIZE;
                ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
                buf.put((byte)pe_GC2GS_Define.GC_ARENA);
                buf.put((byte)GC2GS_026_ArenaOp.GETOPPONENTLIST);
                PutUnzipBuf(buf);
                return buf.getBuf();
            }

            public void makeFullPackage(ALProtocolBuf _recBuf)
            {
                if (_recBuf == null)
                    return;
                _recBuf.put((byte)pe_GC2GS_Define.GC_ARENA);
                _recBuf.put((byte)GC2GS_026_ArenaOp.GETOPPONENTLIST);
                PutUnzipBuf(_recBuf);
            }

            /// <summary>
            /// Allocates a zero-length buffer and writes nothing into it.
            /// </summary>
            public byte[] makePackage()
            {
                int bufSize = GetBufSize();
                ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
                PutUnzipBuf(buf);
                return buf.getBuf();
            }

            public void readPackage(byte[] _buf)
            {
                ALProtocolBuf buf = new ALProtocolBuf(_buf);
                ReadUnzipBuf(buf);
            }

            public void readPackage(ALProtocolBuf _buf)
            {
                ReadUnzipBuf(_buf);
            }
        }
    }
}
