/*
 * Holds a name string, a level int and a guild code string and serializes them through
 * ALBasicProtocolPack.ALProtocolBuf. PutUnzipBuf writes name, level, guild code in that order;
 * ReadUnzipBuf reads them back the same way; and GetBufSize counts those bytes, so the three
 * methods must stay in step. makeFullPackage adds two order bytes, both 0, before the body,
 * whereas makePackage and readPackage handle only the body.
 */
namespace GC2GS.p011_MailOp
{
	public class GC2GS_PCGarFail_TeamFull_Title : ALBasicProtocolPack._IALProtocolStructure
	{
		private string targetName;
		private int targetLvl;
		private string targetGuildCode;

		public GC2GS_PCGarFail_TeamFull_Title()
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
			// 2 + 2 stands for the 4-byte targetLvl. The string terms track the current values, so
			// call this once the setters have run.
			retval = retval + 2 + 2;
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(targetGuildCode);
			return retval;
		}

		public int GetFullPackBufSize()
		{
			int retval = 0;
			// Starts with the two order bytes, making the total GetBufSize() + 2, the size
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
			// Follows PutUnzipBuf's order exactly; any change on one side shifts every later field
			// on the other.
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
			// If the buffer is null, nothing is written and the call just returns.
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
			// ReadUnzipBuf begins at targetName, so pass body bytes from makePackage, not a full
			// package that still leads with two order bytes.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
