/*
 * Carries a detection request that names one target uid as an 8-byte long body. makeFullPackage
 * prepends main order 5 and sub order 19, makePackage writes the long alone, and readPackage reads
 * it back. Both directions go through PutUnzipBuf and ReadUnzipBuf.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_019_MarchDetection : _IALProtocolStructure
    {
        private long targetUid;

        public GC2GS_005_019_MarchDetection()
        {
            targetUid = 0;
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 19;
        }
        public long getTargetUid()
        {
            return targetUid;
        }
        public void setTargetUid(long _targetUid)
        {
            this.targetUid = _targetUid;
        }

        /// <summary>
        /// One long, 8 bytes; the full package is 10.
        /// </summary>
        public int GetBufSize()
        {
            int recBufSize = 8;
            return recBufSize;
        }
        public int GetFullPackBufSize()
        {
            int recBufSize = 10;
            return recBufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            targetUid = _buf.getLong();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(targetUid);
        }

        public byte[] makeFullPackage()
        {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            buf.put(5);
            buf.put(19);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
        /// <summary>
        /// Writes into the caller's buffer, which needs room for 10 more bytes; a null buffer is
        /// skipped without writing or reporting anything.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(5);
            _recBuf.put(19);
            PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
        /// <summary>
        /// No order bytes are read here, so pass in the bare body from makePackage.
        /// </summary>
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
