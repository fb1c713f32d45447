/*
 * Serves translated text from a read-only SQLite language database that is copied into persistent
 * storage on each init. initDB stores a completion callback and passes _onInit to the base init.
 * _onInit rewrites the database file from the loaded TextAsset, or from a Resources copy when
 * asset bundles are off, opens the connection and fires the callback. GetLanguage asks
 * SLGPlatLanguageSqlite first, which reports a hit through the shared FindKey flag. Only on a miss
 * does it read this table, caching every result, misses included, in languageMap. The getLanguage
 * overloads add format arguments on top.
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
	public partial class SLGLanguageSqlite : _ATALBasicSingleRefObj<TextAsset>, _IWCGLanguageSqliteInterface
	{
		SLGLanguageSqlite()
		{
			dbPath = Application.persistentDataPath + "/language.db";

			// Case-insensitive, so keys that differ only by case share one cache entry.
			languageMap = new Dictionary<string, WCGLanguageObj>(StringComparer.OrdinalIgnoreCase);


			TextTranslate.instance.regTranslateObj(this);

		}

		/// <summary>
		/// clear sets this to null, so the next access to instance builds a fresh object with an
		/// empty cache and registers it again with TextTranslate.
		/// </summary>
		private static SLGLanguageSqlite _g_instance = new SLGLanguageSqlite();
		
		public static SLGLanguageSqlite instance {
			get {
				if (_g_instance == null)
				{
					_g_instance = new SLGLanguageSqlite();
				}
				
				return _g_instance;
			}
		}

		protected override string _objName {
			get { return "language"; }
		}

		protected override ALResourceCore _resCore {
			get { return SLGGameResModule.instance; }
		}

		protected override string _resPath {
			get {
				return @"internal/language/language";
			}
		}

		private void _onInit()
		{
			// Deleting first makes the copy below run on every init, so the file matches the asset
			// just loaded. The File.Exists test only skips the copy when the delete failed.
			DeleteDBFile();
			//如果不存在DB，则强制拷贝数据库
			if (!File.Exists(dbPath))
			{
				if (ALSOGlobalSetting.Instance.isRefLoadAB)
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
							// A second attempt whose errors are swallowed; if it also fails, no
							// file exists and the check below opens no connection.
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
				else
				{
					// Used when assets are not loaded from bundles.
					TextAsset lauguage = Resources.Load<TextAsset>("Refdata/__LanguageExport/language");
					File.WriteAllBytes(dbPath, lauguage.bytes);
				}
			}

			if (File.Exists(dbPath))
			{
				_connection = new SQLiteConnection(dbPath, SQLiteOpenFlags.ReadOnly);
			}

			// Not fatal: GetLanguage returns keys untranslated while the connection is null.
			if (_connection == null)
			{
				Debug.LogError("连接语言表数据库出错！");
			}

			if (null != InitCall)
			{
				InitCall();
			}
		}

		public void initDB(Action _completeCall)
		{
			// Stored before init so that _onInit can call it once the database is ready.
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
			_g_instance = null;
			DeleteDBFile();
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
			// Cleared before the platform lookup, because SLGPlatLanguageSqlite.GetLanguage sets
			// it to true on this instance only when it finds a non-empty translation.
			FindKey = false;
			if (string.IsNullOrEmpty(_key))
			{
				Debug.LogError("Error!!获取不到KEY为NULL的语言表数据");
				return _key;
			}
			_key = _key.ToLower();

			WCGLanguageObj _defaultVal = null;

			string transStr = SLGPlatLanguageSqlite.instance.GetLanguage(_key);

			// A platform translation takes priority over this table.
			if(FindKey == true)
			{
				if (transStr.Equals(_key)) Debug.LogError("平台语言表翻译和Id一致，均为：" + _key);
				return transStr;
			}

			if (!languageMap.TryGetValue(_key, out _defaultVal))
			{
				if (_connection == null)
					return _key;
				_defaultVal = new WCGLanguageObj();
				_defaultVal.Id = _key;

				try
				{
					using (zstring.Block())
					{
						// The table name is the text of the current language setting, so switching
						// language switches the table, while cached entries stay until
						// clearLanguageMap is called.
						string m_sqlSettingForCN = zstring.Format("select * from \"{0}\" where Id = ?", SettingMgr.instance.Language.ToString());
						var findDatas = _connection.Query<WCGLanguageObj>(m_sqlSettingForCN, _key.Trim());
						if (findDatas != null && findDatas.Count > 0)
						{
							_defaultVal = findDatas[0];
						}
						else
						{
							// A missing row is cached with empty text, so later lookups of an
							// unknown key skip the database.
							_defaultVal = new WCGLanguageObj(_key, string.Empty);
						}
						
						languageMap.Add(_key, _defaultVal);
					}
				}
				catch (Exception except)
				{
					// 重置连接，防止读取语言表出错的情况下，游戏无法进入

					Debug.LogError(StringUtil.StringBuild(except.Message, ", Table : " ,SettingMgr.instance.Language.ToString()));
					// A failed query is cached the same way, so the error is logged only once per
					// key.
					_defaultVal = new WCGLanguageObj(_key, string.Empty);
					languageMap.Add(_key, _defaultVal);
				}
			}

			// Turns stored two-character "\n" sequences into real line breaks; an entry with no
			// text falls back to the lowercased key.
			string langugae = !string.IsNullOrEmpty(_defaultVal.Langugae) ? _defaultVal.Langugae.Replace("\\n", "\n") : _key;

			if (string.IsNullOrEmpty(_defaultVal.Langugae))
			{
				Debug.LogError(string.Format("翻译表找不到KEY: {0}",_key));
			}
			else if (transStr.Equals(langugae))
			{
				// On a platform miss transStr is the lowercased key itself, so this flags a
				// translation identical to its Id.
				Debug.LogError("语言表翻译和Id一致，均为：" + _key);
			}

			return langugae;
		}

		// Tables that store a name key as a number look it up by its decimal text.
		public string GetLanguage(int _key)
		{
			return GetLanguage(_key.ToString());
		}

		public string getLanguage(string _langKey)
		{
			// Returns GetLanguage's result unchanged in both branches.
			string language = GetLanguage(_langKey);
			if (language == _langKey)
			{
				return language;
			}
			else
				return language;
		}

		public string getLanguage(string _langKey, params object[] _args)
		{
			using (zstring.Block())
			{
				zstring result = GetLanguage(_langKey);
				// An untranslated key comes back unformatted, so a missing entry shows its key
				// instead of producing a format error.
				if (result == (zstring)_langKey)
				{
					return result;
				}

				// 安全检查
				try
				{
					// A mismatched format, such as "{1}" with a single argument, throws here; the
					// catch logs it and returns the unformatted translation.
					result = string.Format(result, _args);
				}
				catch (Exception)
				{
					Debug.LogError("字符串格式化错误, 参数数量: " + _args.Length + " \t格式化字符串:  " +  _langKey);
					return result;
				}

				return result.Intern();
			}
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
					// A null argument throws NullReferenceException at ToString, which the catch
					// also turns into the unformatted text.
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

		public string getLanguage(string _langKey, object _arg1, object _arg2)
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
					result = zstring.Format(result, _arg1.ToString(), _arg2.ToString());
				}
				catch (Exception)
				{
					Debug.LogError("字符串格式化错误, 参数数量: 2 \t格式化字符串:  " +  _langKey);
					return result;
				}

				return result.Intern();
			}
		}

		public string getLanguage(string _langKey, object _arg1, object _arg2, object _arg3)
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
					result = zstring.Format(result, _arg1.ToString(), _arg2.ToString(), _arg3.ToString());
				}
				catch (Exception)
				{
					Debug.LogError("字符串格式化错误, 参数数量: 3 \t格式化字符串:  " +  _langKey);
					return result;
				}

				return result.Intern();
			}
		}




		public List<WCGLanguageObj> GetAllLanguage()
		{
			// Needs an open connection. It reads every row of the table SQLite4Unity3d maps to
			// WCGLanguageObj, not the per-language table that GetLanguage queries.
			return new List<WCGLanguageObj>(_connection.Table<WCGLanguageObj>());
		}

		

		private string _onTranslateUGUIText(string _txt)
		{
			return instance.GetLanguage(_txt);
		}

		protected override void _onObjLoaded(bool _isSuc, ALAssetBundleObj _assetObj)
		{
			if (!_isSuc || _assetObj == null)
			{
				Debug.LogError("Load " + typeof(TextAsset) + " Error!");
				_onFail();
				return;
			}

			// The TextAsset is looked up inside the bundle by _objName.
			_m_tObj = _assetObj.load(_objName) as TextAsset;

			if (null == _m_tObj)
			{
				Debug.LogError("Load " + typeof(TextAsset) + " Error!");
				_onFail();
				return;
			}

			_onSuc();
			if (_assetObj != null)
			{
				// The bundle is discarded only after _onSuc has been called.
				_assetObj.discard();
			}
		}
	}
}
