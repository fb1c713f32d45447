using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using GarvaFen;
using SLGGame;


namespace SLGGame

{
    /// <summary>
    /// 这是士兵列表的预制组件本类
    /// </summary>
    public class GUIMonoTeamSoliderGrid : _TALUGUIMonoContainerWnd<GUIMonoSoliderQueryItem>
    {



    }
}
