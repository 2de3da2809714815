using System;
using System.Collections;

namespace Zalnetra.Library.Wallpaper
{
    /// <summary>
    /// Ordered list of WallpaperItem, in the order the files were added, so that a list view index
    /// is also an index here.
    /// </summary>
    public class WallpaperLibrary
    {
        ArrayList items;
        public WallpaperLibrary()
        {
            items = new ArrayList();
        }
        public WallpaperItem GetAt(int pos)
        {
            return (WallpaperItem)items[pos];
        }
        public WallpaperItem Add(String path, String size, String date)
        {
            WallpaperItem item = new WallpaperItem(path, size, date);
            items.Add(item);
            return item;
        }
    }
}
