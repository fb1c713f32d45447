using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Game-side base for sub-window containers; it adds nothing to the GarvaFen container and
    /// only fixes the generic constraints.
    /// </summary>
    public abstract class _AWCGPGUIBasicSubWndContainer<_T_ITEM_MONO, _T_CONTAINER_MONO, _T_ITEM_WND> : _ATALUGUISubWndBasicContainer<_T_ITEM_MONO, _T_CONTAINER_MONO, _T_ITEM_WND>
        where _T_ITEM_MONO : _AALBasicUIWndMono
        where _T_CONTAINER_MONO : _TALUGUIMonoContainerWnd<_T_ITEM_MONO>
        where _T_ITEM_WND : _ATALBasicUISubWnd<_T_ITEM_MONO>
    {
        protected _AWCGPGUIBasicSubWndContainer(_T_CONTAINER_MONO _containerMono) : base(_containerMono) 
        {

        }
    }
}
