/*
 * Passport page kinds; internal, because the enum gives no access modifier.
 */
using Lime;

namespace Match.Passport
{
    enum PageType
    {
        Profile,
        TutorialKb,
        Empire,
        City,
        KeyBuilding
    }
} // namespace Match.Passport
