/*
 * Carries the body of a mail about a battle won against an NPC city: target coordinates, the
 * attacker's icon, name, levels and guild strings, an opaque battle-outline byte array, a
 * battle-record id and a change in feats. PutUnzipBuf writes every field to an ALProtocolBuf in
 * one fixed order, and ReadUnzipBuf reads them back in that same order. GetBufSize sizes that
 * layout for allocation, so it must stay in step with both methods whenever a field is added,
 * removed or reordered. makePackage produces the bare body, and makeFullPackage puts two zero
 * header bytes in front of it.
 */
using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
	public class  GC2GS_WCNpcBattleWin_Army_Content  :  ALBasicProtocolPack._IALProtocolStructure
	{
		private int targetX; //目标X
		private int targetY; //目标Y
		private int atkIcon; //进攻部队举报人头像，0-NPC攻城
		private string atkName; //进攻部队举报人姓名
		private int atkLvl; //进攻部队举报人StateId对应的等级
		private int atkVipLvl; //进攻部队举报人VIP等级
		private string atkGuildCode; //进攻部队举报人军团CODE
		private string atkGuildName; //进攻部队举报人军团名
		/// <summary>
		/// May be null: GetBufSize then counts only its 4-byte prefix, and the setter stores the
		/// array reference it is given.
		/// </summary>
		private byte[] battleOutline; //战斗概要
		private long battleDetailsId; //战斗录像ID；若此值为0时表示没有战报
		private int feats; //功绩变化。大于0表示获得功绩，小于0表示损失功绩
		
		public GC2GS_WCNpcBattleWin_Army_Content()
		{
			targetX = 0;
			targetY = 0;
			atkIcon = 0;
			atkName = string.Empty;
			atkLvl = 0;
			atkVipLvl = 0;
			atkGuildCode = string.Empty;
			atkGuildName = string.Empty;
			battleOutline = null;
			battleDetailsId = 0L;
			feats = 0;
		}
		
		/// <summary>
		/// Both orders are 0, matching the two zero bytes the full-package methods write.
		/// </summary>
		public byte getMainOrder()
		{
			return (byte)(0);
		}
		
		public byte getSubOrder()
		{
			return (byte)(0);
		}

		//attrget
		public int getTargetX()
		{
			return targetX;
		}

		//attrset
		public void setTargetX(int _targetX)
		{
			targetX = _targetX;
		}

		//attrget
		public int getTargetY()
		{
			return targetY;
		}

		//attrset
		public void setTargetY(int _targetY)
		{
			targetY = _targetY;
		}

		//attrget
		public int getAtkIcon()
		{
			return atkIcon;
		}

		//attrset
		public void setAtkIcon(int _atkIcon)
		{
			atkIcon = _atkIcon;
		}

		//attrget
		public string getAtkName()
		{
			return atkName;
		}

		//attrset
		public void setAtkName(string _atkName)
		{
			atkName = _atkName;
		}

		//attrget
		public int getAtkLvl()
		{
			return atkLvl;
		}

		//attrset
		public void setAtkLvl(int _atkLvl)
		{
			atkLvl = _atkLvl;
		}

		//attrget
		public int getAtkVipLvl()
		{
			return atkVipLvl;
		}

		//attrset
		public void setAtkVipLvl(int _atkVipLvl)
		{
			atkVipLvl = _atkVipLvl;
		}

		//attrget
		public string getAtkGuildCode()
		{
			return atkGuildCode;
		}

		//attrset
		public void setAtkGuildCode(string _atkGuildCode)
		{
			atkGuildCode = _atkGuildCode;
		}

		//attrget
		public string getAtkGuildName()
		{
			return atkGuildName;
		}

		//attrset
		public void setAtkGuildName(string _atkGuildName)
		{
			atkGuildName = _atkGuildName;
		}

		//attrget
		public byte[] getBattleOutline()
		{
			return battleOutline;
		}

		//attrset
		public void setBattleOutline(byte[] _battleOutline)
		{
			battleOutline = _battleOutline;
		}

		//attrget
		public long getBattleDetailsId()
		{
			return battleDetailsId;
		}

		//attrset
		public void setBattleDetailsId(long _battleDetailsId)
		{
			battleDetailsId = _battleDetailsId;
		}

		//attrget
		public int getFeats()
		{
			return feats;
		}

		//attrset
		public void setFeats(int _feats)
		{
			feats = _feats;
		}

		//统计协议字节数
		public int GetBufSize()
		{
			// 32 covers the fixed-width part: six 4-byte ints (targetX, targetY, atkIcon, atkLvl,
			// atkVipLvl, feats) plus the 8-byte battleDetailsId; the three strings are sized by
			// GetStringBufSize below.
			int iRetSize = 32;
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkName);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildCode);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildName);
			// A byte array costs a 4-byte prefix plus its length; for example, a 100-byte outline
			// adds 104 and a null one adds 4.
			iRetSize += 4 + (battleOutline != null ? battleOutline.Length : 0);
			return iRetSize;
		}
		
		public int GetFullPackBufSize()
		{
			// The same sum as GetBufSize with 2 header bytes added, so the fixed part is 32 + 2 =
			// 34.
			int iRetSize = 34;
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkName);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildCode);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildName);
			iRetSize += 4 + (battleOutline != null ? battleOutline.Length : 0);
			return iRetSize;
		}
		
		//将BUF读入协议数据结构
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Fields are read in exactly the order PutUnzipBuf writes them; because the strings
			// and the outline have variable length, one field out of place corrupts every later
			// field.
			targetX = _buf.getInt();
			targetY = _buf.getInt();
			atkIcon = _buf.getInt();
			atkName = _buf.getString();
			atkLvl = _buf.getInt();
			atkVipLvl = _buf.getInt();
			atkGuildCode = _buf.getString();
			atkGuildName = _buf.getString();
			// The outline sits between the guild name and battleDetailsId, so its position in this
			// sequence must match the write side.
			battleOutline = _buf.getByteBuffer();
			battleDetailsId = _buf.getLong();
			feats = _buf.getInt();
			return;
		}
		
		//将协议数据结构填入BUF
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Write order defines the wire layout; keep it identical to ReadUnzipBuf and to the
			// sizes counted in GetBufSize.
			_buf.putInt(targetX);
			_buf.putInt(targetY);
			_buf.putInt(atkIcon);
			_buf.putString(atkName);
			_buf.putInt(atkLvl);
			_buf.putInt(atkVipLvl);
			_buf.putString(atkGuildCode);
			_buf.putString(atkGuildName);
			_buf.putByteBuffer(battleOutline);
			_buf.putLong(battleDetailsId);
			_buf.putInt(feats);
			return;
		}
		
		//打包全包，包含二字节主次序
		public byte[] makeFullPackage()
		{
			// GetBufSize()+2 equals GetFullPackBufSize, so the allocation fits the header and the
			// body exactly.
			int iRetSize = GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf recBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(iRetSize);
			recBuf.put((byte)(0));
			recBuf.put((byte)(0));
			PutUnzipBuf(recBuf);
			return recBuf.getBuf();
		}

		//包全包到指定包(包含2字节包头)，如果BUF为空返回
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null buffer is skipped silently; a supplied buffer must have at least
			// GetFullPackBufSize bytes free.
			if (_recBuf == null) return;
			_recBuf.put((byte)(0));
			_recBuf.put((byte)(0));
			PutUnzipBuf(_recBuf);
		}
		
		//打包子包
		public byte[] makePackage()
		{
			int iRetSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf recBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(iRetSize);
			PutUnzipBuf(recBuf);
			return recBuf.getBuf();
		}
		
		//解开子包
		public void readPackage(byte[] _buf)
		{
			// The array must hold a bare body without the two header bytes, because decoding
			// starts at the first field.
			ALBasicProtocolPack.ALProtocolBuf recBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(recBuf);
		}
		
		//解开子包
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}		
		

	}
}
