/*
 * Builds level-operation request messages: an empty level-list request, and a level-commit request
 * carrying a fight result, star count, ids and per-actor attribute snapshots.
 * make_016_006_LevelCommit copies the scalar values, then turns each battle-side CheckAttrValue
 * into a protocol entry through _toCheckAttrValue, which copies the actor id and adds one
 * attribute record per attr.
 */
using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_016_001_LevelList
    {
        /// <summary>
        /// Creates GC2GS_016_001_LevelList
        /// </summary>
        public static GC2GS.p016_LevelOp.GC2GS_016_001_LevelList make_016_001_LevelList()
        {
            // No field is set; the message type alone forms the request.
            GC2GS.p016_LevelOp.GC2GS_016_001_LevelList _mes = new GC2GS.p016_LevelOp.GC2GS_016_001_LevelList();
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_016_006_LevelCommit
        /// </summary>
        public static GC2GS.p016_LevelOp.GC2GS_016_006_LevelCommit make_016_006_LevelCommit(int _fightResult, int _star, int _refId, int _teamId, System.Collections.Generic.List<SLGBattle.CheckAttrValue> _heros, System.Collections.Generic.List<SLGBattle.CheckAttrValue> _monsters)
        {
            GC2GS.p016_LevelOp.GC2GS_016_006_LevelCommit _mes = new GC2GS.p016_LevelOp.GC2GS_016_006_LevelCommit();
            _mes.setFightResult(_fightResult);
            _mes.setStar(_star);
            _mes.setRefId(_refId);
            _mes.setTeamId(_teamId);
            // Heroes are added before monsters, each in list order; an empty list adds nothing,
            // and a null list throws NullReferenceException at .Count.
            for (int i = 0; i < _heros.Count; i++)
                _mes.addHeros(_toCheckAttrValue(_heros[i]));
            for (int i = 0; i < _monsters.Count; i++)
                _mes.addMonsters(_toCheckAttrValue(_monsters[i]));
            return _mes;
        }

        /// <summary>
        /// For example, an entry with actorId 7 and two attrs becomes one protocol entry with
        /// actorId 7 and two new attribute objects in the same order.
        /// </summary>
        private static GC2GS.GC2GS_CheckAttrValue _toCheckAttrValue(SLGBattle.CheckAttrValue _value)
        {
            GC2GS.GC2GS_CheckAttrValue _ret = new GC2GS.GC2GS_CheckAttrValue();
            _ret.setActorId(_value.actorId);
            for (int i = 0; i < _value.attrs.Count; i++)
            {
                GC2GS.GC2GS_AttributeValue _attr = new GC2GS.GC2GS_AttributeValue();
                _attr.setAttributeType(_value.attrs[i].attributeType);
                _attr.setValue(_value.attrs[i].value);
                _ret.addAttrs(_attr);
            }
            return _ret;
        }
    }
}
