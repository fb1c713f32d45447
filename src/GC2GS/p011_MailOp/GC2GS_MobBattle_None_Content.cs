/*
 * Carries a payload of five ints and three strings and converts it to and from an ALProtocolBuf.
 * PutUnzipBuf and ReadUnzipBuf walk the fields in one fixed order. GetBufSize totals the bytes
 * that order produces, so makePackage and makeFullPackage can allocate a buffer of exactly that
 * size. makeFullPackage also puts two order bytes ahead of the fields, while readPackage reads
 * fields from the first byte. Sizing, writing and reading must be changed together.
 */
using System;
using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS
{
    namespace p011_MailOp
    {
        public class GC2GS_MobBattle_None_Content : _IALProtocolStructure
        {
	        private int targetX;
	        private int targetY;
	        private int atkIcon;
	        /// <summary>
	        /// The string fields start as "" in the constructor. Each costs
	        /// ALProtocolCommon.GetStringBufSize bytes rather than a fixed width.
	        /// </summary>
	        private String atkName;
	        private int atkLvl;
	        private int atkVipLvl;
	        private String atkGuildCode;
	        private String atkGuildName;
	
	        /// <summary>
	        /// With every field at 0 or "", an object that was never filled in still serializes to
	        /// a complete payload.
	        /// </summary>
	        public GC2GS_MobBattle_None_Content()
	        {
		        targetX = 0;
		        targetY = 0;
		        atkIcon = 0;
		        atkName = ""; 
		        atkLvl = 0;
		        atkVipLvl = 0;
		        atkGuildCode = ""; 
		        atkGuildName = ""; 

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

	        /// <summary>
	        /// Counts 4 bytes per int plus each string's size, matching what PutUnzipBuf writes. If
	        /// the three strings take 30 bytes together, the result is 5 × 4 + 30 = 50. makePackage
	        /// allocates exactly this, so a field that is written but not counted here leaves the
	        /// buffer short.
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
		
		        return totalSize;
	        }

	        /// <summary>
	        /// Adds the two order bytes to the GetBufSize total, giving 52 in the example above. It
	        /// must stay equal to GetBufSize() + 2, the size makeFullPackage allocates.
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
		
		        return totalSize;
	        }

	        /// <summary>
	        /// Fields carry no tags, so this order must match PutUnzipBuf exactly, or every later
	        /// field decodes from the wrong bytes.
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
	        /// A null buffer returns silently with nothing written. Otherwise the caller's buffer
	        /// must already have room, for example GetFullPackBufSize bytes.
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
	        /// ReadUnzipBuf skips no header, so this takes makePackage output, not makeFullPackage
	        /// output.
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
