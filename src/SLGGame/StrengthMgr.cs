/*
 * Holds the player's strength scores on the client, one long per category, and keeps them up to
 * date as values for each type are set. Several fields are sums of others: Develop, Battle, Lord
 * and Hero are never set directly, but move by the difference whenever one of their parts changes.
 * Total is stored as given and does not follow the sums. Reads go through GetPoint or the matching
 * getter, and ReqStrengthList sends the request for the score list to the server.
 */
using UnityEngine;
using XLua;
using SLGGame;
using FixMath.NET;
using GCGame.Table;
using UnityEngine.UI;
using SLGGame.DragonInfoView;
using Client;
using SLGCommon;
using DG.Tweening.Paths;
using UnityEngine.EventSystems;
using SLGGame.GMDao;
using Entitas;
using Firebase;
using Firebase.Messaging;

namespace SLGGame
{
    /// <summary>
    /// Pairs a server id with a title id, copied from the network message when the object is built.
    /// </summary>
    public class PlayerTitleInfo
    {
        public int serverId;
        public int titleId;

        public PlayerTitleInfo(GC2GS.GC2GS_PlayerTitleInfo _title)
        {
            serverId = _title.getServerId();
            titleId = _title.getTitleId();
        }

        /// <summary>
        /// Two titles match only when both ids are equal. A null argument throws
        /// NullReferenceException, because its fields are read without a check.
        /// </summary>
        public bool Equals(PlayerTitleInfo other)
        {
            return (this.serverId == other.serverId && this.titleId == other.titleId);
        }

        /// <summary>
        /// Each int hashes to its own value, so server 3 and title 5 give 3 ^ 5 = 6. Swapped ids
        /// (5, 3) give the same hash, and equal ids give 0.
        /// </summary>
        public override int GetHashCode()
        {
            return this.serverId.GetHashCode() ^ this.titleId.GetHashCode();
        }
    }

    public class StrengthMgr : Singleton<StrengthMgr>
    {
        /// <summary>
        /// Each field below starts at zero. Develop, Battle, Lord and Hero hold running sums of
        /// other fields and change only through the delta setters.
        /// </summary>
        private long    _m_vTotalPoint = 0;
        private long    _m_vDevelopPoint = 0;
        private long    _m_vBuildPoint = 0;
        private long    _m_vSciencePoint = 0;
        private long    _m_vBattlePoint = 0;
        private long    _m_vArmyApparatusPoint = 0;
        private long    _m_vArmySkillPoint = 0;
        private long    _m_vSoliderPoint = 0;
        private long    _m_vLordPoint = 0;
        private long    _m_vLordSkillPoint = 0;
        private long    _m_vHeroPoint = 0;
        private long    _m_vCardPoint = 0;
        private long    _m_vEquipPoint = 0;
        private long    _m_vArtifactPoint = 0;

        public StrengthMgr()
        {
            Init();
        }

        /// <summary>
        /// Zeroes every score. The sums rely on this: a sum matches its parts only if the parts and
        /// the sum start from the same base.
        /// </summary>
        private void Init()
        {
            _m_vTotalPoint = 0;
            _m_vDevelopPoint = 0;
            _m_vBuildPoint = 0;
            _m_vSciencePoint = 0;
            _m_vBattlePoint = 0;
            _m_vArmyApparatusPoint = 0;
            _m_vArmySkillPoint = 0;
            _m_vSoliderPoint = 0;
            _m_vLordPoint = 0;
            _m_vLordSkillPoint = 0;
            _m_vHeroPoint = 0;
            _m_vCardPoint = 0;
            _m_vEquipPoint = 0;
            _m_vArtifactPoint = 0;
        }

        
        /// <summary>
        /// Maps the client-side category to its field. Any enum value without a case returns 0.
        /// </summary>
        public long GetPoint(StrengthClientType _type)
        {
            long _ret = 0;
            switch (_type)
            {
                case StrengthClientType.Total:
                    _ret = _m_vTotalPoint;
                    break;
                case StrengthClientType.Develop:
                    _ret = _m_vDevelopPoint;
                    break;
                case StrengthClientType.Build:
                    _ret = _m_vBuildPoint;
                    break;
                case StrengthClientType.Science:
                    _ret = _m_vSciencePoint;
                    break;
                case StrengthClientType.Battle:
                    _ret = _m_vBattlePoint;
                    break;
                case StrengthClientType.ArmyApparatus:
                    _ret = _m_vArmyApparatusPoint;
                    break;
                case StrengthClientType.ArmySkill:
                    _ret = _m_vArmySkillPoint;
                    break;
                case StrengthClientType.Solider:
                    _ret = _m_vSoliderPoint;
                    break;
                case StrengthClientType.Lord:
                    _ret = _m_vLordPoint;
                    break;
                case StrengthClientType.LordSkill:
                    _ret = _m_vLordSkillPoint;
                    break;
                case StrengthClientType.Hero:
                    _ret = _m_vHeroPoint;
                    break;
                case StrengthClientType.Card:
                    _ret = _m_vCardPoint;
                    break;
                case StrengthClientType.Equip:
                    _ret = _m_vEquipPoint;
                    break;
                case StrengthClientType.Artifact:
                    _ret = _m_vArtifactPoint;
                    break;
            }
            return _ret;
        }

        public long GetTotalPoint()
        {
            return _m_vTotalPoint;
        }

        public long GetDevelopPoint()
        {
            return _m_vDevelopPoint;
        }

        public long GetBuildPoint()
        {
            return _m_vBuildPoint;
        }

        public long GetSciencePoint()
        {
            return _m_vSciencePoint;
        }

        public long GetBattlePoint()
        {
            return _m_vBattlePoint;
        }

        public long GetArmyApparatusPoint()
        {
            return _m_vArmyApparatusPoint;
        }

        public long GetArmySkillPoint()
        {
            return _m_vArmySkillPoint;
        }

        public long GetSoliderPoint()
        {
            return _m_vSoliderPoint;
        }

        public long GetLordPoint()
        {
            return _m_vLordPoint;
        }

        public long GetLordSkillPoint()
        {
            return _m_vLordSkillPoint;
        }

        public long GetHeroPoint()
        {
            return _m_vHeroPoint;
        }

        public long GetCardPoint()
        {
            return _m_vCardPoint;
        }

        public long GetEquipPoint()
        {
            return _m_vEquipPoint;
        }

        public long GetArtifactPoint()
        {
            return _m_vArtifactPoint;
        }

        /// <summary>
        /// The setters below move a sum by the change in one of its parts, so the part's old value
        /// must be passed in before it is overwritten. For example, if Develop is 100 and Build
        /// changes from 40 to 70, Develop becomes 100 - 40 + 70 = 130.
        /// </summary>
        private void SetTotalPoint(long _oldValue, long _newValue)
        {
            _m_vTotalPoint = _m_vTotalPoint - _oldValue + _newValue;
        }

        private void SetDevelopPoint(long _oldValue, long _newValue)
        {
            _m_vDevelopPoint = _m_vDevelopPoint - _oldValue + _newValue;
        }

        private void SetBattlePoint(long _oldValue, long _newValue)
        {
            _m_vBattlePoint = _m_vBattlePoint - _oldValue + _newValue;
        }

        private void SetLordPoint(long _oldValue, long _newValue)
        {
            _m_vLordPoint = _m_vLordPoint - _oldValue + _newValue;
        }

        private void SetHeroPoint(long _oldValue, long _newValue)
        {
            _m_vHeroPoint = _m_vHeroPoint - _oldValue + _newValue;
        }

        /// <summary>
        /// Sends the strength score list request through the client listener. The reply is not
        /// handled in this class.
        /// </summary>
        public void ReqStrengthList()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_013_008_StrengthScoreList.make_013_008_StrengthScoreList());
        }

        /// <summary>
        /// Casts the raw int from the caller to the server-side StrengthType. A value with no case
        /// changes nothing but is still logged below.
        /// </summary>
        public void SetStrengthPoint(int _type, long _value)
        {
            StrengthType _strType = ((StrengthType)_type);
            switch (_strType)
            {
                case StrengthType.Total:
                    // Total replaces the stored value outright and, alone among the cases,
                    // broadcasts UPDATE_PLAYER_STRENGTH so listeners can refresh.
                    _m_vTotalPoint = _value;
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_STRENGTH, null);
                    break;
                case StrengthType.Build:
                    // Each case runs in this order: the sum is adjusted while the field still
                    // holds its old value, then the new value is stored. Swapping the two lines
                    // would make the delta zero.
                    SetDevelopPoint(_m_vBuildPoint, _value);
                    _m_vBuildPoint = _value;
                    break;
                case StrengthType.Science:
                    SetDevelopPoint(_m_vSciencePoint, _value);
                    _m_vSciencePoint = _value;
                    break;
                case StrengthType.ArmyApparatus:
                    // Apparatus, skill and soldier values together make up Battle.
                    SetBattlePoint(_m_vArmyApparatusPoint, _value);
                    _m_vArmyApparatusPoint = _value;
                    break;
                case StrengthType.ArmySkill:
                    SetBattlePoint(_m_vArmySkillPoint, _value);
                    _m_vArmySkillPoint = _value;
                    break;
                case StrengthType.Solider:
                    SetBattlePoint(_m_vSoliderPoint, _value);
                    _m_vSoliderPoint = _value;
                    break;
                case StrengthType.LordSkill:
                    // LordSkill is the only input to the Lord sum here.
                    SetLordPoint(_m_vLordSkillPoint, _value);
                    _m_vLordSkillPoint = _value;
                    break;
                case StrengthType.Hero:
                    // The Hero sum moves here by the change in the card field, which this case
                    // also overwrites.
                    SetHeroPoint(_m_vCardPoint, _value);
                    _m_vCardPoint = _value;
                    break;
                case StrengthType.Equip:
                    SetHeroPoint(_m_vEquipPoint, _value);
                    _m_vEquipPoint = _value;
                    break;
                case StrengthType.Artifact:
                    SetHeroPoint(_m_vArtifactPoint, _value);
                    _m_vArtifactPoint = _value;
                    break;
            }

            // Logs the resolved type and the raw value for every call, including types that
            // matched no case.
            Debug.Log(StringUtil.StringBuild("---*", _strType, "*--- 得分 : ", _value));
        }
    }
}
