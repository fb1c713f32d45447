using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using GarvaFen;
using SLGGame;


namespace SLGGame

{   [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamSoliderAttribute.prefab", _TALUGUIMonoBaseWnd.GUIDepthLayer.GUIDepthLayer_1)]
    public partial class GUIMonoTeamSoliderAttribute : _AALBasicUIWndMono
    {
    }

}
