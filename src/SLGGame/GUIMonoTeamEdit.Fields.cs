// The view's UI fields that its windows use (the other half of GUIMonoTeamEdit).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamEdit
    {
        /// <summary>
        /// Several names here (btnAutoSupply, btnClosed, btnGarrison, btnSupply) also appear in
        /// GUIMonoTeamArrange and GUIMonoTeamExpedition, but each class declares its own.
        /// </summary>
        public GameObject btnAutoSupply;
        public GameObject btnClosed;
        public GameObject btnClosedHeroSelect;
        public GameObject btnFirstSkillLock;
        public GameObject btnGarrison;
        public GameObject btnHalo;
        public GameObject btnRetreat;
        public GameObject btnSecondSkillLock;
        public GameObject btnSupply;
        public GameObject btnSupplyComplete;
        public GameObject btnTeamSkill1;
        public GameObject btnTeamSkill2;
        public GameObject goAddFirstSkill;
        public GameObject goAddSecondSkill;
        public GameObject goArmUp;
        public GameObject goClosedSelect;
        public GameObject goEffect;
        public GameObject goHeroSelect;
        public GameObject goMarchTip;
        public GameObject goMark;
        public GameObject goSiegeEquipmentSelect;
        /// <summary>
        /// Despite its singular name, gUIMonoSiegeEquipMentItem is a list; each entry is a
        /// GUIMonoSiegeEquipMentItem.
        /// </summary>
        public List<GUIMonoSiegeEquipMentItem> gUIMonoSiegeEquipMentItem;
        public List<GUIMonoHaloItem> haloItemList;
        public GUIMonoHeroSelectGrid heroSelectGrid;
        public Image imgFirstSkill;
        public Image imgSecondSkill;
        /// <summary>
        /// Each GUIMonoTeamDetailItem entry carries its own index field and its hero, army and
        /// attribute controls, as declared for that class above.
        /// </summary>
        public List<GUIMonoTeamDetailItem> teamDetailItemList;
        public GUIMonoTeamDetailSiegeItem teamDetailSiegeItem;
        public List<GUIMonoTeamListItem> teamListItemList;
        /// <summary>
        /// The four Toggles are independent unless a ToggleGroup links them; this class declares
        /// none.
        /// </summary>
        public Toggle togAll;
        public Toggle togFantasy;
        public Toggle togHistory;
        public Toggle togMyth;
        /// <summary>
        /// Skill fields come in First/Second form and in 1/2 form (btnTeamSkill1/2,
        /// txtSkillLock1/2), and the two styles sit side by side.
        /// </summary>
        public Text txtFirstSkill;
        public Text txtMarchTip;
        public Text txtSecondSkill;
        public Text txtSkillLock1;
        public Text txtSkillLock2;
        public Text txtTroops;
        public Text txtWeight;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoTeamEdit), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        /// <summary>
        /// Returns attrAssetPath's file name without folders or extension. Both properties rerun
        /// the attribute lookup on every access, and attrAssetPath throws if the attribute is
        /// absent.
        /// </summary>
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
