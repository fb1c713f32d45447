using XLua;

namespace SLGGame
{
    public partial class GUIWndTaskListNewGrid
    {
        /// <summary> the tasks shown, one a slot </summary>
        private System.Collections.Generic.List<Task> _m_lTaskList;
    }
}
