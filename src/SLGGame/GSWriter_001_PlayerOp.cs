using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GSWriter_001_PlayerOp
    {
        /// <summary>
        /// Creates GC2GS_001_009_SetGuideInfo
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_009_SetGuideInfo make_001_009_SetGuildeInfo()
        {
            GC2GS.p001_BasicOp.GC2GS_001_009_SetGuideInfo _mes = new GC2GS.p001_BasicOp.GC2GS_001_009_SetGuideInfo();
            // Saves the whole tutorial state, in the form SetTutorialInfo reads back.
            _mes.setInfo(Singleton<TutorialMgr>.instance.GetTutorialInfo());
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_001_010_SetLanguageType
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_010_SetLanguageType make_001_010_SetLanguageType(int _type)
        {
            GC2GS.p001_BasicOp.GC2GS_001_010_SetLanguageType _mes = new GC2GS.p001_BasicOp.GC2GS_001_010_SetLanguageType();
            _mes.setType(_type);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_001_011_GetGuideInfo
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_011_GetGuideInfo make_001_011_GetGuideInfo()
        {
            GC2GS.p001_BasicOp.GC2GS_001_011_GetGuideInfo _mes = new GC2GS.p001_BasicOp.GC2GS_001_011_GetGuideInfo();
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_001_013_GetServerInfo
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_013_GetServerInfo make_001_013_GetServerInfo()
        {
            GC2GS.p001_BasicOp.GC2GS_001_013_GetServerInfo _mes = new GC2GS.p001_BasicOp.GC2GS_001_013_GetServerInfo();
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_001_019_NoticeServerGuide
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_019_NoticeServerGuide make_001_019_NoticeServerGuide(long _value)
        {
            GC2GS.p001_BasicOp.GC2GS_001_019_NoticeServerGuide _mes = new GC2GS.p001_BasicOp.GC2GS_001_019_NoticeServerGuide();
            _mes.setValue(_value);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_001_020_SetGoogleToken
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_020_SetGoogleToken make_001_020_SetGoogleToken(string _token, int _platformType)
        {
            GC2GS.p001_BasicOp.GC2GS_001_020_SetGoogleToken _mes = new GC2GS.p001_BasicOp.GC2GS_001_020_SetGoogleToken();
            _mes.setToken(_token);
            _mes.setPlatformType(_platformType);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_001_021_AccountInfo
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_021_AccountInfo make_001_021_ReqAccountInfo()
        {
            GC2GS.p001_BasicOp.GC2GS_001_021_AccountInfo _mes = new GC2GS.p001_BasicOp.GC2GS_001_021_AccountInfo();
            // Lists the third-party accounts bound on this device: none is signed in here, so the
            // lists stay empty.
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_001_002_GetMyUserInfo
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_002_GetMyUserInfo make_001_ReqPlayerInfo()
        {
            GC2GS.p001_BasicOp.GC2GS_001_002_GetMyUserInfo _mes = new GC2GS.p001_BasicOp.GC2GS_001_002_GetMyUserInfo();
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_001_006_GetOtherBaseInfo
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_006_GetOtherBaseInfo make_006_GetOtherBaseInfo(long _otherid)
        {
            GC2GS.p001_BasicOp.GC2GS_001_006_GetOtherBaseInfo _mes = new GC2GS.p001_BasicOp.GC2GS_001_006_GetOtherBaseInfo();
            _mes.setOtherid(_otherid);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_001_008_GetOtherBaseByName
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_008_GetOtherBaseByName make_008_GetOtherBaseByName(string _name)
        {
            GC2GS.p001_BasicOp.GC2GS_001_008_GetOtherBaseByName _mes = new GC2GS.p001_BasicOp.GC2GS_001_008_GetOtherBaseByName();
            _mes.setName(_name);
            return _mes;
        }
    }
}
