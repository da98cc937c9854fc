/*
 * Wraps a City so it can be used wherever a CityInfo is expected. Every query is forwarded to the
 * wrapped city, and the base id comes from city.Id() at construction.
 */
namespace Match
{
    internal class ActualCityInfo : CityInfo
    {
        private readonly City city;
        public override City City
        {
            get { return city; }
        }

        public ActualCityInfo(City city) : base(city.Id())
        {
            this.city = city;
        }

        public override string GetLocalizedName(bool expandBrackets = false)
        {
            return city.GetLocalizationName(expandBrackets);
        }

        public override bool IsUnlocked()
        {
            return city.IsUnlocked();
        }

        public override bool IsAvailable()
        {
            return city.IsAvailable();
        }

        public override bool IsCompleted()
        {
            return city.IsCompleted();
        }

        public override DLCBundle GetBundle()
        {
            return city.GetBundle();
        }

        public override bool IsEventCity()
        {
            return city.IsEventCity();
        }

        /// <summary>
        /// Two instances are equal when they wrap the same City, compared with the City ==
        /// operator. Any other object, including null or a different CityInfo subclass, compares
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var info = obj as ActualCityInfo;
            return info != null && City == info.City;
        }
    }
}
