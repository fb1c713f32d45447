/*
 * Builds team-operation request messages of the GC2GS p008_TeamOp set, one static factory per
 * message type. Each factory creates a new message, passes its arguments unchanged to the
 * message's setters and returns it. No value is checked or stored here, so every call yields a
 * separate object. The class keeps no state, so the factories can be called in any order.
 */
using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_008_002_TeamSetting
    {
        /// <summary>
        /// Creates GC2GS_008_003_TeamIntoBattle
        /// </summary>
        public static GC2GS.p008_TeamOp.GC2GS_008_003_TeamIntoBattle make_008_003_TeamIntoBattle(int _teamId, int _refId, int _indexId)
        {
            // Team, ref and index ids are copied as given; a negative or unknown id still produces
            // a message.
            GC2GS.p008_TeamOp.GC2GS_008_003_TeamIntoBattle _mes = new GC2GS.p008_TeamOp.GC2GS_008_003_TeamIntoBattle();
            _mes.setTeamId(_teamId);
            _mes.setRefId(_refId);
            _mes.setIndexId(_indexId);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_008_004_TeamOutBattle
        /// </summary>
        public static GC2GS.p008_TeamOp.GC2GS_008_004_TeamOutBattle make_008_004_TeamOutBattle(int _teamId, int _index)
        {
            // This message stores the slot through setIndex, whereas the into-battle message uses
            // setIndexId.
            GC2GS.p008_TeamOp.GC2GS_008_004_TeamOutBattle _mes = new GC2GS.p008_TeamOp.GC2GS_008_004_TeamOutBattle();
            _mes.setTeamId(_teamId);
            _mes.setIndex(_index);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_008_005_TeamOrdnanceIntoBattle
        /// </summary>
        public static GC2GS.p008_TeamOp.GC2GS_008_005_TeamOrdnanceIntoBattle make_008_005_TeamOrdnanceIntoBattle(int _type, int _teamId)
        {
            // Type comes before team id in the parameters, unlike most makers here; both are int,
            // so swapped arguments compile without warning.
            GC2GS.p008_TeamOp.GC2GS_008_005_TeamOrdnanceIntoBattle _mes = new GC2GS.p008_TeamOp.GC2GS_008_005_TeamOrdnanceIntoBattle();
            _mes.setType(_type);
            _mes.setTeamId(_teamId);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_008_006_TeamOrdnanceOutBattle
        /// </summary>
        public static GC2GS.p008_TeamOp.GC2GS_008_006_TeamOrdnanceOutBattle make_008_006_TeamOrdnanceOutBattle(int _teamId)
        {
            // Unlike the ordnance into-battle message, no type is set; the team id is the only
            // field.
            GC2GS.p008_TeamOp.GC2GS_008_006_TeamOrdnanceOutBattle _mes = new GC2GS.p008_TeamOp.GC2GS_008_006_TeamOrdnanceOutBattle();
            _mes.setTeamId(_teamId);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_008_007_TeamExchange
        /// </summary>
        public static GC2GS.p008_TeamOp.GC2GS_008_007_TeamExchange make_008_007_TeamExchange(int _index, int _otherIndex, int _teamId)
        {
            // Team id is the last parameter here; a call like make_008_007_TeamExchange(5, 0, 2)
            // sets index 5, otherIndex 0 and teamId 2, so argument order must follow this
            // signature.
            GC2GS.p008_TeamOp.GC2GS_008_007_TeamExchange _mes = new GC2GS.p008_TeamOp.GC2GS_008_007_TeamExchange();
            _mes.setIndex(_index);
            _mes.setOtherIndex(_otherIndex);
            _mes.setTeamId(_teamId);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_008_008_TeamAutoAllocation
        /// </summary>
        public static GC2GS.p008_TeamOp.GC2GS_008_008_TeamAutoAllocation make_008_008_TeamAutoAllocation(int _teamId, bool _auto)
        {
            // Both true and false are written as given, so one maker covers both states of the
            // flag.
            GC2GS.p008_TeamOp.GC2GS_008_008_TeamAutoAllocation _mes = new GC2GS.p008_TeamOp.GC2GS_008_008_TeamAutoAllocation();
            _mes.setTeamId(_teamId);
            _mes.setAuto(_auto);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_008_010_TeamPutOnSkill
        /// </summary>
        public static GC2GS.p008_TeamOp.GC2GS_008_010_TeamPutOnSkill make_008_010_TeamPutOnSkill(int _teamId, int _indexId, int _skillType)
        {
            // The skill type travels only on this message; the put-down message carries team and
            // index ids alone.
            GC2GS.p008_TeamOp.GC2GS_008_010_TeamPutOnSkill _mes = new GC2GS.p008_TeamOp.GC2GS_008_010_TeamPutOnSkill();
            _mes.setTeamId(_teamId);
            _mes.setIndexId(_indexId);
            _mes.setSkillType(_skillType);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_008_011_TeamPutDownSkill
        /// </summary>
        public static GC2GS.p008_TeamOp.GC2GS_008_011_TeamPutDownSkill make_008_011_TeamPutDownSkill(int _teamId, int _indexId)
        {
            GC2GS.p008_TeamOp.GC2GS_008_011_TeamPutDownSkill _mes = new GC2GS.p008_TeamOp.GC2GS_008_011_TeamPutDownSkill();
            _mes.setTeamId(_teamId);
            _mes.setIndexId(_indexId);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_008_013_TeamProperty
        /// </summary>
        public static GC2GS.p008_TeamOp.GC2GS_008_013_TeamProperty make_008_013_TeamProperty(int _teamId)
        {
            GC2GS.p008_TeamOp.GC2GS_008_013_TeamProperty _mes = new GC2GS.p008_TeamOp.GC2GS_008_013_TeamProperty();
            _mes.setTeamId(_teamId);
            return _mes;
        }
    }
}
