/*
 * Measures a DateTime from the Unix epoch; the subtraction ignores Kind, so no UTC conversion
 * happens.
 */
using System;

namespace System
{
    public static class DateTimeExtension
    {
        public static TimeSpan SinceEpoch(this DateTime self)
        {
            return self - new DateTime(1970, 1, 1);
        }
    }
}
