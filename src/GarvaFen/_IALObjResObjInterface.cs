/*
 * Contract for a resource object released through a single discard call.
 */
namespace GarvaFen
{
    public interface _IALObjResObjInterface
    {
        void discard();
    }
}
