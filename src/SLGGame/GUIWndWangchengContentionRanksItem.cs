/*
 * One row of a rank list: a rank number, a name and a value label, with no lifecycle work of its
 * own. The three RefreshItem overloads fill the same labels from a rank info object, from one
 * comma-separated string, or from three strings.
 */
using UnityEngine;
using System;
using GarvaFen;


namespace SLGGame
{
    public class GUIWndWangchengContentionRanksItem : GarvaFen._ATALBasicUISubWnd<GUIMonoWangchengContentionRanksItem>
    {
        public GUIWndWangchengContentionRanksItem(GUIMonoWangchengContentionRanksItem _wnd) : base(_wnd){}
        protected override void _onWndInitDone() {}
        protected override void _onShowWnd() {}
        protected override void _onHideWnd() {}
        protected override void _onReset() {}
        protected override void _onDiscard(){}
        //-----------------------------------------------

        public void RefreshItem(int _index, WorldCityRankInfo _info){
            // The rank number is always set; with null info the name and value keep their old
            // text.
            ALUGUICommon.setLabelTxt(this.wnd.txtNo, _index);
            if(_info != null){
                ALUGUICommon.setLabelTxt(this.wnd.txtName, _info.name);
                ALUGUICommon.setLabelTxt(this.wnd.txtValue, _info.value);
            }
        }

        //"1,阿巴阿巴,12311321"的格式
        public void RefreshItem(string _info){
            if(string.IsNullOrEmpty(_info)){
                return;
            }
            // A null or empty string, or one that splits into other than three parts, leaves the
            // row unchanged. A comma inside the name is one such case.
            string[] infoList = _info.Split(',');
            if(infoList.Length == 3){
                RefreshItem(infoList[0], infoList[1], infoList[2]);
            }
        }

        public void RefreshItem(string _rank, string _name, string _value){
            ALUGUICommon.setLabelTxt(this.wnd.txtNo, _rank);
            ALUGUICommon.setLabelTxt(this.wnd.txtName, _name);
            ALUGUICommon.setLabelTxt(this.wnd.txtValue, _value);
        }
    }
}
