/*
 * Draws one row of the level table. setContent takes the column strings, the player's current
 * level and this row's level number. It fills or hides the content labels, switches the row to its
 * info layout and picks the row background. setBaseGo and setItemBg do the same layout and
 * background switching as separate private helpers.
 */
using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    public class GuiWndApparatusInfoItem : _ATALUGUIBasicGridItemWnd<GuiMonoBuildingInfoItem>
    {
        public GuiWndApparatusInfoItem(GuiMonoBuildingInfoItem _wnd) : base(_wnd)
        { }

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

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
           
        }

        /// <summary>
        /// Labels beyond _contents.Length are hidden, and contents beyond the label count are
        /// dropped.
        /// </summary>
        public void setContent(string[] _contents,int _currentlevel,int _level)
        {
            if (null == wnd)
                return;
            for(int i=0;i<wnd.contentList.Count;i++)
            {
                Text contentTxt = wnd.contentList[i];
                if (i < _contents.Length)
                {
                    ALUGUICommon.setGameObjEnable(contentTxt, true);
                    ALUGUICommon.setLabelTxt(contentTxt, _contents[i]);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(contentTxt, false);
                }
            }
            ALUGUICommon.setLabelTxt(wnd.levelTxt, _level);
            ALUGUICommon.setGameObjEnable(wnd.normalInfoTitleGo, false);
            ALUGUICommon.setGameObjEnable(wnd.extraInfoTitleGo, false);
            ALUGUICommon.setGameObjEnable(wnd.titleGo, false);
            ALUGUICommon.setGameObjEnable(wnd.infoGo, true);
            // The row matching the current level gets the selection background; other rows
            // alternate by the parity of their level, even using baseBg and odd using pluralBg, so
            // level 3 gets pluralBg.
            if (_currentlevel == _level)
            {
                ALUGUICommon.setGameObjEnable(wnd.selBgGo,true);
                ALUGUICommon.setGameObjEnable(wnd.baseBgGo, false);
                ALUGUICommon.setGameObjEnable(wnd.pluralBgGo, false);
            }
            else
            {
                int mod = _level % 2;
                ALUGUICommon.setGameObjEnable(wnd.selBgGo, false);
                ALUGUICommon.setGameObjEnable(wnd.baseBgGo, mod == 0);
                ALUGUICommon.setGameObjEnable(wnd.pluralBgGo, mod != 0);
            }
        }
        /// <summary>
        /// When _isTitle is true, titleGo is shown and infoGo hidden; when false it is the other
        /// way round, and both extra title objects are hidden in either case.
        /// </summary>
        void setBaseGo(bool _isTitle)
        {
            if (null == wnd)
                return;
            ALUGUICommon.setGameObjEnable(wnd.normalInfoTitleGo, false);
            ALUGUICommon.setGameObjEnable(wnd.extraInfoTitleGo, false);
            ALUGUICommon.setGameObjEnable(wnd.titleGo, _isTitle);
            ALUGUICommon.setGameObjEnable(wnd.infoGo, !_isTitle);
        }

        /// <summary>
        /// Uses the same background choice as setContent, but the parity comes from the index
        /// passed in.
        /// </summary>
        void setItemBg(bool _isCurrent,int index)
        {
            if (null == wnd)
                return;

            if (_isCurrent)
            {
                ALUGUICommon.setGameObjEnable(wnd.selBgGo, true);
                ALUGUICommon.setGameObjEnable(wnd.baseBgGo, false);
                ALUGUICommon.setGameObjEnable(wnd.pluralBgGo, false);
            }else{
                int mod =index % 2;
                ALUGUICommon.setGameObjEnable(wnd.selBgGo, false);
                ALUGUICommon.setGameObjEnable(wnd.baseBgGo, mod==0);
                ALUGUICommon.setGameObjEnable(wnd.pluralBgGo, mod!=0);
            }
        }
    }


    
}
