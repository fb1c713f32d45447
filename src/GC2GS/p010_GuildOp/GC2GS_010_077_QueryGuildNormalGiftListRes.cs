/*
 * Carries a list of GuildNormalGiftInfo under main order 10 and sub order 77. On the wire the list
 * is a 16-bit count followed by each entry's own body. Sizing adds 2 bytes for the count to the
 * sum of each entry's GetBufSize, and PutUnzipBuf writes entries in list order, so ReadUnzipBuf
 * rebuilds them in that same order. The constructor creates an empty list, which grows through
 * addGuildNormalGiftInfos or through reading.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_077_QueryGuildNormalGiftListRes : ALBasicProtocolPack._IALProtocolStructure
   {
      /// <summary>
      /// Never null after construction, so the size and write loops can use Count without checking.
      /// </summary>
      private System.Collections.Generic.List<GuildNormalGiftInfo> guildNormalGiftInfos;
      

      public GC2GS_010_077_QueryGuildNormalGiftListRes()
      {
      	guildNormalGiftInfos = new System.Collections.Generic.List<GuildNormalGiftInfo>();
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 77;
      }
      
      /// <summary>
      /// Returns the list itself, not a copy, so changes made through it are what the next pack
      /// writes.
      /// </summary>
      public System.Collections.Generic.List<GuildNormalGiftInfo> getGuildNormalGiftInfos()
      {
      	return guildNormalGiftInfos;
      }
      
      /// <summary>
      /// Adds to the end, which is the order the entries are later written in. A null entry is
      /// accepted here but would fail when sized or written.
      /// </summary>
      public void addGuildNormalGiftInfos(GuildNormalGiftInfo _guildNormalGiftInfos)
      {
      	guildNormalGiftInfos.Add(_guildNormalGiftInfos);
      }
      
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         
         // The 2 bytes of the count are included even when the list is empty, giving a body of 2
         // in that case.
         totalByteNum += 2;
         // Each entry reports its own size. For example, entries of 10, 12 and 10 bytes give 2 +
         // 32 = 34, and 36 with the header.
         for(int i0=0;i0<guildNormalGiftInfos.Count;i0++)
         {
         	totalByteNum += guildNormalGiftInfos[i0].GetBufSize();
         }
         
         return totalByteNum;
      }
      
      /// <summary>
      /// Repeats the body sum with 2 more for the order bytes, so it equals GetBufSize() + 2.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         
         totalByteNum += 2;
         for(int i0=0;i0<guildNormalGiftInfos.Count;i0++)
         {
         	totalByteNum += guildNormalGiftInfos[i0].GetBufSize();
         }
         
         return totalByteNum;
      }
      
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
         // The count is read as a signed short. Zero or a negative value makes the loop add no
         // entries.
         short guildNormalGiftInfosLen = _buf.getShort();
         for(short i=0;i<guildNormalGiftInfosLen;i++)
         {
         	GuildNormalGiftInfo tmp = new GuildNormalGiftInfo();
         	
         	tmp.ReadUnzipBuf(_buf);
         	// Entries are appended to whatever the list already holds, so reading twice into one
         	// instance yields both sets.
         	guildNormalGiftInfos.Add(tmp);
         }
      }
      
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      	// Count is narrowed to short, so only up to 32767 entries fit in the count field.
      	_buf.putShort((short)guildNormalGiftInfos.Count);
         for(int i=0;i<guildNormalGiftInfos.Count;i++)
         {
         	guildNormalGiftInfos[i].PutUnzipBuf(_buf);
         }
      }
      
      /// <summary>
      /// Allocates the summed body plus 2 and writes the order pair first, then the count and
      /// entries.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(77);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// Returns at once on a null buffer. Otherwise the header, count and entries are appended.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(77);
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
      /// The array must start with the count, not the order bytes.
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
