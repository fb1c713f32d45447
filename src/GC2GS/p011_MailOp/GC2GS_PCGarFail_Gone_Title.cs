/*
 * Holds a name string, a level int and a guild code string and moves them in and out of an
 * ALBasicProtocolPack.ALProtocolBuf. PutUnzipBuf writes name, level, guild code; ReadUnzipBuf
 * reads them in that same sequence; and GetBufSize sums their byte counts, so a field change
 * touches all three. makeFullPackage writes the two zero order bytes before the body, while
 * makePackage and readPackage work on the body alone.
 */
namespace GC2GS.p011_MailOp
{
	public class GC2GS_PCGarFail_Gone_Title : ALBasicProtocolPack._IALProtocolStructure
	{
		private string targetName;
		private int targetLvl;
		private string targetGuildCode;

		public GC2GS_PCGarFail_Gone_Title()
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
			// 2 + 2 accounts for the 4-byte targetLvl. The two string terms follow the current
			// values, so the size is only right once the setters are done.
			retval = retval + 2 + 2;
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetGuildCode);
			return retval;
		}

		public int GetFullPackBufSize()
		{
			int retval = 0;
			// Counts the two order bytes first, so the total is GetBufSize() + 2, the size
			// makeFullPackage allocates.
			retval = retval + 2;
			// 패킷을 읽기 쉽게 하기 위해 추가적인 버퍼가 필요하다면 아래의 리턴 값에 그 값을 더해준다.
			retval = retval + 4;
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetGuildCode);
			return retval;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Mirrors PutUnzipBuf's sequence; any mismatch would make the int and strings read
			// from the wrong offsets.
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
			// A null buffer is silently ignored.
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
			// Reading begins at targetName, so the bytes should be a body from makePackage,
			// without the two order bytes of a full package.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
