/*
 * Nine sides numbered by row: bottom 0–2, middle 3–5 with Center at 4, top 6–8, so value / 3 gives
 * the row.
 */
using UnityEngine;

namespace SLGGame
{
    public enum UGUISide                		
    {
        Bottom                              = 0,  
        BottomLeft                          = 1,
        BottomRight                         = 2,
        Left                                = 3,
        Center                              = 4,
        Right                               = 5,
        Top                                 = 6,
        TopLeft                             = 7,
        TopRight                            = 8,
    }
}
