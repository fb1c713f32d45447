/*
 * Carries a notice that a march has sped up: uid, team id, new speed, remaining seconds, stage
 * time and stage X/Y, as a fixed 32-byte body. PutUnzipBuf and ReadUnzipBuf move the seven fields
 * in one shared order, and the packing methods build on them. makeFullPackage writes main order 5
 * and sub order 13 first, makePackage writes the body alone, and readPackage reads a body back.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_013_NoticeMarchAccelerate : _IALProtocolStructure
    {
        private long uid;
        private int teamId;
        private int speed;
        private int remainSec;
        private int stageTime;
        private int stagePosX;
        private int stagePosY;

        public GC2GS_005_013_NoticeMarchAccelerate()
        {
            uid = 0;
            teamId = 0;
            speed = 0;
            remainSec = 0;
            stageTime = 0;
            stagePosX = 0;
            stagePosY = 0;
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 13;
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
        public int getSpeed()
        {
            return speed;
        }
        public void setSpeed(int _speed)
        {
            this.speed = _speed;
        }
        public int getRemainSec()
        {
            return remainSec;
        }
        public void setRemainSec(int _remainSec)
        {
            this.remainSec = _remainSec;
        }
        public int getStageTime()
        {
            return stageTime;
        }
        public void setStageTime(int _stageTime)
        {
            this.stageTime = _stageTime;
        }
        public int getStagePosX()
        {
            return stagePosX;
        }
        public void setStagePosX(int _stagePosX)
        {
            this.stagePosX = _stagePosX;
        }
        public int getStagePosY()
        {
            return stagePosY;
        }
        public void setStagePosY(int _stagePosY)
        {
            this.stagePosY = _stagePosY;
        }

        /// <summary>
        /// 32 = 8 (uid) + 6 ints × 4 (teamId, speed, remainSec, stageTime, stagePosX, stagePosY).
        /// The allocation in makePackage depends on this matching what PutUnzipBuf writes.
        /// </summary>
        public int GetBufSize()
        {
            int recBufSize = 32;
            return recBufSize;
        }
        /// <summary>
        /// A fixed 32 + 2 header bytes, kept as its own literal rather than GetBufSize() + 2.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int recBufSize = 34;
            return recBufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            uid = _buf.getLong();
            teamId = _buf.getInt();
            speed = _buf.getInt();
            remainSec = _buf.getInt();
            stageTime = _buf.getInt();
            stagePosX = _buf.getInt();
            stagePosY = _buf.getInt();
        }
        /// <summary>
        /// This write order is the wire layout: long uid, then teamId, speed, remainSec, stageTime,
        /// stagePosX and stagePosY. ReadUnzipBuf must follow it.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(uid);
            _buf.putInt(teamId);
            _buf.putInt(speed);
            _buf.putInt(remainSec);
            _buf.putInt(stageTime);
            _buf.putInt(stagePosX);
            _buf.putInt(stagePosY);
        }

        /// <summary>
        /// Sized at 32 + 2 = 34 so that the main order 5, the sub order 13 and then the body fill
        /// the allocation with no spare room.
        /// </summary>
        public byte[] makeFullPackage()
        {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            buf.put(5);
            buf.put(13);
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
            _recBuf.put(13);
            PutUnzipBuf(_recBuf);
        }
        /// <summary>
        /// Body only, with no order bytes, so the receiving side must know the message type from
        /// context.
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
