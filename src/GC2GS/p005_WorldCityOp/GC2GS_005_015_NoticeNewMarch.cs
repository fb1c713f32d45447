/*
 * Wraps one GC2GS_WorldCityMarchInfo as a notice of a new march. The message itself adds only main
 * order 5 and sub order 15. Reading and writing the body are handed entirely to that object's own
 * ReadUnzipBuf and PutUnzipBuf.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_015_NoticeNewMarch : _IALProtocolStructure
    {
        /// <summary>
        /// Created in the constructor and replaced as given by setMarchInfo; if null is stored
        /// here, the next read or write throws.
        /// </summary>
        private GC2GS_WorldCityMarchInfo marchInfo;

        public GC2GS_005_015_NoticeNewMarch()
        {
            marchInfo = new GC2GS_WorldCityMarchInfo();
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 15;
        }
        public GC2GS_WorldCityMarchInfo getMarchInfo()
        {
            return marchInfo;
        }
        public void setMarchInfo(GC2GS_WorldCityMarchInfo _marchInfo)
        {
            this.marchInfo = _marchInfo;
        }

        /// <summary>
        /// Fixed at 52 rather than asked of marchInfo, so it must equal what
        /// GC2GS_WorldCityMarchInfo.PutUnzipBuf writes. makePackage and makeFullPackage allocate
        /// from this value.
        /// </summary>
        public int GetBufSize()
        {
            int recBufSize = 52;
            return recBufSize;
        }
        public int GetFullPackBufSize()
        {
            int recBufSize = 54;
            return recBufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            marchInfo.ReadUnzipBuf(_buf);
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            marchInfo.PutUnzipBuf(_buf);
        }

        public byte[] makeFullPackage()
        {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            buf.put(5);
            buf.put(15);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(5);
            _recBuf.put(15);
            PutUnzipBuf(_recBuf);
        }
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
