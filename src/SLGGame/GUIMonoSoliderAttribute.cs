using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Solider is spelled this way across class and prefab names, for example Win_SoliderManage.
    /// Keep the spelling when matching.
    /// </summary>
    public partial class GUIMonoSoliderAttribute : _AALBasicUIWndMono
    {
    }
}
