using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
//=======================================
	// 掠夺战斗(胜利返回模板)(内容)
//=======================================
	public class GC2GS_GatherAtkBattle_WinBack_Content : _IALProtocolStructure
	{

		/// <summary>
		/// Both order bytes are 0; makeFullPackage writes literal zeros rather than calling these.
		/// </summary>
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }
		
		private int targetX;		// 完全被攻击方的位置
		private int targetY;		// 完全被攻击方的位置
		private int atkIcon;		// 主角头像
		private string atkName;		// 主角名字
		private int atkLvl;		// 主角等级
		private int atkVipLvl;		// 主角VIP等级
		private string atkGuildCode;		// 主角公会简称
		private string atkGuildName;		// 主角公会名
		private int defIcon;		// 被攻击方头像
		private string defName;		// 被攻击方名字
		private int defLvl;		// 被攻击方等级
		private int defVipLvl;		// 被攻击方VIP等级
		private string defGuildCode;		// 被攻击方公会简称
		private string defGuildName;		// 被攻击方公会名
		private int feats;		// 获得战功
		private byte[] battleOutline;		// 进攻方布阵
		private long battleDetailsId;		// 战报详细id
		/// <summary>
		/// Empty strings and a null outline by default keep sizing and writing valid before any
		/// setter runs.
		/// </summary>
		public GC2GS_GatherAtkBattle_WinBack_Content()
		{
			targetX = 0;
			targetY = 0;
			atkIcon = 0;
			atkName = string.Empty;
			atkLvl = 0;
			atkVipLvl = 0;
			atkGuildCode = string.Empty;
			atkGuildName = string.Empty;
			defIcon = 0;
			defName = string.Empty;
			defLvl = 0;
			defVipLvl = 0;
			defGuildCode = string.Empty;
			defGuildName = string.Empty;
			feats = 0;
			battleOutline = null;
			battleDetailsId = 0;
		}

		public int getTargetX()
		{
			return this.targetX;
		}

		public void setTargetX(int _targetX)
		{
			this.targetX = _targetX;
		}

		public int getTargetY()
		{
			return this.targetY;
		}

		public void setTargetY(int _targetY)
		{
			this.targetY = _targetY;
		}

		public int getAtkIcon()
		{
			return this.atkIcon;
		}

		public void setAtkIcon(int _atkIcon)
		{
			this.atkIcon = _atkIcon;
		}

		public string getAtkName()
		{
			return this.atkName;
		}

		public void setAtkName(string _atkName)
		{
			this.atkName = _atkName;
		}

		public int getAtkLvl()
		{
			return this.atkLvl;
		}

		public void setAtkLvl(int _atkLvl)
		{
			this.atkLvl = _atkLvl;
		}

		public int getAtkVipLvl()
		{
			return this.atkVipLvl;
		}

		public void setAtkVipLvl(int _atkVipLvl)
		{
			this.atkVipLvl = _atkVipLvl;
		}

		public string getAtkGuildCode()
		{
			return this.atkGuildCode;
		}

		public void setAtkGuildCode(string _atkGuildCode)
		{
			this.atkGuildCode = _atkGuildCode;
		}

		public string getAtkGuildName()
		{
			return this.atkGuildName;
		}

		public void setAtkGuildName(string _atkGuildName)
		{
			this.atkGuildName = _atkGuildName;
		}

		public int getDefIcon()
		{
			return this.defIcon;
		}

		public void setDefIcon(int _defIcon)
		{
			this.defIcon = _defIcon;
		}

		public string getDefName()
		{
			return this.defName;
		}

		public void setDefName(string _defName)
		{
			this.defName = _defName;
		}

		public int getDefLvl()
		{
			return this.defLvl;
		}

		public void setDefLvl(int _defLvl)
		{
			this.defLvl = _defLvl;
		}

		public int getDefVipLvl()
		{
			return this.defVipLvl;
		}

		public void setDefVipLvl(int _defVipLvl)
		{
			this.defVipLvl = _defVipLvl;
		}

		public string getDefGuildCode()
		{
			return this.defGuildCode;
		}

		public void setDefGuildCode(string _defGuildCode)
		{
			this.defGuildCode = _defGuildCode;
		}

		public string getDefGuildName()
		{
			return this.defGuildName;
		}

		public void setDefGuildName(string _defGuildName)
		{
			this.defGuildName = _defGuildName;
		}

		public int getFeats()
		{
			return this.feats;
		}

		public void setFeats(int _feats)
		{
			this.feats = _feats;
		}

		public byte[] getBattleOutline()
		{
			return this.battleOutline;
		}

		public void setBattleOutline(byte[] _battleOutline)
		{
			this.battleOutline = _battleOutline;
		}

		public long getBattleDetailsId()
		{
			return this.battleDetailsId;
		}

		public void setBattleDetailsId(long _battleDetailsId)
		{
			this.battleDetailsId = _battleDetailsId;
		}

		/// <summary>
		/// Body size excluding order bytes; it must match what PutUnzipBuf writes.
		/// </summary>
		public int GetBufSize()
		{
			// pre-compiled fields types
			//	targetX = int
			//	targetY = int
			//	atkIcon = int
			//	atkName = string
			//	atkLvl = int
			//	atkVipLvl = int
			//	atkGuildCode = string
			//	atkGuildName = string
			//	defIcon = int
			//	defName = string
			//	defLvl = int
			//	defVipLvl = int
			//	defGuildCode = string
			//	defGuildName = string
			//	feats = int
			//	battleOutline = byte[]
			//	battleDetailsId = long
			int ret_buf_size = 44;
			// The base 44 is nine ints (36) plus the long battleDetailsId (8). The strings vary
			// and are added here.
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.atkName);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.atkGuildName);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.defName);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.defGuildCode);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.defGuildName);
			// A 4-byte length prefix is always counted, even when battleOutline is null. For
			// example, 10 outline bytes add 14.
			ret_buf_size += 4 + (this.battleOutline != null ? this.battleOutline.Length : 0);
			return ret_buf_size;
		}

		/// <summary>
		/// Two more than GetBufSize for the order bytes, giving a base of 46.
		/// </summary>
		public int GetFullPackBufSize()
		{
			// pre-compiled fields types
			//	targetX = int
			//	targetY = int
			//	atkIcon = int
			//	atkName = string
			//	atkLvl = int
			//	atkVipLvl = int
			//	atkGuildCode = string
			//	atkGuildName = string
			//	defIcon = int
			//	defName = string
			//	defLvl = int
			//	defVipLvl = int
			//	defGuildCode = string
			//	defGuildName = string
			//	feats = int
			//	battleOutline = byte[]
			//	battleDetailsId = long
			//	main-order(B) = 0
			//	sub-order(B) = 0
			int ret_buf_size = 46;
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.atkName);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.atkGuildName);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.defName);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.defGuildCode);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.defGuildName);
			ret_buf_size += 4 + (this.battleOutline != null ? this.battleOutline.Length : 0);
			return ret_buf_size;
		}

		/// <summary>
		/// Mirrors PutUnzipBuf's order exactly; any mismatch shifts all later fields. The order
		/// bytes are not read here.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// targetX
			this.targetX = _buf.getInt();
			// targetY
			this.targetY = _buf.getInt();
			// atkIcon
			this.atkIcon = _buf.getInt();
			// atkName
			this.atkName = _buf.getString();
			// atkLvl
			this.atkLvl = _buf.getInt();
			// atkVipLvl
			this.atkVipLvl = _buf.getInt();
			// atkGuildCode
			this.atkGuildCode = _buf.getString();
			// atkGuildName
			this.atkGuildName = _buf.getString();
			// defIcon
			this.defIcon = _buf.getInt();
			// defName
			this.defName = _buf.getString();
			// defLvl
			this.defLvl = _buf.getInt();
			// defVipLvl
			this.defVipLvl = _buf.getInt();
			// defGuildCode
			this.defGuildCode = _buf.getString();
			// defGuildName
			this.defGuildName = _buf.getString();
			// feats
			this.feats = _buf.getInt();
			// battleOutline
			this.battleOutline = _buf.getByteBuffer();
			// battleDetailsId
			this.battleDetailsId = _buf.getLong();
		}

		/// <summary>
		/// This order is the wire layout; keep it in step with ReadUnzipBuf and GetBufSize.
		/// </summary>
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// targetX
			_buf.putInt(this.targetX);
			// targetY
			_buf.putInt(this.targetY);
			// atkIcon
			_buf.putInt(this.atkIcon);
			// atkName
			_buf.putString(this.atkName);
			// atkLvl
			_buf.putInt(this.atkLvl);
			// atkVipLvl
			_buf.putInt(this.atkVipLvl);
			// atkGuildCode
			_buf.putString(this.atkGuildCode);
			// atkGuildName
			_buf.putString(this.atkGuildName);
			// defIcon
			_buf.putInt(this.defIcon);
			// defName
			_buf.putString(this.defName);
			// defLvl
			_buf.putInt(this.defLvl);
			// defVipLvl
			_buf.putInt(this.defVipLvl);
			// defGuildCode
			_buf.putString(this.defGuildCode);
			// defGuildName
			_buf.putString(this.defGuildName);
			// feats
			_buf.putInt(this.feats);
			// battleOutline
			_buf.putByteBuffer(this.battleOutline);
			// battleDetailsId
			_buf.putLong(this.battleDetailsId);
		}
		// making full-package part(including const integer(2)) and echo buffer bytes
		public byte[] makeFullPackage()
		{
			// Two extra bytes hold the main and sub order.
			int bufSize = GetBufSize()+2;// the GetBufSize method don't count const integer(2)
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			// put protocol main proto number
			_buf.put(0);
			// put protocol sub proto number
			_buf.put(0);

			this.PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		/// <summary>
		/// A null buffer is ignored silently. No space check is done, so the caller reserves
		/// GetFullPackBufSize bytes.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(null == _recBuf)
			{
				return;
			}

			// put protocol main proto number
			_recBuf.put(0);
			// put protocol sub proto number
			_recBuf.put(0);


			{
				this.PutUnzipBuf(_recBuf);
			}
		}
		// making package bytes
		public byte[] makePackage()
		{
			// Body only; read it back with readPackage, which expects no order bytes.
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);

			{
				this.PutUnzipBuf(_buf);
			}

			return _buf.getBuf();
		}
		//// protocol structure reading, not including main and sub order.
		public void readPackage(byte[] _buf)
		{
			// Input must start at targetX, with the order bytes already stripped.
			ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_recBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}


}
