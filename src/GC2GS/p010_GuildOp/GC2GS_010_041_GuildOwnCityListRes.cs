/*
 * Carries a list of GC2GS_GuildCityInfo entries, a list of Int64 city ids and an Int32 visit count
 * behind message pair 10/41. The body is two counted lists, each a 16-bit count followed by its
 * items, and then the Int32. Sizing uses fixed per-item widths. ReadUnzipBuf appends decoded items
 * to the lists already held, so only a fresh instance ends up with just the decoded data.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_041_GuildOwnCityListRes : _IALProtocolStructure
    {
        /// <summary>
        /// Filled by addCityList or ReadUnzipBuf; each item encodes itself through its own
        /// PutUnzipBuf.
        /// </summary>
        private List<GC2GS_GuildCityInfo> cityList;
        private List<Int64> redPointCitySid;
        private Int32 myVisitCount;
        public GC2GS_010_041_GuildOwnCityListRes()
        {
            cityList = new List<GC2GS_GuildCityInfo>();
            redPointCitySid = new List<Int64>();
            myVisitCount = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 41;
        }
        public List<GC2GS_GuildCityInfo> getCityList()
        {
            return cityList;
        }
        public void addCityList(GC2GS_GuildCityInfo _cityList)
        {
            cityList.Add(_cityList);
        }
        public List<Int64> getRedPointCitySid()
        {
            return redPointCitySid;
        }
        public void addRedPointCitySid(Int64 _redPointCitySid)
        {
            redPointCitySid.Add(_redPointCitySid);
        }
        public Int32 getMyVisitCount()
        {
            return myVisitCount;
        }
        public void setMyVisitCount(Int32 _myVisitCount)
        {
            myVisitCount = _myVisitCount;
        }
        public int GetBufSize()
        {
            // Counts 4 bytes for myVisitCount, then 2 count bytes plus 37 per city, then 2 count
            // bytes plus 8 per id: two cities and three ids give 4 + (2 + 74) + (2 + 24) = 106.
            Int32 nSize = 4;
            nSize += 2 + cityList.Count * 37;
            nSize += 2 + redPointCitySid.Count * 8;
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            // Uses the same sum with the 2 order bytes in front, so the example above gives 108.
            Int32 nSize = 2+4 + 2 + cityList.Count * 37;
            nSize += 2 + redPointCitySid.Count * 8;
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The city list must be read first, because its entries come before the id count on
            // the wire.
            Int16 cityListNumber = _buf.getShort();
            for(Int16 i = 0; i < cityListNumber; i++)
            {
                GC2GS_GuildCityInfo cityList_temp = new GC2GS_GuildCityInfo();
                cityList_temp.ReadUnzipBuf(_buf);
                cityList.Add(cityList_temp);
            }
            // This is the second count prefix; a value of zero or less leaves the id list
            // unchanged.
            Int16 redPointCitySidNumber = _buf.getShort();
            for(Int16 i = 0; i < redPointCitySidNumber; i++)
            {
                Int64 redPointCitySid_temp = 0;
                redPointCitySid_temp = _buf.getLong();
                redPointCitySid.Add(redPointCitySid_temp);
            }
            // myVisitCount is last on the wire even though GetBufSize counts it first, since only
            // the write and read order fix the layout.
            myVisitCount = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // Both counts are cast to Int16, so each list must hold at most 32767 items to be read
            // back at the same length.
            _buf.putShort((Int16)cityList.Count);
            for(int i = 0;i < cityList.Count; i++ )
            {
                cityList[i].PutUnzipBuf(_buf);
            }
            _buf.putShort((Int16)redPointCitySid.Count);
            for(int i = 0;i < redPointCitySid.Count; i++ )
            {
                _buf.putLong(redPointCitySid[i]);
            }
            _buf.putInt(myVisitCount);
        }
        public byte[] makeFullPackage()
        {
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
