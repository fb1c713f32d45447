/*
 * Holds a platform-wide language table in a second read-only SQLite file that SLGLanguageSqlite
 * consults before its own. Loading follows the same steps: initDB stores the callback, the base
 * init loads the TextAsset from WCGPlatResCore, and _onInit rewrites plat_language.db from it and
 * opens the connection. GetLanguage caches each lookup in languageMap. On a hit with text it sets
 * SLGLanguageSqlite.instance.FindKey, which is how the main table learns it should stop.
 */
using System;
using System.Collections.Generic;
using SQLite4Unity3d;
using UnityEngine;
using GarvaFen;
using GameFramework;
using UnityEngine.UI;
using TableTranslate;
using DG.Tweening;
using TeamUI;
using ArabicSupport;
using ProtoMsg;
using System.IO;
using ALCallBack;
using XLua;
namespace SLGGame
{
	public partial class SLGPlatLanguageSqlite : _ATALBasicSingleRefObj<TextAsset>
	{

		public SLGPlatLanguageSqlite()
		{
			dbPath = Application.persistentDataPath + "/plat_language.db";

			languageMap = new Dictionary<string, WCGLanguageObj>(StringComparer.OrdinalIgnoreCase);
		}
		
		private static SLGPlatLanguageSqlite _g_instance = new SLGPlatLanguageSqlite();
		public static SLGPlatLanguageSqlite instance
		{
			get {
				if (_g_instance == null)
				{
					_g_instance = new SLGPlatLanguageSqlite();
				}
				return _g_instance;
			}
		}

		protected override string _objName {
			get { return "plat_language"; }
		}
		
		protected override ALResourceCore _resCore {
			get { return WCGPlatResCore.instance; }
		}

		protected override string _resPath {
			get {
				return @"plat_language/plat_language.unity3d";
			}
		}

		private void _onInit()
		{
			// The delete forces a fresh copy from the current asset on every init.
			DeleteDBFile();
			//如果不存在DB，则强制拷贝数据库
			if (!File.Exists(dbPath))
			{
				if (obj != null)
				{
					try
					{
						File.WriteAllBytes(dbPath, obj.bytes);
					}
					catch (Exception e)
					{
						Debug.LogErrorFormat("写入配置数据异常: err: {0}", e.Message);
						try {
							File.WriteAllBytes(dbPath, obj.bytes);
						} catch {
							
						}
					}	
				}
				else
				{
					Debug.LogError("Can not find sqlite DB: " + dbPath);
				}
			}

			if (File.Exists(dbPath))
			{
				// Unlike the main table, no error is logged when the file is missing; _connection
				// then stays null and lookups return keys unchanged.
				_connection = new SQLiteConnection(dbPath, SQLiteOpenFlags.ReadOnly);
			}
			if (null != InitCall)
			{
				InitCall();
			}
		}

		public void initDB(Action _completeCall)
		{
			InitCall = _completeCall;
			init(_onInit);
		}

		public void clear()
		{
			if (_connection != null)
			{
				_connection.Close();
				_connection.Dispose();
				_connection = null;
			}
			
			DeleteDBFile();
			_g_instance = null;
		}

		private void DeleteDBFile()
		{
			try
			{
				if (File.Exists(dbPath))
				{
					File.Delete(dbPath);
				}
			}
			catch
			{
				if (File.Exists(dbPath))
				{
					try
					{
						File.Delete(dbPath);
					}
					catch (Exception except)
					{
						Debug.LogErrorFormat("删除语言表数据库异常，用户无法使用最新的语言资源! {0}", except.Message);
					}
				}
			}
		}

		public void clearLanguageMap()
		{
			languageMap.Clear();
		}

		public string GetLanguage(string _key)
		{
			// Only null is rejected here; an empty key still goes to the cache and the query.
			if (_key == null)
			{
				return _key;
			}

			WCGLanguageObj _defaultVal = null;
			// The cache is keyed by the key as given, while the query below uses its lowercased,
			// trimmed form.
			if (!languageMap.TryGetValue(_key, out _defaultVal))
			{
				if (_connection == null)
					return _key;
				_defaultVal = new WCGLanguageObj();
				_defaultVal.Id = _key;

				string _lowerKey = _key.ToLower();
				try
				{
					var m_sqlSettingForCN = string.Format("select * from \"{0}\" where Id = ?", SettingMgr.instance.Language.ToString());

					var findDatas = _connection.Query<WCGLanguageObj>(m_sqlSettingForCN, _lowerKey.Trim());
					if (findDatas != null && findDatas.Count > 0)
					{
						_defaultVal = findDatas[0];
					}
					else
					{
						_defaultVal = new WCGLanguageObj(_key, string.Empty);
					}
					
					// The entry is cached under the key as given; Add would throw on a
					// duplicate, but the cache check above rules that out for this key.
					languageMap.Add(_key, _defaultVal);
				}
				catch (Exception except)
				{
					// 重置连接，防止读取语言表出错的情况下，游戏无法进入
					Debug.LogError(except.Message);
					_defaultVal = new WCGLanguageObj(_key, string.Empty);
					languageMap.Add(_key, _defaultVal);
				}
			}

			if (!string.IsNullOrEmpty(_defaultVal.Langugae))
			{
				// Sets the flag on the main table's singleton, which resets it before each call;
				// it is never set on a miss or for empty text.
				SLGLanguageSqlite.instance.FindKey = true;
			}

			// Converts escaped "\n" sequences to line breaks and falls back to the key when there
			// is no text.
			return !string.IsNullOrEmpty(_defaultVal.Langugae) ? _defaultVal.Langugae.Replace("\\n", "\n") : _key;
		}

		public string getLanguage(string _langKey, object _arg1)
		{
			using (zstring.Block())
			{
				zstring result = GetLanguage(_langKey);
				if (result == (zstring)_langKey)
				{
					return result;
				}

				// 安全检查
				try
				{
					// A null argument or a bad format throws here; the catch returns the
					// unformatted translation.
					result = zstring.Format(result, _arg1.ToString());
				}
				catch (Exception)
				{
					Debug.LogError("字符串格式化错误, 参数数量: 1 \t格式化字符串:  " +  _langKey);
					return result;
				}

				return result.Intern();
			}
		}
		
		private string _onTranslateUGUIText(string _txt)
		{
			// Translates through the main SLGLanguageSqlite, which still checks this platform
			// table first.
			return SLGLanguageSqlite.instance.GetLanguage(_txt);
		}
		
		protected override void _onObjLoaded(bool _isSuc, ALAssetBundleObj _assetObj)
		{
			if (!_isSuc || _assetObj == null)
			{
				Debug.LogError("Load " + typeof(TextAsset) + " Error!");
				_onFail();
				return;
			}
			
			_m_tObj = _assetObj.load(_objName) as TextAsset;
			
			if (null == _m_tObj)
			{
				Debug.LogError("Load " + typeof(TextAsset) + " Error!");
				_onFail();
				return;
			}
			
			_onSuc();
			// The bundle is discarded after _onSuc, once the TextAsset has been taken from it.
			_assetObj.discard();
		}
	}
}
