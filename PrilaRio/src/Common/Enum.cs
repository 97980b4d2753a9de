/*
 * Wraps the non-generic System.Enum helpers for an enum type T so callers get typed results: Parse
 * converts a name to T, and GetValues lists every declared value as T.
 */
using System;
using System.Collections.Generic;

namespace PrilaRio.Common
{
    public static class Enum<T>
    {
        public static T Parse( string value )
        {
            return (T) Enum.Parse( typeof( T ), value );
        }

        public static IList<T> GetValues()
        {
            if( !typeof( T ).IsEnum )
            {
                throw new NotSupportedException( "T must be an Enum" );
            }
            IList<T> _result = new List<T>();
            foreach( var _value in Enum.GetValues( typeof( T ) ) )
            {
                _result.Add( (T) _value );
            }
            return _result;
        }
    }
}
