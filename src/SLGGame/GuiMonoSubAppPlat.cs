using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// A platform of the app change window.
    /// </summary>
    public class GuiMonoSubAppPlat : _AALBasicUIWndMono
    {

    }
}
