/*
 * Holds a name string, a level int and a guild code string, and turns them into bytes and back
 * through ALBasicProtocolPack.ALProtocolBuf. PutUnzipBuf writes name, level, guild code in that
 * order, and ReadUnzipBuf reads them back in the same order. GetBufSize counts those same bytes,
 * so all three must change together when a field is added or moved. makeFullPackage puts two order
 * bytes, both 0, in front of the body, while makePackage and readPackage work on the body alone.
 */
namespace GC2GS.p011_MailOp
{
	public class GC2GS_PCGarBattle_Lose_Title : ALBasicProtocolPack._IALProtocolStructure
	{
		private string targetName;
		private int targetLvl;
		private string targetGuildCode;

		public GC2GS_PCGarBattle_Lose_Title()
		{
			targetName = string.Empty;
			targetLvl = 0;
			targetGuildCode = string.Empty;
		}

		public byte getMainOrder()
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}

		public string getTargetName()
		{
			return targetName;
		}

		public void setTargetName(string _targetName)
		{
			targetName = _targetName;
		}

		public int getTargetLvl()
		{
			return targetLvl;
		}

		public void setTargetLvl(int _targetLvl)
		{
			targetLvl = _targetLvl;
		}

		public string getTargetGuildCode()
		{
			return targetGuildCode;
		}

		public void setTargetGuildCode(string _targetGuildCode)
		{
			targetGuildCode = _targetGuildCode;
		}

		public int GetBufSize()
		{
			int retval = 0;
			// 2 + 2 is the 4 bytes of the targetLvl int. Each string adds whatever
			// GetStringBufSize reports for its current value, so take the size only after the
			// setters have run.
			retval = retval + 2 + 2;
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetGuildCode);
			return retval;
		}

		public int GetFullPackBufSize()
		{
			int retval = 0;
			// Counts the main and sub order bytes, so the result equals GetBufSize() + 2, the same
			// size makeFullPackage allocates.
			retval = retval + 2;
			// 패킷을 읽기 쉽게 하기 위해 추가적인 버퍼가 필요하다면 아래의 리턴 값에 그 값을 더해준다.
			retval = retval + 4;
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetGuildCode);
			return retval;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The order must mirror PutUnzipBuf exactly; swapping the int with a string would
			// misalign every read after it.
			targetName = _buf.getString();
			targetLvl = _buf.getInt();
			targetGuildCode = _buf.getString();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putString(targetName);
			_buf.putInt(targetLvl);
			_buf.putString(targetGuildCode);
		}

		public byte[] makeFullPackage()
		{
			int size = GetBufSize();
			size += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null buffer is ignored, and nothing is written.
			if(_recBuf == null) {
				return;
			}
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			int size = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			// ReadUnzipBuf starts straight at targetName, so pass body bytes as makePackage makes
			// them, not a full package that still carries the order bytes.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
