/*
 * List layout direction, with HORIZONTAL as 0 and VERTICAL as 1.
 */
namespace GarvaFen
{
    public enum ALGUIListLayoutStyle
    {
        HORIZONTAL = 0,
        VERTICAL = 1
    }
}
