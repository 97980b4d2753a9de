/*
 * Returns a nullable int's value, or Default when it is null, so null with Default 5 gives 5.
 */
namespace PrilaRio.Common.Extensions
{
    public static class IntExtension
    {
        public static int TryValue( this int? self, int Default )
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
