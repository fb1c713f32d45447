/*
 * Converts a name string, a level int and a guild code string to and from bytes through
 * ALBasicProtocolPack.ALProtocolBuf. The setters fill the fields, and GetBufSize counts the body
 * they make. PutUnzipBuf and ReadUnzipBuf write and read name, level, guild code in that one
 * order, so the three methods change together. makeFullPackage adds two order bytes, both 0, in
 * front of the body; makePackage and readPackage deal with the body alone.
 */
namespace GC2GS.p011_MailOp
{
	public class GC2GS_PCGarBattle_Win_Title : ALBasicProtocolPack._IALProtocolStructure
	{
		private string targetName;
		private int targetLvl;
		private string targetGuildCode;

		public GC2GS_PCGarBattle_Win_Title()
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
			// The two 2s make up the 4 bytes of targetLvl. The string terms depend on the current
			// values, so size the object after the fields are set.
			retval = retval + 2 + 2;
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetGuildCode);
			return retval;
		}

		public int GetFullPackBufSize()
		{
			int retval = 0;
			// The extra 2 is the main and sub order bytes, which makes this GetBufSize() + 2, the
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
			// Must keep PutUnzipBuf's order; reading the int before the first string would shift
			// every later field.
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
			// With a null buffer the method returns at once and writes nothing.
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
			// Reading starts at targetName, so hand in makePackage output rather than a full
			// package whose first two bytes are order bytes.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
