/*
 * The graphics quality levels the game knows, and the best of them: the one with the highest id,
 * or null when none is known.
 */
using System.Collections.Generic;

public class VersionController
{
    public static List<VersionItem> versionItems = new List<VersionItem>();

    public static VersionItem GetTheBestVersionItem()
    {
        VersionItem best = null;
        foreach (VersionItem item in versionItems)
        {
            if (best == null || item.id > best.id)
            {
                best = item;
            }
        }
        return best;
    }
}
