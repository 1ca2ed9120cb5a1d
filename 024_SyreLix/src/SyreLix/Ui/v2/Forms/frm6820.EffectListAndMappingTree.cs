/*
 * Fills the two effect grids and the mapping tree of the frm6820 form from the dsConfiguration
 * data set. PopulateEffectList takes a list of opg ids and reads each id's rows from OpgMapEffect
 * and OpgMapCause. It writes one grid row per panel and group pair into fpSystemEffect when the
 * cause zone is 0, or into fpZoneEffect otherwise, then picks which of those two sheets fpEffect
 * shows. ResizeEffectSpread rescales the zone sheet's visible columns from base widths in
 * HTSpreadColWidth, keeping the scale factor in the shared field fDx. PopulateMappingTree copies
 * the nodes of mstvPanelMapping into tvMapping, restores check marks from HTTreeCheckState, sets
 * bMTVLoaded and, when bNWStrutChanged is set, calls PopulateMappingList; each method logs
 * failures through clsLogger instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BrasaNo;
using SyreLix.Utility;
using MultiselectTreeView;
using FarPoint.Win.Spread;


namespace SyreLix.Ui.v2.Forms {
    public partial class frm6820 : Form {

        #region Methods

        #region Grids

        /// <summary>
        /// Rebuilds both effect sheets from scratch for the given opg ids. Rows follow the order of
        /// ListOpgId, then panels in first-seen order, then groups ascending. Each id is handled in
        /// its own try block, so a failure partway through one id is logged and work moves on to
        /// the next id, keeping any rows already added. An empty list leaves both sheets empty and
        /// the active sheet unchanged. The method also writes the form fields iSKId and drSelRows
        /// as scratch state.
        /// </summary>
        private void PopulateEffectList(List<int> ListOpgId) {

            // Reused as the DataTable.Select filter, first for the whole id and then for each
            // panel and group pair.
            string sFilterExp = null;

            // Next free row of fpZoneEffect; rows are appended at this index and it is then
            // incremented, so it always equals that sheet's row count.
            int iZoneRowCount = 0;
            // Same running row index, kept for fpSystemEffect.
            int iSystemRowCount = 0;
            // SKId used to find Group table rows for the current panel, taken from
            // dsConfiguration.FindGroupSKID.
            int iSKIdPanel;

            // Distinct group numbers among the current id's effect rows. They come out ascending
            // because the rows are read sorted by group.
            List<int> ListGroupNumber = new List<int>();
            // Distinct panel ids of those effect rows, in the order they first appear.
            List<int> ListPanelId = new List<int>();

            try {

                // Clearing both sheets first makes every call a full rebuild rather than an
                // append.
                fpZoneEffect.RowCount = 0;
                fpSystemEffect.RowCount = 0;

                // One pass per opg id; this index reads ListOpgId, not grid rows.
                for (int iRow = 0; iRow < ListOpgId.Count; iRow++) {
                    
                    DataRow[] drEffRows;
                    DataRow[] drCauRows;
                    // Selects every effect and cause row of this id, e.g. "[opgId] = 12".
                    sFilterExp = "[opgId] = " + ListOpgId[iRow];

                    // Sorted by group so the distinct-group list built below comes out ascending.
                    drEffRows = dsConfiguration.Tables["OpgMapEffect"].Select(sFilterExp, "group ASC");
                    // Only the first cause row is read below. Its zone decides which sheet
                    // receives every row built for this id, and its panelId is shown in the
                    // location column.
                    drCauRows = dsConfiguration.Tables["OpgMapCause"].Select(sFilterExp);

                    // Both lists hold values for one id only, so they are emptied before this id's
                    // values are collected.
                    ListGroupNumber.Clear();
                    ListPanelId.Clear();

                    // An exception here ends work on this id only. Examples are indexing
                    // drCauRows[0] when the id has no cause row, or an unknown category byte. The
                    // catch logs it and the outer loop continues.
                    try {

                        for (int iRow1 = 0; iRow1 < drEffRows.Length; iRow1++) {

                            // Values pass through Convert.ToUInt16, so a group or panel value
                            // outside 0 to 65535 throws an OverflowException here; duplicates are
                            // skipped so each group is listed once.
                            if (!ListGroupNumber.Contains(Convert.ToUInt16(drEffRows[iRow1]["group"])))
                                ListGroupNumber.Add(Convert.ToUInt16(drEffRows[iRow1]["group"]));

                            // Same de-duplication for panel ids: a panel that appears in several
                            // groups is listed once.
                            if (!ListPanelId.Contains(Convert.ToUInt16(drEffRows[iRow1]["panelId"])))
                                ListPanelId.Add(Convert.ToUInt16(drEffRows[iRow1]["panelId"]));
                        }

                        // Every panel is paired with every group found for this id, including
                        // pairs that have no rows; the Select below filters those out.
                        for (int iPanelIndex = 0; iPanelIndex < ListPanelId.Count; iPanelIndex++) {

                            for (int iIndex = 0; iIndex < ListGroupNumber.Count; iIndex++) {

                                // Narrows the rows to this id, group and panel; e.g. id 12, group
                                // 5, panel 3 gives "[opgId] = 12 AND [group] = '5' AND [panelId] =
                                // '3'".
                                sFilterExp = "[opgId] = " + ListOpgId[iRow] + " AND [group] = '" + ListGroupNumber[iIndex]
                                + "' AND [panelId] = '" + ListPanelId[iPanelIndex] + "'";

                                // drEffRows is reassigned here. From now on it holds only this
                                // pair's rows, each supplying one category cell of the grid row.
                                drEffRows = dsConfiguration.Tables["OpgMapEffect"].Select(sFilterExp);

                                // Display text for column 4: P, the two-digit panel, a dash, then
                                // the three-digit number, another dash and the name.
                                string sEffectString = null;
                                int iGetNumber;

                                // A pair with no rows adds no grid row and leaves both row
                                // counters unchanged.
                                if (drEffRows.Length > 0) {

                                    // Panel 3 gives "P03-"; a panel of 100 or more is not padded,
                                    // e.g. "P100-".
                                    sEffectString = "P" + ListPanelId[iPanelIndex].ToString().PadLeft(2, '0') + "-";

                                    // Groups above the g_iMISC_OPG_ACTUATORS_MAP constant are
                                    // looked up in the OpgTemplate table. Groups at or below it
                                    // are looked up in the Group table.
                                    if (ListGroupNumber[iIndex] > Convert.ToUInt16((DsConfig.eMinMaxMiscConstants.g_iMISC_OPG_ACTUATORS_MAP))) {

                                        // The template number is the group minus the constant, so
                                        // a group equal to the constant plus 4 looks up template
                                        // number 4.
                                        iGetNumber = ListGroupNumber[iIndex] -
                                            Convert.ToUInt16((DsConfig.eMinMaxMiscConstants.g_iMISC_OPG_ACTUATORS_MAP));

                                        // Stored in the iSKId field and used here only to build
                                        // the filter below.
                                        iSKId = dsConfiguration.FindOpgTemplateSKID(ListPanelId[iPanelIndex]);

                                        // drSelRows is a form field reused as scratch for this
                                        // lookup.
                                        drSelRows = dsConfiguration.Tables["OpgTemplate"]
                                            .Select("[SKId] = " + iSKId + " AND [number] = " + iGetNumber);

                                        // If no template row matches, the text stays as the panel
                                        // prefix alone, e.g. "P03-". With a match it becomes e.g.
                                        // "P03-004-" followed by the template name.
                                        if (drSelRows.Length > 0)
                                            sEffectString += iGetNumber.ToString().PadLeft(3, '0')
                                                + "-" + drSelRows[0]["name"].ToString();
                                    }
                                    else {

                                        // Group rows are matched on the SKId found for this panel
                                        // and on the raw group number, with no offset.
                                        iSKIdPanel = dsConfiguration.FindGroupSKID(ListPanelId[iPanelIndex]);
                                        
                                        drSelRows = dsConfiguration.Tables["Group"]
                                            .Select("[SKId] = " + iSKIdPanel + " AND [number] = " + ListGroupNumber[iIndex]);

                                        // As in the template case, no match leaves only the panel
                                        // prefix; group 5 named Lobby on panel 3 gives
                                        // "P03-005-Lobby". Convert.ToString turns a DBNull name
                                        // into an empty string.
                                        if (drSelRows.Length > 0)
                                            sEffectString += ListGroupNumber[iIndex].ToString().PadLeft(3, '0')
                                                + "-" + Convert.ToString(drSelRows[0]["name"]);
                                    }

                                    // Zone 0 on the first cause row sends the grid row to the
                                    // system sheet; any other zone sends it to the zone sheet.
                                    if (Convert.ToInt32(drCauRows[0]["zone"]) == 0) {

                                        // Inserting at the current count appends one row at the
                                        // bottom of the sheet.
                                        fpSystemEffect.AddRows(iSystemRowCount, 1);
                                        // Columns 0 and 1 hold the opg id and the cause zone,
                                        // which is always 0 on this sheet.
                                        fpSystemEffect.Cells[iSystemRowCount, 0].Value = ListOpgId[iRow];
                                        fpSystemEffect.Cells[iSystemRowCount, 1].Value = drCauRows[0]["zone"];

                                        // The header of column 2 is rewritten on every row from
                                        // the radio buttons, so the last row added sets the label.
                                        // The choice order is radZone, then radPanel, otherwise
                                        // site.
                                        if (radZone.Checked)
                                        {
                                            fpSystemEffect.Columns[2].Label = "System Zone";
                                            // With cause panel 3 this shows "P3-S0", since zone is
                                            // 0 in this branch; unlike the effect text, the panel
                                            // id is not padded.
                                            fpSystemEffect.Cells[iSystemRowCount, 2].Value = "P" + drCauRows[0]["panelId"] + "-S" + drCauRows[0]["zone"];
                                        }
                                        else
                                            if (radPanel.Checked)
                                            {
                                                fpSystemEffect.Columns[2].Label = "Panel";
                                                // Shows only the cause panel, e.g. "P3".
                                                fpSystemEffect.Cells[iSystemRowCount, 2].Value = "P" + drCauRows[0]["panelId"];
                                            }
                                            else
                                            {
                                                fpSystemEffect.Columns[2].Label = "Site";
                                                // Site mode shows the same panelId value behind an S
                                                // prefix, e.g. "S3".
                                                fpSystemEffect.Cells[iSystemRowCount, 2].Value = "S" + drCauRows[0]["panelId"];
                                            }

                                        // The tag keeps the effect's panel id, which can differ
                                        // from the cause panel shown as the cell text.
                                        fpSystemEffect.Cells[iSystemRowCount, 2].Tag = ListPanelId[iPanelIndex];

                                        // Column 3 holds the raw group number and column 4 the
                                        // display text built above.
                                        fpSystemEffect.Cells[iSystemRowCount, 3].Value = ListGroupNumber[iIndex];
                                        fpSystemEffect.Cells[iSystemRowCount, 4].Value = sEffectString;
                                        // Column 29 keeps the cause panel id as a plain value.
                                        fpSystemEffect.Cells[iSystemRowCount, 29].Value = drCauRows[0]["panelId"];

                                        // Each effect row of this pair fills the one column that
                                        // matches its category.
                                        for (int iLoop = 0; iLoop < drEffRows.Length; iLoop++) {

                                            // The round trip through the name turns the stored
                                            // byte into the enum. A byte with no named member
                                            // yields a null name, Enum.Parse then throws, and the
                                            // per-id catch logs it.
                                            string sCategory = Enum.GetName(typeof(DsConfig.eEventCategories),
                                                Convert.ToByte(drEffRows[iLoop]["category"]));

                                            // Parse is case-sensitive, but the name comes straight
                                            // from GetName, so any name found here matches.
                                            DsConfig.eEventCategories eCategory = (DsConfig.eEventCategories)Enum.Parse(
                                                typeof(DsConfig.eEventCategories), sCategory, false);

                                            // Only the categories listed here have system sheet
                                            // columns; any other named category matches no case
                                            // and is ignored. Every case writes the same two
                                            // things into its own column.
                                            switch (eCategory) {

                                                // Each case finds its column by the category's
                                                // numeric value as text, e.g. a category whose value
                                                // is 7 uses column "7". It writes sameAsDefault as
                                                // the cell value and keeps EffectId in the cell tag.
                                                case DsConfig.eEventCategories.eBackUpBattery:

                                                    // If two effect rows of one pair share a category,
                                                    // the later one overwrites this cell.
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eBackUpBattery).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];

                                                    // Keeping EffectId in the tag ties the cell back to
                                                    // its OpgMapEffect row, while the visible value is
                                                    // only sameAsDefault.
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                      fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eBackUpBattery).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eACMains:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eACMains).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                     
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                      fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eACMains).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eAuthenticate:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eAuthenticate).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                      fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eAuthenticate).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eAUX1:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eAUX1).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                     
                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                      fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eAUX1).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eAUX2:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eAUX2).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eAUX2).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eDiag1:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eDiag1).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eDiag1).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eDiag2:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eDiag2).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                  
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eDiag2).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eDiag3:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                      fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eDiag3).ToString()].Index].Value =
                                                      drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                      fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eDiag3).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eFan1:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan1).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                      fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan1).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eFan2:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan2).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                      fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan2).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eFan3:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan3).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan3).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eFan4:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan4).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                        fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan4).ToString()].Index].Tag =
                                                        drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eFan5:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan5).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                    
                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan5).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];
                                                    
                                                    break;

                                                case DsConfig.eEventCategories.eFan6:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan6).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                    
                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan6).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eFan7:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan7).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                      fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan7).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eFan8:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan8).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                  
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFan8).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eFire:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFire).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                    
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFire).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eFirstAid:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFirstAid).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eFirstAid).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eMedical:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eMedical).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                  
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eMedical).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eMIM:

                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eMIM).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount, 
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eMIM).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eSinglePull:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eSinglePull).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                    
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eSinglePull).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eSounder:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eSounder).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eSounder).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eSounder2:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eSounder2).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eSounder2).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eSounderStrobe:

                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eSounderStrobe).ToString()].Index].Value =
                                                       drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpSystemEffect.Cells[iSystemRowCount,
                                                       fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eSounderStrobe).ToString()].Index].Tag =
                                                       drEffRows[iLoop]["EffectId"];

                                                    break;
                                            }
                                        }
                                        // Advanced only after all category cells are filled, so
                                        // every cell write above targets the row just added.
                                        iSystemRowCount++;
                                    }
                                    else if( Convert.ToInt32(drCauRows[0]["zone"]) != 0) {

                                        // Zone sheet rows use the same append pattern as the
                                        // system sheet, with iZoneRowCount as the index.
                                        fpZoneEffect.AddRows(iZoneRowCount, 1);
                                        fpZoneEffect.Cells[iZoneRowCount, 0].Value = ListOpgId[iRow];
                                        fpZoneEffect.Cells[iZoneRowCount, 1].Value = drCauRows[0]["zone"];

                                        // This location text is fixed and does not depend on the
                                        // radio buttons, e.g. cause panel 3, zone 2 gives "P3-Z2".
                                        fpZoneEffect.Cells[iZoneRowCount, 2].Value = "P" + drCauRows[0]["panelId"] + "-Z" + drCauRows[0]["zone"];
                                        // As on the system sheet, the tag holds the effect's panel
                                        // id rather than the cause panel.
                                        fpZoneEffect.Cells[iZoneRowCount, 2].Tag = ListPanelId[iPanelIndex];

                                        fpZoneEffect.Cells[iZoneRowCount, 3].Value = ListGroupNumber[iIndex];
                                        fpZoneEffect.Cells[iZoneRowCount, 4].Value = sEffectString;
                                        // On this sheet the cause panel id goes to column 15
                                        // instead of column 29.
                                        fpZoneEffect.Cells[iZoneRowCount, 15].Value = drCauRows[0]["panelId"];

                                        // Same per-row category dispatch as for the system sheet,
                                        // but with the zone sheet's own set of categories.
                                        for (int iLoop = 0; iLoop < drEffRows.Length; iLoop++) {
                          
                                            // Same byte-to-enum round trip as on the system sheet,
                                            // with the same exception and per-id logging for an
                                            // unnamed byte.
                                            string sCategory = Enum.GetName(typeof(DsConfig.eEventCategories),
                                              Convert.ToByte(drEffRows[iLoop]["category"]));

                                            DsConfig.eEventCategories eCategory = (DsConfig.eEventCategories)Enum.Parse(
                                              typeof(DsConfig.eEventCategories), sCategory, false);

                                            // Categories not listed here, including the system
                                            // sheet's ones, match no case and leave no value on
                                            // this sheet.
                                            switch (eCategory) {

                                                // Like the system cases, each case writes
                                                // sameAsDefault to the column keyed by the category
                                                // number and stores EffectId in that cell's tag.
                                                case DsConfig.eEventCategories.eBell:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eBell).ToString()].Index].Value =
                                                      drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    // EffectId in the tag ties the cell back to its
                                                    // OpgMapEffect row.
                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eBell).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eEvac:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eEvac).ToString()].Index].Value =
                                                      drEffRows[iLoop]["sameAsDefault"];
                                                    
                                                    fpZoneEffect.Cells[iZoneRowCount, 
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eEvac).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eEvacMulti:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                     fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eEvacMulti).ToString()].Index].Value =
                                                     drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                     fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eEvacMulti).ToString()].Index].Tag =
                                                     drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eDisableReset:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eDisableReset).ToString()].Index].Value =
                                                      drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eDisableReset).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eRelay1:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay1).ToString()].Index].Value =
                                                      drEffRows[iLoop]["sameAsDefault"];
                                                  
                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay1).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eRelay2:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay2).ToString()].Index].Value =
                                                      drEffRows[iLoop]["sameAsDefault"];
                                                    
                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay2).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eRelay3:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay3).ToString()].Index].Value =
                                                      drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpZoneEffect.Cells[iZoneRowCount, 
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay3).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eRelay4:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                     fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay4).ToString()].Index].Value =
                                                     drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpZoneEffect.Cells[iZoneRowCount, 
                                                     fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay4).ToString()].Index].Tag =
                                                     drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eRelay5:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                     fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay5).ToString()].Index].Value =
                                                     drEffRows[iLoop]["sameAsDefault"];
                                                  
                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                     fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eRelay5).ToString()].Index].Tag =
                                                     drEffRows[iLoop]["EffectId"];

                                                    break;

                                                case DsConfig.eEventCategories.eWarning:

                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eWarning).ToString()].Index].Value =
                                                     drEffRows[iLoop]["sameAsDefault"];
                                                   
                                                    fpZoneEffect.Cells[iZoneRowCount,
                                                      fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eWarning).ToString()].Index].Tag =
                                                      drEffRows[iLoop]["EffectId"];

                                                    break;
                                            }
                                        }
                                        // Incremented once per panel and group pair that had
                                        // effect rows.
                                        iZoneRowCount++;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e) {
                        // Logged per id; rows already added for this id stay in the sheet.
                        clsLogger.LogMessageToFile(e);
                    }
                }
                
                // This second pass decides which sheet fpEffect shows. It runs after both sheets
                // are filled and stops at the first id that has both cause and effect rows.
                for (int iEffectRow = 0; iEffectRow < ListOpgId.Count; iEffectRow++) {

                    DataRow[] drEffectRows;
                    DataRow[] drCauRows;
                    sFilterExp = "[opgId] = " + ListOpgId[iEffectRow];

                    // Unlike the first pass, these rows are not sorted, because only whether any
                    // exist is tested.
                    drEffectRows = dsConfiguration.Tables["OpgMapEffect"].Select(sFilterExp);
                    drCauRows = dsConfiguration.Tables["OpgMapCause"].Select(sFilterExp);

                    try {

                        // Ids lacking either kind of row are skipped. If no id qualifies, the
                        // active sheet stays whatever it was before the call.
                        if (drCauRows.Length > 0 && drEffectRows.Length > 0) {

                            // The same zone-0 rule used when filling the sheets picks the system
                            // sheet.
                            if (Convert.ToInt32(drCauRows[0]["zone"]) == 0) {
                                
                                this.fpEffect.ActiveSheet = this.fpSystemEffect;
                                // The break leaves the loop, so later ids do not change the
                                // choice.
                                break;
                            }
                            else {
                              
                                // Any non-zero zone shows the zone sheet instead.
                                this.fpEffect.ActiveSheet = this.fpZoneEffect;
                                break;
                            }
                        }
                    }
                    catch (Exception e) {
                        // A conversion error on one id is logged and the next id is tried.
                        clsLogger.LogMessageToFile(e);
                    }
                }
            }
            catch (Exception ex) {
                // This catch covers failures outside the per-id blocks, such as a table name
                // missing from dsConfiguration.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rescales the zone sheet's visible columns to the current fpEffect width. In
        /// HTSpreadColWidth, the "fpZoneEffect" key holds the base total width, and "fpZoneEffect"
        /// plus a column's Tag holds that column's base width. The scale factor is kept in the fDx
        /// field, and fpSystemEffect's columns are not resized here.
        /// </summary>
        private void ResizeEffectSpread() {

            try {

                // Share of the vertical scroll bar width taken from each visible column; it stays
                // zero when no scroll bar width is reported.
                float fLabelWidth = 0f;
                
                float fOldTotWidth = 0f;
                // Count of visible columns, used to split the scroll bar width among them.
                int iVisibleColumn = 0;

                foreach (FarPoint.Win.Spread.Column clnCurrent in fpZoneEffect.Columns) {

                    // Hidden columns are not counted, so they take no share of the scroll bar
                    // width.
                    if (clnCurrent.Visible)
                        iVisibleColumn++;
                }

                // fDx is control width divided by base width, so a wider control scales the
                // columns up and a narrower control scales them down. For example, base 800 and
                // width 1000 give 1.25, while width 640 gives 0.8.
                if (fpEffect.Width >= Convert.ToSingle(HTSpreadColWidth["fpZoneEffect"]))
                    fDx = (float)((float)fpEffect.Width / Convert.ToSingle(HTSpreadColWidth["fpZoneEffect"]));
                else if (fpEffect.Width < Convert.ToSingle(HTSpreadColWidth["fpZoneEffect"]))
                    fDx = (float)((float)fpEffect.Width / Convert.ToSingle(HTSpreadColWidth["fpZoneEffect"]));

                // E.g. a 17-pixel scroll bar over 17 visible columns takes 1 pixel from each, so
                // the columns together leave room for the bar.
                if(fpEffect.VerticalScrollBar.Size.Width > 0)
                    fLabelWidth = Convert.ToSingle(fpEffect.VerticalScrollBar.Size.Width) / (float)iVisibleColumn;
                
                foreach (FarPoint.Win.Spread.Column clnCurrent in fpZoneEffect.Columns) {
                    
                    // Only visible columns are resized; hidden ones keep their current width.
                    if (clnCurrent.Visible) {

                        // New width is base width times fDx minus the scroll bar share; base 60,
                        // fDx 1.25 and a share of 1 give 74. Every visible column needs a Tag, or
                        // ToString throws and the catch stops the resize partway.
                        clnCurrent.Width = (float)(Convert.ToSingle(HTSpreadColWidth["fpZoneEffect" + clnCurrent.Tag.ToString()]) * fDx) - fLabelWidth;
                        fOldTotWidth += clnCurrent.Width;
                    }
                }
            }
            catch (Exception e) {
                // Any failure is logged, and columns already resized keep their new widths.
                clsLogger.LogMessageToFile(e);
            }
        }
        
        #endregion
        
        #region TreeView
        
        /// <summary>
        /// Used to populate the mapping tree from the panel tree
        /// </summary>
        private void PopulateMappingTree() {

            // Rebuilds tvMapping as a copy of mstvPanelMapping's nodes, three levels deep. It
            // restores check marks from HTTreeCheckState, keyed by each node's Tag text.
            try {

                // Clearing first keeps repeated calls from stacking extra copies.
                tvMapping.Nodes.Clear();

                TreeNode tn, tNode;

                // Each top-level node is cloned, so the copies can be recoloured and checked
                // without changing mstvPanelMapping. TreeNode.Clone copies the child nodes too, so
                // the inner loops work on the copies.
                foreach (TreeNode tnParent in mstvPanelMapping.Nodes) {

                    tn = (TreeNode)tnParent.Clone();
                    // Colours carried over from the source tree are reset to black on white at
                    // every level.
                    tn.BackColor = Color.White;
                    tn.ForeColor = Color.Black;
                    // The node is added to tvMapping before its check state is set.
                    tvMapping.Nodes.Add(tn);

                    // Convert.ToBoolean turns the null returned for a missing key into false, so a
                    // node with no stored state is unchecked. A node whose Tag is null throws
                    // here, and the catch stops the rebuild.
                    tn.Checked = Convert.ToBoolean(HTTreeCheckState[tn.Tag.ToString()]);

                    foreach (TreeNode tnChild in tn.Nodes) {

                        // The cast is to the same type, so tNode is simply the cloned child.
                        tNode = (TreeNode)tnChild;
                        tNode.BackColor = Color.White;
                        tNode.ForeColor = Color.Black;
                        tNode.Checked = Convert.ToBoolean(HTTreeCheckState[tNode.Tag.ToString()]);

                        // Only three levels are handled; nodes below the third level keep their
                        // cloned colours and check states.
                        foreach (TreeNode tnNode in tNode.Nodes) {

                            tnNode.BackColor = Color.White;
                            tnNode.ForeColor = Color.Black;
                            tnNode.Checked = Convert.ToBoolean(HTTreeCheckState[tnNode.Tag.ToString()]);
                        }
                    }
                }

                // Expanding every node shows the whole copied tree at once.
                tvMapping.ExpandAll();
                
                // Set only after the copy completes, since an exception jumps straight to the
                // catch.
                bMTVLoaded = true;

                //Refresh the Selected Nodes 
                if (bNWStrutChanged)
                    PopulateMappingList();
            }
            catch (Exception Ex) {
                    // On failure the tree may be partly filled and bMTVLoaded keeps its previous
                    // value.
                    clsLogger.LogMessageToFile(Ex);
            }
        }

        
        #endregion

        #endregion
    }
}
