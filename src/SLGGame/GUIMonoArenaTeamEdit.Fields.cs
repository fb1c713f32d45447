// The view's UI fields that its windows use (the other half of GUIMonoArenaTeamEdit).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaTeamEdit
    {
        public GameObject btnBack;
        public GameObject btnFight;
        /// <summary>
        /// Each skill slot has a button, a lock button, an add marker, an image and a text,
        /// duplicated for First and Second; nothing links the two sets.
        /// </summary>
        public GameObject btnFirstSkill;
        public GameObject btnFirstSkillLock;
        public GameObject btnHalo;
        public GameObject btnSecondSkill;
        public GameObject btnSecondSkillLock;
        public GameObject goAddFirstSkill;
        public GameObject goAddSecondSkill;
        public GameObject goClosedSelect;
        public GameObject goEffect;
        public GameObject goHeroSelect;
        public GameObject goSiegeEquipmentSelect;
        public List<GUIMonoSiegeEquipMentItem> gUIMonoSiegeEquipMentItem;
        public List<GUIMonoHaloItem> haloItemList;
        public GUIMonoHeroSelectGrid heroSelectGrid;
        public Image imgFirstSkill;
        public Image imgSecondSkill;
        public List<GUIMonoTeamDetailItem> teamDetailItemList;
        public GUIMonoTeamDetailSiegeItem teamDetailSiegeItem;
        public GUIMonoArenaTeamItem teamItem;
        /// <summary>
        /// These Toggles have no ToggleGroup field here; a Toggle joins a group only through its
        /// own group property, so these fields do not make them exclusive.
        /// </summary>
        public Toggle togAll;
        public Toggle togFantasy;
        public Toggle togHistory;
        public Toggle togMyth;
        public Text txtFirstSkill;
        public Text txtSecondSkill;
    }
}
