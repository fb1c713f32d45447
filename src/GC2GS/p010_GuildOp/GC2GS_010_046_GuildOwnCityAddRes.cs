/*
 * Carries a list of GC2GS_GuildCityInfo entries behind message pair 10/46, written as a 16-bit
 * count followed by each entry's own encoding. Sizing assumes a fixed width per entry. Reading
 * builds one new entry per count and appends it to the list already held.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_046_GuildOwnCityAddRes : _IALProtocolStructure
    {
        private List<GC2GS_GuildCityInfo> cityList;
        public GC2GS_010_046_GuildOwnCityAddRes()
        {
            cityList = new List<GC2GS_GuildCityInfo>();
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 46;
        }
        public List<GC2GS_GuildCityInfo> getCityList()
        {
            return cityList;
        }
        public void addCityList(GC2GS_GuildCityInfo _cityList)
        {
            cityList.Add(_cityList);
        }
        public int GetBufSize()
        {
            Int32 nSize = 0;
            // Counts 2 count bytes plus 36 per entry: three cities give 2 + 108 = 110, and an
            // empty list gives 2.
            nSize += 2 + cityList.Count * 36;
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            // Adds the 2 order bytes, so three cities give 112.
            Int32 nSize = 2+2 + cityList.Count * 36;
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Decoded entries are appended after any already in cityList, and a count of zero or
            // less adds none.
            Int16 cityListNumber = _buf.getShort();
            for(Int16 i = 0; i < cityListNumber; i++)
            {
                GC2GS_GuildCityInfo cityList_temp = new GC2GS_GuildCityInfo();
                cityList_temp.ReadUnzipBuf(_buf);
                cityList.Add(cityList_temp);
            }
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is cast to Int16, so the list must hold at most 32767 entries for the
            // reader to see the same number.
            _buf.putShort((Int16)cityList.Count);
            for(int i = 0;i < cityList.Count; i++ )
            {
                cityList[i].PutUnzipBuf(_buf);
            }
        }
        public byte[] makeFullPackage()
        {
            // Adds 2 to the body size for the order bytes written before the count.
            int bufsize = GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(bufsize);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (null == _recBuf) return;
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            int bufsize = GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(bufsize);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_recBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
