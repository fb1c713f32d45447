/*
 * Reply under main order 10 and sub order 80 that holds res and a list of GC2GS_ItemInfo. The body
 * is a 4-byte int, a 16-bit count, then each item's body, in that order on both write and read.
 * Sizes assume 8 bytes per item, and full packages put the order bytes 10 and 80 in front.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_080_GetGuildNormalGiftOneKeyRes : ALBasicProtocolPack._IALProtocolStructure
   {
      private int res;
      /// <summary>
      /// Created empty, so the size and write loops can rely on it not being null.
      /// </summary>
      private System.Collections.Generic.List<GC2GS_ItemInfo> receivedItems;
      

      public GC2GS_010_080_GetGuildNormalGiftOneKeyRes()
      {
      	res = 0;
      	receivedItems = new System.Collections.Generic.List<GC2GS_ItemInfo>();
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 80;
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
      /// The returned list is the field itself; changing it changes what the next pack sends.
      /// </summary>
      public System.Collections.Generic.List<GC2GS_ItemInfo> getReceivedItems()
      {
      	return receivedItems;
      }
      
      /// <summary>
      /// Appends, so items are written in the order they were added.
      /// </summary>
      public void addReceivedItems(GC2GS_ItemInfo _receivedItems)
      {
      	receivedItems.Add(_receivedItems);
      }
      
      /// <summary>
      /// Adds res, the count and items together into one total.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         totalByteNum += 4;
      	// Each item is counted as 8 bytes instead of by its own size, so this matches PutUnzipBuf
      	// only while an item writes exactly 8 bytes. For example, 2 items give 4 + 2 + 16 = 22.
      	totalByteNum += 2 + receivedItems.Count * 8;
         return totalByteNum;
      }
      
      /// <summary>
      /// Same total plus 2 order bytes, so 2 items give 24.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         totalByteNum += 4;
      	totalByteNum += 2 + receivedItems.Count * 8;
         return totalByteNum;
      }
      
      /// <summary>
      /// Reads res, then the count, then each item, which mirrors PutUnzipBuf.
      /// </summary>
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
         res = _buf.getInt();
         // A signed short. A count of zero or less adds nothing.
         short receivedItemsLen = _buf.getShort();
         for(short i=0;i<receivedItemsLen;i++)
         {
         	GC2GS_ItemInfo tmp = new GC2GS_ItemInfo();
         	
         	tmp.ReadUnzipBuf(_buf);
         	// Adds to the items already present, so reusing an instance for a second read keeps
         	// the first read's items.
         	receivedItems.Add(tmp);
         }
      }
      
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      	_buf.putInt(res);
      	// Narrowed to short, so the count field holds at most 32767 items.
      	_buf.putShort((short)receivedItems.Count);
         for(int i=0;i<receivedItems.Count;i++)
         {
         	receivedItems[i].PutUnzipBuf(_buf);
         }
      }
      
      /// <summary>
      /// Buffer size comes from GetBufSize, so it depends on the fixed 8 bytes per item.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(80);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// Silent return on null. Otherwise the header and body are appended after the buffer's
      /// existing content.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(80);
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
      /// The array must start at res, without the order bytes.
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
