/*
 * Wraps a help-desk chat SDK object for the game. Init builds the Android service with fixed
 * credentials, names it after the product and sets its language from the settings manager. Every
 * other public method does nothing until Init has run, because each one checks the service field
 * for null. Login then replaces the name with the player's name and id, and ShowElva and ShowFAQs
 * open the chat and FAQ screens with data from the character manager.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
	public class AIHelpMgr : Singleton<AIHelpMgr>
	{
		private const string appKey = "YOUR_AIHELP_APP_KEY";
		private const string domain = "helpdesk.example";
		private const string appId_android = "YOUR_AIHELP_ANDROID_APP_ID";
		private const string appId_ios = "YOUR_AIHELP_IOS_APP_ID";

		/// <summary>
		/// Shared by all methods; it stays null until Init, so calls made before then are skipped
		/// without error.
		/// </summary>
		private ElvaChatServiceSDKAndroid aiHelpService;

		public void Init()
		{
			aiHelpService = new ElvaChatServiceSDKAndroid(appKey, domain, appId_android);
			aiHelpService.setName(Application.productName);
			// Must come after the service is assigned, since setSDKLanguage returns early while
			// the field is null.
			setSDKLanguage();
		}

		public void Login()
		{
			if(aiHelpService != null)
			{
				aiHelpService.setName(Singleton<CharacterMgr>.instance.PlayerName);
				aiHelpService.setUserId(Singleton<CharacterMgr>.instance.PlayerId.ToString());
			}
		}

		public void ShowElva()
		{
			if(aiHelpService != null)
			{
				// An id of 0 counts as no player, so fixed placeholder values are sent without
				// metadata.
				if(Singleton<CharacterMgr>.instance.PlayerId == 0)
				{
					aiHelpService.showElva("unknonw",  "0", "0", "1");
				}
				else
				{
					// Builds nested metadata customFileds["elva-custom-metadata"]["elva-tags"]
					// holding a single tag; for example, a VIP level of 3 gives "vip3".
					var elvaraCustomMetadata = new List<string>();
					elvaraCustomMetadata.Add("vip" + Singleton<CharacterMgr>.instance.BuiltinVipLv);

					var elvaraCustomMetadataParam = new Dictionary<string, object>();
					elvaraCustomMetadataParam.Add("elva-tags",elvaraCustomMetadata);
			
					var customFileds = new Dictionary<string, object>();
					customFileds.Add("elva-custom-metadata", elvaraCustomMetadataParam);

					aiHelpService.showElva(Singleton<CharacterMgr>.instance.PlayerName, Singleton<CharacterMgr>.instance.PlayerId.ToString(), Singleton<CharacterMgr>.instance.ServerId.ToString(), "1", customFileds);
				}
			}
		}

		public void ShowFAQs()
		{
			if(aiHelpService != null)
			{
				var customFaqMetadata = new Dictionary<string, object>();
				var conversationMetadata = new Dictionary<string, object>();
				conversationMetadata.Add("elva-custom-metadata", customFaqMetadata);
				conversationMetadata.Add("showConversationFlag", "1");
				aiHelpService.showFAQs(conversationMetadata);
			}
		}

		public void setSDKLanguage()
		{
			if(aiHelpService != null)
			{
				// NONE, ca_ES, pt_PT, it_IT and any unlisted value all fall back to "en".
				var language = "en";
				switch (Singleton<SettingMgr>.instance.Language)
				{
					case EWCGLanguage.NONE :
						language = "en";
						break;
					case EWCGLanguage.en_US:
						language = "en";
						break;
					case EWCGLanguage.zh_CN:
						language = "zh_CN";
						break;
					case EWCGLanguage.zh_TW:
						language = "zh_TW";
						break;
					case EWCGLanguage.ru_RU:
						language = "ru";
						break;
					case EWCGLanguage.ko_KR:
						language = "ko";
						break;
					case EWCGLanguage.ja_JP:
						language = "ja";
						break;
					case EWCGLanguage.ar:
						language = "ar";
						break;
					case EWCGLanguage.tr_TR:
						language = "tr";
						break;
					case EWCGLanguage.de_DE:
						language = "de";
						break;
					case EWCGLanguage.fr:
						language = "fr";
						break;
					case EWCGLanguage.ca_ES:
						language = "en";
						break;
					case EWCGLanguage.pt_PT:
						language = "en";
						break;
					case EWCGLanguage.it_IT:
						language = "en";
						break;
					default :
						language = "en";
						break;
					}
				aiHelpService.setSDKLanguage(language);
			}
		}
	}


}
