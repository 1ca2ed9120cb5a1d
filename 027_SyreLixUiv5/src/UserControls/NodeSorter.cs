/*
 * Orders tree nodes by the text of their Tag. Compare treats two nodes as equal when both tags
 * contain one of ten localized section labels. Otherwise it tries the key words "Panel", "Site",
 * "Point" and "Module" in that order, and for the first one both tags share it compares the number
 * that follows the first space. When none of that applies it falls back to the node Text. Any
 * exception is logged and the pair counts as equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.v5.UserControls
{
    /// <summary>
    /// Implements the manual sorting of items by columns.
    /// </summary>
    public class NodeSorter : System.Collections.IComparer
    {
        /// <summary>
        /// True when the tag text contains any of the localized labels; Find returns the first
        /// label found inside the tag. The label list is rebuilt on every call.
        /// </summary>
        public bool SkipSort(TreeNode x)
        {
            if (x.Tag != null)
            {
                String tagString = x.Tag.ToString();
                if (!string.IsNullOrEmpty(new List<string>
                {
                    SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SITE_GENERAL_PARAMS),
                    SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANEL_GENERAL_PARAMETERS),
                    SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANEL_OUTPUT_PATTERN) ,
                    SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANEL_TEMPLATE) ,
                    SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANEL_PHONE_LINE),
                    SyreLix.Lang.clsLang.GET_SKSS_SITE_ECS_EVENT(false),
                    SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SITE_EVENT_PRIORITY),
                    SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SITE_VOICE_SETTINGS),
                    SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_INPUTZONES),
                    SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_OUTPUTGROUPS)
                }.Find(f => tagString.Contains(f.ToString()))))
                {
                    return true;
                }
            }
            return false;
        }
        public int Compare(object x, object y)
        {
            try
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;


                // Both nodes must be section nodes to tie here; if only one is, the pair goes on
                // to the numeric and text rules.
                if (SkipSort(tx) && SkipSort(ty)) { return 0; }

                if (tx != null && ty != null && tx.Tag != null && ty.Tag != null)
                {
                    int compare = 0;

                   
                    // Every rule reads the same second token, so this order only decides which key
                    // word both tags must share.
                    if (CompareNodes(tx, ty, out compare, "Panel")) { return compare; }
                    if (CompareNodes(tx, ty, out compare, "Site")) { return compare; }
                    if (CompareNodes(tx, ty, out compare, "Point")) { return compare; }
                    if (CompareNodes(tx, ty, out compare, "Module")) { return compare; }

                }

                // Ordinal comparison goes by character code, so "Zone" sorts before "alarm".
                if (tx != null && ty != null)
                    return String.CompareOrdinal(tx.Text, ty.Text);

                return 0;
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return 0; 
            }
           
        }

        private bool CompareNodes(TreeNode tx, TreeNode ty, out int compare, string nodestring)
        {
            try
            {
                // The number is the second space-separated token, so "Panel 12" against "Panel 3"
                // gives 12 - 3 = 9 and Panel 3 sorts first.
                if (tx.Tag.ToString().Contains(nodestring) && ty.Tag.ToString().Contains(nodestring))
                {
                    string[] arr1 = tx.Tag.ToString().Split(' ');
                    int i;
                    int skidX = 0, skidY = 0;

                    if (Int32.TryParse(arr1[1], out i))
                    {
                        skidX = Convert.ToInt32(arr1[1]);
                    }

                    string[] arr2 = ty.Tag.ToString().Split(' ');
                    if (Int32.TryParse(arr2[1], out i))
                    {
                        skidY = Convert.ToInt32(arr2[1]);
                    }

                    // A zero, negative or non-numeric token leaves this rule unused, and Compare
                    // tries the next key word.
                    if(skidX>0 && skidY>0)
                    {
                       
                        // Both values are positive here, so the subtraction cannot overflow.
                        compare = skidX - skidY;
                        
                        return true;
                    }
                    
                }
                compare = 0;
                return false;
            }
            catch (Exception ex)
            {
                // A tag with no second token lands here and counts as no match.
                clsLogger.LogMessageToFile(ex);
                compare = 0;
                return false;


            }
        }

    }
}
