/*
 * Contract requiring one method, discard, which takes nothing and returns nothing.
 */
namespace SLGGame
{
    public interface SLGResCacheInterface
    {
        void discard();
    }
}
