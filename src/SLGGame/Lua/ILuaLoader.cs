/*
 * Lua loader contract; Load may rewrite the path through ref.
 */
namespace SLGGame.Lua
{
    public interface ILuaLoader
    {
        byte[] Load(ref string filePath);
        bool Done { get; }
        string Error { get; }
        void Init();
    }
}
