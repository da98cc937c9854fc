/*
 * Defines an abstract view of a city. Subclasses answer the name, unlock, availability,
 * completion, bundle and event queries, while the base keeps the id given at construction and adds
 * bundle and equality helpers on top.
 */
namespace Match
{
    internal abstract class CityInfo
    {
        public string Id { get; private set; }

        public abstract City City { get; }

        protected CityInfo(string id)
        {
            Id = id;
        }

        public abstract string GetLocalizedName(bool expandBrackets = false);

        public abstract bool IsUnlocked();

        public abstract bool IsAvailable();
        
        public abstract bool IsCompleted();

        public abstract DLCBundle GetBundle();

        public abstract bool IsEventCity();

        /// <summary>
        /// A city without a bundle counts as installed, so only a city backed by a bundle can
        /// return false here.
        /// </summary>
        public bool IsBundleInstalled()
        {
            var bundle = GetBundle();
            return bundle == null || bundle.Installed;
        }

        #region Comparison

        /// <summary>
        /// object.Equals(lhs, rhs) handles null on either side and then calls the virtual Equals,
        /// so subclass overrides decide what equality means.
        /// </summary>
        public static bool operator ==(CityInfo lhs, CityInfo rhs)
        {
            return Equals(lhs, rhs);
        }

        public static bool operator !=(CityInfo lhs, CityInfo rhs)
        {
            return !Equals(lhs, rhs);
        }
        #endregion
    }
}
