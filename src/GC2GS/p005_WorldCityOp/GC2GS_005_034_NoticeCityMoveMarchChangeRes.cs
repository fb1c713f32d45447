/*
 * Notice that a march changed, carrying a long uid and six ints: posX, posY, teamId, stageType,
 * stageStartTm and speed. It is sent under main order 5 and sub order 34. All seven fields are
 * fixed width, so both size methods return constants. uid, the only 8-byte field, is written and
 * read first on both sides.
 */
using UnityEngine;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_034_NoticeCityMoveMarchChangeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private long uid;
		private int posX;
		private int posY;
		private int teamId;
		private int stageType;
		private int stageStartTm;
		private int speed;

		public GC2GS_005_034_NoticeCityMoveMarchChangeRes()
		{
            uid = 0;
            posX = 0;
            posY = 0;
            teamId = 0;
            stageType = 0;
            stageStartTm = 0;
            speed = 0;
		}

		public byte getMainOrder()
		{
			return 5;
		}
		
		public byte getSubOrder()
		{
			return 34;
		}

		public long getUid()
		{
			return uid;
		}

		public void setUid(long _uid)
		{
			uid = _uid;
		}

		public int getPosX()
		{
			return posX;
		}

		public void setPosX(int _posX)
		{
			posX = _posX;
		}

		public int getPosY()
		{
			return posY;
		}

		public void setPosY(int _posY)
		{
			posY = _posY;
		}

		public int getTeamId()
		{
			return teamId;
		}

		public void setTeamId(int _teamId)
		{
			teamId = _teamId;
		}

		public int getStageType()
		{
			return stageType;
		}

		public void setStageType(int _stageType)
		{
			stageType = _stageType;
		}

		public int getStageStartTm()
		{
			return stageStartTm;
		}

		public void setStageStartTm(int _stageStartTm)
		{
			stageStartTm = _stageStartTm;
		}

		public int getSpeed()
		{
			return speed;
		}

		public void setSpeed(int _speed)
		{
			speed = _speed;
		}

		public int GetBufSize()
		{
			// 32 = uid 8 + six ints of 4 bytes each (8 + 24). No field varies in length.
			int eSize = 32;
			return eSize;
        }
        public int GetFullPackBufSize(){
             // 32 body bytes + 2 order bytes = 34.
             int eSize = 34;
            return eSize;
        }

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The read order matches PutUnzipBuf exactly. The six ints are positional with no
			// tags, so swapping posX and posY here would swap the coordinates with no error.
			uid = _buf.getLong();
			posX = _buf.getInt();
			posY = _buf.getInt();
			teamId = _buf.getInt();
			stageType = _buf.getInt();
			stageStartTm = _buf.getInt();
			speed = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putLong(uid);
			_buf.putInt(posX);
			_buf.putInt(posY);
			_buf.putInt(teamId);
			_buf.putInt(stageType);
			_buf.putInt(stageStartTm);
			_buf.putInt(speed);
		}

		public byte[] makeFullPackage()
		{
			// 34 bytes in total: bytes 5 and 34 first, then the 32-byte body.
			int protocolBufSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
            buf.put((byte)this.getMainOrder());
			buf.put((byte)this.getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;

            _recBuf.put((byte)this.getMainOrder());
            _recBuf.put((byte)this.getSubOrder());

            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
		{
			// Body only, 32 bytes, with no order bytes in front.
			int protocolBufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// The array must start with the 8 bytes of uid.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
