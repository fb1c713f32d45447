namespace GC2GS
{
    // Result codes of the world-map replies (main order 5): 0 is success, errors count up from 1.

    /// <summary> result of 5/24 CityGridAttack </summary>
    public enum CITY_GRID_ATTACK_RESULT_CODE
    {
        OK = 0,
        CITY_ATTACK_FAILD_BY_GUILD_CITY_TOO_MUCH = 1,
    }

    /// <summary> result of 5/25 CityGridGarrison </summary>
    public enum CITY_GRID_GARRISON_RESULT_CODE
    {
        OK = 0,
        ERR_NO_GUILD = 1,
        ERR_NO_OTHER = 2,
        ERR_TEAM_BUSY = 3,
        ERR_BAD_RELATIONSHIP = 4,
        ERR_FRIENDINESS_NOT_ENOUGH = 5,
        ERR_FRIENDINESS_TOO_HIGH = 6,
        ERR_BAD_PARAM = 7,
        ERR_POSITION_INVALID = 8,
        ERR_TEAM_TOO_MUCH = 9,
    }

    /// <summary> result of 5/17 MarchHitCastle </summary>
    public enum MARCH_HIT_CASTLE_RESULT_CODE
    {
        OK = 0,
        ErrNO_OTHER = 1,
        ErrTEAM_BUSY = 2,
        ErrPOSITION_INVALID = 3,
        ErrBAD_RELATIONSHIP = 4,
        ErrPROTECTION = 5,
    }

    /// <summary> result of 5/18 MarchGarrison </summary>
    public enum MARCH_GARRISON_RESULT_CODE
    {
        OK = 0,
        ErrNO_OTHER = 1,
        ErrTEAM_BUSY = 2,
        ErrERR_BAD_RELATIONSHIP = 3,
        ErrERR_POSITION_INVALID = 4,
        ErrTEAM_TOO_MUCH = 5,
    }

    /// <summary> result of 5/19 MarchDetection </summary>
    public enum MARCH_DETECTION_RESULT_CODE
    {
        OK = 0,
    }
}
