/*
 * Defines three FarPoint filter items, nested in the mapping panel, that choose rows of a
 * SheetView by the text in column 2. Each item gets its sheet through the constructor or the
 * SheetView setter. The spread then calls Filter to get the indices of the rows to keep. The zone
 * item keeps rows whose text is present and not "0", the system item keeps rows whose text is
 * exactly "0", and the all item keeps every row. Their serialization hooks write and read nothing
 * but report success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using SyreLix.Shared;
using SyreLix.Lang;
using System.Web;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.UserControls;
using Svr = SyreLix.Shared;
using System.Timers;

namespace SyreLix.Ui.Panels
{
    public partial class pnlMapping : UserControl
    {
        public class ZoneFilter : BaseFilterItem
        {
            /// <summary>
            /// Sheet whose rows are filtered. It stays null after the parameterless constructor
            /// until the SheetView setter runs, and Filter reads RowCount from it, so it must be
            /// set before filtering.
            /// </summary>
            private SheetView sv;
            public ZoneFilter() { }

            public ZoneFilter(SheetView sheetView)
            {
                sv = sheetView;
            }

            /// <summary>
            /// Label shown in the filter drop-down, looked up in the language table on every read.
            /// </summary>
            public override string DisplayName
            {
                get
                {
                    return clsLang.strGetValue(clsLang.SKSS_ZONE);
                }
            }

            public override SheetView SheetView
            {
               set
                 {
                    sv = value;
                 }
            }


            /// <summary>
            /// Uses an exact ordinal match, so only the text "0" is rejected, and null is rejected
            /// as well. Example: "0" gives false, "2" gives true, null gives false.
            /// </summary>
            public bool IsFilteredIn(string value)
            {
                if (value != null)
                {
                    return value.Equals("0") ? false : true;
                }
                else return false;
            }

            /// <summary>
            /// Always offers the item in the drop-down, whatever rows are currently filtered in.
            /// </summary>
            public override bool ShowInDropDown(int columnIndex, int[] filteredInRowList)
            {
                return true;
            }

            /// <summary>
            /// Ignores columnIndex and always tests column 2 of each row in order. With column 2
            /// texts "0", "3", null the result is {1}.
            /// </summary>
            public override int[] Filter(int columnIndex)
            {
                ArrayList resultSet = new ArrayList();
                int[] ret = null;
                for (int i = 0; i <= sv.RowCount - 1; i++)
                {
                    string value = sv.GetText(i, 2);
                    if (IsFilteredIn(value))
                    {
                        resultSet.Add(i);
                    }
                }
                // The array is built only when some row matched, so a filter that matches nothing
                // returns null rather than an empty array.
                if (resultSet.Count > 0)
                {
                    ret = new int[resultSet.Count];
                    resultSet.CopyTo(ret);
                    resultSet.Clear();
                }
                return ret;


               
            }

            /// <summary>
            /// No filter state is written or read, so nothing about this item persists; both hooks
            /// still report success.
            /// </summary>
            public override bool Serialize(System.Xml.XmlTextWriter w)
            {
                return true;
            }

            public override bool Deserialize(System.Xml.XmlNodeReader r)
            {
                return true;
            }
        }

        public class SystemFilter : BaseFilterItem
        {
            private SheetView sv;
            public SystemFilter() { }

            public SystemFilter(SheetView sheetView)
            {
                sv = sheetView;
            }

            public override string DisplayName
            {
                get
                {
                    return clsLang.strGetValue(clsLang.SKSS_SYSTEM);
                }
            }

            public override SheetView SheetView
            {
                set
                {
                    sv = value;
                }
            }

            /// <summary>
            /// Inverse of the zone test for non-null text: only exactly "0" passes. Null still
            /// fails, so a row with null text is kept by neither the zone nor the system filter.
            /// </summary>
            public bool IsFilteredIn(string value)
            {
                if (value != null)
                {
                    return value.Equals("0") ? true : false;
                }
                else return false;
            }

            public override bool ShowInDropDown(int columnIndex, int[] filteredInRowList)
            {
                return true;
            }

            /// <summary>
            /// Same scan over column 2 as the zone filter, with the opposite test. For texts "0",
            /// "3", null it returns {0}, and it returns null when no row holds "0".
            /// </summary>
            public override int[] Filter(int columnIndex)
            {
                ArrayList resultSet = new ArrayList();
                int[] ret = null;
                for (int i = 0; i <= sv.RowCount - 1; i++)
                {
                    string value = sv.GetText(i, 2);
                    if (IsFilteredIn(value))
                    { resultSet.Add(i); }
                }
                if (resultSet.Count > 0)

                {
                    ret = new int[resultSet.Count];
                    resultSet.CopyTo(ret);
                    resultSet.Clear();

                }
                return ret;
                
            }

            public override bool Serialize(System.Xml.XmlTextWriter w)
            {
                return true;
            }

            public override bool Deserialize(System.Xml.XmlNodeReader r)
            {
                return true;
            }
        }
        public class AllFilter : BaseFilterItem
        {
            private SheetView sv;
            public AllFilter() { }

            public AllFilter(SheetView sheetView)
            {
                sv = sheetView;
            }

            public override string DisplayName
            {
                get
                {
                    return clsLang.strGetValue(clsLang.SKSS_ALL);
                }
            }

            public override SheetView SheetView
            {
                set
                {
                    sv = value;
                }
            }


            public bool IsFilteredIn(string value)
            {
                if (value != null)
                {
                    return (value.Equals("0") || value.Equals("1")) ? true : false;
                }
                else return false;
            }

            public override bool ShowInDropDown(int columnIndex, int[] filteredInRowList)
            {
                return true;
            }

            /// <summary>
            /// Adds every index from 0 to RowCount minus 1 without reading any cell, so the column
            /// 2 text does not matter. Three rows give {0, 1, 2}, and a sheet with no rows gives
            /// null.
            /// </summary>
            public override int[] Filter(int columnIndex)
            {
                ArrayList resultSet = new ArrayList();
                int[] ret = null;
                for (int i = 0; i <= sv.RowCount - 1; i++)
                {
                        resultSet.Add(i);
                }
                if (resultSet.Count > 0)
                {
                    ret = new int[resultSet.Count];
                    resultSet.CopyTo(ret);
                    resultSet.Clear();
                }
                return ret;
            }

            public override bool Serialize(System.Xml.XmlTextWriter w)
            {
                return true;
            }

            public override bool Deserialize(System.Xml.XmlNodeReader r)
            {
                return true;
            }
        }
    }
}
