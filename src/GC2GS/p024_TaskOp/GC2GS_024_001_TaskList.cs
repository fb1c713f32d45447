/*
 * Represents message 24/1 as a request with no fields. Its body is empty, the size methods return
 * 0 and 2, and makeFullPackage writes only the order bytes 24 and 1.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p024_TaskOp
{
    public class GC2GS_024_001_TaskList : _IALProtocolStructure
    {
        public GC2GS_024_001_TaskList()
        {
        }

        public byte getMainOrder()
        {
            return 24;
        }

        public byte getSubOrder()
        {
            return 1;
        }

        public int GetBufSize()
        {
            // There are no fields, so there are no body bytes.
            int size = 0;
            return size;
        }

        public int GetFullPackBufSize()
        {
            // Only the main and sub order bytes.
            int size = 2;
            return size;
        }

        /// <summary>
        /// Consumes nothing from the buffer, so both readPackage overloads leave this object
        /// unchanged.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }

        public byte[] makeFullPackage()
        {
            int size = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
            buf.put((byte)24);
            buf.put((byte)1);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer makes this return without writing anything.
            if(_recBuf == null)
            {
                return;
            }
            // Only these two bytes are written, since PutUnzipBuf adds nothing.
            _recBuf.put((byte)24);
            _recBuf.put((byte)1);
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int size = GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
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
