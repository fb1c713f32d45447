/*
 * Carries a payload of two strings with an int between them and converts it to and from an
 * ALProtocolBuf. GetBufSize sizes what PutUnzipBuf writes, so makePackage and makeFullPackage
 * allocate exactly. makeFullPackage adds two order bytes in front, and ReadUnzipBuf reads the same
 * three fields in the same order.
 */
using System;
using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS
{
    namespace p011_MailOp
    {
        public class GC2GS_PCAtkedBattle_Lose_Title : _IALProtocolStructure
        {
	        /// <summary>
	        /// targetName and targetGuildCode are variable-width, each sized with
	        /// ALProtocolCommon.GetStringBufSize, while targetLvl is a fixed 4 bytes.
	        /// </summary>
	        private String targetName;
	        private int targetLvl;
	        private String targetGuildCode;
	
	        /// <summary>
	        /// Strings start as "" and targetLvl as 0, so a fresh object serializes without any
	        /// setter call.
	        /// </summary>
	        public GC2GS_PCAtkedBattle_Lose_Title()
	        {
		        targetName = ""; 
		        targetLvl = 0;
		        targetGuildCode = ""; 
            }

	        public byte getMainOrder() 
        	{
        		return 0;
	        }
        
	        public byte getSubOrder() 
        	{
        		return 0;
	        }

	        public String getTargetName()
	        {
		        return targetName;
	        }
	        public void setTargetName(String _targetName)
	        {
		        this.targetName = _targetName;
	        }
	        public int getTargetLvl()
	        {
		        return targetLvl;
	        }
	        public void setTargetLvl(int _targetLvl)
	        {
		        this.targetLvl = _targetLvl;
	        }
	        public String getTargetGuildCode()
	        {
		        return targetGuildCode;
	        }
	        public void setTargetGuildCode(String _targetGuildCode)
	        {
		        this.targetGuildCode = _targetGuildCode;
	        }

	        /// <summary>
	        /// Sums the string size, 4 for targetLvl, then the second string size, in write order.
	        /// If targetName takes 12 bytes and targetGuildCode 8, the result is 12 + 4 + 8 = 24,
	        /// and GetFullPackBufSize gives 26.
	        /// </summary>
	        public int GetBufSize()
	        {
		        int totalSize = 0;
	
		        totalSize += ALProtocolCommon.GetStringBufSize(targetName);
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(targetGuildCode);
		
		        return totalSize;
	        }

	        public int GetFullPackBufSize()
	        {
		        int totalSize = 0;
		
		        totalSize += 2;
		
		        totalSize += ALProtocolCommon.GetStringBufSize(targetName);
		        totalSize += 4;
		        totalSize += ALProtocolCommon.GetStringBufSize(targetGuildCode);
		
		        return totalSize;
	        }

	        /// <summary>
	        /// The order must match PutUnzipBuf; reading targetLvl before targetName would treat
	        /// string bytes as the int.
	        /// </summary>
	        public void ReadUnzipBuf(ALProtocolBuf _buf)
	        {
		        targetName = _buf.getString();
		        targetLvl = _buf.getInt();
		        targetGuildCode = _buf.getString();
            }

	        public void PutUnzipBuf(ALProtocolBuf _buf)
	        {
		        _buf.putString(targetName);
		        _buf.putInt(targetLvl);
		        _buf.putString(targetGuildCode);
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
	        /// A null buffer returns with nothing written; otherwise the caller supplies
	        /// GetFullPackBufSize bytes of room.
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
	        /// No header is skipped, so this expects makePackage output, not makeFullPackage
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
