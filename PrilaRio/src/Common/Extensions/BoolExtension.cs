/*
 * Returns a nullable bool's value, or the given Default when it holds none.
 */
namespace PrilaRio.Common.Extensions
{
    public static class BoolExtension
    {
        public static bool TryValue( this bool? self, bool Default )
        {
            if( self.HasValue )
            {
                return self.Value;
            }
            else
            {
                return Default;
            }
        }
    }
}
