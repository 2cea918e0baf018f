/*
 * Holds per-row state for reordering list view fields, a comparer that restores default order, and
 * a helper that localizes three known group labels when the interface language is not English.
 * Each record keeps an item, its current and default positions and a check flag, and the comparer
 * orders records by default position alone.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

#nullable enable

namespace GarsaZo.Revit.Extentions.Common.Controls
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

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Only defaultIndex decides order: defaults 3 and 1 give a positive result, so the
            // second record sorts first, and equal defaults compare as 0.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // English returns the label unchanged and skips every lookup.
            if (Ac.Mui.Localization.Language == "en")
                return value;

            if (value == "Identity Data")
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");

            if (value == "Other")
                return Ac.Mui.Localization.GetString("labelOther", "Other.");

            if (value == "Graphics")
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");

            // Any other label, such as "Constraints", comes back untranslated.
            return value;
        }
    }
}
