/*
 * Typed lookups in string-keyed dictionaries. Each overload returns the stored value, parsed for
 * bool, int and DateTime. It falls back to Default when the key is missing or the text does not
 * parse.
 */
using System;
using System.Collections.Generic;

namespace PrilaRio.Common.Extensions
{
    public static class DictionaryExtension
    {
        public static bool DefaultIfEmpty( this Dictionary<string, string> self, string Name, bool Default )
        {
            string LTemp = string.Empty;
            bool LResult = Default;

            if( self.TryGetValue( Name, out LTemp ) )
            {
                // A failed TryParse leaves LResult as false rather than Default, so it is reset
                // here; "yes" therefore yields Default, while "True" and "false" parse
                // case-insensitively.
                if( !bool.TryParse( LTemp, out LResult ) )
                {
                    LResult = Default;
                }
            }

            return LResult;
        }

        public static int DefaultIfEmpty( this Dictionary<string, string> self, string Name, int Default )
        {
            string LTemp = string.Empty;
            int LResult = Default;

            if( self.TryGetValue( Name, out LTemp ) )
            {
                if( !int.TryParse( LTemp, out LResult ) )
                {
                    LResult = Default;
                }
            }

            return LResult;
        }

        public static DateTime DefaultIfEmpty( this Dictionary<string, string> self, string Name, DateTime Default )
        {
            string LTemp = string.Empty;
            DateTime LResult = Default;

            if( self.TryGetValue( Name, out LTemp ) )
            {
                // DateTime.TryParse follows the current culture, so which formats are accepted
                // depends on the machine's settings.
                if( !DateTime.TryParse( LTemp, out LResult ) )
                {
                    LResult = Default;
                }
            }

            return LResult;
        }

        public static string DefaultIfEmpty( this Dictionary<string, string> self, string Name, string Default )
        {
            string LTemp = Default;
            // TryGetValue sets LTemp to null for a missing key, which is why Default is assigned
            // again; an empty stored string is returned unchanged.
            if( !self.TryGetValue( Name, out LTemp ) )
            {
                LTemp = Default;
            }
            return LTemp;
        }

        public static int DefaultIfEmpty( this Dictionary<string, int> self, string Name, int Default )
        {
            int LTemp = Default;
            if( !self.TryGetValue( Name, out LTemp ) )
            {
                LTemp = Default;
            }
            return LTemp;
        }
    }
}
