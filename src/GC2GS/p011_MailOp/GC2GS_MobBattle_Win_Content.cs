/*
 * Carries a payload of ten values (five ints, three strings, a byte array and a long) and converts
 * it to and from an ALProtocolBuf. PutUnzipBuf and ReadUnzipBuf walk the fields in the same fixed
 * order. GetBufSize totals the bytes that order produces, so makePackage and makeFullPackage can
 * allocate an exactly sized buffer. makeFullPackage prefixes two order bytes, while readPackage
 * reads fields from the first byte without skipping any.
 */
using System;
using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS
{
    namespace p011_MailOp
    {
        public class GC2GS_MobBattle_Win_Content : _IALProtocolStructure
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
	        /// battleOutline starts null and is sized as 4 bytes plus its length, so a null array
	        /// still costs 4 bytes in the payload.
	        /// </summary>
	        private byte[] battleOutline;
	        /// <summary>
	        /// battleDetailsId is the last field written and is counted as 8 bytes.
	        /// </summary>
	        private long battleDetailsId;
	
	        public GC2GS_MobBattle_Win_Content()
	        {
		        targetX = 0;
		        targetY = 0;
		        atkIcon = 0;
		        atkName = ""; 
		        atkLvl = 0;
		        atkVipLvl = 0;
		        atkGuildCode = ""; 
		        atkGuildName = ""; 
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
	        public byte[] getBattleOutline()
	        {
		        return battleOutline;
	        }
	        /// <summary>
	        /// Stores the caller's array itself, so changes the caller makes to it before
	        /// serializing appear both in GetBufSize and in the written bytes.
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
	        /// Counts 4 bytes per int, each string's size, 4 bytes plus the battleOutline length,
	        /// and 8 for the long. With strings totalling 30 bytes and a 100-byte outline, the
	        /// result is 20 + 30 + 104 + 8 = 162; with a null outline it is 20 + 30 + 4 + 8 = 62.
	        /// makePackage allocates exactly this, so it must track PutUnzipBuf.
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
		        totalSize += 4 + (null==battleOutline?0:battleOutline.Length);
		        totalSize += 8;
		
		        return totalSize;
	        }

	        /// <summary>
	        /// Returns GetBufSize plus 2 order bytes, which is 164 in the 162-byte example. It must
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
		        totalSize += 4 + (null==battleOutline?0:battleOutline.Length);
		        totalSize += 8;
		
		        return totalSize;
	        }

	        /// <summary>
	        /// Fields are untagged, so this order must mirror PutUnzipBuf; otherwise the byte array
	        /// and the long are read from misaligned bytes.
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
		        // battleOutline is replaced by whatever getByteBuffer returns, so an array set
		        // before reading is not kept.
		        battleOutline = _buf.getByteBuffer();
		        battleDetailsId = _buf.getLong();
            }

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
		        _buf.putByteBuffer(battleOutline);
		        _buf.putLong(battleDetailsId);
            }
	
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
	        /// A null buffer returns silently; otherwise the caller must supply room for
	        /// GetFullPackBufSize bytes.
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

	        public byte[] makePackage()
	        {
		        int bufSize = GetBufSize();
		
		        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

		        PutUnzipBuf(buf);
		
		        return buf.getBuf();
	        }

	        /// <summary>
	        /// No header is skipped, so pass makePackage output rather than makeFullPackage output.
	        /// </summary>
	        public void readPackage(byte[] _buf)
	        {
		        ALProtocolBuf buf = new ALProtocolBuf(_buf);
		
		        ReadUnzipBuf(buf);
	        }

	        public void readPackage(ALProtocolBuf _buf)
	        {	
		        ReadUnzipBuf(_buf);
	        }
        }
    }
    
}
