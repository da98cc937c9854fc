/*
 * Keeps the registry of downloadable content bundles. CreateBundles builds each named bundle at
 * the version and size read from The.Config and records it in one list, which the public fields
 * mirror. BackgroundUpdateBundlesTask is a coroutine that loops forever. It swaps untouched
 * out-of-date bundles for new objects, flags installed out-of-date ones, then downloads each
 * flagged bundle in turn and swaps it in once installed. Because a swap replaces the object, the
 * named fields and the list must change together. CreateBundles must run first, since the list
 * starts empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Match
{
internal static class DLCBundles
{
    private static ReadOnlyCollection<DLCBundle> readOnlyAll;

    private static List<DLCBundle> all = new List<DLCBundle>();

    public static DLCBundle France;

    public static DLCBundle Skins;

    public static DLCBundle Japanese;

    public static DLCBundle Korean;

    public static DLCBundle VO;

    public static DLCBundle Chinese;

    public static IList<DLCBundle> All
    {
        get
        {
            // Wraps the list once, on first use; AsReadOnly gives a live view, so later
            // replacements in all show through it, but callers cannot add or remove.
            return readOnlyAll ?? (readOnlyAll = all.AsReadOnly());
        }
    }

    public static void CreateBundles()
    {
        // Each call appends to all, so calling CreateBundles again adds a second set to the list
        // and repoints the fields at the new objects.
        France = CreateBundle("02France");
        Skins = CreateBundle("Skins");
        Japanese = CreateBundle("Japanese");
        Korean = CreateBundle("Korean");
        VO = CreateBundle("VO");
        Chinese = CreateBundle("Chinese");
    }

    public static void ClearCache()
    {
        try
        {
            // Deletes the whole local storage folder recursively; a missing folder counts as
            // already cleared, while other IO errors propagate.
            System.IO.Directory.Delete(DLCBundle.GetLocalStoragePath(), true);
        }
        catch (System.IO.DirectoryNotFoundException)
        {
        }
    }

    public static void DeletePreviousVersions()
    {
        // Removes leftover content for "Main" ids with indices 0 through 228, then lets each
        // registered bundle drop its own older versions, then does the same for the "Christmas" id
        // with index 1.
        for (int i = 0; i < 229; ++i)
        {
            DLCBundle.DeleteUnusedContent(DLCBundle.MakeId("Main", i));
        }

        foreach (DLCBundle bundle in all)
        {
            bundle.DeletePreviousVersions();
        }

        for (int i = 1; i <= 1; ++i)
        {
            DLCBundle.DeleteUnusedContent(DLCBundle.MakeId("Christmas", i));
        }
    }

    public static IEnumerator<object> BackgroundUpdateBundlesTask()
    {
        // Repoints whichever named field still holds the old object, so readers of fields such as
        // France see the replacement; fields are matched by reference only.
        Action<DLCBundle, DLCBundle> findAndReplace = (DLCBundle replacee, DLCBundle newVal) =>
        {
            ReplaceIfTheSameReference(ref Skins, replacee, newVal);
            ReplaceIfTheSameReference(ref Chinese, replacee, newVal);
            ReplaceIfTheSameReference(ref France, replacee, newVal);
            ReplaceIfTheSameReference(ref Japanese, replacee, newVal);
            ReplaceIfTheSameReference(ref Korean, replacee, newVal);
            ReplaceIfTheSameReference(ref VO, replacee, newVal);
        };

        while (true)
        {
            for (int i = 0; i < all.Count; ++i)
            {
                DLCBundle b = all[i];
                // A bundle that is not installed, not downloading and has no partial data is
                // swapped for a fresh object at the required version at once.
                if (!b.Installed && !b.Downloading && !b.PartiallyDownloaded   &&   b.Version < GetRequiredBundleVersion(b.Name))
                {
                    var newB = new DLCBundle(b.Name, GetRequiredBundleVersion(b.Name), GetBundleSize(b.Name));
                    findAndReplace(b, newB);
                    all[i] = newB;
                }
            }

            for (int i = 0; i < all.Count; ++i)
            {
                DLCBundle b = all[i];
                // Installed bundles stay usable here; they are only flagged, so the next pass
                // downloads the new version before replacing them.
                if (b.Installed && !b.Downloading   &&   b.Version < GetRequiredBundleVersion(b.Name))
                {
                    b.UpdatePending = true;
                }
            }

            // Flagged bundles are handled one at a time: the coroutine stays on this index until
            // the new bundle reports Installed.
            for (int i = 0; i < all.Count;)
            {
                DLCBundle b = all[i];
                if (b.UpdatePending)
                {
                    var newB = new DLCBundle(b.Name, GetRequiredBundleVersion(b.Name), GetBundleSize(b.Name));
                    newB.StartDownload();

                    // wait while bundle will be downloaded
                    while (!newB.Installed)
                    {
                        // After a failure it yields 5 before restarting the download, then keeps
                        // polling each frame; there is no retry limit, so a bundle that never
                        // installs holds up the rest of the pass.
                        if (newB.DownloadFail)
                        {
                            yield return 5;
                            newB.StartDownload();
                        }
                        yield return null;
                    }

                    // The old object is detached and the new one attached only after both the
                    // fields and the list point at the replacement.
                    findAndReplace(b, newB);
                    all[i] = newB;
                    b.UpdatePending = false;
                    b.Detach();
                    newB.Attach();
                }
                ++i;
            }

            // After each full pass it yields 5 before checking versions again.
            yield return 5;
        }
    }

    static void ReplaceIfTheSameReference(ref DLCBundle reference, DLCBundle target, DLCBundle replaceWith)
    {
        // Compares references, not names, so two distinct bundles with the same name are never
        // confused.
        if (reference == target)
        {
            reference = replaceWith;
        }
    }

    private static DLCBundle CreateBundle(string name)
    {
        // GetRequiredBundleVersion throws for a name it has no case for, so such a bundle is never
        // added.
        DLCBundle bundle = new DLCBundle(name, GetRequiredBundleVersion(name), GetBundleSize(name));
        all.Add(bundle);
        return bundle;
    }

    private static int GetRequiredBundleVersion(string bundleName)
    {
        switch (bundleName)
        {
            case "02France":   return The.Config.FranceBundleVersion;
            case "Japanese":   return The.Config.JapaneseBundleVersion;
            case "Korean":     return The.Config.KoreanBundleVersion;
            case "Chinese":    return The.Config.ChineseBundleVersion;
            case "Skins":      return The.Config.SkinsBundleVersion;
            case "Restaurant": return The.Config.RestaurantBundleVersion;
            case "VO":         return The.Config.VOBundleVersion;
            // Any name without a case throws, so every bundle used by CreateBundle or the update
            // task needs one here.
            default: throw new Lime.Exception("Unknown ");
        }
    }
    private static int GetBundleSize(string bundleName)
    {
        switch (bundleName)
        {
            case "02France":   return The.Config.FranceBundleSize;
            case "Japanese":   return The.Config.JapaneseBundleSize;
            case "Korean":     return The.Config.KoreanBundleSize;
            case "Chinese":    return The.Config.ChineseBundleSize;
            // Names with no size setting, such as "Skins" and "VO", get 0.
            default: return 0;
        }
    }
}
}
