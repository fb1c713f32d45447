/*
 * Holds one int, res, and turns it into ALProtocolBuf bytes under main order 10 and sub order 74,
 * and back again. PutUnzipBuf and ReadUnzipBuf define the 4-byte body, and every pack and read
 * method goes through them, so both directions use the same layout. The make methods either put
 * the two order bytes in front of the body or emit the bare body, while readPackage takes only a
 * bare body.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_074_RemoveGuildBuyItemGiftOneKeyRes : ALBasicProtocolPack._IALProtocolStructure
   {
      /// <summary>
      /// Set to 0 by the constructor; setRes stores any int as given, with no range check.
      /// </summary>
      private int res;
      

      public GC2GS_010_074_RemoveGuildBuyItemGiftOneKeyRes()
      {
      	res = 0;
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 74;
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
      /// Counts the body only, 4 bytes for res, without the two order bytes.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         totalByteNum += 4;
         return totalByteNum;
      }
      
      /// <summary>
      /// Adds the 2-byte header to the body, 2 + 4 = 6, which is the same amount makeFullPackage
      /// allocates as GetBufSize() + 2.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         totalByteNum += 4;
         return totalByteNum;
      }
      
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
         res = _buf.getInt();
      }
      
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      	_buf.putInt(res);
      }
      
      /// <summary>
      /// The order bytes go in before the body, so a reader of this array gets 10, then 74, then
      /// the int.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(74);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// Writes the header and body into the caller's buffer after what it already holds. A null
      /// buffer makes it return without writing or reporting anything.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(74);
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
      /// ReadUnzipBuf reads the int straight away, so the array must hold only the body, with the
      /// order bytes of a full package already removed.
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
