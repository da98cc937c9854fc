/*
 * Exception for features not implemented for a city, naming its id.
 */
namespace Match
{
    public class NotImplementedForCityException : Lime.Exception
    {
        public NotImplementedForCityException(City city) : base("Not implemented for {0}", CityExtensions.Id(city))
        {
        }
    }
}
