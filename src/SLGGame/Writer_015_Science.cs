/*
 * Builds the science requests that start, speed up, cancel and query research. Each call returns a
 * fresh request filled from its arguments.
 */
using GC2GS;
using GC2GS.p015_StudyOp;

namespace SLGGame
{
    public static class Writer_015_Science
    {
        public static GC2GS_015_001_UpScience make_015_001_UpScience(int refId, int type)
        {
            var rq = new GC2GS_015_001_UpScience();
            rq.setId(refId);
            rq.setType(type);
            return rq;
        }
        /// <summary>
        /// An item block is attached on every call. Without item arguments it carries item id -1
        /// and quantity 0, so a speed-up that uses no item still sends that block.
        /// </summary>
        public static GC2GS_015_002_SpeedUpScience make_015_002_SpeedUpScience(int refDataId, int type, int itemId = -1, int num = 0)
        {
            var rq = new GC2GS_015_002_SpeedUpScience();
            rq.setId(refDataId);
            rq.setType(type);
            var GC2GS_ItemInfo = new GC2GS_ItemInfo();
            GC2GS_ItemInfo.setItemId(itemId);
            GC2GS_ItemInfo.setQuanity(num);
            rq.setItems(GC2GS_ItemInfo);
            return rq;
        }
        public static GC2GS_015_003_CancelUpScience make_015_003_CancelUpScience(int refDataId)
        {
            var rq = new GC2GS_015_003_CancelUpScience();
            rq.setId(refDataId);
            return rq;
        }
        public static GC2GS_015_004_ScienceInfos make_015_004_ScienceInfos()
        {
            return new GC2GS_015_004_ScienceInfos();
        }
    }
}
