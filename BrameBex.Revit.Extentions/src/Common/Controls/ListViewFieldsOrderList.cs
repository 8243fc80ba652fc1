/*
 * Stores ordering records for list view items, localizes three known group names, and sorts
 * records by their default position. The comparer reads only defaultIndex, so sorting a list of
 * records with it restores default order whatever their currentIndex.
 */
using Ac.Mui;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrameBex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // For English the name is returned unchanged, so the lookups below run only for other
            // languages.
            if (Localization.Language == "en")
            {
                return value;
            }
            else
            {
                if (value == "Identity Data")
                {
                    return Localization.GetString("labelIdentityData", "Identity Data.");
                }
                else if (value == "Other")
                {
                    return Localization.GetString("labelOther", "Other.");
                }
                else if (value == "Graphics")
                {
                    return Localization.GetString("labelGraphics", "Graphics.");
                }
                else
                {
                    // Any group name other than the three matched above is returned untranslated.
                    return value;
                }

            }

        }
    }
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {

        public int Compare(ListViewFieldsOrderListClass first, ListViewFieldsOrderListClass second)
        {
            // Ascending order: a record with defaultIndex 2 sorts before one with 5; currentIndex
            // and check are ignored.
            return first.defaultIndex.CompareTo(second.defaultIndex);
        }
    }
}
