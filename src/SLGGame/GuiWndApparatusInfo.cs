/*
 * Shows a per-level table for one apparatus, astrology or science entry. OpenWnd stores the type,
 * id and current level and then shows the window. The show hook passes those fields to a grid
 * sub-window whose Init collects one table record per level into infoList and builds the column
 * titles. For each row index, GetContents turns the stored record into column strings according to
 * currentType. The outer window then copies the grid's titles into its title labels and sets the
 * name label from the entry's own or type record.
 */
using UnityEngine;
using GarvaFen;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using FlatBuffers;
using SLGGame.RefData;

namespace SLGGame
{
	public partial class GuiWndApparatusInfo : SLGBasicUIWnd<GuiWndApparatusInfo, GuiMonoApparatusInfo>
	{
		public GuiWndApparatusInfo() : base(EALUIWndLayer.ADDITION)
		{
		}

        /// <summary>
        /// Discards the grid and then clears the reference, so the null checks in the other hooks
        /// skip it from then on.
        /// </summary>
        protected override void _onDiscard()
        {
            if (listGird != null)
                listGird.discard();
            listGird = null;
        }

        protected override string _monoAssetPath
        {
            get { return GuiMonoApparatusInfo.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GuiMonoApparatusInfo.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onHideWnd()
        {
            if (listGird != null)
                listGird.hideWnd();
        }

        protected override void _onReset()
        {
            if (listGird != null)
                listGird.resetWnd();
        }

        /// <summary>
        /// Runs on every show and rebuilds the rows from whatever OpenWnd last stored, then scrolls
        /// the grid back to its top.
        /// </summary>
        protected override void _onShowWnd()
        {
            if (listGird != null)
            {
                listGird.showWnd();
                // Init has to run before setTitle further down, because it fills the titles array
                // that setTitle reads.
                listGird.Init(currentType, id, currentLevel);
                listGird.moveToTop();
            }
            // The name key comes from a different place per type: apparatus uses the entry's own
            // Appname, while astrology and science read it from the type record the entry points
            // to; any other type keeps the empty string.
            string name = string.Empty;
            switch (currentType)
            {
                case EArmsType.Apparatus:
                    {
                        var doc = ArmyApparatusTable.ArmyApparatussByKey(id);
                        name = doc.Appname.ToString();
                    }
                    break;
                case EArmsType.Astrology:
                    {
                        var doc = AstrologyDocTable.AstrologyDocsByKey(id);
                        var attriDoc = AstrologyTypeDocTable.AstrologyTypeDocsByKey(doc.PassiveType);
                        name = attriDoc.AstrologyName;
                    }
                    break;
                case EArmsType.Science:
                    {
                       var doc=ScienceDocTable.ScienceDocsByKey(id);
                       var attriDoc = ScienceTypeDocTable.ScienceTypeDocsByKey(doc.ScienceId);
                       name = attriDoc.ScienceName;
                    }
                    break;
            }
            ALUGUICommon.setLabelTxt(wnd.nameTxt, SLGLanguageSqlite.instance.GetLanguage(name));
            setTitle(listGird.titles);
        }

        /// <summary>
        /// When the mono object is missing the grid is never created, and every later listGird
        /// check skips it.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            listGird = new GuiWndApparatusInfoGird(wnd.infoGrid);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
        }

        /// <summary>
        /// Shows one title label per title in order and hides the rest, so with three labels and
        /// two titles the third label is hidden; titles beyond the label count are dropped.
        /// </summary>
        public void setTitle(string[] titles)
        {
            if (null == wnd)
                return;
            for (int i = 0; i < wnd.titleList.Length;i++)
            {
                Text titleTxt = wnd.titleList[i];
                if (i < titles.Length)
                {
                    ALUGUICommon.setGameObjEnable(titleTxt.gameObject,true);
                    ALUGUICommon.setLabelTxt(titleTxt, titles[i]);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(titleTxt.gameObject, false);
                }
            }
        }

		void OnClickCloseBtn(GameObject _go)
		{
			hideWnd();
		}

        /// <summary>
        /// These fields must be set before showWnd because _onShowWnd reads them; the default level
        /// of -1 matches no row, since rows are numbered from 1, so then no row is highlighted.
        /// </summary>
        public void OpenWnd(EArmsType _type, int _id,int _level=-1)
        {
            currentType = _type;
            currentLevel = _level;
            id = _id;
            this.showWnd();
        }
	}

    public partial class GuiWndApparatusInfoGird : _AALUGUIBasicGridSubWnd<GuiMonoBuildingInfoItem, GuiMonoBuildingInfoGrid, GuiWndApparatusInfoItem>
    {
        public GuiWndApparatusInfoGird(GuiMonoBuildingInfoGrid _containerMono) : base(_containerMono)
        { }

        protected override GuiWndApparatusInfoItem _createItemWnd(GuiMonoBuildingInfoItem _itemMono)
        {
            return new GuiWndApparatusInfoItem(_itemMono);
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
        }
        /// <summary>
        /// infoList is created only here, and Init clears it without a null check, so Init relies
        /// on this hook having run first.
        /// </summary>
        protected override void _onWndInitDone()
        {
            infoList = new List<IFlatbufferObject>();
        }

        /// <summary>
        /// The row index maps straight into infoList and indexes past its end leave the row
        /// untouched; the row number passed on is index + 1, which the item compares against
        /// currentLevel to pick its background.
        /// </summary>
        protected override void _refreshItemwnd(GuiWndApparatusInfoItem _itemWnd, int _itemIdx)
        {
            if (infoList == null)
                return;
            if (_itemIdx >= infoList.Count)
                return;
            _itemWnd.setContent(GetContents(_itemIdx), currentLevel,_itemIdx + 1);
        }

        /// <summary>
        /// Rebuilds titles and rows for one entry; row keys keep the entry id with its last two
        /// digits replaced, doc.Id / 100 * 100 + i, so id 10507 gives keys 10500 + i. Apparatus
        /// gets one title per attribute, the other types a single title.
        /// </summary>
        public void Init(EArmsType _type,int _id,int _level=-1)
        {
            infoList.Clear();
            currentLevel = _level;
            currentType = _type;
            switch(_type){
                case EArmsType.Apparatus:
                {
                    var doc = ArmyApparatusTable.ArmyApparatussByKey(_id);
                    titles = new string[doc.AppAttributeLength];
                    for (int i = 0; i < doc.AppAttributeLength; i++)
                    {
                         titles[i] = SLGLanguageSqlite.instance.GetLanguage("Apparatus_" + doc.AppAttribute(i).Value.AppAttributeType.ToString());
                    }
                    // Equipment always lists keys 02 to 31, thirty rows; a missing key still adds
                    // whatever the lookup returns, and the row shows level index + 1, the table
                    // level (key 01 is level 0, so keys 02 to 31 are levels 1 to 30).
                    for (int i = 2; i <= 31; i++)
                    {
                       infoList.Add (ArmyApparatusTable.ArmyApparatussByKey(doc.Id / 100*100+i));
                    }
                    
                }
                    break;
                case EArmsType.Astrology:
                {
                    var doc=AstrologyDocTable.AstrologyDocsByKey(_id);
                    var attriDoc = AstrologyTypeDocTable.AstrologyTypeDocsByKey(doc.PassiveType);
                    titles = new string[1];
                    titles[0] = SLGLanguageSqlite.instance.GetLanguage("CollegeTechnologyEffect");
                    // Astrology rows cover levels 1 to SkillLvMax; with SkillLvMax 10 and id 10507
                    // the keys run 10501 to 10510, shown as rows 1 to 10.
                    for (int i = 1; i <= attriDoc.SkillLvMax; i++)
                    {
                        infoList.Add(AstrologyDocTable.AstrologyDocsByKey(doc.Id / 100 * 100 + i));
                    }
                }
                    break;
                case EArmsType.Science:
                {
                    var doc=ScienceDocTable.ScienceDocsByKey(_id);
                    var attriDoc = ScienceTypeDocTable.ScienceTypeDocsByKey(doc.ScienceId);
                    titles = new string[1];
                    // The science column heading is the generic effect heading when LevelUpDes is
                    // set, otherwise the type's introduction text.
                    if (attriDoc.LevelUpDes)
                    {
                        titles[0] = SLGLanguageSqlite.instance.GetLanguage("CollegeTechnologyEffect");
                    }else{
                        titles[0] = SLGLanguageSqlite.instance.GetLanguage(attriDoc.ScienceIntroduce.ToString());
                    }
                    // Science rows cover levels 1 to ScienceLvLimt with the same key scheme as
                    // astrology.
                    for (int i = 1; i <= attriDoc.ScienceLvLimt; i++)
                    {
                        infoList.Add(ScienceDocTable.ScienceDocsByKey(doc.Id / 100 * 100 + i));
                    }
                }
                    break;
            }
            // The grid's item count follows infoList.Count, or zero when the list is null.
            refreshAllItem();
        }

        /// <summary>
        /// Casts the stored record to the class Init used for currentType, so currentType must
        /// still match that Init call; a type outside the three cases returns null.
        /// </summary>
        public string[] GetContents(int _index){
             string[] content=null;
            switch (currentType)
            {
                case EArmsType.Apparatus:
                {
                    var doc=(ArmyApparatus)infoList[_index];
                    content = new string[doc.AppAttributeLength];
                    for (int i = 0; i < doc.AppAttributeLength;i++ )
                    {
                        if (doc.AppType == EnumAppType.MagicWheel && i == 0)
                        {
                            // The first attribute of a MagicWheel is divided by 100 and shown as a
                            // percentage with up to two decimals, so 1250 becomes "12.5%" and 1200
                            // becomes "12%".
                            content[i] = (doc.AppAttribute(i).Value.AppAttributeValue/100.0f).ToString("0.##") + "%";
                        }
                        else
                        {
                            content[i] = doc.AppAttribute(i).Value.AppAttributeValue.ToString();
                        }
                         
                    }
                }
                    break;
                case EArmsType.Astrology:
                {
                    var doc=(AstrologyDoc)infoList[_index];
                    // The level record shares the row's key; each description argument is
                    // formatted to at most two decimals and inserted into the GrowthDesc text.
                    var level=SkillLevelTable.SkillLevelsByKey(doc.Id); 
                    content = new string[1];
                    object[] args=new object[level.DescArgsLength];
                    for (int i = 0; i < level.DescArgsLength; i++)
                    {
                        args[i] = level.DescArgs(i).ToString("0.##");
                    }
                    content[0] =SLGLanguageSqlite.instance.getLanguage(level.GrowthDesc,args);
                }
                    break;
                case EArmsType.Science:
                {
                    var doc=(ScienceDoc)infoList[_index];
                    var attriDoc = ScienceTypeDocTable.ScienceTypeDocsByKey(doc.ScienceId);
                    content=new string[1];
                    bool isValue=false;
                    var value = GetScienceValue(doc.SciencePlusType,doc.Id,out isValue);
                    // There are three display modes. LevelUpDes shows the introduction text, with
                    // ScienceLv put into it when it has a "{" placeholder. A Value-type buff shows
                    // the raw number. Otherwise the value shows as a percentage with two decimals,
                    // so a stored 350 becomes 3.5 and then "3.50%".
                    if (attriDoc.LevelUpDes)
                    {
                        string introduce = SLGLanguageSqlite.instance.GetLanguage(attriDoc.ScienceIntroduce);
                        if (introduce.Contains("{"))
                        {
                            content[0] = string.Format(introduce, doc.ScienceLv);
                        }else{
                            content[0] = introduce;
                        }
                    }else if (isValue)
                    {
                        content[0] = value.ToString();
                    }else{
                        content[0] = StringUtil.StringBuild(value.ToString("f2"), "%");
                    }
                }
                    break;
            }
             
            return content;
        }

        /// <summary>
        /// Looks up the buff record by the row's id in the table chosen by type; for buff types
        /// other than Value it divides by 100 and sets isValue false, and for unknown types it
        /// returns 0 with isValue false.
        /// </summary>
        float GetScienceValue(EnumSciencePlusType type, int id, out bool isValue)
        {
            var value = 0.0f;
            switch (type)
            {
                case EnumSciencePlusType.PassiveSkill:
                    {
                        var doc = PassiveSkillDocTable.PassiveSkillDocsByKey(id);
                        value = doc.BuffValueType != EnumBuffValueType.Value ? doc.Value / 100.0f : doc.Value;
                        isValue = doc.BuffValueType == EnumBuffValueType.Value;
                        return value;
                    }
                case EnumSciencePlusType.BuildingBuff:
                    {
                        var doc = BuildingBuffDocTable.BuildingBuffDocsByKey(id);
                        value = doc.BuffValueType != EnumBuffValueType.Value ? doc.BuffValue / 100.0f : doc.BuffValue;
                        isValue = doc.BuffValueType == EnumBuffValueType.Value;
                        return value;
                    }
                case EnumSciencePlusType.PlayerBuff:
                    {
                        var doc = PlayerBuffDocTable.PlayerBuffDocsByKey(id);
                        value = doc.BuffValueType != EnumBuffValueType.Value ? doc.BuffValue / 100.0f : doc.BuffValue;
                        isValue = doc.BuffValueType == EnumBuffValueType.Value;
                        return value;
                    }
                default:
                    {
                        isValue = false;
                        return value;
                    }
            }
        }

        void refreshAllItem()
        {
            if (infoList == null)
            {
                setItemCount(0);
            }
            else
            {
                setItemCount(infoList.Count);
            }
        }
    }
}
