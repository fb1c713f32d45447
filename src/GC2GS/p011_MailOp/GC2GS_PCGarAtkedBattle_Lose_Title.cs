/*
 * Holds three values of one record and moves them to and from an ALProtocolBuf stream. PutUnzipBuf
 * and ReadUnzipBuf share one order: targetName, then targetLvl, then targetGuildCode. makePackage
 * writes just these fields, while makeFullPackage puts two zero bytes ahead of them.
 */
using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
	public class GC2GS_PCGarAtkedBattle_Lose_Title : _IALProtocolStructure
	{
		private string targetName;
		private int targetLvl;
		private string targetGuildCode;
		/// <summary>
		/// Both strings start as string.Empty, so neither is null until a setter stores one.
		/// </summary>
		public GC2GS_PCGarAtkedBattle_Lose_Title()
		{
			this.targetName = string.Empty;
			this.targetLvl = 0;
			this.targetGuildCode = string.Empty;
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
			return this.targetName;
		}
		public void setTargetName(string _targetName)
		{
			this.targetName = _targetName;
		}
		public int getTargetLvl()
		{
			return this.targetLvl;
		}
		public void setTargetLvl(int _targetLvl)
		{
			this.targetLvl = _targetLvl;
		}
		public string getTargetGuildCode()
		{
			return this.targetGuildCode;
		}
		public void setTargetGuildCode(string _targetGuildCode)
		{
			this.targetGuildCode = _targetGuildCode;
		}
		/// <summary>
		/// The fixed 4 is the targetLvl int, and each string adds what GetStringBufSize reports.
		/// </summary>
		public int GetBufSize()
		{
			int num = 4;
			num += ALProtocolCommon.GetStringBufSize(this.targetName);
			return num + ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
		}
		/// <summary>
		/// Starts at 6: the 4 from GetBufSize plus the two zero bytes makeFullPackage writes first.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int num = 6;
			num += ALProtocolCommon.GetStringBufSize(this.targetName);
			return num + ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
		}
		/// <summary>
		/// Reads in the same order PutUnzipBuf writes. Since both neighbours of targetLvl are
		/// strings, swapping them would not fail, it would just mix name and guild code.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.targetName = _buf.getString();
			this.targetLvl = _buf.getInt();
			this.targetGuildCode = _buf.getString();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putString(this.targetName);
			_buf.putInt(this.targetLvl);
			_buf.putString(this.targetGuildCode);
		}
		public byte[] makeFullPackage()
		{
			// Adds 2 to GetBufSize for the two zero bytes written before the fields.
			int capacity = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(capacity);
			aLProtocolBuf.put(0);
			aLProtocolBuf.put(0);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		/// <summary>
		/// A null buffer is ignored and nothing is written.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int capacity = this.GetBufSize();
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(capacity);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf aLProtocolBuf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
