using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_003_ActorSoldiers
    {
        /// <summary>
        /// Creates GC2GS_004_003_ActorSoldiers: the troops of every hero in the list
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_003_ActorSoldiers make_004_003_ActorSoldiers(System.Collections.Generic.List<GC2GS.GC2GS_ActorSoldierInfo> _infoList)
        {
            GC2GS.p004_ActorOp.GC2GS_004_003_ActorSoldiers _mes = new GC2GS.p004_ActorOp.GC2GS_004_003_ActorSoldiers();
            for (int i = 0; i < _infoList.Count; i++)
                _mes.addInfoList(_infoList[i]);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_004_003_ActorSoldiers for one hero: its soldier type and count
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_003_ActorSoldiers make_004_003_ActorSoldiers(AllotSoliderInfo _info)
        {
            GC2GS.p004_ActorOp.GC2GS_004_003_ActorSoldiers _mes = new GC2GS.p004_ActorOp.GC2GS_004_003_ActorSoldiers();
            GC2GS.GC2GS_ActorSoldierInfo _soldier = new GC2GS.GC2GS_ActorSoldierInfo();
            _soldier.setActorId(_info.HeroID);
            _soldier.setType(_info.SoliderID);
            _soldier.setQuanity(_info.SoliderNum);
            _mes.addInfoList(_soldier);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_005_030_GetMyMarchList
        /// </summary>
        public static GC2GS.p005_WorldCityOp.GC2GS_005_030_GetMyMarchList make_005_030_GetMyMarchList()
        {
            GC2GS.p005_WorldCityOp.GC2GS_005_030_GetMyMarchList _mes = new GC2GS.p005_WorldCityOp.GC2GS_005_030_GetMyMarchList();
            return _mes;
        }
    }
}
