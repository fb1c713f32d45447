/*
 * Carries the integer state and text message of a callback result.
 */
using System;
using XLua;

namespace SLGGame
{
    public class PostEventCallbackData
    {
        public Int32 state { get; set; }

        public String msg { get; set; }
    }
}
