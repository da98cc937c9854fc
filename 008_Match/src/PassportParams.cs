/*
 * Options for opening the passport; as a struct, its default value leaves every flag false,
 * StartKb null and OnClose null.
 */
using System;

namespace Match
{
    public struct PassportParams
    {
        public City StartCity;
        public Action OnClose;
        public int? StartKb;
        public bool Intro;
        public bool Immediately;
        public bool FadeInRecipe;
        public bool RestrictPage;
        public bool ShowCityCompletion;

        public bool OpenCitiesPage;

    } // struct
} // namespace Match
