/*
 * Fills a battle-detail panel for one side of a battle: the header (level, name, icon, guild,
 * VIP), a damage line per hero slot, the ordnance, two war skills, halos, power and troop totals.
 * InitializeTeam (for a player, from mail info) and InitializeMonster (from a given name, level
 * and icon) each set the header and then both call InitHero, which reads everything else from
 * TeamServerData. InitialInsight can then mask parts of the panel with "???" text and spy-hide
 * images. Sprite wrappers are created in _onWndInitDone, their textures are dropped in _onReset,
 * and the wrappers themselves are released in _onDiscard.
 */
using GarvaFen;
using SLGBattle;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine.UI;

namespace SLGGame
{
public partial class GUIWndBattleDetailPlayInfo : _ATALBasicUISubWnd<GUIMonoBattleDetailPlayInfo>
{
  public GUIWndBattleDetailPlayInfo(GUIMonoBattleDetailPlayInfo _wnd)
     : base(_wnd)
  {
  }

  protected override void _onWndInitDone()
  {
    // made here, as the base constructor calls this before the constructor's body
    _m_recordHeroItemList = new List<GUIWndRecordHeroItem>();
    _m_HaloList = new List<WCGGuiWndSprite>();
    // Wrappers are kept in the same order as wnd.recordHeroItemList, because InitHero indexes both
    // by a hero's TeamSlot, so every slot number must be below this count.
    for (int i = 0; i < wnd.recordHeroItemList.Count; i++)
    {
      GUIWndRecordHeroItem _item = new GUIWndRecordHeroItem(wnd.recordHeroItemList[i]);
      _m_recordHeroItemList.Add(_item);
    }

    _m_wSpecIcon = new WCGGuiWndSprite(wnd.imgOrdnance);
    _m_skillIcon1 = new WCGGuiWndSprite(wnd.imgSkill1);
    _m_skillIcon2 = new WCGGuiWndSprite(wnd.imgSkill2);
    _m_vipIcon = new WCGGuiWndSprite(wnd.imgVip);
    _m_playerIcon = new WCGGuiWndSprite(wnd.imgPlayerIcon);
    // Placeholder text that InitialInsight writes into masked labels.
    hideInfo = "???";
    // Halo wrappers parallel wnd.imgHaloList index for index; InitialInsight and InitHero rely on
    // this when they loop over one list and index the other.
    for (int i = 0; i < wnd.imgHaloList.Count; i++)
    {
      WCGGuiWndSprite _halo = new WCGGuiWndSprite(wnd.imgHaloList[i]);
      _m_HaloList.Add(_halo);
    }

    // The two buttons act as a toggle: each click shows the opposite button and hides the one
    // clicked.
    ALUGUICommon.combineBtnClick(wnd.btnOpenDetail, OnClickOpen);
    ALUGUICommon.combineBtnClick(wnd.btnCloseDetail, OnClickClose);
  }
  protected override void _onShowWnd() { }
  protected override void _onHideWnd() { }
  /// <summary>
  /// Only textures are dropped and the wrappers stay, so the panel can be filled again without
  /// rebuilding them.
  /// </summary>
  protected override void _onReset()
  {
    if (_m_vipIcon != null)
    {
      _m_vipIcon.discardTexture();
    }
    if (_m_wSpecIcon != null)
    {
      _m_wSpecIcon.discardTexture();
    }
    if (_m_skillIcon1 != null)
    {
      _m_skillIcon1.discardTexture();
    }
    if (_m_skillIcon2 != null)
    {
      _m_skillIcon2.discardTexture();
    }
    if (_m_playerIcon != null)
    {
      _m_playerIcon.discardTexture();
    }
  }
  /// <summary>
  /// Each field is nulled after discard, so the null checks make a repeated discard do nothing; the
  /// halo list is emptied but the list object itself is kept.
  /// </summary>
  protected override void _onDiscard()
  {
    if (_m_playerIcon != null)
    {
      _m_playerIcon.discard();
      _m_playerIcon = null;
    }
    if (_m_vipIcon != null)
    {
      _m_vipIcon.discard();
      _m_vipIcon = null;
    }
    if (_m_wSpecIcon != null)
    {
      _m_wSpecIcon.discard();
      _m_wSpecIcon = null;
    }
    if (_m_skillIcon1 != null)
    {
      _m_skillIcon1.discard();
      _m_skillIcon1 = null;
    }
    if (_m_skillIcon2 != null)
    {
      _m_skillIcon2.discard();
      _m_skillIcon2 = null;
    }
    if (_m_HaloList != null)
    {
      for (int i = 0; i < _m_HaloList.Count; i++)
      {
        _m_HaloList[i].discard();
        _m_HaloList[i] = null;
      }
      _m_HaloList.Clear();
    }
  }

  private void OnClickOpen(UnityEngine.GameObject _go)
  {
    ALUGUICommon.setGameObjEnable(wnd.goGoldDetail, true);
    ALUGUICommon.setGameObjEnable(wnd.btnCloseDetail, true);
    ALUGUICommon.setGameObjDisable(_go);
  }

  private void OnClickClose(UnityEngine.GameObject _go)
  {
    ALUGUICommon.setGameObjEnable(wnd.goGoldDetail, false);
    ALUGUICommon.setGameObjEnable(wnd.btnOpenDetail, true);
    ALUGUICommon.setGameObjDisable(_go);
  }
  //========================================================
  public void InitialInsight(int _insightLevelDis)
  {
    // Thresholds are cumulative: for example, level 4 masks halos, both skills, the ordnance and
    // power, but leaves the hero items and army totals alone. Level 6 acts like 5, and 0 or below
    // changes nothing.
    if (_insightLevelDis >= 1)
    {
      for (int i = 0; i < _m_HaloList.Count; i++)
      {
        ALUGUICommon.setGameObjEnable(wnd.imgHaloList[i], true);
        _m_HaloList[i].setTexture(DmConstant.SpyHideImageMainID, DmConstant.SpyHideImageSubID);
      }
    }
    if (_insightLevelDis >= 2)
    {
      ALUGUICommon.setGameObjEnable(wnd.imgSkill1, true);
      ALUGUICommon.setLabelTxt(wnd.txtSkillLevel1, hideInfo);
      _m_skillIcon1.setTexture(DmConstant.SpyHideImageMainID, DmConstant.SpyHideImageSubID);
      ALUGUICommon.setGameObjEnable(wnd.imgSkill2, true);
      ALUGUICommon.setLabelTxt(wnd.txtSkillLevel2, hideInfo);
      _m_skillIcon2.setTexture(DmConstant.SpyHideImageMainID, DmConstant.SpyHideImageSubID);
    }
    if (_insightLevelDis >= 3)
    {
      ALUGUICommon.setGameObjEnable(wnd.imgOrdnance, true);
      RefIcon.SetIcon(_m_wSpecIcon, DmConstant.SpyHideImageMainID, DmConstant.SpyHideImageSubID);
      ALUGUICommon.setLabelTxt(wnd.txtOrdnanceLevel, hideInfo);
    }
    if (_insightLevelDis >= 4)
    {
      ALUGUICommon.setLabelTxt(wnd.txtPower, hideInfo);
    }
    if (_insightLevelDis >= 5)
    {
      // Each hero item gets the same level and applies its own masking rules.
      for (int i = 0; i < wnd.recordHeroItemList.Count; i++)
      {
        _m_recordHeroItemList[i].InitialInsight(_insightLevelDis);
      }
    }
    if (_insightLevelDis >= 7)
    {
      // The bar is set full and the label to "???/???", so neither the slider nor the text shows
      // the real remaining ratio.
      wnd.sldTotal.value = 1f;
      ALUGUICommon.setLabelTxt(wnd.txtTotalArmy, StringUtil.StringBuild(hideInfo, "/", hideInfo));
    }
  }

  public void InitializeTeam(TeamServerData _data, MailPlayerBaseInfo _info)
  {
    ALUGUICommon.setLabelTxt(wnd.txtPlayLevel, _info.PlayerLvl);
    ALUGUICommon.setLabelTxt(wnd.txtPlayName, _info.Name);
    MasterIconDoc _mastericon = MasterIconDocTable.MasterIconDocsByKey(_info.Icon);
    // The icon is looked up by the mail info's icon key.
    _m_playerIcon.setTexture(_mastericon.MasterIcon.Value.MainId, _mastericon.MasterIcon.Value.SubId);

    // The guild label appears, wrapped in brackets, only when a guild code is present.
    bool _haveGuildCode = !string.IsNullOrEmpty(_info.GuildCode);
    ALUGUICommon.setGameObjEnable(wnd.txtGuild, _haveGuildCode);
    if (_haveGuildCode)
    {
      ALUGUICommon.setLabelTxt(wnd.txtGuild, StringUtil.StringBuild("[", _info.GuildCode, "]"));
    }
    // VIP is shown only for a level above 0, using icon entry 0 of that level's row and the text
    // "Vip" followed by the level.
    bool _haveVip = _info.VipLvl > 0;
    ALUGUICommon.setGameObjEnable(wnd.goVip, _haveVip);
    if (_haveVip)
    {
      Vip _vip = VipTable.VipsByKey(_info.VipLvl);
      _m_vipIcon.setTexture(_vip.Icon(0).Value.MainId, _vip.Icon(0).Value.SubId);
      ALUGUICommon.setLabelTxt(wnd.txtVip, StringUtil.StringBuild("Vip", _info.VipLvl));
    }
    // With no DefTip the label is set to empty, which clears any text left from an earlier fill.
    string _def = string.Empty;
    if (!string.IsNullOrEmpty(_data.DefTip))
    {
      _def = SLGLanguageSqlite.instance.GetLanguage(_data.DefTip);
    }
    ALUGUICommon.setLabelTxt(wnd.txtDefTip, _def);
    InitHero(_data);
  }

  public void RefreshGoldMine(int _num)
  {
    ALUGUICommon.setLabelTxt(wnd.txtGoldNum, _num);
    ALUGUICommon.setGameObjEnable(wnd.goGoldDetail, false);
    ALUGUICommon.setGameObjEnable(wnd.btnCloseDetail, false);
    ALUGUICommon.setGameObjEnable(wnd.btnOpenDetail, true);
  }

  /// <summary>
  /// // 布阵信息
  /// </summary>
  /// <param name="_data"></param>
  private void InitHero(SLGBattle.TeamServerData _data)
  {
    // First hides every damage label and calls Recover on every hero item, so slots not used by
    // this team don't keep data from a previous fill.
    int _deathSum = 0;
    int _woundSum = 0;
    int _maxArmySum = 0;
    int _remainArmySum = 0;
    for (int i = 0; i < wnd.txtHeroData.Count; i++)
    {
      ALUGUICommon.setGameObjEnable(wnd.txtHeroData[i], false);
    }
    for (int i = 0; i < wnd.recordHeroItemList.Count; i++)
    {
      _m_recordHeroItemList[i].Recover();
    }
    for (int i = 0; i < _data.HeroList.Count; i++)
    {
      Actor _hero = ActorTable.ActorsByKey(_data.HeroList[i].HeroId);
      // Only HERO-type actors fill a slot and add to the totals; any other actor in the list is
      // skipped entirely.
      if (_hero.ActorType == EnumActorType.HERO)
      {
        // 填充英雄
        _m_recordHeroItemList[_data.HeroList[i].TeamSlot].Initialize(_hero, _data.HeroList[i]);
        // 伤亡人数
        ALUGUICommon.setGameObjEnable(wnd.txtHeroData[_data.HeroList[i].TeamSlot], true);
        // A nonzero stage adds a suffix to the name, for example stage 2 gives "+2".
        string _rungrade = _data.HeroList[i].RundStage != 0 ? StringUtil.StringBuild("+", _data.HeroList[i].RundStage) : string.Empty;
        // The localized "HeroWarDamage" format receives the name with its suffix, the killed count
        // and the wounded count as arguments 0, 1 and 2.
        ALUGUICommon.setLabelTxt(wnd.txtHeroData[_data.HeroList[i].TeamSlot],
             string.Format(SLGLanguageSqlite.instance.GetLanguage("HeroWarDamage"),
              StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(_hero.Name), _rungrade),
              _data.HeroList[i].BekilledSoldier,
              _data.HeroList[i].WoundedSoldier));
        _deathSum += _data.HeroList[i].BekilledSoldier;
        _woundSum += _data.HeroList[i].WoundedSoldier;
        _maxArmySum += _data.HeroList[i].MaxTroop;
        _remainArmySum += _data.HeroList[i].RemainingSoldier;
      }
    }

    // 装备信息
    ALUGUICommon.setGameObjEnable(wnd.imgOrdnance, _data.OrdnanceID != 0);
    if (_data.OrdnanceID != 0)
    {
      // The table key packs id and level together: id 12 at level 3 gives 1203. Keys only stay
      // distinct while the level is below 100.
      ArmyApparatus _ordnance = ArmyApparatusTable.ArmyApparatussByKey(_data.OrdnanceID * 100 + _data.OrdnanceLevel);
      Actor _actor = ActorTable.ActorsByKey(_ordnance.ActorId);
      RefIcon.SetIcon(_m_wSpecIcon, _actor.Icon.Value.MainId, _actor.Icon.Value.SubId);
      // Unlike the hero suffix, this suffix needs a level above 0, not just a nonzero one.
      string _rungrade = _data.OrdnanceLevel > 0 ? StringUtil.StringBuild("+", _data.OrdnanceLevel) : string.Empty;
      ALUGUICommon.setLabelTxt(wnd.txtOrdnanceLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(_actor.Name), _rungrade));
    }
    else
    {
      ALUGUICommon.setLabelTxt(wnd.txtOrdnanceLevel, SLGLanguageSqlite.instance.GetLanguage("NoHero"));
    }
    ALUGUICommon.setGameObjEnable(wnd.imgSkill1, _data.WarSkillArrangeOne != 0);
    if (_data.WarSkillArrangeOne != 0)
    {
      AstrologyTypeDoc _skill = AstrologyTypeDocTable.AstrologyTypeDocsByKey(_data.WarSkillArrangeOne);
      // The label joins the "Level1" text, the level number and the skill name with no separators.
      ALUGUICommon.setLabelTxt(wnd.txtSkillLevel1, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _data.WarSkillArrangeOneLevel, SLGLanguageSqlite.instance.GetLanguage(_skill.AstrologyName)));
      _m_skillIcon1.setTexture(_skill.AstrologyIcon(0).Value.MainId, _skill.AstrologyIcon(0).Value.SubId);
    }
    else
    {
      ALUGUICommon.setLabelTxt(wnd.txtSkillLevel1, SLGLanguageSqlite.instance.GetLanguage("NoSkill"));
    }
    ALUGUICommon.setGameObjEnable(wnd.imgSkill2, _data.WarSkillArrangeTwo != 0);
    if (_data.WarSkillArrangeTwo != 0)
    {
      AstrologyTypeDoc _skill = AstrologyTypeDocTable.AstrologyTypeDocsByKey(_data.WarSkillArrangeTwo);
      ALUGUICommon.setLabelTxt(wnd.txtSkillLevel2, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _data.WarSkillArrangeTwoLevel, SLGLanguageSqlite.instance.GetLanguage(_skill.AstrologyName)));
      _m_skillIcon2.setTexture(_skill.AstrologyIcon(0).Value.MainId, _skill.AstrologyIcon(0).Value.SubId);
    }
    else
    {
      ALUGUICommon.setLabelTxt(wnd.txtSkillLevel2, SLGLanguageSqlite.instance.GetLanguage("NoSkill"));
    }

    // 光环信息
    for (int i = 0; i < _m_HaloList.Count; i++)
    {
      // A halo slot is shown only when the team has an entry at that index and HaloDocTable knows
      // it. Halos beyond the number of slots are ignored.
      if (_data.TeamHaloList.Count > i && HaloDocTable.ContainsKey(_data.TeamHaloList[i]))
      {
        ALUGUICommon.setGameObjEnable(wnd.imgHaloList[i], true);
        var _found = HaloDocTable.HaloDocsByKey(_data.TeamHaloList[i]);
        _m_HaloList[i].setTexture(_found.HaloIcon.Value.MainId, _found.HaloIcon.Value.SubId);
      }
      else
      {
        ALUGUICommon.setGameObjEnable(wnd.imgHaloList[i], false);
      }
    }

    // 战力
    ALUGUICommon.setLabelTxt(wnd.txtPower, _data.Power);
    ALUGUICommon.setLabelTxt(wnd.txtDieArmy, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("DeadSoldierNum"), _deathSum));
    ALUGUICommon.setLabelTxt(wnd.txtInjuredArmy, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("WoundedSoldierNum"), _woundSum));
    // A zero maximum gives an empty bar instead of a division by zero; 300 remaining out of 1200
    // gives 0.25.
    wnd.sldTotal.value = _maxArmySum == 0 ? 0 : _remainArmySum / (float)_maxArmySum;
    ALUGUICommon.setLabelTxt(wnd.txtTotalArmy, StringUtil.StringBuild(_remainArmySum, "/", _maxArmySum));

  }

  /// <summary>
  /// 关卡信息
  /// </summary>
  /// <param name="_data"></param>
  /// <param name="_name"></param>
  /// <param name="_level"></param>
  /// <param name="_icon"></param>
  public void InitializeMonster(TeamServerData _data, string _name, int _level, StructCommonResource _icon)
  {
    // The header comes from the arguments; guild and VIP are always hidden for this path.
    ALUGUICommon.setLabelTxt(wnd.txtPlayLevel, _level);
    ALUGUICommon.setLabelTxt(wnd.txtPlayName, _name);
    _m_playerIcon.setTexture(_icon.MainId, _icon.SubId);
    ALUGUICommon.setGameObjEnable(wnd.txtGuild, false);
    ALUGUICommon.setGameObjEnable(wnd.goVip, false);
    // building halo list
    Singleton<BattleTeamMgr>.instance.GetTeamHaloList(ref _data.TeamHaloList, _data.HeroList);
    InitHero(_data);
  }

}
}
