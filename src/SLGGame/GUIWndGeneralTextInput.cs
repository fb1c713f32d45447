/*
 * Drives a popup for entering a role name, guild name or guild code, with the kind chosen through
 * OpenGeneralInput into createType. Showing the window loads that kind's length limits, texts and
 * cost display, then clears the field. For role names only, it then fills in a random name. Each
 * edit is checked locally for format, weighted length and filtered words, and text that passes is
 * sent to the server for checking. Local failures go out on UPDATE_NAME_CHECK, the message whose
 * handler stores nameCheck and colours the input and the confirm button. Confirming then weighs
 * nameCheck, the diamond balance and the guild role to choose between a paid confirmation, a
 * direct submit and handing the text on through UPDATE_CREATE_NAME.
 */
using System;
using System.Text.RegularExpressions;
using UMGGame;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
	// 通用输入框界面(目前只有文字输入框)
	public partial class GUIWndGeneralTextInput : SLGBasicUIWnd<GUIWndGeneralTextInput, GUIMonoGeneralTextInput>
	{
		public GUIWndGeneralTextInput() : base(GarvaFen.EALUIWndLayer.ADDITION)
		{
		}
		protected override string _monoAssetPath
		{
			get { return GUIMonoGeneralTextInput.assetPath; }
		}
		protected override string _monoObjName
		{
			get { return GUIMonoGeneralTextInput.objName; }
		}
		protected override ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}
		/// <summary>
		/// Runs once the view exists. It wires the input and button callbacks and hides both check
		/// markers. It also records the input text colour, so that the red shown after a failed
		/// check can later be undone.
		/// </summary>
		protected override void _onWndInitDone()
		{
			if (null != wnd.inputName)
			{
				wnd.inputName.onValueChanged.AddListener(OnChangeNameEvent);
				wnd.inputName.onEndEdit.AddListener(OnEndNameEvent);
			}
			
			ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
			ALUGUICommon.combineBtnClick(wnd.btnSure, OnClickMakeSure);
			ALUGUICommon.combineBtnClick(wnd.btnRandom, OnClickRandom);
			ALUGUICommon.setGameObjDisable(wnd.goLegal);
			ALUGUICommon.setGameObjDisable(wnd.goIllegal);
            origInputColor = wnd.inputName.textComponent.color;
		}

		/// <summary>
		/// Order matters here. SetWndContext empties the field and sets charMax, so SetRandomName
		/// must run after it, or the random name would be cleared. randomName is reset first so
		/// that a name from an earlier opening no longer skips the filter check.
		/// </summary>
		protected override void _onShowWnd()
		{
			// While the tutorial runs, the player gets no close button.
			ALUGUICommon.setGameObjEnable(wnd.btnClose, !Singleton<WCGGame>.instance.isInTutorial);
			randomName = string.Empty;
			SetWndContext();
			SetRandomName();

			// Both handlers are registered only while the window is shown, and _onHideWnd removes
			// them again.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NAME_CHECK, _onNameCheck);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, RefreshButtonState);
		}
		
		protected override void _onHideWnd()
		{
			ALUGUICommon.setGameObjDisable(wnd.goLegal);
			ALUGUICommon.setGameObjDisable(wnd.goIllegal);

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NAME_CHECK, _onNameCheck);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, RefreshButtonState);

            // The callback given to OpenGeneralInput fires on hide and is then cleared, so it runs
            // at most once per opening.
            if (null != hideEvent)
            {
                hideEvent();
                hideEvent = null;
            }
		}
		protected override void _onReset()
		{
		}

		protected override void _onDiscard()
		{
		}

		/// <summary>
		/// Called on every edit. It updates the remaining-count label from the weighted length and
		/// then runs the full check. Example: charMax 12 and text "中文ab" weigh 2+2+1+1 = 6, so 6 is
		/// shown.
		/// </summary>
		void OnChangeNameEvent(string _str)
		{
			int strByteLength = GetStrByteLength(_str);

			// 剩余字符数量
			SetResidualCharTxt(charMax - strByteLength);

			//提交内容检测
			OnSubmitNameEvent(_str);
		}

		/// <summary>
		/// The checks run in order: format, then weighted length, then filtered words. The first
		/// failure is broadcast and ends the method, and only text that clears all three is sent on
		/// to the server.
		/// </summary>
		void OnSubmitNameEvent(string _str)
		{
			string strRegex = string.Empty;
			bool isRegex = false;

            switch (createType)
            {
                case CreateNameType.RoleName:
                case CreateNameType.GuildName:
                    // Two or more whitespace characters in a row, or any tab, make a role or guild
                    // name badly formatted. A single space between words passes.
                    strRegex = @"\s{2,}|\t";						//判断具有 空格 制表符 非法
                    Regex regex1 = new Regex(strRegex);
                    isRegex = regex1.IsMatch(_str);
                    if (isRegex && _str.Length > 0)
                    {
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NAME_CHECK, new SlgMsgNameCheck((int)createType, CheckNameResEnum.NameWrongFormat));
                        return;
                    }
                    break;
                
                case CreateNameType.GuildCode:
                    // Every character must lie between '!' and '~', so spaces and non-ASCII
                    // letters fail. An empty string fails the match too, but the length guard lets
                    // it fall through to the length check.
                    strRegex = @"^[!-~]+$";						//只允许可见ASCII字符
                    Regex regex2 = new Regex(strRegex);
                    isRegex = regex2.IsMatch(_str);
                    if (!isRegex && _str.Length > 0)
                    {
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NAME_CHECK, new SlgMsgNameCheck((int)createType, CheckNameResEnum.NameWrongFormat));
                        return;
                    }
                    break;
            }

            // Lengths are measured in the weighted units of GetStrByteLength, the same units that
            // charMin and charMax use.
            int checkLength = GetStrByteLength(_str);
			if (checkLength < charMin)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NAME_CHECK, new SlgMsgNameCheck((int)createType, CheckNameResEnum.NameLengthShort));
				return;
			}
			else if (checkLength > charMax)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NAME_CHECK, new SlgMsgNameCheck((int)createType, CheckNameResEnum.NameLengthLong));
				return;
			}
			else if (!randomName.Equals(_str))
			{
				// 屏敝字检测...
				if (Singleton<FilterWord>.instance.CheckInvaild(_str))
                {
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NAME_CHECK, new SlgMsgNameCheck((int)createType, CheckNameResEnum.NameSensitive));
					return;
				}
			}

			// The text is trimmed before sending, so leading or trailing spaces are not part of
			// what the server checks.
			WCGGSClientListener.instance.sendMesByLog(GCWriter_007_002_CheckName.make_007_002_CheckName((int)createType, _str.Trim()));
		}

		/// <summary>
		/// Runs when editing ends. characterLimit counts characters while charMax counts weighted
		/// units, so text within the character limit can still be too long. For example, ten CJK
		/// characters with charMax 10 weigh 20. That case is reported as too long and the text is
		/// left as typed.
		/// </summary>
		void OnEndNameEvent(string _str)
		{
			int strByteLength = GetStrByteLength(_str);
			if (strByteLength > charMax)
			{
				Debug.LogError("strByteLength = " + strByteLength);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NAME_CHECK, new SlgMsgNameCheck((int)createType, CheckNameResEnum.NameLengthLong));
				return;
			}

			// 必须等句话全部输入完成才判定首位空格并去除
			string newName = _str.Trim();
			// A whitespace run between two word characters shrinks to one space. For example, "
			// ab   cd " becomes "ab cd" after Trim and this step.
			newName = Regex.Replace(newName, "\\b\\s+\\b", " ");
            // The field is rewritten only when cleaning changed the text.
            if (!_str.Equals(newName))
            {
                ALUGUICommon.setLabelTxt(wnd.inputName, newName);
            }
        }

        /// <summary>
        /// 将一个汉字两个字节，一个字母一个字节，计算长度返回
        /// </summary>
        /// <param name="_str"></param>
        /// <returns>字符串所占用的字节数</returns>
        public int GetStrByteLength(string _str)
        {
            // Only characters from U+4E00 to U+9FA5 weigh two. Every other UTF-16 unit weighs one,
            // including other full-width symbols and each half of a surrogate pair.
            int len = 0;

            for (int i = 0; i < _str.Length; i++)
            {
				if ((_str[i] >= 0x4e00) && (_str[i] <= 0x9fa5))
				{
					len += 2;
				}
				else
				{
                	len++;
				}
            }

            return len;
        }

		//============================================================================
		// 点击事件
		//============================================================================

		void OnClickClose(GameObject _go)
		{
			hideWnd();
		}

		void OnClickMakeSure(GameObject _go)
		{
			// Nothing happens until a result has arrived through _onNameCheck. From then on,
			// nameCheck holds the latest result.
			if(null == nameCheck)
			{
				return;
			}

			string btnContent = string.Empty;

			switch (createType)
            {
                case CreateNameType.RoleName:
					if (nameCheck.checkRes == CheckNameResEnum.Sussess)
					{
						// While ReNameTimes is above zero, a rename costs RePlayerName diamonds
						// and goes through a confirmation. Otherwise the name is submitted at
						// once, with no confirmation or diamond check.
						if (Singleton<CharacterMgr>.instance.ReNameTimes > 0)
						{
							if (Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Diamond, GeneralTable.Instance.RePlayerName))
							{
								btnContent = string.Format(SLGLanguageSqlite.instance.GetLanguage("PlayerNameChangeConfirm"), GeneralTable.Instance.RePlayerName);
								// 二次元确认
								GUIWndGeneralConfirm.instance.OpenShowInfoWnd(btnContent,
									()=>
									{
										hideWnd();
										// The name is read from the input field when the
										// confirmation is accepted, not when the button was
										// pressed.
										WCGGSClientListener.instance.sendMesByLog(GCWriter_001_012_UserName.make_001_012_UserName(wnd.inputName.text));
									}
								);
							}
							else
							{
								// When diamonds fall short, the confirmation offers the recharge
								// window instead.
								GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
									SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond"),
									()=> { GuiWndRechargeGiftBagList.instance.showWnd(); }
								);
							}
						}
						else
						{
							hideWnd();
							WCGGSClientListener.instance.sendMesByLog(GCWriter_001_012_UserName.make_001_012_UserName(wnd.inputName.text));
						}
					}
                    break;

                case CreateNameType.GuildName:
					// A president pays GuildReNameCost diamonds to rename. For anyone else, the
					// window hides and the text goes out on UPDATE_CREATE_NAME.
					if (Singleton<GuildMgr>.instance.IsPresident())
					{
						// A rejected name is not submitted. A guild being created passes it on: the create
						// window marks it illegal and refuses it there.
						if (nameCheck.checkRes != CheckNameResEnum.Sussess) break;
						if (Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Diamond, GeneralTable.Instance.GuildReNameCost))
						{
							btnContent = string.Format(SLGLanguageSqlite.instance.GetLanguage("GuildNameChangeConfirm"), GeneralTable.Instance.GuildReNameCost);
							// 二次元确认
							GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
								btnContent,
								()=>
								{
                                    Singleton<GuildMgr>.instance.Send_GCWriter_010_017_GuildNameUpdate(wnd.inputName.text);
									hideWnd();
								}
							);
						}
						else
						{
                            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
                                SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond"),
                                () => 
								{ 
									GuiWndRechargeGiftBagList.instance.showWnd(); 
								}
                            );
						}
					}
					else
					{
						hideWnd();
						SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CREATE_NAME, new SlgMsgCreateName(createType, wnd.inputName.text));
					}
                    break;

                case CreateNameType.GuildCode:
					if (Singleton<GuildMgr>.instance.IsPresident())
					{
						// Same flow as guild names, but with GuildReCodeCost and the code-update
						// request.
						if (nameCheck.checkRes != CheckNameResEnum.Sussess) break;
						if (Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Diamond, GeneralTable.Instance.GuildReCodeCost))
						{
							btnContent = string.Format(SLGLanguageSqlite.instance.GetLanguage("GuildCodeChangeConfirm"), GeneralTable.Instance.GuildReCodeCost);
							// 二次元确认
							GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
								btnContent,
								()=>
								{
                                    Singleton<GuildMgr>.instance.Send_GCWriter_010_018_GuildCodeUpdate(wnd.inputName.text);
									hideWnd();
								}
							);
						}
						else
						{
                            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
                                SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond"),
                                () => 
								{ 
									GuiWndRechargeGiftBagList.instance.showWnd(); 
								}
                            );
						}
					}
					else
					{
						hideWnd();
						SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CREATE_NAME, new SlgMsgCreateName(createType, wnd.inputName.text));
					}
                    break;
            }
		}

		void OnClickRandom(GameObject _obj)
		{
			SetRandomName();
		}

		//============================================================================
		// 设置界面逻辑
		//============================================================================

		public void OpenGeneralInput(CreateNameType _type, System.Action _action = null)
		{
			// createType and hideEvent must be set before showWnd, because _onShowWnd reads
			// createType to lay out the window and _onHideWnd calls hideEvent.
			createType = _type;
            hideEvent = _action;
            showWnd();
		}

		/// <summary>
		/// Loads the limits and texts for createType. The cost block is shown only when a charge
		/// can apply: a remaining rename count for role names, or the president role for guild
		/// entries. The field is then reset. A createType outside the three cases keeps the
		/// previous limits and texts.
		/// </summary>
		void SetWndContext()
        {
            switch (createType)
            {
                case CreateNameType.RoleName:
					charMin = GeneralTable.Instance.MasterNameMin;
					charMax = GeneralTable.Instance.MasterNameMax;
					title = SLGLanguageSqlite.instance.GetLanguage("MasterNameTitle");
					tips = SLGLanguageSqlite.instance.GetLanguage("MasterNameLImit");
					ALUGUICommon.setGameObjEnable(wnd.goCost, Singleton<CharacterMgr>.instance.ReNameTimes > 0);
					ALUGUICommon.setLabelTxt(wnd.txtCost, 
						Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond), GeneralTable.Instance.RePlayerName, false));
					// The cost text turns red when the diamond balance is below RePlayerName.
					if (Singleton<CurrencyMgr>.instance.GetItemValue(EnumItemType.Diamond) >= GeneralTable.Instance.RePlayerName)
					{
						wnd.txtCost.color = Color.white;
					}
					else
					{
						wnd.txtCost.color = Color.red;
					}
                    break;

                case CreateNameType.GuildName:
					charMin = GeneralTable.Instance.GuildNameMin;
					charMax = GeneralTable.Instance.GuildNameMax;
					title = SLGLanguageSqlite.instance.GetLanguage("GuildNameTile");
					tips = SLGLanguageSqlite.instance.GetLanguage("GuildNameLImit");
					ALUGUICommon.setGameObjEnable(wnd.goCost, Singleton<GuildMgr>.instance.IsPresident());
					ALUGUICommon.setLabelTxt(wnd.txtCost, 
						Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond), GeneralTable.Instance.GuildReNameCost, false));
                    break;
					
                case CreateNameType.GuildCode:
					charMin = GeneralTable.Instance.GuildCodeMin;
					charMax = GeneralTable.Instance.GuildCodeMax;
					title = SLGLanguageSqlite.instance.GetLanguage("GuildCodeTile");
					tips = SLGLanguageSqlite.instance.GetLanguage("GuildCodeLImit");
					ALUGUICommon.setGameObjEnable(wnd.goCost, Singleton<GuildMgr>.instance.IsPresident());
					ALUGUICommon.setLabelTxt(wnd.txtCost, 
						Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond), GeneralTable.Instance.GuildReCodeCost, false));
                    break;
            }

			wnd.inputName.text = string.Empty;
			// characterLimit counts characters, not weighted units, so the weighted checks
			// elsewhere enforce the exact limit.
			wnd.inputName.characterLimit = charMax;
			SetResidualCharTxt(charMax);

			ALUGUICommon.setLabelTxt(wnd.txtTitle, title);
			ALUGUICommon.setLabelTxt(wnd.txtTips, tips);

			// Only role names have a random-name button.
			ALUGUICommon.setGameObjEnable(wnd.btnRandom, createType == CreateNameType.RoleName);

			// Sets the confirm button's gray state from the diamond balance before any name check
			// has arrived.
			RefreshButtonState(null);
        }

		void SetResidualCharTxt(int _num)
		{
			// Negative remainders show as 0. For example, 12 units entered with charMax 10 still
			// shows 0.
			ALUGUICommon.setLabelTxt(wnd.txtResidualChar, SLGLanguageSqlite.instance.getLanguage("InputCharSurplusCount", _num > 0? _num : 0));
		}

		//============================================================================
		// 名称检测结果
		//============================================================================
		void _onNameCheck(object _objs)
		{
			// Failures found locally by OnSubmitNameEvent and OnEndNameEvent reach this handler
			// through the same UPDATE_NAME_CHECK message.
			nameCheck = (SlgMsgNameCheck)_objs;

			bool state = nameCheck.checkRes == CheckNameResEnum.Sussess;
			ALUGUICommon.setGameObjEnable(wnd.goLegal, state);
			ALUGUICommon.setGameObjEnable(wnd.goIllegal, !state);
			if (state)
			{
				ALUGUICommon.setLabelTxt(wnd.txtTips, tips);
                wnd.inputName.textComponent.color = origInputColor;
				SLGGameCommonInfo.disgrayImage(wnd.btnSure.GetComponentInChildren<Image>());
			}
			else
			{
                wnd.inputName.textComponent.color = Color.red;
				SLGGameCommonInfo.grayImage(wnd.btnSure.GetComponentInChildren<Image>());
                // A failed result's enum name serves as its language key. The tips line shows that
                // reason until a success restores the kind's own tips.
                ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage(nameCheck.checkRes.ToString()));
			}
		}

		//============================================================================
		// 刷新按钮状态
		//============================================================================
		void RefreshButtonState(object _obj)
		{
			// Grays the confirm button only when a paid action is due and diamonds fall short. It
			// runs when the window is laid out and on every diamond update.
			switch (createType)
            {
                case CreateNameType.RoleName:
					if(Singleton<CharacterMgr>.instance.ReNameTimes > 0 &&
						!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Diamond, GeneralTable.Instance.RePlayerName))
					{
						SLGGameCommonInfo.grayImage(wnd.btnSure.GetComponentInChildren<Image>());
					}
					else
					{
						SLGGameCommonInfo.disgrayImage(wnd.btnSure.GetComponentInChildren<Image>());
					}

					// 是否足够钻石
					if (Singleton<CurrencyMgr>.instance.GetItemValue(EnumItemType.Diamond) >= GeneralTable.Instance.RePlayerName)
					{
						wnd.txtCost.color = Color.white;
					}
					else
					{
						wnd.txtCost.color = Color.red;
					}
                    break;

                case CreateNameType.GuildName:
                case CreateNameType.GuildCode:
                    if (Singleton<GuildMgr>.instance.IsPresident() &&
						!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Diamond, GeneralTable.Instance.GuildReNameCost))
					{
						SLGGameCommonInfo.grayImage(wnd.btnSure.GetComponentInChildren<Image>());
					}
					else
					{
						SLGGameCommonInfo.disgrayImage(wnd.btnSure.GetComponentInChildren<Image>());
					}
                    break;
            }
        }

		//============================================================================
		// 随机选择一个姓名
		//============================================================================
		void SetRandomName()
        {
            // Random names exist only for role names. Other kinds leave the field as SetWndContext
            // left it.
            if (CreateNameType.RoleName != createType)
                return;

            // Two separate indices pick the first part and the last part from possibly different
            // rows, joined by one space. The result is kept in randomName so the filter check
            // skips it.
            var rnd = new System.Random();
            int index1 = rnd.Next(0, PlayerNameTable.Count);
            int index3 = rnd.Next(0, PlayerNameTable.Count);
            randomName = StringUtil.StringBuild(PlayerNameTable.PlayerNames(index1).Name1, " ", PlayerNameTable.PlayerNames(index3).Name3);
            ALUGUICommon.setLabelTxt(wnd.inputName, randomName);
        }
	}
}
