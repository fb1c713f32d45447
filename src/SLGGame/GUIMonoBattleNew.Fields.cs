// The view's UI fields that its windows use (the other half of GUIMonoBattleNew).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBattleNew
    {
        public GameObject btnAutoFight;
        public GameObject btnPause;
        public GameObject btnSkill1;
        public GameObject btnSkill2;
        public GameObject btnSkip;
        public GameObject btnSpeedOne;
        public GameObject btnSpeedTwo;
        public GUIMonoBattlePlayerHalo enemyBattlePlayerHalo;
        /// <summary>
        /// enemyBuffIconList and myBuffIconList are separate Lists with independent counts.
        /// </summary>
        public List<GUIMonoPlayBuffIcon> enemyBuffIconList;
        public GameObject goAutoIcon;
        public GameObject goBtnList;
        public GameObject goHandIcon;
        public GameObject goSfxSkill1;
        public GameObject goSfxSkill2;
        public GameObject goSkill1;
        public GameObject goSkill2;
        public GameObject goWallHP;
        public List<GUIMonoBattleHeroItem> gUIMonoBattleHeroItem;
        /// <summary>
        /// Each skill slot has an image, frame, mask, name, cooldown text, sfx object and button,
        /// duplicated as 1 and 2 with no shared structure, so a change to one slot's fields has to
        /// be mirrored for the other.
        /// </summary>
        public Image imgSkill1;
        public Image imgSkill1Frame;
        public Image imgSkill1Mask;
        public Image imgSkill2;
        public Image imgSkill2Frame;
        public Image imgSkill2Mask;
        public GUIMonoBattlePlayerHalo myBattlePlayerHalo;
        public List<GUIMonoPlayBuffIcon> myBuffIconList;
        /// <summary>
        /// Each HP bar has a shadow slider beside it (sldEnemyHpShadow, sldMyHpShadow); the two are
        /// separate Sliders, each clamping its value to its own range.
        /// </summary>
        public Slider sldEnemyHp;
        public Slider sldEnemyHpShadow;
        public Slider sldMyHp;
        public Slider sldMyHpShadow;
        public Slider sldWallHp;
        public Text txtenemyName;
        public Text txtmyName;
        public Text txtSkill1Name;
        public Text txtSkill2Name;
        public Text txtSkillCD1;
        public Text txtSkillCD2;
        public Text txtTime;
        public Text txtWave;
    }
}
