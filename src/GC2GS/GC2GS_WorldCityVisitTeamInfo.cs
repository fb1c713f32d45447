/*
 * Holds one team's visit state for a world city as four ints and moves it to and from
 * ALProtocolBuf. The fixed order is team id, visited seconds, current progress, then expected
 * progress. PutUnzipBuf and ReadUnzipBuf define that layout. makePackage wraps the body alone,
 * while makeFullPackage puts the main and sub order bytes, both 0 here, in front of it.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
	public class GC2GS_WorldCityVisitTeamInfo : ALBasicProtocolPack._IALProtocolStructure
	{
		private int teamId;
		private int hadVisitSec;
		private int curProgress;
		private int expectProgress;

		public GC2GS_WorldCityVisitTeamInfo()
		{
			teamId = 0;
			hadVisitSec = 0;
			curProgress = 0;
			expectProgress = 0;
		}

		public byte getMainOrder()
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}

		public int getTeamId()
		{
			return teamId;
		}

		public void setTeamId(int _teamId)
		{
			teamId = _teamId;
		}

		public int getHadVisitSec()
		{
			return hadVisitSec;
		}

		public void setHadVisitSec(int _hadVisitSec)
		{
			hadVisitSec = _hadVisitSec;
		}

		public int getCurProgress()
		{
			return curProgress;
		}

		public void setCurProgress(int _curProgress)
		{
			curProgress = _curProgress;
		}

		public int getExpectProgress()
		{
			return expectProgress;
		}

		public void setExpectProgress(int _expectProgress)
		{
			expectProgress = _expectProgress;
		}

		/// <summary>
		/// 16 bytes: four int fields at 4 bytes each, with no variable part.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 16;
			return bufSize;
		}

		/// <summary>
		/// GetBufSize plus the two order bytes that makeFullPackage writes first.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int bufSize = 18;
			return bufSize;
		}

		/// <summary>
		/// The field order must match PutUnzipBuf exactly; swapping two reads silently swaps their
		/// values.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			teamId = _buf.getInt();
			hadVisitSec = _buf.getInt();
			curProgress = _buf.getInt();
			expectProgress = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(teamId);
			_buf.putInt(hadVisitSec);
			_buf.putInt(curProgress);
			_buf.putInt(expectProgress);
		}

		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/// <summary>
		/// Writes at the caller's buffer position, which needs GetFullPackBufSize bytes free; a
		/// null buffer is ignored without error.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
				return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			this.PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Reads the body from the start with no order-byte header, which is the layout makePackage
		/// produces.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
