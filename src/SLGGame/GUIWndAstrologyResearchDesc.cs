/*
 * Fills an astrology research description sub-window from one AstrologyItemModel. InitWin returns
 * early when no mono is attached and otherwise hands the model to InitiativeDesc. InitiativeDesc
 * picks one of three displays: not yet learned (level 0), learned but below the type's SkillLvMax,
 * or at the maximum. Below the maximum it reads the next level's AstrologyDoc and SkillLevel by Id
 * + 1 and shows green "+difference" gains beside the current values. At the maximum it shows plain
 * values and hides the upgrade label. The lifecycle overrides hold no logic.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndAstrologyResearchDesc : _ATALBasicUISubWnd<GUIMonoAstrologyResearchDesc>
    {
        public GUIWndAstrologyResearchDesc( GUIMonoAstrologyResearchDesc _wnd ) : base( _wnd )
        {
        }

        protected override void _onWndInitDone()
        {
            if ( null == wnd )
            {
                return;
            }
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

        protected override void _onDiscard()
        {
        }

        public void InitWin( AstrologyItemModel currentModel )
        {
            if ( null == wnd )
            {
                return;
            }
            InitiativeDesc( currentModel );
        }

        private void InitiativeDesc( AstrologyItemModel currentModel )
        {
            AstrologyDoc currentDoc = currentModel.RefData;
            AstrologyTypeDoc astrologyTypeDoc = currentModel.TypeRefData;
            // A level below the type's SkillLvMax means a next level exists, and both tables are
            // read at currentDoc.Id + 1, so consecutive levels of one type must sit at consecutive
            // keys.
            if ( currentDoc.SkillLv < astrologyTypeDoc.SkillLvMax )
            {
                AstrologyDoc nextDoc = AstrologyDocTable.AstrologyDocsByKey( currentDoc.Id + 1 );
                SkillLevel nextSkillLevel = SkillLevelTable.SkillLevelsByKey( currentDoc.Id + 1 );
                SkillLevel currentSkillLevel;
                // At level 0 there is no current effect, so the label reads LowerEffect and the
                // description, score and arguments are all taken from the next level (key Id + 1),
                // with the "+difference" label hidden.
                if ( currentDoc.SkillLv == 0 )
                {
                    ALUGUICommon.setLabelTxt( wnd.contentTxt, SLGLanguageSqlite.instance.getLanguage( "LowerEffect" ) );
                    currentSkillLevel = SkillLevelTable.SkillLevelsByKey( currentModel.RefData.Id + 1 );
                    ALUGUICommon.setLabelTxt( wnd.strengthTxt, nextDoc.Score );
                    ALUGUICommon.setGameObjEnable( wnd.strengthUpTxt, false );
                }
                else
                {
                    // For a learned level the description uses key Id and the label shows the
                    // score gain, e.g. current Score 100 and next Score 120 give "+20" passed into
                    // the LordFraction text.
                    ALUGUICommon.setLabelTxt( wnd.contentTxt, SLGLanguageSqlite.instance.getLanguage( "CurrentEffect" ) );
                    currentSkillLevel = SkillLevelTable.SkillLevelsByKey( currentModel.RefData.Id );
                    ALUGUICommon.setLabelTxt( wnd.strengthTxt, currentModel.RefData.Score );
                    ALUGUICommon.setGameObjEnable( wnd.strengthUpTxt, true );
                    ALUGUICommon.setLabelTxt( wnd.strengthUpTxt, SLGLanguageSqlite.instance.getLanguage( "LordFraction", "+" + ( nextDoc.Score - currentModel.RefData.Score ).ToString() ) );
                }
                // Each argument is formatted with "0.##", so 3.0 shows as "3" and 1.256 as "1.26";
                // above level 0 the green part adds next minus current, e.g. 5 and 7.5 give
                // "+2.5".
                object[] objs = new object[ currentSkillLevel.DescArgsLength ];
                for ( int i = 0; i < currentSkillLevel.DescArgsLength; i++ )
                {
                    if ( currentModel.RefData.SkillLv == 0 )
                    {
                        objs[ i ] = "<color=#3D301FFF>" + currentSkillLevel.DescArgs( i ).ToString( "0.##" ) + "</color>";
                    }
                    else
                    {
                        objs[ i ] = "<color=#3D301FFF>" + currentSkillLevel.DescArgs( i ).ToString( "0.##" ) + "</color>" +
                                    "<color=#109D06FF>" + SLGLanguageSqlite.instance.getLanguage( "LordFraction", "+" + ( nextSkillLevel.DescArgs( i ) - currentSkillLevel.DescArgs( i ) ).ToString( "0.##" ) ) + "</color>";
                    }
                }
                // Desc is used as a language key and the formatted argument strings fill its
                // placeholders.
                ALUGUICommon.setLabelTxt( wnd.initiativeDescTxt, SLGLanguageSqlite.instance.getLanguage( currentSkillLevel.Desc, objs ) );
            }
            else
            {
                // At the maximum level the description comes from the current Id, with unstyled
                // arguments and no gain shown.
                SkillLevel temp = SkillLevelTable.SkillLevelsByKey( currentModel.RefData.Id );
                object[] objs = new object[ temp.DescArgsLength ];
                for ( int i = 0; i < temp.DescArgsLength; i++ )
                {
                    objs[ i ] = temp.DescArgs( i ).ToString( "0.##" );
                }
                ALUGUICommon.setLabelTxt( wnd.initiativeDescTxt, SLGLanguageSqlite.instance.getLanguage( temp.Desc, objs ) );
                ALUGUICommon.setLabelTxt( wnd.strengthTxt, currentModel.RefData.Score );
                ALUGUICommon.setGameObjEnable( wnd.strengthUpTxt, false );
                ALUGUICommon.setLabelTxt( wnd.contentTxt, SLGLanguageSqlite.instance.getLanguage( "Full_scale_effect" ) );
            }
        }
    }
}
