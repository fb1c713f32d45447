/*
 * Carries a payload of nineteen values (an atk group, a def group, two floats, an int, a byte
 * array and a long) and converts it to and from an ALProtocolBuf. PutUnzipBuf and ReadUnzipBuf
 * walk every field in one fixed order. GetBufSize totals the bytes that order produces, so
 * makePackage and makeFullPackage can allocate an exactly sized buffer. makeFullPackage prefixes
 * two order bytes, while readPackage reads fields from the first byte. Sizing, writing and reading
 * must change together.
 */
using System;
using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS
{
    namespace p011_MailOp
    {
        public class GC2GS_PCAtkedBattle_Lose_Content : _IALProtocolStructure
        {
	        private int targetX;
	        private int targetY;
	        private int atkIcon;
	        private String atkName;
	        private int atkLvl;
	        private int atkVipLvl;
	        private String atkGuildCode;
	        private String atkGuildName;
	        /// <summary>
	        /// The def fields follow the same type pattern as the atk fields but without
	        /// coordinates: one int, a string, two ints, then two strings.
	        /// </summary>
	        private int defIcon;
	        private String defName;
	        private int defLvl;
	        private int defVipLvl;
	        private String defGuildCode;
	        private String defGuildName;
	        /// <summary>
	        /// The two floats are each counted as 4 bytes and are written with putFloat right after
	        /// defGuildName.
	        /// </summary>
	        private float remnantProsperity;
	        private float comsumeProsperity;
	        /// <summary>
	        /// feats is a 4-byte int written after the two floats.
	        /// </summary>
	        private int feats;
	        /// <summary>
	        /// battleOutline starts null and is sized as 4 bytes plus its length, so null still
	        /// costs 4 bytes.
	        /// </summary>
	        private byte[] battleOutline;
	        private long battleDetailsId;
	
	        /// <summary>
	        /// Every field starts at 0, 0.0F, "" or null, so an object that was never filled in
	        /// still serializes to a complete payload.
	        /// </summary>
	        public GC2GS_PCAtkedBattle_Lose_Content()
	        {
		        targetX = 0;
		        targetY = 0;
		        atkIcon = 0;
		        atkName = ""; 
		        atkLvl = 0;
		        atkVipLvl = 0;
		        atkGuildCode = ""; 
		        atkGuildName = ""; 
		        defIcon = 0;
		        defName = ""; 
		        defLvl = 0;
		        defVipLvl = 0;
		        defGuildCode = ""; 
		        defGuildName = ""; 
		        remnantProsperity = 0.0F;
		        comsumeProsperity = 0.0F;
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
		        this.targetX = _targetX;
	        }
	        public int getTargetY()
	        {
		        return targetY;
	        }
	        public void setTargetY(int _targetY)
	        {
		        this.targetY = _targetY;
	        }
	        public int getAtkIcon()
	        {
		        return atkIcon;
	        }
	        public void setAtkIcon(int _atkIcon)
	        {
		        this.atkIcon = _atkIcon;
	        }
	        public String getAtkName()
	        {
		        return atkName;
	        }
	        public void setAtkName(String _atkName)
	        {
		        this.atkName = _atkName;
	        }
	        public int getAtkLvl()
	        {
		        return atkLvl;
	        }
	        public void setAtkLvl(int _atkLvl)
	        {
		        this.atkLvl = _atkLvl;
	        }
	        public int getAtkVipLvl()
	        {
		        return atkVipLvl;
	        }
	        public void setAtkVipLvl(int _atkVipLvl)
	        {
		        this.atkVipLvl = _atkVipLvl;
	        }
	        public String getAtkGuildCode()
	        {
		        return atkGuildCode;
	        }
	        public void setAtkGuildCode(String _atkGuildCode)
	        {
		        this.atkGuildCode = _atkGuildCode;
	        }
	        public String getAtkGuildName()
	        {
		        return atkGuildName;
	        }
	        public void setAtkGuildName(String _atkGuildName)
	        {
		        this.atkGuildName = _atkGuildName;
	        }
	        public int getDefIcon()
	        {
		        return defIcon;
	        }
	        public void setDefIcon(int _defIcon)
	        {
		        this.defIcon = _defIcon;
	        }
	        public String getDefName()
	        {
		        return defName;
	        }
	        public void setDefName(String _defName)
	        {
		        this.defName = _defName;
	        }
	        public int getDefLvl()
	        {
		        return defLvl;
	        }
	        public void setDefLvl(int _defLvl)
	        {
		        this.defLvl = _defLvl;
	        }
	        public int getDefVipLvl()
	        {
		        return defVipLvl;
	        }
	        public void setDefVipLvl(int _defVipLvl)
	        {
		        this.defVipLvl = _defVipLvl;
	        }
	        public String getDefGuildCode()
	        {
		        return defGuildCode;
	        }
	        public void setDefGuildCode(String _defGuildCode)
	        {
		        this.defGuildCode = _defGuildCode;
	        }
	        public String getDefGuildName()
	        {
		        return defGuildName;
	        }
	        public void setDefGuildName(String _defGuildName)
	        {
		        this.defGuildName = _defGuildName;
	        }
	        public float getRemnantProsperity()
	        {
		        return remnantProsperity;
	        }
	        public void setRemnantProsperity(float _remnantProsperity)
	        {
		        this.remnantProsperity = _remnantProsperity;
	        }
	        public float getComsumeProsperity()
	        {
		        return comsumeProsperity;
	        }
	        public void setComsumeProsperity(float _comsumeProsperity)
	        {
		        this.comsumeProsperity = _comsumeProsperity;
	        }
	        public int getFeats()
	        {
		        return feats;
	        }
	        public void setFeats(int _feats)
	        {
		        this.feats = _feats;
	        }
	        public byte[] getBattleOutline()
	        {
		        return battleOutline;
	        }
	        /// <summary>
	        /// Keeps the caller's array reference, so later edits to that array change what is
	        /// sized and written.
	        /// </summary>
	        public void setBattleOutline(byte[] _battleOutline)
	        {
		        this.battleOutline = _battleOutline;
	        }
	        public long getBattleDetailsId()
	        {
		        return battleDetailsId;
	        }
	        public void setBattleDetailsId(long _battleDetailsId)
	        {
		        this.battleDetailsId = _battleDetailsId;
	        }

	        /// <summary>
	        /// The fixed widths add up to 56 bytes: nine ints at 4, two floats at 4, the outline's
	        /// 4-byte part and one 8-byte long. The six string sizes and the outline length are
	        /// added on top. For example, strings totalling 60 bytes and a 200-byte outline give 56
	        /// + 60 + 200 = 316. makePackage allocates exactly this, so each field added to
	        /// PutUnzipBuf needs a matching line here.
	        /// </summary>
	        public int GetBufSize()
	        {
		        int totalSize = 0;
	
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(atkName);
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(atkGuildCode);
		        totalSize += ALProtocolCommon.GetStringBufSize(atkGuildName);
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(defName);
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(defGuildCode);
		        totalSize += ALProtocolCommon.GetStringBufSize(defGuildName);
		        // These three 4-byte entries are remnantProsperity, comsumeProsperity and feats,
		        // in write order.
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += 4 + (null==battleOutline?0:battleOutline.Length);
		        totalSize += 8;
		
		        return totalSize;
	        }

	        /// <summary>
	        /// Returns GetBufSize plus 2 order bytes, which is 318 in the example above. It must
	        /// stay equal to GetBufSize() + 2, the size makeFullPackage allocates.
	        /// </summary>
	        public int GetFullPackBufSize()
	        {
		        int totalSize = 0;
		
		        totalSize += 2;
		
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(atkName);
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(atkGuildCode);
		        totalSize += ALProtocolCommon.GetStringBufSize(atkGuildName);
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(defName);
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(defGuildCode);
		        totalSize += ALProtocolCommon.GetStringBufSize(defGuildName);
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += 4;
		        totalSize += 4 + (null==battleOutline?0:battleOutline.Length);
		        totalSize += 8;
		
		        return totalSize;
	        }

	        /// <summary>
	        /// Fields are untagged, so this sequence must match PutUnzipBuf line for line; one swap
	        /// shifts every later field onto the wrong bytes.
	        /// </summary>
	        public void ReadUnzipBuf(ALProtocolBuf _buf)
	        {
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
		        // battleOutline is replaced by what getByteBuffer returns, so an array set before
		        // reading is dropped.
		        battleOutline = _buf.getByteBuffer();
		        battleDetailsId = _buf.getLong();
            }

	        /// <summary>
	        /// Writes all nineteen fields back to back. The def group follows the atk group, and
	        /// the floats, feats, outline and id close the payload.
	        /// </summary>
	        public void PutUnzipBuf(ALProtocolBuf _buf)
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
		        _buf.putByteBuffer(battleOutline);
		        _buf.putLong(battleDetailsId);
            }
	
	        /// <summary>
	        /// Allocates GetBufSize() + 2 bytes, writes the two order bytes (both 0), then the
	        /// fields.
	        /// </summary>
	        public byte[] makeFullPackage()
	        {
		        int bufSize = GetBufSize() + 2;
		
		        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
		
		        buf.put(getMainOrder());
		        buf.put(getSubOrder());
		
		        PutUnzipBuf(buf);
		
		        return buf.getBuf();
	        }

	        /// <summary>
	        /// A null buffer returns with nothing written and no error; otherwise the caller's
	        /// buffer needs room for GetFullPackBufSize bytes.
	        /// </summary>
	        public void makeFullPackage(ALProtocolBuf _recBuf)
	        {	
		        if( null==_recBuf )
		        {
			        return;
		        }
		
		        _recBuf.put(getMainOrder());
		        _recBuf.put(getSubOrder());

		        PutUnzipBuf(_recBuf);
	        }

	        /// <summary>
	        /// Produces field bytes only, with no order bytes, sized by GetBufSize.
	        /// </summary>
	        public byte[] makePackage()
	        {
		        int bufSize = GetBufSize();
		
		        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

		        PutUnzipBuf(buf);
		
		        return buf.getBuf();
	        }

	        /// <summary>
	        /// ReadUnzipBuf starts at targetX and skips no header, so this takes makePackage
	        /// output.
	        /// </summary>
	        public void readPackage(byte[] _buf)
	        {
		        ALProtocolBuf buf = new ALProtocolBuf(_buf);
		
		        ReadUnzipBuf(buf);
	        }

	        /// <summary>
	        /// Reads from the given buffer as it stands; any header bytes still ahead of targetX
	        /// would be read as field data.
	        /// </summary>
	        public void readPackage(ALProtocolBuf _buf)
	        {	
		        ReadUnzipBuf(_buf);
	        }
        }
    }
    
}
