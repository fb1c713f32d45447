/*
 * Holds two lists for message 31/1 and serializes each one as a 2-byte count followed by that many
 * entries. SpyInfo entries come first and SpiedInfo entries second. The size is computed before
 * writing: each SpyInfo counts as a fixed 36 bytes, while each SpiedInfo reports its own size.
 * makeFullPackage then allocates from that total. Reading appends decoded entries to the lists
 * already held, so decoding into a used instance mixes old and new entries.
 */
namespace GC2GS.p031_SpyOp
{
    using System;
    using System.Collections.Generic;
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,SpyOp,ALGC2GS_031_SpyOp_GC2GS_031_001_SpyInfoRes;
    ///</summary>
    public class GC2GS_031_001_SpyInfoRes : _IALProtocolStructure
    {
        /// <summary>
        /// Filled by addSpyInfoList or by ReadUnzipBuf. getSpyInfoList returns this same list
        /// object, so changes made through it are what PutUnzipBuf writes.
        /// </summary>
        private List<SpyInfo> spyInfoList;
        /// <summary>
        /// Filled by addSpiedInfoList or by ReadUnzipBuf. Its entries can differ in size, so they
        /// are measured one by one.
        /// </summary>
        private List<SpiedInfo> spiedInfoList;
        
        public GC2GS_031_001_SpyInfoRes()
        {
            this.spyInfoList = new List<SpyInfo>();
            this.spiedInfoList = new List<SpiedInfo>();
        }
        
        public byte getMainOrder()
        {
            return 31;
        }
        
        public byte getSubOrder()
        {
            return 1;
        }
        
        /// <summary>
        /// spyInfoList: count(u16) + n * SpyInfo
        /// </summary>
        public List<SpyInfo> getSpyInfoList()
        {
            return this.spyInfoList;
        }
        
        public void addSpyInfoList(SpyInfo _spyInfoList)
        {
            this.spyInfoList.Add(_spyInfoList);
        }
        
        /// <summary>
        /// spiedInfoList: count(u16) + n * SpiedInfo
        /// </summary>
        public List<SpiedInfo> getSpiedInfoList()
        {
            return this.spiedInfoList;
        }
        
        public void addSpiedInfoList(SpiedInfo _spiedInfoList)
        {
            this.spiedInfoList.Add(_spiedInfoList);
        }
        
        public int GetBufSize()
        {
            int size = 0;
            // A 2-byte count prefix plus 36 bytes per SpyInfo. This fixed width has to equal what
            // SpyInfo.PutUnzipBuf writes. Example: 2 SpyInfo entries plus SpiedInfo entries of 10
            // and 12 bytes give 2 + 72 + 2 + 22 = 98.
            size = (size + (2 + (this.spyInfoList.Count * 36)));
            // The 2-byte count prefix for the SpiedInfo list is added even when that list is
            // empty, so an empty message still has a 4-byte body.
            size = (size + 2);
            for (int i = 0; (i < this.spiedInfoList.Count); i = (i + 1))
            {
                size = (size + this.spiedInfoList[i].GetBufSize());
            }
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            int size = 2;
            // Repeats the GetBufSize sum and adds the 2 order bytes, so the example above gives
            // 100. A change to one of the two sums has to be copied to the other.
            size = (size + (2 + (this.spyInfoList.Count * 36)));
            size = (size + 2);
            for (int i = 0; (i < this.spiedInfoList.Count); i = (i + 1))
            {
                size = (size + this.spiedInfoList[i].GetBufSize());
            }
            return size;
        }
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is read as a signed short, so a negative value makes this loop run zero
            // times.
            short spyInfoListCount = _buf.getShort();
            for (int i = 0; (i < spyInfoListCount); i = (i + 1))
            {
                SpyInfo SpyInfoData = new SpyInfo();
                SpyInfoData.ReadUnzipBuf(_buf);
                this.spyInfoList.Add(SpyInfoData);
            }
            // This second count starts directly after the last SpyInfo. Each SpyInfo must
            // therefore consume exactly its own bytes, or this count is read from the wrong place.
            short spiedInfoListCount = _buf.getShort();
            for (int i = 0; (i < spiedInfoListCount); i = (i + 1))
            {
                SpiedInfo SpiedInfoData = new SpiedInfo();
                SpiedInfoData.ReadUnzipBuf(_buf);
                this.spiedInfoList.Add(SpiedInfoData);
            }
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The cast to short turns counts above 32767 negative, while the loop still writes
            // every entry.
            _buf.putShort(((short)(this.spyInfoList.Count)));
            for (int i = 0; (i < this.spyInfoList.Count); i = (i + 1))
            {
                this.spyInfoList[i].PutUnzipBuf(_buf);
            }
            // Written after every SpyInfo entry, which matches the order ReadUnzipBuf expects.
            _buf.putShort(((short)(this.spiedInfoList.Count)));
            for (int i = 0; (i < this.spiedInfoList.Count); i = (i + 1))
            {
                this.spiedInfoList[i].PutUnzipBuf(_buf);
            }
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates the computed body size plus 2 for the order bytes 31 and 1.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(31);
            buf.put(1);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if ((_recBuf == null))
            {
                return;
            }
            _recBuf.put(31);
            _recBuf.put(1);
            this.PutUnzipBuf(_recBuf);
        }
        
        public byte[] makePackage()
        {
            int bufLength = this.GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(buf);
        }
        
        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
