/*
 * Carries nineteen values of one record and serializes them through ALProtocolBuf. The layout has
 * the same fields, order and sizes as the other content records here. PutUnzipBuf and ReadUnzipBuf
 * walk the fields in one shared order, which must stay identical in both. GetBufSize feeds
 * makePackage, which writes the fields alone. makeFullPackage prefixes two zero bytes, and
 * GetFullPackBufSize counts those as an extra 2. Accessors store and return values without checks.
 */
using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
	public class GC2GS_PCGarAtkedBattle_Win_Content : _IALProtocolStructure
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
		/// Starts as null after construction. The size sums treat null as zero content bytes.
		/// </summary>
		private byte[] battleOutline;
		private long battleDetailsId;
		/// <summary>
		/// Numbers start at zero and strings at string.Empty, so only battleOutline is null on a
		/// fresh instance.
		/// </summary>
		public GC2GS_PCGarAtkedBattle_Win_Content()
		{
			this.targetX = 0;
			this.targetY = 0;
			this.atkIcon = 0;
			this.atkName = string.Empty;
			this.atkLvl = 0;
			this.atkVipLvl = 0;
			this.atkGuildCode = string.Empty;
			this.atkGuildName = string.Empty;
			this.defIcon = 0;
			this.defName = string.Empty;
			this.defLvl = 0;
			this.defVipLvl = 0;
			this.defGuildCode = string.Empty;
			this.defGuildName = string.Empty;
			this.remnantProsperity = 0f;
			this.comsumeProsperity = 0f;
			this.feats = 0;
			this.battleOutline = null;
			this.battleDetailsId = 0L;
		}
		/// <summary>
		/// Returns a fixed 0, as does getSubOrder.
		/// </summary>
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
		public float getRemnantProsperity()
		{
			return this.remnantProsperity;
		}
		public void setRemnantProsperity(float _remnantProsperity)
		{
			this.remnantProsperity = _remnantProsperity;
		}
		public float getComsumeProsperity()
		{
			return this.comsumeProsperity;
		}
		public void setComsumeProsperity(float _comsumeProsperity)
		{
			this.comsumeProsperity = _comsumeProsperity;
		}
		public int getFeats()
		{
			return this.feats;
		}
		public void setFeats(int _feats)
		{
			this.feats = _feats;
		}
		/// <summary>
		/// Hands back the stored array, not a copy, so edits through it change what gets
		/// serialized.
		/// </summary>
		public byte[] getBattleOutline()
		{
			return this.battleOutline;
		}
		/// <summary>
		/// Stores the reference as given. Null is allowed and sized as zero content bytes.
		/// </summary>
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
		/// The 52 is nine ints (36), two floats (8) and one long (8). The six strings add
		/// GetStringBufSize each, and the outline adds 4 plus its length. For example, a 20-byte
		/// outline contributes 24 and a null one contributes 4.
		/// </summary>
		public int GetBufSize()
		{
			int num = 52;
			num += ALProtocolCommon.GetStringBufSize(this.atkName);
			num += ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
			num += ALProtocolCommon.GetStringBufSize(this.atkGuildName);
			num += ALProtocolCommon.GetStringBufSize(this.defName);
			num += ALProtocolCommon.GetStringBufSize(this.defGuildCode);
			num += ALProtocolCommon.GetStringBufSize(this.defGuildName);
			return num + (4 + ((this.battleOutline != null) ? this.battleOutline.Length : 0));
		}
		/// <summary>
		/// Gives the GetBufSize total plus 2 for the leading zero bytes, hence the 54 start.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int num = 54;
			num += ALProtocolCommon.GetStringBufSize(this.atkName);
			num += ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
			num += ALProtocolCommon.GetStringBufSize(this.atkGuildName);
			num += ALProtocolCommon.GetStringBufSize(this.defName);
			num += ALProtocolCommon.GetStringBufSize(this.defGuildCode);
			num += ALProtocolCommon.GetStringBufSize(this.defGuildName);
			return num + (4 + ((this.battleOutline != null) ? this.battleOutline.Length : 0));
		}
		/// <summary>
		/// Reads from the buffer's current position in PutUnzipBuf's order, so any two-byte prefix
		/// has to be consumed beforehand.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.targetX = _buf.getInt();
			this.targetY = _buf.getInt();
			this.atkIcon = _buf.getInt();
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
			this.remnantProsperity = _buf.getFloat();
			this.comsumeProsperity = _buf.getFloat();
			this.feats = _buf.getInt();
			this.battleOutline = _buf.getByteBuffer();
			this.battleDetailsId = _buf.getLong();
		}
		/// <summary>
		/// Any change to this sequence must be mirrored in ReadUnzipBuf and in both size sums.
		/// </summary>
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.targetX);
			_buf.putInt(this.targetY);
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
			_buf.putFloat(this.remnantProsperity);
			_buf.putFloat(this.comsumeProsperity);
			_buf.putInt(this.feats);
			_buf.putByteBuffer(this.battleOutline);
			_buf.putLong(this.battleDetailsId);
		}
		public byte[] makeFullPackage()
		{
			// Reserves GetBufSize plus two, matching GetFullPackBufSize.
			int capacity = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(capacity);
			aLProtocolBuf.put(0);
			aLProtocolBuf.put(0);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		/// <summary>
		/// Appends the two zero bytes and the fields to the caller's buffer. Null makes the call a
		/// silent no-op.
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
		/// <summary>
		/// Writes no leading bytes, so the result is exactly GetBufSize long as counted.
		/// </summary>
		public byte[] makePackage()
		{
			int capacity = this.GetBufSize();
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(capacity);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		/// <summary>
		/// Builds a new ALProtocolBuf over the array and parses from targetX on. No header is
		/// skipped.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf aLProtocolBuf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		/// <summary>
		/// Parses from wherever the caller left the buffer.
		/// </summary>
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
