/*
 * Shows an arena battle report that compares two teams hero by hero, with a wave selector when the
 * enemy side has several waves. ShowWin is the entry point: it stores the teams and sets the names
 * and result label. RefreshHeroInfo then recomputes per-category maxima over the current enemy
 * wave and the player's list together, and hands each hero row its data plus those maxima, so
 * every bar in both columns is scaled against the same peak. The arrow buttons move _m_TabIndex
 * within the wave list and rerun the refresh and WaveChg. The two data buttons only switch every
 * row between its two panels. GUIWndArenaHeroDetailsItem wraps one row and turns raw totals into
 * labels and bar fractions.
 */
using DG.Tweening;
using GC2GS;
using SLGBattle;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 界面说明：竞技场战报界面
    /// </summary>
    public class GUIWndArenaDetails : SLGBasicUIWnd<GUIWndArenaDetails, GUIMonoArenaDetails>
    {
        #region logic
        /// <summary>
        /// Row wrappers for the player-side and enemy-side slots, built in _onWndInitDone in the
        /// same order as the slot lists on wnd, so index i here and index i in
        /// wnd.MyArenaHeroDetailsItem or wnd.EnemyArenaHeroDetailsItem refer to the same slot.
        /// </summary>
        private List<GUIWndArenaHeroDetailsItem> _m_MyHeroDetailsItemList;
        private List<GUIWndArenaHeroDetailsItem> _m_EnemyHeroDetailsItemList;
        private int _m_TabIndex;//防守方当前波次
        /// <summary>
        /// Mode flag passed to every row; ShowWin resets it to false and the two data buttons set
        /// it.
        /// </summary>
        private bool _isSpecific;
        /// <summary>
        /// Maximum value per statistic key across both displayed teams, used as the denominator of
        /// every bar; keys start at 0 and rows read keys 0 to 8 directly.
        /// </summary>
        private Dictionary<int, int> _statisticsList;
        /// <summary>
        /// Player-side heroes; ShowWin stores the list reference it is given rather than a copy.
        /// </summary>
        private List<HeroServerData> _m_MyListServerData;
        private List<List<HeroServerData>> _m_EnemyListServerData;//按照波次来
        /// <summary>
        /// The lists are created once here. The row lists are filled on window init and cleared on
        /// discard, and ShowWin clears or replaces the enemy wave list.
        /// </summary>
        public GUIWndArenaDetails() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            _m_MyHeroDetailsItemList = new List<GUIWndArenaHeroDetailsItem>();
            _m_EnemyHeroDetailsItemList = new List<GUIWndArenaHeroDetailsItem>();
            _m_EnemyListServerData = new List<List<HeroServerData>>();
        }
        #endregion

        #region monoBeh
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoArenaDetails.assetPath;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoArenaDetails.objName;
            }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            // The dictionary is built only once, with one zero entry per name of EWCGLanguage, so
            // its keys run from 0 to that count minus one. GetMaxVale skips any category key that
            // is not present, while row setup needs keys 0 to 8.
            if (null == _statisticsList)
            {
                _statisticsList = new Dictionary<int, int>();
                for (int i = 0; i < System.Enum.GetNames(typeof(EWCGLanguage)).Length; i++)
                {
                    _statisticsList.Add(i, 0);
                }
            }

            // Every slot the prefab provides gets a wrapper, and the number of wrappers caps how
            // many heroes per side can be shown; data entries beyond that count are not displayed.
            for (int i = 0; i < wnd.MyArenaHeroDetailsItem.Count; i++)
            {
                _m_MyHeroDetailsItemList.Add(new GUIWndArenaHeroDetailsItem(wnd.MyArenaHeroDetailsItem[i]));
            }
            for (int i = 0; i < wnd.EnemyArenaHeroDetailsItem.Count; i++)
            {
                _m_EnemyHeroDetailsItemList.Add(new GUIWndArenaHeroDetailsItem(wnd.EnemyArenaHeroDetailsItem[i]));
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnLeft, BtnLeftOnClick);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnRight, BtnRightOnClick);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSimpleData, BtnSimpleOnClick);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSpecificData, BtnSpecificOnClick);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
        }
        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        /// <summary>
        /// Only the wrappers are dropped: _statisticsList survives and is reused, and the next init
        /// rebuilds the wrappers from the slots.
        /// </summary>
        protected override void _onDiscard()
        {
            _m_EnemyHeroDetailsItemList.Clear();
            _m_MyHeroDetailsItemList.Clear();
        }
        /// <summary>
        /// _myList must be non-null, and at least one enemy wave must exist, because
        /// RefreshHeroInfo reads wave 0 and counts the player list straight away. When
        /// _multiEnemyList is null, _enemyList becomes that single wave.
        /// </summary>
        public void ShowWin(bool _isWin, string _enemyName, List<HeroServerData> _enemyList, List<HeroServerData> _myList, bool _IsAttacker = true, List<List<HeroServerData>> _multiEnemyList = null)
        {
            // Every call starts at the first wave with _isSpecific false, whatever was shown
            // before.
            _m_TabIndex = 0;
            _isSpecific = false;
            // A single enemy team is wrapped as a one-wave list, which makes WaveChg hide both
            // arrows and the wave label.
            if (null == _multiEnemyList)
            {
                _m_EnemyListServerData.Clear();
                _m_EnemyListServerData.Add(_enemyList);
            }
            else
            {
                _m_EnemyListServerData = _multiEnemyList;
            }

            _m_MyListServerData = _myList;
            showWnd();
            // The window always puts the attacker in the My labels and the defender in the Enemy
            // labels; the player's name goes on the attacker side only when _IsAttacker is true.
            string attackerName = _IsAttacker ? Singleton<CharacterMgr>.instance.PlayerName : _enemyName;
            string defenceName = _IsAttacker ? _enemyName : Singleton<CharacterMgr>.instance.PlayerName;
            // _isWin becomes the attacker's result: if the player defended and won, true becomes
            // false, so the defender-side result label is the one shown.
            _isWin = _IsAttacker ? _isWin : !_isWin;
            InitializePlayerInfo(_isWin, attackerName, defenceName);
            RefreshHeroInfo();
            WaveChg();
        }

        private void WaveChg()
        {
            // With 3 waves, index 0 shows only the right arrow, index 1 shows both and index 2
            // shows only the left; with one wave, both arrows and the wave label are hidden.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRight, (_m_EnemyListServerData.Count > 1) && !(_m_TabIndex == _m_EnemyListServerData.Count - 1));
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnLeft, _m_EnemyListServerData.Count > 1 && _m_TabIndex != 0);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtWaveNumber, (_m_EnemyListServerData.Count > 1));
            if (_m_EnemyListServerData.Count > 1)
            {
                // The wave label is 1-based, so index 0 passes 1 to the CombatStatisticsIndex
                // text.
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtWaveNumber, SLGLanguageSqlite.instance.getLanguage("CombatStatisticsIndex", _m_TabIndex + 1));
            }
        }

        private void InitializePlayerInfo(bool _isWin, string _attackerName, string _defendName)
        {
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtEnemyPlayerName, _defendName);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtMyPlayerName, _attackerName);
            // Exactly one result label is visible: the attacker-side one when _isWin is true, the
            // defender-side one otherwise.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtMyResult, _isWin);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtEnemyResult, !_isWin);
            if (_isWin)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtMyResult, SLGLanguageSqlite.instance.GetLanguage("ArenaWin"));
            }
            else
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtEnemyResult, SLGLanguageSqlite.instance.GetLanguage("ArenaLost"));
            }
        }
        /// <summary>
        /// Raises each category's maximum in _statisticsList to the highest value found in
        /// _teamInfo, so calling it for several teams after a reset yields the peak over all of
        /// them. Three categories are differences: ExportDamage minus SkillExportDamage,
        /// TotalHealShield minus TotalHeal, and BearDamage minus TotalMagicBeHurt. Maxima start at
        /// 0, so a negative value never raises one. For example, heroes with ExportDamage 900 and
        /// SkillExportDamage 400, and with 500 and 450, leave key 1 at 500.
        /// </summary>
        private void GetMaxVale(List<HeroServerData> _teamInfo)
        {
            int skillExportDamageIndex = 0;//技能及普通攻击加成    
            int normalAttackIndex = 1;//普通攻击
            int skillIndex = 2;//技能攻击
            int magicTreatmentIndex = 3;//治疗及护盾加成    
            int magicCureIndex = 4;//治疗
            int shieldAddIndex = 5;//护盾加成
            int physicalHitsIndex = 6;//受伤    
            // physicalIndex (7) holds the largest TotalMagicBeHurt and magicIndex (8) the largest
            // BearDamage minus TotalMagicBeHurt; rows scale their magic and physical damage-taken
            // bars by these two keys.
            int physicalIndex = 7;//魔法
            int magicIndex = 8;//物理
            for (int i = 0; i < _teamInfo.Count; i++)
            {

                // The ContainsKey check skips a category whose key the dictionary lacks instead of
                // throwing.
                if (_statisticsList.ContainsKey(skillExportDamageIndex) && _teamInfo[i].ExportDamage > _statisticsList[skillExportDamageIndex])
                {
                    _statisticsList[skillExportDamageIndex] = _teamInfo[i].ExportDamage;
                }
                if (_statisticsList.ContainsKey(normalAttackIndex))
                {
                    int normalAttack = _teamInfo[i].ExportDamage - _teamInfo[i].SkillExportDamage;
                    if (normalAttack > _statisticsList[normalAttackIndex])
                    {
                        _statisticsList[normalAttackIndex] = normalAttack;
                    }
                }
                if (_statisticsList.ContainsKey(skillIndex) && _teamInfo[i].SkillExportDamage > _statisticsList[skillIndex])
                {
                    _statisticsList[skillIndex] = _teamInfo[i].SkillExportDamage;
                }
                if (_statisticsList.ContainsKey(magicTreatmentIndex) && _teamInfo[i].TotalHealShield > _statisticsList[magicTreatmentIndex])
                {
                    _statisticsList[magicTreatmentIndex] = _teamInfo[i].TotalHealShield;
                }
                if (_statisticsList.ContainsKey(magicCureIndex) && _teamInfo[i].TotalHeal > _statisticsList[magicCureIndex])
                {
                    _statisticsList[magicCureIndex] = _teamInfo[i].TotalHeal;
                }
                if (_statisticsList.ContainsKey(shieldAddIndex))
                {
                    int shieldAdd = _teamInfo[i].TotalHealShield - _teamInfo[i].TotalHeal;
                    if (shieldAdd > _statisticsList[shieldAddIndex])
                    {
                        _statisticsList[shieldAddIndex] = shieldAdd;
                    }
                }
                if (_statisticsList.ContainsKey(physicalHitsIndex) && _teamInfo[i].BearDamage > _statisticsList[physicalHitsIndex])
                {
                    _statisticsList[physicalHitsIndex] = _teamInfo[i].BearDamage;
                }
                if (_statisticsList.ContainsKey(physicalIndex) && _teamInfo[i].TotalMagicBeHurt > _statisticsList[physicalIndex])
                {
                    _statisticsList[physicalIndex] = _teamInfo[i].TotalMagicBeHurt;
                }
                if (_statisticsList.ContainsKey(magicIndex))
                {
                    int magic = _teamInfo[i].BearDamage - _teamInfo[i].TotalMagicBeHurt;
                    if (magic > _statisticsList[magicIndex])
                    {
                        _statisticsList[magicIndex] = magic;
                    }
                }
            }
        }
        /// <summary>
        /// Reloads every row for the current wave. Maxima are reset to 0 and rebuilt over the enemy
        /// wave and the player's team together, so both columns share one scale. For example, if
        /// the enemy wave peaks at 500 ExportDamage and the player's team at 800, key 0 is 800 and
        /// a hero with 400 gets a half-full bar.
        /// </summary>
        private void RefreshHeroInfo()
        {
            // The keys are copied to a list before the loop, so the dictionary is not written to
            // while its key collection is being enumerated.
            List<int> statisticsKeys = new List<int>(_statisticsList.Keys);
            for (int i = 0; i < statisticsKeys.Count; i++)
            {
                _statisticsList[statisticsKeys[i]] = 0;
            }
            GetMaxVale(_m_EnemyListServerData[_m_TabIndex]);
            GetMaxVale(_m_MyListServerData);

            // Slots past the wave's hero count are hidden; heroes past the slot count are not
            // shown.
            for (int i = 0; i < _m_EnemyHeroDetailsItemList.Count; i++)
            {
                if (i < _m_EnemyListServerData[_m_TabIndex].Count)
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.EnemyArenaHeroDetailsItem[i], true);
                    // Each row also gets the shared maxima and the current mode, so its bars and
                    // visible panel match the window.
                    _m_EnemyHeroDetailsItemList[i].InitSimpleInfo(_m_EnemyListServerData[_m_TabIndex][i], _statisticsList, _isSpecific);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.EnemyArenaHeroDetailsItem[i], false);
                }
            }

            for (int i = 0; i < _m_MyHeroDetailsItemList.Count; i++)
            {
                if (i < _m_MyListServerData.Count)
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.MyArenaHeroDetailsItem[i], true);
                    _m_MyHeroDetailsItemList[i].InitSimpleInfo(_m_MyListServerData[i], _statisticsList, _isSpecific);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.MyArenaHeroDetailsItem[i], false);
                }
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="_go"></param>
        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }
        /// <summary>
        /// 右
        /// </summary>
        /// <param name="_go"></param>
        private void BtnRightOnClick(GameObject _go)
        {
            int oldIndex = _m_TabIndex;
            // The index is clamped to the last wave. When it is already there, the index stays the
            // same and nothing is redrawn; for example, with 2 waves at index 1, Min(2, 1) stays
            // 1.
            _m_TabIndex = Mathf.Min(_m_TabIndex + 1, _m_EnemyListServerData.Count - 1);
            if (oldIndex != _m_TabIndex)
            {
                RefreshHeroInfo();
                WaveChg();
            }
        }
        /// <summary>
        /// 左
        /// </summary>
        /// <param name="_go"></param>
        private void BtnLeftOnClick(GameObject _go)
        {
            int oldIndex = _m_TabIndex;
            // The index is clamped at 0, so a click while on the first wave does nothing.
            _m_TabIndex = Mathf.Max(_m_TabIndex - 1, 0);
            if (oldIndex != _m_TabIndex)
            {
                RefreshHeroInfo();
                WaveChg();
            }
        }
        /// <summary>
        /// The two data buttons act as a toggle: each hides itself and shows the other, and then
        /// only the panels switch; row data and maxima are not recomputed.
        /// </summary>
        private void BtnSimpleOnClick(GameObject _go)
        {
            _isSpecific = false;
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnSimpleData, false);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnSpecificData, true);
            SetSimpleOrSpecific();
        }
        private void BtnSpecificOnClick(GameObject _go)
        {
            _isSpecific = true;
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnSimpleData, true);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnSpecificData, false);
            SetSimpleOrSpecific();
        }
        /// <summary>
        /// Passes _isSpecific to each visible row through SetSimple and re-applies slot visibility,
        /// using the same count rules as RefreshHeroInfo for the current wave and the player's
        /// team.
        /// </summary>
        private void SetSimpleOrSpecific()
        {
            for (int i = 0; i < _m_EnemyHeroDetailsItemList.Count; i++)
            {
                if (i < _m_EnemyListServerData[_m_TabIndex].Count)
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.EnemyArenaHeroDetailsItem[i], true);
                    _m_EnemyHeroDetailsItemList[i].SetSimple(_isSpecific);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.EnemyArenaHeroDetailsItem[i], false);
                }
            }
            for (int i = 0; i < _m_MyHeroDetailsItemList.Count; i++)
            {
                if (i < _m_MyListServerData.Count)
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.MyArenaHeroDetailsItem[i], true);
                    _m_MyHeroDetailsItemList[i].SetSimple(_isSpecific);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.MyArenaHeroDetailsItem[i], false);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Wraps one hero row together with its icon; the icon wrapper is created once in the
    /// constructor from the row's heroIconItem.
    /// </summary>
    public class GUIWndArenaHeroDetailsItem:GarvaFen._ATALBasicUISubWnd<GUIMonoArenaHeroDetailsItem>
    {
        private GUIWndHeroIconItem _m_HeroIconItem;
        public GUIWndArenaHeroDetailsItem(GUIMonoArenaHeroDetailsItem _wnd):base(_wnd)
        {
            _m_HeroIconItem = new GUIWndHeroIconItem(wnd.heroIconItem);
        }
        protected override void _onWndInitDone()
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onReset()
        {
        }
        /// <summary>
        /// 显示简要或具体
        /// </summary>
        /// <param name="_isSimple"></param>
        public void SetSimple(bool _isSimple)
        {
            // goSimple is shown when the argument is true and goSpecific when it is false; the
            // window passes its _isSpecific flag here.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSimple, _isSimple);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSpecific, !_isSimple);
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="_info"></param>
        /// <param name="_statisticsList">最大值数据</param>
        /// <param name="_isSimple">是否简要</param>
        public void InitSimpleInfo(HeroServerData _info, Dictionary<int, int> _statisticsList, bool _isSimple)
        {
            // Both panels are filled on every call, so a later mode switch needs only SetSimple.
            SetSimple(_isSimple);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSpecificAtk, _info.ExportDamage);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSpecificCure, _info.TotalHealShield);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSpecificBeHurt, _info.BearDamage);

            // Each bar is the hero's value divided by the shared maximum for its key, or 0 when
            // that maximum is 0, which also avoids dividing by zero. For example, ExportDamage 300
            // against key 0 at 600 gives 0.5. Keys 0 to 8 must exist, or the dictionary lookup
            // throws KeyNotFoundException.
            wnd.sldSpecificAtk.value = _statisticsList[0] != 0 ? (_info.ExportDamage / (float)_statisticsList[0]) : 0;
            wnd.sldSpecificCure.value = _statisticsList[3] != 0 ? (_info.TotalHealShield / (float)_statisticsList[3]) : 0;
            wnd.sldSpecificBeHurt.value = _statisticsList[6] != 0 ? (_info.BearDamage / (float)_statisticsList[6]) : 0;

            // The split values are derived the same way GetMaxVale derives keys 1, 5 and 8, so
            // each bar compares a value with the maximum of the same quantity.
            int normalAttack = _info.ExportDamage - _info.SkillExportDamage;
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSimpleAtkNormal, normalAttack);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSimpleAtkSkill, _info.SkillExportDamage);

            int shield = _info.TotalHealShield - _info.TotalHeal;
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSimpleCureCure, _info.TotalHeal);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSimpleCureShield, shield);

            int physics = _info.BearDamage - _info.TotalMagicBeHurt;
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSimpleBeHurtMagic, _info.TotalMagicBeHurt);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSimpleBeHurtPhysics, physics);

            wnd.sldSimpleAtkNormal.value = _statisticsList[1] != 0 ? (normalAttack / (float)_statisticsList[1]) : 0;
            wnd.sldSimpleAtkSkill.value = _statisticsList[2] != 0 ? (_info.SkillExportDamage / (float)_statisticsList[2]) : 0;
            wnd.sldSimpleCureShield.value = _statisticsList[5] != 0 ? (shield / (float)_statisticsList[5]) : 0;
            wnd.sldSimpleCureCure.value = _statisticsList[4] != 0 ? (_info.TotalHeal / (float)_statisticsList[4]) : 0;
            wnd.sldSimpleBeHurtPhysics.value = _statisticsList[8] != 0 ? (physics / (float)_statisticsList[8]) : 0;
            wnd.sldSimpleBeHurtMagic.value = _statisticsList[7] != 0 ? (_info.TotalMagicBeHurt / (float)_statisticsList[7]) : 0;

            // The icon is set from the hero's id, level and star level.
            _m_HeroIconItem.SetItemInfo(_info.HeroId, _info.Level, _info.StarLevel);

        }
    }
}
