using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
//=======================================
	// 掠夺战斗(失败模板)(内容)
//=======================================
	public class GC2GS_GatherAtkBattle_Lose_Content : _IALProtocolStructure
	{

		/// <summary>
		/// Both order bytes are 0 here; makeFullPackage writes the literal 0 values, so changing
		/// these getters does not change the emitted header.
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
		private byte[] battleOutline;		// 防守方布阵
		private long battleDetailsId;		// 战报详细id
		/// <summary>
		/// New instances hold empty strings and a null battleOutline, so an unset instance still
		/// serializes and sizes without a null string.
		/// </summary>
		public GC2GS_GatherAtkBattle_Lose_Content()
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
		/// Size of the body without the two order bytes. It must match PutUnzipBuf field for field
		/// or the buffer from allocate is mis-sized.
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
			// The base 44 covers the fixed fields: nine ints (36) plus battleDetailsId as a long
			// (8). The six strings are variable and added here.
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.atkName);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.atkGuildName);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.defName);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.defGuildCode);
			ret_buf_size += ALProtocolCommon.GetStringBufSize(this.defGuildName);
			// battleOutline always costs a 4-byte length prefix, even when null. For example, a
			// 10-byte outline adds 14 and a null one adds 4.
			ret_buf_size += 4 + (this.battleOutline != null ? this.battleOutline.Length : 0);
			return ret_buf_size;
		}

		/// <summary>
		/// Same as GetBufSize plus 2 for the main and sub order bytes, which is why the base is 46
		/// rather than 44.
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
		/// Reads fields in exactly the order PutUnzipBuf writes them. Reordering, adding or
		/// removing a field on one side only shifts every later read. The order bytes are not
		/// consumed here.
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
		/// Writes the fields in the order GetBufSize counts them and ReadUnzipBuf reads them. Keep
		/// all three in step.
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
			// The 2 extra bytes are for the two order bytes written before the body.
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
		/// Appends the order bytes and body to a caller-supplied buffer. A null buffer is ignored
		/// silently. This method does no size check, so the caller must reserve GetFullPackBufSize
		/// bytes.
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
			// Body only, with no order bytes. Pair it with readPackage, which also expects no
			// order bytes.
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
			// The bytes must start at targetX. A full package must have its two order bytes
			// skipped first.
			ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_recBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}


}
