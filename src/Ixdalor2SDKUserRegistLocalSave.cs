/*
 * Persists a registration record received from the SDK (registration IP, nation, orgfrom, email,
 * creation date and creation time) as one delimited string. SaveRegInfo decodes the SDK's
 * URL-escaped JSON into SDKPlayerInfo, copies six of its fields into private state through
 * saveInfo, and calls the base saveSetting. _makeSettingStr joins those six fields in a fixed
 * order, and _initSettingStr splits a saved string back into them by position. Callers read the
 * values through the read-only properties on the shared instance.
 */
using GarvaFen;
using LitJson;
using System;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public class Ixdalor2SDKUserRegistLocalSave : _AALBasicSettingInfo
{
    /// <summary>
    /// JSON shape of the SDK's player record. JsonUtility fills public fields by matching names,
    /// and any field missing from the JSON keeps its default (null string, zero int, false). Only
    /// regip, nation, orgfrom, email, createdate and createtime are kept.
    /// </summary>
    public class SDKPlayerInfo
    {
        public int operation;
        public string carrier;
        public string platform;
        public string adfrom;
        public string adfrom2;
        public int gameid;
        public string adid;
        public string udid;
        public string os;
        public string device;
        public string mac;
        public string ip;
        public string sdkadfrom;
        public int snid;
        public string regip;
        public string nation;
        public int createdate;
        public int createtime;
        public string center_uid;
        public bool userStatus;
        public string sdkid;
        public string orgfrom;
        public string email;
        public string guestuid;
    }

    private static Ixdalor2SDKUserRegistLocalSave _m_gInstance = new Ixdalor2SDKUserRegistLocalSave();

    public Ixdalor2SDKUserRegistLocalSave() : base("ixdalor2sdkRegsave")
    {

    }

    public static Ixdalor2SDKUserRegistLocalSave instance
    {
        get
        {
            if (_m_gInstance == null)
            {
                _m_gInstance = new Ixdalor2SDKUserRegistLocalSave();
            }
            return _m_gInstance;
        }
    }

    private string _m_regIp;

    private string _m_regNation;

    private string _m_orgfrom;

    private string _m_email;

    private string _m_createdate;

    private string _m_createtime;

    public string RegIp
    {
        get
        {
            return _m_regIp;
        }
    }   

    public string RegNation
    {
        get
        {
            return _m_regNation;
        }
    }

    public string Orgfrom
    {
        get
        {
            return _m_orgfrom;
        }
    }

    public string Email
    {
        get
        {
            return _m_email;
        }
    }

		public string CreateDate
		{
			get
			{
            return _m_createdate;
			}
		}

		public string CreateTime
		{
			get
			{
            return _m_createtime;
			}
		}

		#region 存储

		/// <summary>
		/// Field delimiter with no regex metacharacters, so Regex.Split matches it literally.
		/// Parsing is by position, so the field order must stay the same in _makeSettingStr and
		/// _initSettingStr.
		/// </summary>
		private const string SDKLocalSaveSplit = @"&sdkUserReg&";

    protected override void _initSettingStr(string _infoStr)
    {
        Debug.Log("cloud-----sdk-sdk 注册用户信息 Save 初始化完成回调：" + _infoStr);
        if (_infoStr == null || _infoStr.Length < 1)
        {
            return;
        }

        // A saved string with only two parts, such as "ip&sdkUserReg&nat", sets IP and nation and
        // leaves the other four fields as they were.
        string[] _split = Regex.Split(_infoStr, SDKLocalSaveSplit);
        if (_split.Length > 0)
        {
            _m_regIp = _split[0];
        }
        if (_split.Length > 1)
        {
            _m_regNation = _split[1];
        }
        if (_split.Length > 2)
        {
            _m_orgfrom = _split[2];
        }
        if (_split.Length > 3)
        {
            _m_email = _split[3];
        }
        if (_split.Length > 4)
        {
            _m_createdate = _split[4];
        }
        if (_split.Length > 5)
        {
            _m_createtime = _split[5];
        }
    }

    protected override string _makeSettingStr()
    {
        StringBuilder _proStrBuilder = new StringBuilder();
        // A null field appends nothing, so it reads back as an empty string rather than null. No
        // delimiter follows the last field, so a reload yields exactly six parts.
        _proStrBuilder.Append(_m_regIp);
        _proStrBuilder.Append(SDKLocalSaveSplit);

        _proStrBuilder.Append(_m_regNation);
        _proStrBuilder.Append(SDKLocalSaveSplit);

        _proStrBuilder.Append(_m_orgfrom);
        _proStrBuilder.Append(SDKLocalSaveSplit);

        _proStrBuilder.Append(_m_email);
        _proStrBuilder.Append(SDKLocalSaveSplit);

        _proStrBuilder.Append(_m_createdate);
        _proStrBuilder.Append(SDKLocalSaveSplit);

        _proStrBuilder.Append(_m_createtime);

        Debug.Log("Cloud-----sdk-sdkUserReg Save makeSettingStr =" + _proStrBuilder.ToString());
        return _proStrBuilder.ToString();
    }

    /// <summary>
    /// Only IP and nation are emptied. Orgfrom, email and the creation values keep their contents
    /// and are written again by saveSetting.
    /// </summary>
    public void clear()
    {
        _m_regIp = string.Empty;
        _m_regNation = string.Empty;
        saveSetting();
    }

    private void saveInfo(string _ip, string _nation, string _orgFrom, string _email, string _createDate, string _createTime)
    {
        _m_regIp = _ip;
        _m_regNation = _nation;
        _m_orgfrom = _orgFrom;
        _m_email = _email;
        _m_createdate = _createDate;
        _m_createtime = _createTime;
        saveSetting();
    }

    public void SaveRegInfo(string _info)
    {
        try
        {
            // The SDK payload is URL-escaped and may carry a "player_info:" label before the JSON
            // object, so both are removed before parsing.
            string jsonStr = WWW.UnEscapeURL(_info).Trim();
            jsonStr = jsonStr.Replace("player_info:", string.Empty);
            // Malformed JSON throws, and a null result is turned into an exception too. Every
            // failure therefore ends in the catch below, which only logs, and the stored fields
            // stay unchanged.
            SDKPlayerInfo sdkPlayinfo = JsonUtility.FromJson<SDKPlayerInfo>(jsonStr);
            if (sdkPlayinfo != null)
            {
                Debug.LogWarning("Kai_________________数据保存，sdkPlayinfo.adid为：   " + sdkPlayinfo.adid);
                Debug.LogWarning("Kai_________________数据保存，sdkPlayinfo.guestuid：   " + sdkPlayinfo.guestuid);
                // createdate and createtime arrive as ints and are stored as decimal strings. If
                // the JSON lacks them, each is stored as "0".
                Debug.LogFormat("{0} {1}", sdkPlayinfo.createdate, sdkPlayinfo.createtime);
                // SDK平台的IP不准，由SDK提供更准确的IP
                saveInfo(sdkPlayinfo.regip, sdkPlayinfo.nation, sdkPlayinfo.orgfrom, sdkPlayinfo.email, sdkPlayinfo.createdate.ToString(), sdkPlayinfo.createtime.ToString());

                SDKLogger.LogFormat("orgfrom:{0}", sdkPlayinfo.orgfrom);
                SDKLogger.LogFormat("email:{0}", sdkPlayinfo.email);
            }
            else
            {
                throw new Exception("sdk用户信息解析失败");
            }
        }
        catch (Exception)
        {
            Debug.LogError("sdk用户信息解析失败!!");
        }

    }

    #endregion


}
