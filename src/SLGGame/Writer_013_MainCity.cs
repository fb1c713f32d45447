/*
 * Static builders that each create one main-city request, copy their arguments into it and return
 * it without sending it. Several take no arguments and return an empty request. Calls share no
 * state and may come in any order.
 */
using GC2GS;
using GC2GS.p013_MainCityOp;

namespace SLGGame
{
    public static class Writer_013_MainCity
    {
        
        public static GC2GS_013_001_RestoreProsperity make_013_001_RestoreProsperity()
        {
            return new GC2GS_013_001_RestoreProsperity();

        }

        public static GC2GS_013_002_PassiveEffectInfos make_013_002_PassiveEffectInfos()
        {
            return new GC2GS_013_002_PassiveEffectInfos();

        }

        /// <summary>
        /// The id and type are forwarded unchecked, and the talent reset request carries the same
        /// type field on its own.
        /// </summary>
        public static GC2GS_013_003_UpTalent make_013_003_UpTalent(int id, int type)
        {
            var rq = new GC2GS_013_003_UpTalent();
            rq.setId(id);
            rq.setType(type);
            return rq;

        }

        public static GC2GS_013_004_ResetTalent make_013_004_ResetTalent(int type)
        {
            var rq = new GC2GS_013_004_ResetTalent();
            rq.setType(type);
            return rq;
        }

        public static GC2GS_013_005_ChangeIcon make_013_005_ChangeIcon(int iconId)
        {
            var rq = new GC2GS_013_005_ChangeIcon();
            rq.setIconId(iconId);
            return rq;
        }

        public static GC2GS_013_009_LookOverOtherCity make_013_009_LookOverOtherCity(long _uid)
        {
            var rq = new GC2GS_013_009_LookOverOtherCity();
            rq.setUid(_uid);
            return rq;
        }

        /// <summary>
        /// The area id is forwarded unchanged alongside the unlock stage.
        /// </summary>
        public static GC2GS_013_011_UpdateArea make_013_011_UpdateArea(int _id, CityMapUnlockState _state)
        {
            var rq = new GC2GS_013_011_UpdateArea();
            rq.setAreaId(_id);
            // The enum is sent as its underlying integer, so renumbering or reordering
            // CityMapUnlockState members changes the stage value that goes out with the request.
            rq.setUnlockStage((int)_state);
            return rq;
        }

        public static GC2GS_013_012_FinishCastleFire make_013_012_FinishCastleFire()
        {
            return new GC2GS_013_012_FinishCastleFire();
        }
    }

}
