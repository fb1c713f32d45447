/*
 * Reply under main order 10 and sub order 81 whose whole body is one int, res. The body is 4
 * bytes, and a full package is 6 bytes with the order bytes 10 and 81 in front. All pack and read
 * paths go through PutUnzipBuf and ReadUnzipBuf, so a layout change is needed in those two places
 * and in the size methods.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_081_RemoveGuildNormalGiftOneKeyRes : ALBasicProtocolPack._IALProtocolStructure
   {
      /// <summary>
      /// Initialised to 0. setRes accepts any int without checking it.
      /// </summary>
      private int res;
      

      public GC2GS_010_081_RemoveGuildNormalGiftOneKeyRes()
      {
      	res = 0;
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 81;
      }
      
      public int getRes()
      {
      	return res;
      }
      
      public void setRes(int _res)
      {
      	res = _res;
      }
      
      /// <summary>
      /// 4 bytes for res; the header is counted separately.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         totalByteNum += 4;
         return totalByteNum;
      }
      
      /// <summary>
      /// 2 + 4 = 6, matching makeFullPackage's allocation of GetBufSize() + 2.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         totalByteNum += 4;
         return totalByteNum;
      }
      
      /// <summary>
      /// Reads res as the next four bytes, in step with the single putInt.
      /// </summary>
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
         res = _buf.getInt();
      }
      
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      	_buf.putInt(res);
      }
      
      /// <summary>
      /// Writes the order pair before res so the receiver can identify the message before reading
      /// it.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(81);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// Returns without doing anything on a null buffer. Otherwise 6 bytes are appended after what
      /// is already there.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(81);
      	PutUnzipBuf(_recBuf);
      }
      
      /// <summary>
      /// The 4-byte body alone, with no order bytes.
      /// </summary>
      public byte[] makePackage()
      {
      	int BufSize = GetBufSize();
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(BufSize);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// ReadUnzipBuf starts with res, so the array must not include the order bytes.
      /// </summary>
      public void readPackage(byte[] _buf)
      {
      	ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
         ReadUnzipBuf(buf);
      }
      
      public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
         ReadUnzipBuf(_buf);
      }

   }
}
