/*
 * Defines payload classes that carry values between game systems: single-value wrappers, team and
 * march updates, map markers, name results and city building data. Each constructor copies its
 * arguments into public fields with no checks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLGGame;

namespace SLGGame
{
    #region GlobalMsg

    /// <summary>
    /// Pairs a team index with its power; power is a long so large totals fit.
    /// </summary>
    public class SlgMsgTeamPower
    {
        public int teamIndex;
        public long power;
        public SlgMsgTeamPower(int _teamIndex, long _power)
        {
            this.teamIndex = _teamIndex;
            this.power = _power;
        }
    }

    public class SlgMsgInt
    {
        public int value;
        public SlgMsgInt(int _value)
        {
            this.value = _value;
        }
    }
    public class SlgMsgLong
    {
        public long value;
        public SlgMsgLong(long _value)
        {
            this.value = _value;
        }
    }
    public class SlgMsgFloat
    {
        public float value;
        public SlgMsgFloat(float _value)
        {
            this.value = _value;
        }
    }

    public class SlgMsgDouble
    {
        public double value;
        public SlgMsgDouble(double _value)
        {
            this.value = _value;
        }
    }

    public class SlgMsgBool
    {
        public bool value;
        public SlgMsgBool(bool _value)
        {
            this.value = _value;
        }
    }
    public class SlgMsgVector2
    {
        public Vector2 value;
        public SlgMsgVector2(Vector2 _value)
        {
            this.value = _value;
        }
    }

    /// <summary>
    /// Stores the list reference it is given, so later changes to that list are visible through
    /// this message.
    /// </summary>
    public class SlgMsgListLong
    {
        public List<long> value;
        public SlgMsgListLong(List<long> _value)
        {
            this.value = _value;
        }
    }

    /// <summary>
    /// Identifies a protocol by two byte ids, each limited to 0 to 255.
    /// </summary>
    public class SlgMsgProtocol
    {
        public byte mainId;
        public byte subId;
        public SlgMsgProtocol(byte _mainId, byte _subId)
        {
            this.mainId = _mainId;
            this.subId = _subId;
        }
    }
    #endregion

    #region Item
    public partial class SlgMsgItemDetails
    {
        /// <summary>
        /// Flag sent together with the backpack item it refers to.
        /// </summary>
        public bool isShow;
        public GUIWndBackpackItem item;
        public SlgMsgItemDetails(bool _isShow, GUIWndBackpackItem _item)
        {
            this.isShow = _isShow;
            this.item = _item;
        }
    }
    #endregion

    #region SLGTeam
    /// <summary>
    /// Carries an int troop value together with a float weight value.
    /// </summary>
    public class SlgMsgTeamTroopsChg
    {
        public int troopValue;
        public float weightValue;
        public SlgMsgTeamTroopsChg(int _troopValue, float _weightValue)
        {
            this.troopValue = _troopValue;
            this.weightValue = _weightValue;
        }
    }
    #endregion

    #region SLGWorld

    #region Character
    /// <summary>
    /// Carries a name type together with the name string.
    /// </summary>
    public class SlgMsgCreateName
    {
        public CreateNameType nameType;
        public string name;
        public SlgMsgCreateName(CreateNameType _nameType, string _name)
        {
            this.nameType = _nameType;
            this.name = _name;
        }
    }


    /// <summary>
    /// Pairs an int type code with the result of a name check.
    /// </summary>
    public class SlgMsgNameCheck
    {
        public int type;
        public CheckNameResEnum checkRes;

        public SlgMsgNameCheck(int _type, CheckNameResEnum _checkRes)
        {
            this.type = _type;
            this.checkRes = _checkRes;
        }
    }

    #endregion

    #region March

    /// <summary>
    /// The constructor takes the slot first and the hero id second, the reverse of the field order,
    /// so swapped arguments at a call site still compile.
    /// </summary>
    public class SlgMsgTeamEdit
    {
        public int heroId;
        public int slot;
        public SlgMsgTeamEdit(int _slot, int _heroId)
        {
            this.heroId = _heroId;
            this.slot = _slot;
        }
    }

    /// <summary>
    /// Holds a team id, a stage type code and a stage time, all as ints.
    /// </summary>
    public class SlgMsgMarchMyStageChg
    {
        public int teamId;
        public int stageType;
        public int stageTime;
        public SlgMsgMarchMyStageChg(int _teamId, int _stageType, int _stageTime)
        {
            this.teamId = _teamId;
            this.stageType = _stageType;
            this.stageTime = _stageTime;
        }
    }

    /// <summary>
    /// Carries only a team id and an over time, unlike SlgMsgMarchMySpeedChg, which carries the
    /// whole MarchInfo.
    /// </summary>
    public class SlgMsgMarchMySpeedManageChg
    {
        public int teamID;
        public int overTime;
        public SlgMsgMarchMySpeedManageChg(int _teamID, int _overTime)
        {
            this.teamID = _teamID;
            this.overTime = _overTime;
        }
    }

    public class SlgMsgMarchMySpeedChg
    {
        public MarchInfo marchInfo;
        public int overTime;
        public SlgMsgMarchMySpeedChg(MarchInfo _marchInfo, int _overTime)
        {
            this.marchInfo = _marchInfo;
            this.overTime = _overTime;
        }
    }
    #endregion

    #region Map
    /// <summary>
    /// Marks a player's position in integer map coordinates, with an isShow flag.
    /// </summary>
    public class SlgMsgFlag
    {
        public System.Int64 playerID;
        public int posX;
        public int posY;
        public bool isShow;
        public SlgMsgFlag(System.Int64 _playerId, int _posX, int _posY, bool _isShow)
        {
            this.playerID = _playerId;
            this.posX = _posX;
            this.posY = _posY;
            this.isShow = _isShow;
        }
    }
    /// <summary>
    /// Field names here are capitalized, unlike the other messages, and must be read with that
    /// spelling.
    /// </summary>
    public class SlgMsgSoliderSelectChg
    {
        public int HeroID;
        public int SoliderID;
        public bool Lock;
        public SlgMsgSoliderSelectChg(int _heroID, int _soliderID, bool _lock)
        {
            this.HeroID = _heroID;
            this.SoliderID = _soliderID;
            this.Lock = _lock;
        }
    }
    /// <summary>
    /// Same layout as SlgMsgFlag, except that the bool is named shieldType.
    /// </summary>
    public class SlgMsgShield
    {
        public System.Int64 playerID;
        public int posX;
        public int posY;
        public bool shieldType;
        public SlgMsgShield(System.Int64 _playerId, int _posX, int _posY, bool _shieldType)
        {
            this.playerID = _playerId;
            this.posX = _posX;
            this.posY = _posY;
            this.shieldType = _shieldType;
        }
    }

    /// <summary>
    /// Uses float coordinates, unlike the int positions in SlgMsgFlag and SlgMsgShield.
    /// </summary>
    public class SlgMsgPosition
    {
        public float posX;
        public float posY;
        public SlgMsgPosition(float _posX, float _posY)
        {
            this.posX = _posX;
            this.posY = _posY;
        }
    }

    /// <summary>
    /// Adds a float value to a float position.
    /// </summary>
    public class SlgMsgResStore
    {
        public float posX;
        public float posY;
        public float value;
        public SlgMsgResStore(float _posX, float _posY, float _value)
        {
            this.posX = _posX;
            this.posY = _posY;
            this.value = _value;
        }
    }
    /// <summary>
    /// Pairs a city id with a grid id.
    /// </summary>
    public class SlgMsgGrid
    {
        public int cityId;
        public int gridId;
        public SlgMsgGrid(int _cityId, int _gridId)
        {
            this.cityId = _cityId;
            this.gridId = _gridId;
        }
    }

    /// <summary>
    /// Carries a 2D severPos alongside a 3D clientPos, so both coordinate forms travel together.
    /// </summary>
    public class SlgMsgMarchFightsfx
    {
        public Vector2 severPos;
        public Vector3 clientPos;
        public SlgMsgMarchFightsfx(Vector2 _severPos, Vector3 _clientPos)
        {
            this.severPos = _severPos;
            this.clientPos = _clientPos;
        }
    }

    /// <summary>
    /// Groups one speed change: a long player id, a team id, a float speed, an int over time and
    /// int stage X and Y.
    /// </summary>
    public class SlgMsgSpeedChange
    {
        public System.Int64 playerID;
        public int teamID;
        public float speed;
        public int overTime;
        public int stageX;
        public int stageY;

        public SlgMsgSpeedChange(long _playerID, int _teamID, float _speed, int _overTime, int _stageX, int _stageY)
        {
            this.playerID = _playerID;
            this.teamID = _teamID;
            this.speed = _speed;
            this.overTime = _overTime;
            this.stageX = _stageX;
            this.stageY = _stageY;
        }
    }
    #endregion
    #endregion

    #region CitySL

    /// <summary>
    /// The id defaults to 0 when only a state is given.
    /// </summary>
    public class FixBuildingMsgModel
    {
        public CityBuildingState state;
        public int id;
        public FixBuildingMsgModel(CityBuildingState _state, int _id = 0)
        {
            this.state = _state;
            this.id = _id;
        }
    }

    /// <summary>
    /// Base type holding a time; it has only a parameterless constructor, so subclasses assign time
    /// themselves.
    /// </summary>
    public class SpeedMsgModel
    {
        public long time;
        public SpeedMsgModel() { }
    }

    public class SpeedBuildingMsgModel : SpeedMsgModel
    {
        public BaseBuildingModel info;
        /// <summary>
        /// Calls the empty base constructor, then sets the inherited time and the building model.
        /// </summary>
        public SpeedBuildingMsgModel(long _time, BaseBuildingModel _model) : base()
        {
            this.time = _time;
            this.info = _model;
        }
    }

    #endregion
}
