/*
 * Carries a notice that a march has moved to a new stage: uid, team id, stage type, stage start
 * time, speed, stage X/Y and a fight result, as a fixed 36-byte body. Every field is an int except
 * the leading long uid. PutUnzipBuf and ReadUnzipBuf share one field order. makeFullPackage adds
 * main order 5 and sub order 12 in front, makePackage emits the bare body, and readPackage decodes
 * one.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_012_NoticeMarchStageChange : _IALProtocolStructure
    {
        private long uid;
        private int teamId;
        private int stageType;
        /// <summary>
        /// Sent as a 32-bit int as well, so whatever time value the sender puts here must fit in
        /// int range.
        /// </summary>
        private int stageStartTm;
        private int speed;
        private int stagePosX;
        private int stagePosY;
        private int fightResult;

        public GC2GS_005_012_NoticeMarchStageChange()
        {
            uid = 0;
            teamId = 0;
            stageType = 0;
            stageStartTm = 0;
            speed = 0;
            stagePosX = 0;
            stagePosY = 0;
            fightResult = 0;
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 12;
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
        public int getStageType()
        {
            return stageType;
        }
        public void setStageType(int _stageType)
        {
            this.stageType = _stageType;
        }
        public int getStageStartTm()
        {
            return stageStartTm;
        }
        public void setStageStartTm(int _stageStartTm)
        {
            this.stageStartTm = _stageStartTm;
        }
        public int getSpeed()
        {
            return speed;
        }
        public void setSpeed(int _speed)
        {
            this.speed = _speed;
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
        public int getFightResult()
        {
            return fightResult;
        }
        public void setFightResult(int _fightResult)
        {
            this.fightResult = _fightResult;
        }

        /// <summary>
        /// 36 = 8 for uid plus seven ints of 4 bytes (teamId, stageType, stageStartTm, speed,
        /// stagePosX, stagePosY, fightResult). makePackage and makeFullPackage size their buffers
        /// from this.
        /// </summary>
        public int GetBufSize()
        {
            int recBufSize = 36;
            return recBufSize;
        }
        /// <summary>
        /// A literal 36 + 2 for the main and sub order bytes, not computed from GetBufSize, so edit
        /// both together.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int recBufSize = 38;
            return recBufSize;
        }

        /// <summary>
        /// Reads uid first as a long, then the seven ints in the exact order PutUnzipBuf writes
        /// them; any mismatch shifts every field after it.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            uid = _buf.getLong();
            teamId = _buf.getInt();
            stageType = _buf.getInt();
            stageStartTm = _buf.getInt();
            speed = _buf.getInt();
            stagePosX = _buf.getInt();
            stagePosY = _buf.getInt();
            fightResult = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(uid);
            _buf.putInt(teamId);
            _buf.putInt(stageType);
            _buf.putInt(stageStartTm);
            _buf.putInt(speed);
            _buf.putInt(stagePosX);
            _buf.putInt(stagePosY);
            _buf.putInt(fightResult);
        }

        public byte[] makeFullPackage()
        {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            buf.put(5);
            buf.put(12);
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
            _recBuf.put(12);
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
        /// Wraps the array and decodes straight into the fields without reading or checking the two
        /// order bytes. It therefore expects the bare body from makePackage, not the output of
        /// makeFullPackage.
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
