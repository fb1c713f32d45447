/*
 * Carries nineteen fields and converts them to and from bytes through
 * ALBasicProtocolPack.ALProtocolBuf. The fields are two coordinates; an icon, name, level, VIP
 * level, guild code and guild name for each of the atk and def sides; two floats; feats; a raw
 * byte array; and a long id. PutUnzipBuf and ReadUnzipBuf walk the fields in one fixed wire order.
 * GetBufSize and GetFullPackBufSize add up the same bytes grouped by type. makeFullPackage
 * prepends the two zero order bytes, while makePackage and readPackage handle the bare body.
 */
namespace GC2GS.p011_MailOp
{
	public class GC2GS_PCGarBattle_Win_Content : ALBasicProtocolPack._IALProtocolStructure
	{
		private int targetX;
		private int targetY;
		private int atkIcon;
		private string atkName;
		private int atkLvl;
		private int atkVipLvl;
		private string atkGuildCode;
		private string atkGuildName;
		private int defIcon;
		private string defName;
		private int defLvl;
		private int defVipLvl;
		private string defGuildCode;
		private string defGuildName;
		private float remnantProsperity;
		private float comsumeProsperity;
		private int feats;
		/// <summary>
		/// Starts null, and both size methods count a null array as empty. The getter and setter
		/// hand the same array reference in and out, so changing that array later changes what gets
		/// sized and written.
		/// </summary>
		private byte[] battleOutline;
		private long battleDetailsId;

		public GC2GS_PCGarBattle_Win_Content()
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
			remnantProsperity = 0f;
			comsumeProsperity = 0f;
			feats = 0;
			battleOutline = null;
			battleDetailsId = 0;
		}

		public byte getMainOrder()
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}

		public int getTargetX()
		{
			return targetX;
		}

		public void setTargetX(int _targetX)
		{
			targetX = _targetX;
		}

		public int getTargetY()
		{
			return targetY;
		}

		public void setTargetY(int _targetY)
		{
			targetY = _targetY;
		}

		public int getAtkIcon()
		{
			return atkIcon;
		}

		public void setAtkIcon(int _atkIcon)
		{
			atkIcon = _atkIcon;
		}

		public string getAtkName()
		{
			return atkName;
		}

		public void setAtkName(string _atkName)
		{
			atkName = _atkName;
		}

		public int getAtkLvl()
		{
			return atkLvl;
		}

		public void setAtkLvl(int _atkLvl)
		{
			atkLvl = _atkLvl;
		}

		public int getAtkVipLvl()
		{
			return atkVipLvl;
		}

		public void setAtkVipLvl(int _atkVipLvl)
		{
			atkVipLvl = _atkVipLvl;
		}

		public string getAtkGuildCode()
		{
			return atkGuildCode;
		}

		public void setAtkGuildCode(string _atkGuildCode)
		{
			atkGuildCode = _atkGuildCode;
		}

		public string getAtkGuildName()
		{
			return atkGuildName;
		}

		public void setAtkGuildName(string _atkGuildName)
		{
			atkGuildName = _atkGuildName;
		}

		public int getDefIcon()
		{
			return defIcon;
		}

		public void setDefIcon(int _defIcon)
		{
			defIcon = _defIcon;
		}

		public string getDefName()
		{
			return defName;
		}

		public void setDefName(string _defName)
		{
			defName = _defName;
		}

		public int getDefLvl()
		{
			return defLvl;
		}

		public void setDefLvl(int _defLvl)
		{
			defLvl = _defLvl;
		}

		public int getDefVipLvl()
		{
			return defVipLvl;
		}

		public void setDefVipLvl(int _defVipLvl)
		{
			defVipLvl = _defVipLvl;
		}

		public string getDefGuildCode()
		{
			return defGuildCode;
		}

		public void setDefGuildCode(string _defGuildCode)
		{
			defGuildCode = _defGuildCode;
		}

		public string getDefGuildName()
		{
			return defGuildName;
		}

		public void setDefGuildName(string _defGuildName)
		{
			defGuildName = _defGuildName;
		}

		public float getRemnantProsperity()
		{
			return remnantProsperity;
		}

		public void setRemnantProsperity(float _remnantProsperity)
		{
			remnantProsperity = _remnantProsperity;
		}

		public float getComsumeProsperity()
		{
			return comsumeProsperity;
		}

		public void setComsumeProsperity(float _comsumeProsperity)
		{
			comsumeProsperity = _comsumeProsperity;
		}

		public int getFeats()
		{
			return feats;
		}

		public void setFeats(int _feats)
		{
			feats = _feats;
		}

		public byte[] getBattleOutline()
		{
			return battleOutline;
		}

		public void setBattleOutline(byte[] _battleOutline)
		{
			battleOutline = _battleOutline;
		}

		public long getBattleDetailsId()
		{
			return battleDetailsId;
		}

		public void setBattleDetailsId(long _battleDetailsId)
		{
			battleDetailsId = _battleDetailsId;
		}

		public int GetBufSize()
		{
			int retval = 0;
			// Fixed-width terms are grouped by type, not by wire order: targetX, targetY and
			// atkIcon; then atkLvl and atkVipLvl; then defIcon, defLvl and defVipLvl; then the two
			// 4-byte floats; then feats. That is 44 bytes, and grouping is harmless because only
			// the total is used.
			retval = retval + 4 + 4 + 4;
			retval = retval + 4 + 4;
			retval = retval + 4 + 4 + 4;
			retval = retval + 4 + 4;
			retval = retval + 4;
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildCode);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildCode);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildName);
			// Reserves 4 bytes beside the array's own length, with null counted as 0. For example,
			// a 10-byte outline adds 14 and a null one adds 4.
			retval += 4 + (battleOutline != null ? battleOutline.Length : 0);
			// 8 bytes for the long battleDetailsId. Leaving out the six strings, a null outline
			// gives 44 + 4 + 8 = 56 bytes.
			retval = retval + 8;
			return retval;
		}

		public int GetFullPackBufSize()
		{
			int retval = 0;
			// The 2 is for the two order bytes. Everything after it repeats GetBufSize term for
			// term, so edit both methods together.
			retval = retval + 2;
			// 패킷을 읽기 쉽게 하기 위해 추가적인 버퍼가 필요하다면 아래의 리턴 값에 그 값을 더해준다.
			retval = retval + 4 + 4 + 4;
			retval = retval + 4 + 4;
			retval = retval + 4 + 4 + 4;
			retval = retval + 4 + 4;
			retval = retval + 4;

			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildCode);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defName);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildCode);
			retval += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildName);
			retval += 4 + (battleOutline != null ? battleOutline.Length : 0);
			retval = retval + 8;
			return retval;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// This is the wire order, and PutUnzipBuf must match it field for field. For each
			// side, ints and strings interleave as icon, name, level, VIP level, guild code, guild
			// name; the floats, feats, the outline and the id follow.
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
			remnantProsperity = _buf.getFloat();
			comsumeProsperity = _buf.getFloat();
			feats = _buf.getInt();
			battleOutline = _buf.getByteBuffer();
			battleDetailsId = _buf.getLong();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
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
			_buf.putFloat(remnantProsperity);
			_buf.putFloat(comsumeProsperity);
			_buf.putInt(feats);
			// Written after feats and before the id, as on the read side; GetBufSize covers it
			// with its 4 + length term.
			_buf.putByteBuffer(battleOutline);
			_buf.putLong(battleDetailsId);
		}

		public byte[] makeFullPackage()
		{
			int size = GetBufSize();
			// Adds room for the two order bytes. For example, a 100-byte body gives a 102-byte
			// buffer: main order 0, sub order 0, then the body.
			size += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null buffer makes this a silent no-op.
			if(_recBuf == null) {
				return;
			}
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			// Body only, with no order bytes; this is the form readPackage(byte[]) expects.
			int size = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			// ReadUnzipBuf begins straight at targetX, so these bytes should be a body as
			// makePackage writes it, not a full package that still has its order bytes.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Lets a caller that has already taken the order bytes off a shared buffer go on
			// reading the body from it.
			ReadUnzipBuf(_buf);
		}
	}
}
