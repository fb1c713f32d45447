/*
 * Encodes and decodes a request aimed at a target uid at an X/Y position for a team, as a fixed
 * 20-byte body. Its layout matches GC2GS_005_011_MarchMonster field for field, but it uses sub
 * order 17. PutUnzipBuf and ReadUnzipBuf share one order. makeFullPackage prepends main order 5
 * and sub order 17, makePackage gives the bare body, and readPackage reads one back.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_017_MarchHitCastle : _IALProtocolStructure
    {
        private int teamId;
        private long targetUid;
        private int posX;
        private int posY;

        public GC2GS_005_017_MarchHitCastle()
        {
            teamId = 0;
            targetUid = 0;
            posX = 0;
            posY = 0;
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 17;
        }
        public int getTeamId()
        {
            return teamId;
        }
        public void setTeamId(int _teamId)
        {
            this.teamId = _teamId;
        }
        public long getTargetUid()
        {
            return targetUid;
        }
        public void setTargetUid(long _targetUid)
        {
            this.targetUid = _targetUid;
        }
        public int getPosX()
        {
            return posX;
        }
        public void setPosX(int _posX)
        {
            this.posX = _posX;
        }
        public int getPosY()
        {
            return posY;
        }
        public void setPosY(int _posY)
        {
            this.posY = _posY;
        }

        /// <summary>
        /// 20 = 4 (teamId) + 8 (targetUid) + 4 (posX) + 4 (posY), with the int placed before the
        /// long in both PutUnzipBuf and ReadUnzipBuf.
        /// </summary>
        public int GetBufSize()
        {
            int recBufSize = 20;
            return recBufSize;
        }
        /// <summary>
        /// 20 + 2 order bytes, written as its own literal, so change it together with GetBufSize.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int recBufSize = 22;
            return recBufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            teamId = _buf.getInt();
            targetUid = _buf.getLong();
            posX = _buf.getInt();
            posY = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(teamId);
            _buf.putLong(targetUid);
            _buf.putInt(posX);
            _buf.putInt(posY);
        }

        public byte[] makeFullPackage()
        {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            buf.put(5);
            buf.put(17);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
        /// <summary>
        /// Appends to the caller's buffer without allocating. If the buffer is null it returns with
        /// nothing written, and nothing is reported back.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(5);
            _recBuf.put(17);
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
