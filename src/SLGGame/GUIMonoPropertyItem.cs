using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Item mono for one property row in wall building screens.
    /// </summary>
    public  partial class GUIMonoPropertyItem : _AALBasicUIWndMono
    {
    }
}
