/*
 * Holds two Int32 values and a Single, and encodes them into an ALProtocolBuf in the order ver,
 * preRs, rate. The payload is a fixed 12 bytes, which GetBufSize reports so makePackage and
 * makeFullPackage can allocate, with the full form adding two order bytes. ReadUnzipBuf and
 * readPackage decode the same layout back from a bare payload.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p003_BldgOp.Extra
{
    public class GC2GS_RsBldg_Feature : _IALProtocolStructure
    {
        private Int32 ver;
        private Int32 preRs;
        /// <summary>
        /// A 32-bit float, written and read with putFloat and getFloat.
        /// </summary>
        private Single rate;

        public GC2GS_RsBldg_Feature() 
        {
            ver = 0;
            preRs = 0;
            rate = 0.0f;
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public Int32 getVer() { return ver; }
        public void setVer(Int32 _ver) { ver = _ver; }
        public Int32 getPreRs() { return preRs; }
        public void setPreRs(Int32 _preRs) { preRs = _preRs; }
        public Single getRate() { return rate; }
        public void setRate(Single _rate) { rate = _rate; }

        /// <summary>
        /// Two Int32 fields and one 4-byte Single: 4 + 4 + 4 = 12; GetFullPackBufSize adds 2 to
        /// make 14.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 bufSize = 12;
            return bufSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 bufSize = 14;
            return bufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            ver = (Int32)_buf.getInt();
            preRs = (Int32)_buf.getInt();
            // Read last, matching putFloat as the final write in PutUnzipBuf.
            rate = _buf.getFloat();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(ver);
            _buf.putInt(preRs);
            _buf.putFloat(rate);
        }

        public byte[] makeFullPackage()
        {
            Int32 zippedBufSize = GetBufSize();
            Int32 fullBufSize = zippedBufSize + 2;
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(fullBufSize);
            packBuf.put(getMainOrder());
            packBuf.put(getSubOrder());
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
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

        public byte[] makePackage()
        {
            Int32 bufSize = GetBufSize();            
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
        }

        /// <summary>
        /// Builds a new ALProtocolBuf over the array and reads from it, so the array must hold the
        /// 12-byte payload without the two order bytes.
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
