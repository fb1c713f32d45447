/*
 * Pairs an Int32 with an Int64 and serializes them as a 12-byte ALProtocolBuf payload, with the
 * Int32 first. GetBufSize feeds the allocation in makePackage and makeFullPackage, and the latter
 * puts two zero order bytes in front. readPackage and ReadUnzipBuf restore both fields from a bare
 * payload in the same order.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_StrengthScoreInfo : _IALProtocolStructure
    {
        private Int32 strengthType;
        /// <summary>
        /// Kept as Int64 and written with putLong, so values beyond the Int32 range survive the
        /// round trip.
        /// </summary>
        private Int64 score;

        public GC2GS_StrengthScoreInfo() 
        {
            strengthType = 0;
            score = 0;
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public Int32 getStrengthType() { return strengthType; }
        public void setStrengthType(Int32 _strengthType) { strengthType = _strengthType; }
        public Int64 getScore() { return score; }
        public void setScore(Int64 _score) { score = _score; }

        /// <summary>
        /// 4 bytes for strengthType plus 8 for the Int64 score; the full package adds 2 to make 14.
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
            strengthType = (Int32)_buf.getInt();
            // Read after the Int32 with getLong to mirror putLong; reading it with getInt would
            // misalign it and anything after it.
            score = (Int64)_buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(strengthType);
            _buf.putLong(score);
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

        /// <summary>
        /// Writes the order bytes and payload into the caller's buffer, and returns without writing
        /// when that buffer is null.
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

        public byte[] makePackage()
        {
            Int32 bufSize = GetBufSize();            
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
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
