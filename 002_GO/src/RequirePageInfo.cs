/*
 * The pages that UISystem has been asked to open and is still loading: each entry holds the page's
 * name, the base page it opens over, the loaded pages once known, and the parameter to show it
 * with. The static list is shared by C# and the scripts.
 */
using System.Collections.Generic;

public class RequirePageInfo
{
    public static List<RequirePageInfo> requirePages = new List<RequirePageInfo>();

    public string pageName;
    public string basePageName;
    public BaseUI page;
    public BaseUI basePage;
    public string param;

    public RequirePageInfo(string pageName)
    {
        this.pageName = pageName;
    }

    public static void AddPage(string pageName, string basePageName = null)
    {
        RequirePageInfo info = new RequirePageInfo(pageName);
        info.basePageName = basePageName;
        requirePages.Add(info);
    }

    // Null when the page was not asked for.
    public static RequirePageInfo GetPage(string pageName)
    {
        return requirePages.Find(info => info.pageName == pageName);
    }

    public static void RemovePage(string pageName)
    {
        requirePages.RemoveAll(info => info.pageName == pageName);
    }

    // A page that has loaded becomes the base page of every entry that opens over it.
    public static void FillBasePage(string pageName, BaseUI page)
    {
        foreach (RequirePageInfo info in requirePages)
        {
            if (info.basePageName == pageName)
            {
                info.basePage = page;
            }
        }
    }

    public static bool Contains(string pageName)
    {
        return GetPage(pageName) != null;
    }

    public static void Clear()
    {
        requirePages.Clear();
    }
}
