/*
 * Carries the body of a mail about an army battle lost between players: target coordinates,
 * attacker and defender icons, names, levels and guild strings, a change in feats, an opaque
 * battle-outline byte array and a battle-record id. PutUnzipBuf writes every field to an
 * ALProtocolBuf in one fixed order, and ReadUnzipBuf reads them back in that same order.
 * GetBufSize and GetFullPackBufSize size that exact layout for allocation. Any added, removed or
 * reordered field must therefore be changed in all four methods. In this layout feats comes before
 * the outline, while in the NPC-battle content it comes after battleDetailsId. makePackage yields
 * the bare body, and makeFullPackage prepends two zero header bytes.
 */
using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
	public class  GC2GS_WCPlayerBattleLose_Army_Content  :  ALBasicProtocolPack._IALProtocolStructure
	{
		private int targetX; //目标X
		private int targetY; //目标Y
		private int atkIcon; //进攻部队举报人头像
		private string atkName; //进攻部队举报人姓名
		private int atkLvl; //进攻部队举报人StateId对应的等级
		private int atkVipLvl; //进攻部队举报人VIP等级
		private string atkGuildCode; //进攻部队举报人军团CODE
		private string atkGuildName; //进攻部队举报人军团名
		private int defIcon; //守卫部队举报人头像
		private string defName; //守卫部队举报人姓名
		private int defLvl; //守卫部队举报人StateId对应的等级
		private int defVipLvl; //守卫部队举报人VIP等级
		private string defGuildCode; //守卫部队举报人军团CODE
		private string defGuildName; //守卫部队举报人军团名
		private int feats; //功绩变化。大于0表示获得功绩，小于0表示损失功绩
		/// <summary>
		/// May be null; it is then sized as only its 4-byte prefix, and the setter keeps the
		/// reference it is given.
		/// </summary>
		private byte[] battleOutline; //战斗概要
		private long battleDetailsId; //战斗录像ID；若此值为0时表示没有战报
		
		public GC2GS_WCPlayerBattleLose_Army_Content()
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
			battleDetailsId = 0L;
		}
		
		/// <summary>
		/// Main and sub order are both 0, the same values the full-package methods write as header
		/// bytes.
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
		public int getDefIcon()
		{
			return defIcon;
		}

		//attrset
		public void setDefIcon(int _defIcon)
		{
			defIcon = _defIcon;
		}

		//attrget
		public string getDefName()
		{
			return defName;
		}

		//attrset
		public void setDefName(string _defName)
		{
			defName = _defName;
		}

		//attrget
		public int getDefLvl()
		{
			return defLvl;
		}

		//attrset
		public void setDefLvl(int _defLvl)
		{
			defLvl = _defLvl;
		}

		//attrget
		public int getDefVipLvl()
		{
			return defVipLvl;
		}

		//attrset
		public void setDefVipLvl(int _defVipLvl)
		{
			defVipLvl = _defVipLvl;
		}

		//attrget
		public string getDefGuildCode()
		{
			return defGuildCode;
		}

		//attrset
		public void setDefGuildCode(string _defGuildCode)
		{
			defGuildCode = _defGuildCode;
		}

		//attrget
		public string getDefGuildName()
		{
			return defGuildName;
		}

		//attrset
		public void setDefGuildName(string _defGuildName)
		{
			defGuildName = _defGuildName;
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

		//统计协议字节数
		public int GetBufSize()
		{
			// 44 is the fixed-width part: nine 4-byte ints (targetX, targetY, atkIcon, atkLvl,
			// atkVipLvl, defIcon, defLvl, defVipLvl, feats) make 36, plus 8 for battleDetailsId;
			// the six strings are added through GetStringBufSize.
			int iRetSize = 44;
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkName);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildCode);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildName);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defName);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildCode);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildName);
			// The outline adds its 4-byte prefix plus its length; for example, 50 bytes add 54,
			// and a null outline adds 4.
			iRetSize += 4 + (battleOutline != null ? battleOutline.Length : 0);
			return iRetSize;
		}
		
		public int GetFullPackBufSize()
		{
			// GetBufSize plus the 2 header bytes, so the fixed part is 44 + 2 = 46.
			int iRetSize = 46;
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkName);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildCode);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildName);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defName);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildCode);
			iRetSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildName);
			iRetSize += 4 + (battleOutline != null ? battleOutline.Length : 0);
			return iRetSize;
		}
		
		//将BUF读入协议数据结构
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The reads follow the write order field for field; because strings and the outline
			// vary in length, a single mismatch shifts every field after it.
			targetX = _buf.getInt();
			targetY = _buf.getInt();
			atkIcon = _buf.getInt();
			atkName = _buf.getString();
			atkLvl = _buf.getInt();
			atkVipLvl = _buf.getInt();
			atkGuildCode = _buf.getString();
			atkGuildName = _buf.getString();
			defIcon = _buf.getInt();
			defName = _buf.getString();
			defLvl = _buf.getInt();
			defVipLvl = _buf.getInt();
			defGuildCode = _buf.getString();
			defGuildName = _buf.getString();
			// feats is read before the outline here, matching PutUnzipBuf in this class rather
			// than the NPC-battle layout.
			feats = _buf.getInt();
			battleOutline = _buf.getByteBuffer();
			battleDetailsId = _buf.getLong();
			return;
		}
		
		//将协议数据结构填入BUF
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// This sequence is the wire layout; ReadUnzipBuf and the fixed 44 in GetBufSize depend
			// on it.
			_buf.putInt(targetX);
			_buf.putInt(targetY);
			_buf.putInt(atkIcon);
			_buf.putString(atkName);
			_buf.putInt(atkLvl);
			_buf.putInt(atkVipLvl);
			_buf.putString(atkGuildCode);
			_buf.putString(atkGuildName);
			_buf.putInt(defIcon);
			_buf.putString(defName);
			_buf.putInt(defLvl);
			_buf.putInt(defVipLvl);
			_buf.putString(defGuildCode);
			_buf.putString(defGuildName);
			_buf.putInt(feats);
			_buf.putByteBuffer(battleOutline);
			_buf.putLong(battleDetailsId);
			return;
		}
		
		//打包全包，包含二字节主次序
		public byte[] makeFullPackage()
		{
			// Body size plus 2 header bytes, the same value as GetFullPackBufSize, so the buffer
			// is filled exactly.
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
			// A null buffer is ignored; a non-null buffer must have GetFullPackBufSize bytes of
			// room left.
			if (_recBuf == null) return;
			_recBuf.put((byte)(0));
			_recBuf.put((byte)(0));
			PutUnzipBuf(_recBuf);
		}
		
		//打包子包
		public byte[] makePackage()
		{
			// The body alone, with no header bytes, sized by GetBufSize.
			int iRetSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf recBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(iRetSize);
			PutUnzipBuf(recBuf);
			return recBuf.getBuf();
		}
		
		//解开子包
		public void readPackage(byte[] _buf)
		{
			// Expects a bare body: the first four bytes are read as targetX, so a header left in
			// place would shift every field.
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
