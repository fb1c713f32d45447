/*
 * Reply under main order 10 and sub order 79 that holds res followed by id. The body is a 4-byte
 * int then an 8-byte long, written and read in that order. Sizes come to 12 for the body and 14
 * for a full package with the order bytes 10 and 79.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_079_RemoveGuildNormalGiftRes : ALBasicProtocolPack._IALProtocolStructure
   {
      /// <summary>
      /// 0 by default and written as-is.
      /// </summary>
      private int res;
      /// <summary>
      /// 0L by default and written after res.
      /// </summary>
      private long id;
      

      public GC2GS_010_079_RemoveGuildNormalGiftRes()
      {
      	res = 0;
      	id = 0L;
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 79;
      }
      
      public int getRes()
      {
      	return res;
      }
      
      public void setRes(int _res)
      {
      	res = _res;
      }
      
      public long getId()
      {
      	return id;
      }
      
      public void setId(long _id)
      {
      	id = _id;
      }
      
      /// <summary>
      /// 4 for res plus 8 for id gives 12.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         totalByteNum += 4;
      	totalByteNum += 8;
      	
         return totalByteNum;
      }
      
      /// <summary>
      /// 2 + 4 + 8 = 14, the size makeFullPackage allocates.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         totalByteNum += 4;
      	totalByteNum += 8;
      	
         return totalByteNum;
      }
      
      /// <summary>
      /// Reads res before id. Swapping these lines, or the writes in PutUnzipBuf, would misread
      /// both values.
      /// </summary>
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
         res = _buf.getInt();
         id = _buf.getLong();
      }
      
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      	_buf.putInt(res);
      	_buf.putLong(id);
      }
      
      /// <summary>
      /// Order pair first, then res and id, in a 14-byte buffer.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(79);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// A null buffer makes this a no-op. Otherwise 14 bytes are appended.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(79);
      	PutUnzipBuf(_recBuf);
      }
      
      public byte[] makePackage()
      {
      	int BufSize = GetBufSize();
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(BufSize);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// The array must begin with res, with no header bytes.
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
