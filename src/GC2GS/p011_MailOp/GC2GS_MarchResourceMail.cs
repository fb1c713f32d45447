/*
 * Carries a resource march mail and serializes it through ALProtocolBuf. It holds a brief or
 * detail flag, the resource's position, id and type, an attacker block and a defender block (each
 * of icon, name, level, vip level, guild code and guild name), a raw byte outline, a report
 * details id and a feats value. PutUnzipBuf writes these twenty fields in one order and
 * ReadUnzipBuf reads them back in the same order. GetBufSize sizes the body from 60 fixed bytes,
 * six strings and the length-prefixed byte array. makePackage yields the body alone, and
 * makeFullPackage adds two zero order bytes in front.
 */
using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
	/// <summary>
	/// 协议code:	 8902
	/// 协议名称:   行军资源通知邮件
	/// 功能描述:
	/// 处理结果: 
	/// 	 1）无
	/// 备注:
	/// </summary>
	public class GC2GS_MarchResourceMail:_IALProtocolStructure
	{
		public GC2GS_MarchResourceMail()
		{
			detailsType = (int)0;
			resourceX = (int)0;
			resourceY = (int)0;
			resourceId = (long)0;
			resourceType = (int)0;
			atkIcon = (int)0;
			atkName = string.Empty;
			atkLvl = (int)0;
			atkVipLvl = (int)0;
			atkGuildCode = string.Empty;
			atkGuildName = string.Empty;
			defIcon = (int)0;
			defName = string.Empty;
			defLvl = (int)0;
			defVipLvl = (int)0;
			defGuildCode = string.Empty;
			defGuildName = string.Empty;
			// The outline alone starts as null rather than an empty value, and both size methods
			// count null as zero payload bytes.
			battleReportOutline = null;
			battleReportDetailsId = (long)0;
			feats = (int)0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		//0:简报,1:详情
		private int detailsType;
		public int getDetailsType()
		{
			return this.detailsType;
		}
		public void setDetailsType(int _detailsType)
		{
			this.detailsType = _detailsType;
		}
		private int resourceX;
		public int getResourceX()
		{
			return this.resourceX;
		}
		public void setResourceX(int _resourceX)
		{
			this.resourceX = _resourceX;
		}
		private int resourceY;
		public int getResourceY()
		{
			return this.resourceY;
		}
		public void setResourceY(int _resourceY)
		{
			this.resourceY = _resourceY;
		}
		private long resourceId;
		public long getResourceId()
		{
			return this.resourceId;
		}
		public void setResourceId(long _resourceId)
		{
			this.resourceId = _resourceId;
		}
		private int resourceType;
		public int getResourceType()
		{
			return this.resourceType;
		}
		public void setResourceType(int _resourceType)
		{
			this.resourceType = _resourceType;
		}
		private int atkIcon;
		public int getAtkIcon()
		{
			return this.atkIcon;
		}
		public void setAtkIcon(int _atkIcon)
		{
			this.atkIcon = _atkIcon;
		}
		private string atkName;
		public string getAtkName()
		{
			return this.atkName;
		}
		public void setAtkName(string _atkName)
		{
			this.atkName = _atkName;
		}
		private int atkLvl;
		public int getAtkLvl()
		{
			return this.atkLvl;
		}
		public void setAtkLvl(int _atkLvl)
		{
			this.atkLvl = _atkLvl;
		}
		private int atkVipLvl;
		public int getAtkVipLvl()
		{
			return this.atkVipLvl;
		}
		public void setAtkVipLvl(int _atkVipLvl)
		{
			this.atkVipLvl = _atkVipLvl;
		}
		private string atkGuildCode;
		public string getAtkGuildCode()
		{
			return this.atkGuildCode;
		}
		public void setAtkGuildCode(string _atkGuildCode)
		{
			this.atkGuildCode = _atkGuildCode;
		}
		private string atkGuildName;
		public string getAtkGuildName()
		{
			return this.atkGuildName;
		}
		public void setAtkGuildName(string _atkGuildName)
		{
			this.atkGuildName = _atkGuildName;
		}
		private int defIcon;
		public int getDefIcon()
		{
			return this.defIcon;
		}
		public void setDefIcon(int _defIcon)
		{
			this.defIcon = _defIcon;
		}
		private string defName;
		public string getDefName()
		{
			return this.defName;
		}
		public void setDefName(string _defName)
		{
			this.defName = _defName;
		}
		private int defLvl;
		public int getDefLvl()
		{
			return this.defLvl;
		}
		public void setDefLvl(int _defLvl)
		{
			this.defLvl = _defLvl;
		}
		private int defVipLvl;
		public int getDefVipLvl()
		{
			return this.defVipLvl;
		}
		public void setDefVipLvl(int _defVipLvl)
		{
			this.defVipLvl = _defVipLvl;
		}
		private string defGuildCode;
		public string getDefGuildCode()
		{
			return this.defGuildCode;
		}
		public void setDefGuildCode(string _defGuildCode)
		{
			this.defGuildCode = _defGuildCode;
		}
		private string defGuildName;
		public string getDefGuildName()
		{
			return this.defGuildName;
		}
		public void setDefGuildName(string _defGuildName)
		{
			this.defGuildName = _defGuildName;
		}
		/// <summary>
		/// Raw bytes carried as they are; only their length matters to the size methods.
		/// </summary>
		private byte[] battleReportOutline;
		public byte[] getBattleReportOutline()
		{
			return this.battleReportOutline;
		}
		public void setBattleReportOutline(byte[] _battleReportOutline)
		{
			this.battleReportOutline = _battleReportOutline;
		}
		private long battleReportDetailsId;
		public long getBattleReportDetailsId()
		{
			return this.battleReportDetailsId;
		}
		public void setBattleReportDetailsId(long _battleReportDetailsId)
		{
			this.battleReportDetailsId = _battleReportDetailsId;
		}
		private int feats;
		public int getFeats()
		{
			return this.feats;
		}
		public void setFeats(int _feats)
		{
			this.feats = _feats;
		}
		public int GetBufSize()
		{
			int iBufSize = 0;
			// 60 fixed bytes: eleven ints at 4 each (44) plus resourceId and battleReportDetailsId
			// as longs at 8 each (16).
			iBufSize += 60;
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.atkName);
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.atkGuildName);
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.defName);
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.defGuildCode);
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.defGuildName);
			// The byte array costs a 4-byte length field plus its contents, with null counted as
			// zero bytes. For example, a 10-byte outline adds 14 and a null one adds 4.
			iBufSize += 4 + (battleReportOutline!=null?battleReportOutline.Length:0);
			return iBufSize;
		}
		public int GetFullPackBufSize()
		{
			// 62 is the 60 fixed body bytes plus the 2 order bytes. The six strings and the byte
			// array are added exactly as in GetBufSize.
			int iFullBufSize = 62;
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.atkName);
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.atkGuildName);
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.defName);
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.defGuildCode);
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.defGuildName);
			iFullBufSize += 4 + (battleReportOutline!=null?battleReportOutline.Length:0);
			return iFullBufSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.detailsType = _buf.getInt();
			this.resourceX = _buf.getInt();
			this.resourceY = _buf.getInt();
			this.resourceId = _buf.getLong();
			this.resourceType = _buf.getInt();
			this.atkIcon = _buf.getInt();
			// The attacker's name sits between atkIcon and atkLvl, so the reader must follow this
			// exact interleaving of ints and strings.
			this.atkName = _buf.getString();
			this.atkLvl = _buf.getInt();
			this.atkVipLvl = _buf.getInt();
			this.atkGuildCode = _buf.getString();
			this.atkGuildName = _buf.getString();
			this.defIcon = _buf.getInt();
			this.defName = _buf.getString();
			this.defLvl = _buf.getInt();
			this.defVipLvl = _buf.getInt();
			this.defGuildCode = _buf.getString();
			this.defGuildName = _buf.getString();
			// The outline is read between defGuildName and battleReportDetailsId, the same place
			// PutUnzipBuf writes it.
			this.battleReportOutline = _buf.getByteBuffer();
			this.battleReportDetailsId = _buf.getLong();
			this.feats = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.detailsType);
			_buf.putInt(this.resourceX);
			_buf.putInt(this.resourceY);
			_buf.putLong(this.resourceId);
			_buf.putInt(this.resourceType);
			_buf.putInt(this.atkIcon);
			_buf.putString(this.atkName);
			_buf.putInt(this.atkLvl);
			_buf.putInt(this.atkVipLvl);
			_buf.putString(this.atkGuildCode);
			_buf.putString(this.atkGuildName);
			_buf.putInt(this.defIcon);
			_buf.putString(this.defName);
			_buf.putInt(this.defLvl);
			_buf.putInt(this.defVipLvl);
			_buf.putString(this.defGuildCode);
			_buf.putString(this.defGuildName);
			// The size methods account for this write as 4 bytes plus the array length.
			_buf.putByteBuffer(this.battleReportOutline);
			_buf.putLong(this.battleReportDetailsId);
			_buf.putInt(this.feats);
		}
		public byte[] makeFullPackage()
		{
			// Body plus the two order bytes, which equals GetFullPackBufSize for the same field
			// values.
			int iBufLen = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf_write_obj = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufLen);
			buf_write_obj.put(getMainOrder());
			buf_write_obj.put(getSubOrder());
			PutUnzipBuf(buf_write_obj);
			return buf_write_obj.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null target returns silently with nothing written. Otherwise the caller's buffer
			// must hold GetFullPackBufSize bytes.
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int iBufLen = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf_write_obj = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufLen);
			PutUnzipBuf(buf_write_obj);
			return buf_write_obj.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// Reads only the body layout, so it pairs with makePackage rather than
			// makeFullPackage.
			ALBasicProtocolPack.ALProtocolBuf buf_read_obj = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf_read_obj);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
