/*
 * Message item contract with a single parameterless showMes call.
 */
namespace SLGGame
{
    public interface _IWCGMesItem
    {
        void showMes();
    }
}
