/*
 * Holds the world-city snapshot sent under main order 5, sub order 1: six lists (users, monsters,
 * marches, cities, resources, gold mines) plus a monster countdown in seconds. PutUnzipBuf writes
 * each list as a 16-bit count followed by its items, then the countdown int. ReadUnzipBuf consumes
 * that same layout in the same order. GetBufSize sums these parts so that makeFullPackage and
 * makePackage can allocate an ALProtocolBuf of the right size before writing. The full package
 * puts the two order bytes in front of the body, while makePackage and readPackage deal with the
 * body alone.
 */
using System.Collections.Generic;
namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_001_LoadWorldCityRes : ALBasicProtocolPack._IALProtocolStructure
    {
        /// <summary>
        /// Each list is created empty in the constructor and never reassigned, so the getters
        /// always return a non-null, live list that callers may add to directly.
        /// </summary>
        private  System.Collections.Generic.List<GC2GS_WorldCityUserInfo> userList;
        private  System.Collections.Generic.List<GC2GS_WorldCityMonsterInfo> monsterList;
        private  System.Collections.Generic.List<GC2GS_WorldCityMarchInfo> marchList;
        private  System.Collections.Generic.List<GC2GS_WorldCityInfo> cityList;
        private  System.Collections.Generic.List<GC2GS_WorldCityResourceInfo> resourceList;
        private  System.Collections.Generic.List<GC2GS_WorldCityGoldMineInfo> goldMineInfoList;
        /// <summary>
        /// Written last on the wire, after all six lists, even though GetBufSize counts its 4 bytes
        /// first.
        /// </summary>
        private  int monsterRemainSec;

        public GC2GS_005_001_LoadWorldCityRes()
        {
            userList = new System.Collections.Generic.List<GC2GS_WorldCityUserInfo>();
            monsterList = new System.Collections.Generic.List<GC2GS_WorldCityMonsterInfo>();
            marchList = new System.Collections.Generic.List<GC2GS_WorldCityMarchInfo>();
            cityList = new System.Collections.Generic.List<GC2GS_WorldCityInfo>();
            resourceList = new System.Collections.Generic.List<GC2GS_WorldCityResourceInfo>();
            goldMineInfoList = new System.Collections.Generic.List<GC2GS_WorldCityGoldMineInfo>();
            monsterRemainSec = 0;
        }

        /// <summary>
        /// makeFullPackage writes these two values as the leading bytes, ahead of the body.
        /// </summary>
        public byte getMainOrder() { return 5; }
        public byte getSubOrder() { return 1; }

        /// <summary>
        /// Returns the list itself, not a copy, so changes made through it show up in the next
        /// GetBufSize and PutUnzipBuf.
        /// </summary>
        public System.Collections.Generic.List<GC2GS_WorldCityUserInfo> getUserList() { return userList; }
        public void addUserList(GC2GS_WorldCityUserInfo _userList) { userList.Add(_userList); }
        public System.Collections.Generic.List<GC2GS_WorldCityMonsterInfo> getMonsterList() { return monsterList; }
        public void addMonsterList(GC2GS_WorldCityMonsterInfo _monsterList) { monsterList.Add(_monsterList); }
        public System.Collections.Generic.List<GC2GS_WorldCityMarchInfo> getMarchList() { return marchList; }
        public void addMarchList(GC2GS_WorldCityMarchInfo _marchList) { marchList.Add(_marchList); }
        public System.Collections.Generic.List<GC2GS_WorldCityInfo> getCityList() { return cityList; }
        public void addCityList(GC2GS_WorldCityInfo _cityList) { cityList.Add(_cityList); }
        public System.Collections.Generic.List<GC2GS_WorldCityResourceInfo> getResourceList() { return resourceList; }
        public void addResourceList(GC2GS_WorldCityResourceInfo _resourceList) { resourceList.Add(_resourceList); }
        public System.Collections.Generic.List<GC2GS_WorldCityGoldMineInfo> getGoldMineInfoList() { return goldMineInfoList; }
        public void addGoldMineInfoList(GC2GS_WorldCityGoldMineInfo _goldMineInfoList) { goldMineInfoList.Add(_goldMineInfoList); }
        public int getMonsterRemainSec() { return monsterRemainSec; }
        public void setMonsterRemainSec(int _monsterRemainSec) { monsterRemainSec = _monsterRemainSec; }

        /// <summary>
        /// Body size in bytes, without the order header: 4 for monsterRemainSec, plus 2 for each
        /// list's count and the bytes of that list's items. With every list empty this gives 4 + 6
        /// × 2 = 16. Adding two monsters and one march gives 16 + 2 × 24 + 68 = 132.
        /// </summary>
        public int GetBufSize()
        {
            int buf_size = 4;
            buf_size += 2;
            for (int i = 0; i < userList.Count; i++)
            {
                buf_size += userList[i].GetBufSize();
            }
            // Monster, march and resource items are counted at fixed sizes of 24, 68 and 25 bytes
            // rather than asked for their size. The user, city and gold-mine lists, by contrast,
            // are summed item by item.
            buf_size += 2 + monsterList.Count * 24;
            buf_size += 2 + marchList.Count * 68;
            buf_size += 2;
            for (int i = 0; i < cityList.Count; i++)
            {
                buf_size += cityList[i].GetBufSize();
            }
            buf_size += 2 + resourceList.Count * 25;
            buf_size += 2;
            for (int i = 0; i < goldMineInfoList.Count; i++)
            {
                buf_size += goldMineInfoList[i].GetBufSize();
            }
            return buf_size;
        }

        /// <summary>
        /// Same sum as GetBufSize but starting at 6 instead of 4, so the result is always two bytes
        /// larger, leaving room for the main and sub order bytes.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int buf_size = 6;
            buf_size += 2;
            for (int i = 0; i < userList.Count; i++)
            {
                buf_size += userList[i].GetBufSize();
            }
            buf_size += 2 + monsterList.Count * 24;
            buf_size += 2 + marchList.Count * 68;
            buf_size += 2;
            for (int i = 0; i < cityList.Count; i++)
            {
                buf_size += cityList[i].GetBufSize();
            }
            buf_size += 2 + resourceList.Count * 25;
            buf_size += 2;
            for (int i = 0; i < goldMineInfoList.Count; i++)
            {
                buf_size += goldMineInfoList[i].GetBufSize();
            }
            return buf_size;
        }

        /// <summary>
        /// Reads a count, then that many items, for each list in the order users, monsters,
        /// marches, cities, resources, gold mines, and finally the countdown int. This must mirror
        /// PutUnzipBuf exactly or every later field is misread. Items are appended, so reading into
        /// an instance that already holds items keeps the old ones in front. A negative count makes
        /// its loop run zero times.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            short userListSize = _buf.getShort();
            for (int i = 0; i < userListSize; i++)
            {
                GC2GS_WorldCityUserInfo _userList = new GC2GS_WorldCityUserInfo();
                _userList.ReadUnzipBuf(_buf);
                userList.Add(_userList);
            }
            short monsterListSize = _buf.getShort();
            for (int i = 0; i < monsterListSize; i++)
            {
                GC2GS_WorldCityMonsterInfo _monsterList = new GC2GS_WorldCityMonsterInfo();
                _monsterList.ReadUnzipBuf(_buf);
                monsterList.Add(_monsterList);
            }
            short marchListSize = _buf.getShort();
            for (int i = 0; i < marchListSize; i++)
            {
                GC2GS_WorldCityMarchInfo _marchList = new GC2GS_WorldCityMarchInfo();
                _marchList.ReadUnzipBuf(_buf);
                marchList.Add(_marchList);
            }
            short cityListSize = _buf.getShort();
            for (int i = 0; i < cityListSize; i++)
            {
                GC2GS_WorldCityInfo _cityList = new GC2GS_WorldCityInfo();
                _cityList.ReadUnzipBuf(_buf);
                cityList.Add(_cityList);
            }
            short resourceListSize = _buf.getShort();
            for (int i = 0; i < resourceListSize; i++)
            {
                GC2GS_WorldCityResourceInfo _resourceList = new GC2GS_WorldCityResourceInfo();
                _resourceList.ReadUnzipBuf(_buf);
                resourceList.Add(_resourceList);
            }
            short goldMineInfoListSize = _buf.getShort();
            for (int i = 0; i < goldMineInfoListSize; i++)
            {
                GC2GS_WorldCityGoldMineInfo _goldMineInfoList = new GC2GS_WorldCityGoldMineInfo();
                _goldMineInfoList.ReadUnzipBuf(_buf);
                goldMineInfoList.Add(_goldMineInfoList);
            }
            monsterRemainSec = _buf.getInt();
        }

        /// <summary>
        /// Each count is cast to a 16-bit short, so the wire can only describe a list of up to
        /// 32767 items.
        /// </summary>
        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putShort((short)userList.Count);
            for (int i = 0; i < userList.Count; i++)
            {
                userList[i].PutUnzipBuf(_buf);
            }
            _buf.putShort((short)monsterList.Count);
            for (int i = 0; i < monsterList.Count; i++)
            {
                monsterList[i].PutUnzipBuf(_buf);
            }
            _buf.putShort((short)marchList.Count);
            for (int i = 0; i < marchList.Count; i++)
            {
                marchList[i].PutUnzipBuf(_buf);
            }
            _buf.putShort((short)cityList.Count);
            for (int i = 0; i < cityList.Count; i++)
            {
                cityList[i].PutUnzipBuf(_buf);
            }
            _buf.putShort((short)resourceList.Count);
            for (int i = 0; i < resourceList.Count; i++)
            {
                resourceList[i].PutUnzipBuf(_buf);
            }
            _buf.putShort((short)goldMineInfoList.Count);
            for (int i = 0; i < goldMineInfoList.Count; i++)
            {
                goldMineInfoList[i].PutUnzipBuf(_buf);
            }
            // The countdown goes after the last list, matching where ReadUnzipBuf expects it.
            _buf.putInt(monsterRemainSec);
        }

        public byte[] makeFullPackage()
        {
            // GetBufSize plus 2 for the order bytes, which equals GetFullPackBufSize.
            int buf_size = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(buf_size);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Writes the two order bytes and then the body into a caller-supplied buffer instead of
        /// allocating one. A null buffer makes it return without writing anything.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Produces the body alone, without order bytes, sized by GetBufSize.
        /// </summary>
        public byte[] makePackage()
        {
            int buf_size = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(buf_size);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Wraps the bytes and parses them as a body. No order bytes are read or checked, so the
        /// array must start at the first list count, as makePackage output does.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf data = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf(data);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
