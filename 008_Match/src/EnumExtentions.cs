/*
 * Converts an enum value's name to lower snake case; a runtime check rejects non-enum types, since
 * the IConvertible constraint alone would admit them.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Match
{
    public static class EnumExtentions
    {
        public static string ToSnakeCase<T>(this T value) where T : IConvertible 
        {
            if(!typeof(T).IsEnum) 
            {
                throw new ArgumentException( "T must be an enumerated type" );
            }

            // An underscore goes before each capital except the first character, then everything
            // is lowercased: DayStart becomes Day_Start, then day_start.
            return string.Concat( value.ToString( CultureInfo.InvariantCulture ).Select( ( x , i ) => i > 0 && Char.IsUpper( x ) ? "_" + x.ToString() : x.ToString() ) ).ToLower();
        }

    }
}
