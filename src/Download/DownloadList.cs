/*
 * Keeps an ordered in-memory list of DownloadInfo entries in an untyped ArrayList, so each read
 * casts back to DownloadInfo. Entries are created only through Add, and the positions IndexOf
 * returns are the ones GetAt and RemoveAt take.
 */
using System;



using Zalnetra.ShellProcess;
using System.Windows.Forms;

using System.Collections;

namespace Zalnetra.Download 
{
    class DownloadList
    {
        ArrayList items;
        public DownloadList()
        {
            items = new ArrayList();
        }
        public Boolean IsEmpty()
        {
            if (items.Count > 0)
            {
                return false; //not empty;
            }
            else
            {
                return true; //empty!
            }

        }
        public DownloadInfo GetAt(int pos)
        {

            // A position outside 0 to Count-1 makes the ArrayList throw
            // ArgumentOutOfRangeException, so check IsEmpty or IndexOf first.
            return (DownloadInfo)items[pos];

        }
        public int IndexOf(DownloadInfo p)
        {
            int index;
            for (index = 0; index < items.Count; index++)
            {
                DownloadInfo item;
                item = (DownloadInfo)items[index];
                // Matching is decided by IsSameDownload on the probe, not by reference. The first
                // match wins, and -1 means none matched.
                if (p.IsSameDownload(item))
                {
                    return index;
                }
            }
            return -1;
        }
        /// <summary>
        /// Builds the entry itself and returns it so the caller can keep a reference. No duplicate
        /// check is made here.
        /// </summary>
        public DownloadInfo Add(String url, String downloadFolder, String fileName)
        {
            DownloadInfo item = new DownloadInfo(url, downloadFolder, fileName);
            items.Add(item);
            return item;
        }
        public void RemoveAt(int pos)
        {
            // Removing an entry shifts every later entry down by one, so indexes found earlier no
            // longer point at the same entries.
            items.RemoveAt(pos);
        }
    }
}
