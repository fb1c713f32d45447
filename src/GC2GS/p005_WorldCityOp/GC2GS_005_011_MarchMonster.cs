/*
 * Encodes and decodes a request that sends a team toward a monster at a map position, as a fixed
 * 20-byte body of team id, monster id, X and Y. PutUnzipBuf and ReadUnzipBuf handle the fields in
 * one shared order, and every packing method goes through them. makeFullPackage puts main order 5
 * and sub order 11 in front, makePackage writes the bare body, and readPackage fills the fields
 * from a body.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_011_MarchMonster : _IALProtocolStructure
    {
        private int teamId;
        private long monsterId;
        private int posX;
        private int posY;

        public GC2GS_005_011_MarchMonster()
        {
            teamId = 0;
            monsterId = 0;
            posX = 0;
            posY = 0;
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 11;
        }
        public int getTeamId()
        {
            return teamId;
        }
        public void setTeamId(int _teamId)
        {
            this.teamId = _teamId;
        }
        public long getMonsterId()
        {
            return monsterId;
        }
        public void setMonsterId(long _monsterId)
        {
            this.monsterId = _monsterId;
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
        /// 20 = 4 (teamId) + 8 (monsterId) + 4 (posX) + 4 (posY). makePackage allocates exactly
        /// this, so a field added to PutUnzipBuf needs this total raised too.
        /// </summary>
        public int GetBufSize()
        {
            int recBufSize = 20;
            return recBufSize;
        }
        /// <summary>
        /// Written out as 20 + 2 order bytes rather than derived from GetBufSize, so both numbers
        /// must change together.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int recBufSize = 22;
            return recBufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads in the same order PutUnzipBuf writes, with the int before the long; swapping
            // any two shifts every later offset.
            teamId = _buf.getInt();
            monsterId = _buf.getLong();
            posX = _buf.getInt();
            posY = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(teamId);
            _buf.putLong(monsterId);
            _buf.putInt(posX);
            _buf.putInt(posY);
        }

        public byte[] makeFullPackage()
        {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            buf.put(5);
            buf.put(11);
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
            _recBuf.put(11);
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
