/*
 * Reply under main order 10 and sub order 75 that holds a single int, res, as its whole body.
 * Sizing, writing and reading all deal with one 4-byte field. Full packages put the order bytes 10
 * and 75 before it, and readPackage expects the body without them.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_075_JudgeGuildBuyItemGiftRedPointRes : ALBasicProtocolPack._IALProtocolStructure
   {
      /// <summary>
      /// Starts at 0. The value is neither checked nor changed between setRes and the wire.
      /// </summary>
      private int res;
      

      public GC2GS_010_075_JudgeGuildBuyItemGiftRedPointRes()
      {
      	res = 0;
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 75;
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
      /// 4 bytes for res; the order bytes are not counted here.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         totalByteNum += 4;
         return totalByteNum;
      }
      
      /// <summary>
      /// 2 header bytes plus 4 body bytes gives 6, which matches the buffer makeFullPackage builds.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         totalByteNum += 4;
         return totalByteNum;
      }
      
      /// <summary>
      /// Takes the next four bytes as res. It must stay in step with PutUnzipBuf if a field is ever
      /// added.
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
      /// The buffer is sized as the body plus 2 so that the two order bytes fit ahead of res.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(75);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// A null buffer is skipped silently. Otherwise the header and res are written after whatever
      /// the buffer already holds.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(75);
      	PutUnzipBuf(_recBuf);
      }
      
      /// <summary>
      /// Bare body only: the 4 bytes of res, with no order bytes, for callers that frame the
      /// message some other way.
      /// </summary>
      public byte[] makePackage()
      {
      	int BufSize = GetBufSize();
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(BufSize);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// The order bytes must already be stripped from the array, because res is read at once.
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
