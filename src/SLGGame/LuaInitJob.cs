/*
 * Starts Lua initialization and finishes when LuaInit invokes its callback.
 */
namespace SLGGame
{
    //lua 初始化的任务
    public class LuaInitJob : IGameInitJob
    {
        public void Init()
        {
            LuaMainMono.Instance.LuaInit( () => {
                Done = true;
            } );
        }

        public bool Done { get; private set; }
    }
}
