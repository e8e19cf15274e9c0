using System;
using System.Collections.Generic;
using System.Linq;

namespace ManagedServices
{
    public class FileDialogFilterList
    {
        private int mIndex = 0;
        private int mNewIndex = 0;
        private readonly List<string> mFilters = new List<string>();

        /// <summary>
        /// Initializes the FileDialogFilterList with a string formated per the standard FileDialog
        /// filter string format. The filter string format is as follows
        /// &lt;FilterDescription&gt;|&lt;FileMask&gt;|&lt;FilterDescription&gt;|&lt;FileMask&gt;
        /// for example "PDF files|*.pdf|All files|*.*"
        /// </summary>
        /// <param name="filterString"></param>
        public FileDialogFilterList(string filterString)
        {
            string[] filters = filterString.Split(new char[] { '|' });
            for (int i = 0; i < filters.GetLength(0); i++)
            {
                mFilters.Add(filters[i]);
            }
        }

        public FileDialogFilterList()
        {
        }

        public void Append(string s)
        {
            mFilters.Add(s);
        }

        public string GetFilterExtension(int index)
        {
            return mFilters[(index * 2) + 1];
        }

        public string GetFilterDescriptor(int index)
        {
            return mFilters[(index * 2)];
        }

        public int Index
        {
            get { return mIndex; }
            set { mIndex = value; }
        }

        public int NewIndex
        {
            get { return mNewIndex; }
            set { mNewIndex = value; }
        }

        /// <summary>
        /// initializes or returns a string formated per the standard FileDialog
        /// filter string format. The filter string format is as follows
        /// &lt;FilterDescription&gt;|&lt;FileMask&gt;|&lt;FilterDescription&gt;|&lt;FileMask&gt;
        /// for example "PDF files|*.pdf|All files|*.*"
        /// </summary>
        public string FilterString
        {
            get 
            {
                string filterString = "";
                for (int i = 0; i < mFilters.Count;i++)
                {
                    filterString = filterString + mFilters[i];
                    if((i + 1) < mFilters.Count)
                    {
                        filterString = filterString + "|"; //filter separator char
                    }
                }
                return filterString;
            }
        }
    }
}
