/*
 * Carries the win or loss of a march's fight for a uid and team, as a fixed 13-byte body.
 * PutUnzipBuf and ReadUnzipBuf share the field order. makeFullPackage prefixes main order 5 and
 * sub order 16, makePackage writes the body alone, and readPackage decodes one.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_016_NoticeMarchFightResult : _IALProtocolStructure
    {
        private long uid;
        private int teamId;
        private bool win;

        public GC2GS_005_016_NoticeMarchFightResult()
        {
            uid = 0;
            teamId = 0;
            win = false;
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 16;
        }
        public long getUid()
        {
            return uid;
        }
        public void setUid(long _uid)
        {
            this.uid = _uid;
        }
        public int getTeamId()
        {
            return teamId;
        }
        public void setTeamId(int _teamId)
        {
            this.teamId = _teamId;
        }
        public bool getWin()
        {
            return win;
        }
        public void setWin(bool _win)
        {
            this.win = _win;
        }

        /// <summary>
        /// 13 = 8 (uid) + 4 (teamId) + 1 byte for win.
        /// </summary>
        public int GetBufSize()
        {
            int recBufSize = 13;
            return recBufSize;
        }
        public int GetFullPackBufSize()
        {
            int recBufSize = 15;
            return recBufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            uid = _buf.getLong();
            teamId = _buf.getInt();
            // Any nonzero byte counts as true and only 0 reads as false; for example, a byte of 2
            // decodes as true.
            win = (_buf.get() == (byte)0) ? false : true;
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(uid);
            _buf.putInt(teamId);
            // Always writes exactly one byte, 1 or 0, not a 4-byte int; this is why the body is 13
            // bytes rather than 16.
            _buf.put(win ? (byte)1 : (byte)0);
        }

        public byte[] makeFullPackage()
        {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            buf.put(5);
            buf.put(16);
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
            _recBuf.put(16);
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
