/*
 * Substitutes the current local time for a DateTime that carries no value. That means zero ticks,
 * which is default(DateTime), or null for the nullable overloads. TryValue simply forwards to the
 * nullable DefaultIfNull.
 */
using System;

namespace PrilaRio.Common.Extensions
{
    public static class DateTimeExtension
    {
        public static DateTime DefaultIfNull( this DateTime dateTime )
        {
            if( dateTime.Ticks == 0 )
            {
                return DateTime.Now;
            }
            else
            {
                return dateTime;
            }
        }

        public static DateTime DefaultIfNull( this DateTime? dateTime )
        {
            if( dateTime.HasValue == false || dateTime.Value.Ticks == 0 )
            {
                return DateTime.Now;
            }
            else
            {
                return dateTime.Value;
            }
        }

        public static DateTime TryValue( this DateTime? dateTime )
        {
            return DefaultIfNull( dateTime );
        }
    }
}
