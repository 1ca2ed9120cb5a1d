/*
 * Runs the zone step of a mapping wizard: the user picks a panel, that panel's zones are loaded
 * from the DsConfig data set into an available list, and one zone is moved to a selected list.
 * vInitializeZonesScreen must run first, because it creates both lists, binds the column getters
 * and fills the panel box. After that, the event handlers keep the two FastObjectListViews, the
 * arrow buttons and the parent form's Next and Finish buttons in step. vAddZoneToMapping writes
 * the chosen zone into the OpgMapCause table when it has no row there yet, and it stores the
 * choice that the getters and iGetOutputGrpID read back. Each method catches and logs its own
 * exceptions instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using SyreLix.Ui.v2.Forms;
using MagicLibrary;
using BrightIdeasSoftware;
using BrasaNo;

/// <summary>
/// Summary description for ucMappingWizardZones.
/// </summary>
namespace SyreLix.Ui.v2.UserControls
{
    public partial class ucMappingWizardZones : UserControl
    {
        #region EventHandlers
        /// <summary>
        /// Moves an open help dialog to its ZoneSelection2 step and places it 445 and 200 pixels
        /// from the parent form's corner. With no dialog created, nothing happens.
        /// </summary>
        private void lbPanelList_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmHelpMappingWizard != null)
                {
                    frmHelpMappingWizard.Advance(frmHelpMappingWizard.AdvancePosition.ZoneSelection2);
                    frmHelpMappingWizard.Location = new Point(frmParent.Location.X + 445, frmParent.Location.Y + 200);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebuilds the available zones each time the panel choice changes. bLoading stops this
        /// while vInitializeZonesScreen refills the panel box, and the null check covers changes
        /// made before the lists exist.
        /// </summary>
        private void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bLoading && (lstAvailableZones != null))
                {
                    // The list is cleared and rebound first, so an old panel's zones do not stay
                    // on screen even if the lookup below fails.
                    lstAvailableZones.Clear();
                    lvAvailableList.SetObjects(lstAvailableZones);
                    if (lbPanelList.SelectedItems.Count > 0)
                    {
                        // The add button is only turned back on while the selected list is empty,
                        // so a second zone cannot be added while one is held.
                        if (lvSelList.Items.Count <= 0)
                        {
                            this.btnSelOne.Enabled = true;
                        }
                        // vGetZonesForPanel may turn the add button off again if this panel has no
                        // zones left to offer.
                        vGetZonesForPanel();
                    }
                    else
                    {
                        this.btnSelOne.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Moves the highlighted zone from the available list to the selected list. The same
        /// instance moves between the lists, and clsCauseEffect has no Equals override, so Remove
        /// finds it by reference.
        /// </summary>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvAvailableList.SelectedObject == null)
                {
                    MessageBox.Show("Please select a Zone to Map", "Zone Selection"
                                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                clsCauseEffect item = (clsCauseEffect)lvAvailableList.SelectedObject;
                lstSelectedZones.Add(item);
                lstAvailableZones.Remove(item);
                lvSelList.SetObjects(lstSelectedZones);
                lvAvailableList.SetObjects(lstAvailableZones);
                // Selecting row 0 in each list keeps SelectedObject set for the next button press.
                if (lvSelList.Items.Count > 0)
                {
                    lvSelList.Items[0].Selected = true;
                }
                if (lvAvailableList.Items.Count > 0)
                {
                    lvAvailableList.Items[0].Selected = true;
                }
                // Once a zone is chosen, adding is blocked, removal is allowed and the wizard may
                // go on.
                btnSelOne.Enabled = false;
                btnDeSelOne.Enabled = true;
                frmParent.vEnableNextButton(true);
                frmParent.vEnableFinishButton(true);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reverses btnSelOne_Click: the highlighted selected zone returns to the available list as
        /// the same instance.
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvSelList.SelectedObject == null)
                {
                    MessageBox.Show("Please select the zone to de select", "Zone Selection"
                                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                clsCauseEffect item = (clsCauseEffect)lvSelList.SelectedObject;
                lstAvailableZones.Add(item);
                lstSelectedZones.Remove(item);
                lvSelList.SetObjects(lstSelectedZones);
                lvAvailableList.SetObjects(lstAvailableZones);
                if (lvSelList.Items.Count > 0)
                {
                    lvSelList.Items[0].Selected = true;
                }
                if (lvAvailableList.Items.Count > 0)
                {
                    lvAvailableList.Items[0].Selected = true;
                }
                // The selection is treated as empty again, so adding is re-enabled and the wizard
                // cannot advance.
                btnSelOne.Enabled = true;
                btnDeSelOne.Enabled = false;
                frmParent.vEnableNextButton(false);
                frmParent.vEnableFinishButton(false);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// A click on the available list moves an open help dialog to its Close step.
        /// </summary>
        private void lvAvailableList_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmHelpMappingWizard != null)
                {
                    frmHelpMappingWizard.Advance(frmHelpMappingWizard.AdvancePosition.Close);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// MultiSelect is off, so clearing the selection would leave SelectedObject null.
        /// Reselecting row 0 keeps a zone highlighted whenever the list has rows, which the arrow
        /// buttons depend on.
        /// </summary>
        private void lvAvailableList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvAvailableList.Items.Count > 0)
                {
                    if (lvAvailableList.SelectedObject == null)
                    {
                        lvAvailableList.Items[0].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Does the same for the selected list, so btnDeSelOne finds a zone to move back.
        /// </summary>
        private void lvSelList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvSelList.Items.Count > 0)
                {
                    if (lvSelList.SelectedObject == null)
                    {
                        lvSelList.Items[0].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Variable Decleration
        /// <summary>
        /// Data set shared with the parent wizard. It is read for panels and zones, and written
        /// when a mapping row is added.
        /// </summary>
        private DsConfig dsZonesConfig;
        private frmMappingWizard frmParent;
        public bool bInitialized;
        /// <summary>
        /// Both lists are created lazily in vInitializeZonesScreen and stay null until then.
        /// </summary>
        private List<clsCauseEffect> lstAvailableZones;
        private List<clsCauseEffect> lstSelectedZones;
        /// <summary>
        /// Holds the last zone entry built by vGetZonesForPanel.
        /// </summary>
        clsCauseEffect objCE;
        /// <summary>
        /// This field and the three below are written only by vAddZoneToMapping. Until then they
        /// hold 0, empty strings and -1, and iGetOutputGrpID queries with those values.
        /// </summary>
        private byte bSelPanelID;
        /// <summary>
        /// Starts true so panel-box events raised before the first initialisation are ignored.
        /// </summary>
        private bool bLoading = true;
        private string strSelPanelName = String.Empty;
        private string strSelZoneName = String.Empty;
        private int iSelZoneID = -1;
        private int iOutputGrpID = -1;
        /// <summary>
        /// Null until vShowHelpDialogs runs. Every handler checks it before use.
        /// </summary>
        private frmHelpMappingWizard frmHelpMappingWizard;
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the data set and the parent form. The lists and column getters are set up
        /// later by vInitializeZonesScreen.
        /// </summary>
        public ucMappingWizardZones(DsConfig dsMappingConfig, frmMappingWizard _frmParent)
        {
            try
            {
                InitializeComponent();
                dsZonesConfig = dsMappingConfig;
                frmParent = _frmParent;
                frmHelpMappingWizard = null;
            }
            catch (Exception e)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Resets the step for a fresh visit. It empties both lists, rebinds the columns and
        /// refills the panel box, then disables Next and Finish until a zone is chosen.
        /// </summary>
        public void vInitializeZonesScreen()
        {
            try
            {
                // Set first so that clearing and refilling the panel box cannot trigger
                // lbPanelList_SelectedValueChanged halfway through setup.
                bLoading = true;
                btnSelOne.Enabled = true;
                btnDeSelOne.Enabled = false;
                if (lstAvailableZones == null)
                {
                    lstAvailableZones = new List<ucMappingWizardZones.clsCauseEffect>();
                }
                if (lstSelectedZones == null)
                {
                    lstSelectedZones = new List<ucMappingWizardZones.clsCauseEffect>();
                }
                vSetHeaderZoneText();
                vSetZoneListRelation();

                // Both lists are emptied on every call, so returning to this step drops the
                // on-screen choice. The stored selection fields keep their values.
                lstAvailableZones.Clear();
                lstSelectedZones.Clear();
                lvAvailableList.SetObjects(lstAvailableZones);
                lvSelList.SetObjects(lstSelectedZones);
                vPopulatePanelsList();
                // The refilled panel box has no selected item, so this call finds no zones, leaves
                // the available list empty and turns btnSelOne off again.
                vGetZonesForPanel();
                frmParent.vEnableFinishButton(false);
                frmParent.vEnableNextButton(false);
                bInitialized = true;
                bLoading = false;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void vShowHelpDialogs()
        {
            try
            {
                // A new dialog is created on each call and given both list views. The field then
                // points at the newest dialog.
                frmHelpMappingWizard = new frmHelpMappingWizard(lvAvailableList, lvSelList);
                frmHelpMappingWizard.Location = new Point(frmParent.Location.X + 170, frmParent.Location.Y + 200);
                frmHelpMappingWizard.Owner = frmParent;
                frmHelpMappingWizard.Show();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void vCloseHelpDialogs()
        {
            try
            {
                // The Visible check skips a dialog that is already hidden. The field keeps the
                // closed form's reference.
                if (frmHelpMappingWizard != null && frmHelpMappingWizard.Visible)
                {
                    frmHelpMappingWizard.Close();
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Besides writing the three header lines, this hides the &gt;&gt; and &lt;&lt; buttons, so
        /// only single-zone moves are offered.
        /// </summary>
        public void vSetHeaderZoneText()
        {
            try
            {
                txtHeader.Text = String.Empty;
                txtHeader.AppendText(SyreLix.Ui.v2.Properties.Resources.STR_ZONES_MAPPING_1);
                txtHeader.AppendText("\n");
                txtHeader.AppendText(SyreLix.Ui.v2.Properties.Resources.STR_ZONES_MAPPING_2);
                txtHeader.AppendText("\n");
                txtHeader.AppendText(SyreLix.Ui.v2.Properties.Resources.STR_ZONES_MAPPING_3);
                btnSelAll.Visible = false;
                btnDeSelAll.Visible = false;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetZoneListRelation()
        {
            try
            {
                // Every getter casts its row to clsCauseEffect, so only those objects may be bound
                // to either list. The numeric IDs are returned as numbers, so zone 9 sorts before
                // zone 10.
                colPanelID.AspectGetter = delegate(object x)
                {
                    return ((clsCauseEffect)(x)).bytePID;
                };
                colZID.AspectGetter = delegate(object x)
                {
                    return ((clsCauseEffect)(x)).uintZID;
                };
                colPanelName.AspectGetter = delegate(object x)
                {
                    return ((clsCauseEffect)(x)).strPanelName;
                };
                colZoneName.AspectGetter = delegate(object x)
                {
                    return ((clsCauseEffect)(x)).strZoneName;
                };
                colSelPanelID.AspectGetter = delegate(object x)
                {
                    return ((clsCauseEffect)(x)).bytePID;
                };
                colSelZID.AspectGetter = delegate(object x)
                {
                    return ((clsCauseEffect)(x)).uintZID;
                };
                colSelPanelName.AspectGetter = delegate(object x)
                {
                    return ((clsCauseEffect)(x)).strPanelName;
                };
                colSelZoneName.AspectGetter = delegate(object x)
                {
                    return ((clsCauseEffect)(x)).strZoneName;
                };

                // Sort(0) uses the first entry in Columns, which is the hidden PID column. With
                // ZID as the secondary key, rows are ordered by panel and then by zone number.
                lvAvailableList.Sort(0);
                lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
                lvAvailableList.SecondarySortColumn = colZID;
                lvAvailableList.SecondarySortOrder = System.Windows.Forms.SortOrder.Ascending;

                lvSelList.Sort(0);
                lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
                lvSelList.SecondarySortColumn = colSelZID;
                lvSelList.SecondarySortOrder = System.Windows.Forms.SortOrder.Ascending;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vPopulatePanelsList()
        {
            try
            {
                lbPanelList.Items.Clear();
                DataRow[] drPanelRows;
                string strPanelName;

                // The empty filter takes every NetworkMember row, ordered by panelId.
                drPanelRows = dsZonesConfig.Tables["NetworkMember"].Select("", "panelId ASC");
                foreach (DataRow presentRow in drPanelRows)
                {
                    // For example, panelId 3 with name Main gives "3-Main". vGetZonesForPanel
                    // parses this format back.
                    strPanelName = presentRow["panelId"] + "-" + presentRow["name"];
                    lbPanelList.Items.Add(strPanelName);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Builds clsCauseEffect entries for every zone of each selected panel, skips the zone
        /// already selected, and binds the result to the available list.
        /// </summary>
        private void vGetZonesForPanel()
        {
            try
            {
                string strPanelID;
                string strZoneName = null;
                byte _byPanelID = 0;
                int _SKID;
                uint _Zone = 0;
                DataRow[] drRows;
                string[] drPanelRow;
                string[] sel_panel_list = new string[lbPanelList.SelectedItems.Count];
                lbPanelList.SelectedItems.CopyTo(sel_panel_list, 0);
                for (int m = 0; m < sel_panel_list.Length; m++)
                {
                    // "3-Main" splits into "3" and "Main", and only the first part becomes the
                    // byte 3. Text that is not a number from 0 to 255 throws. The catch logs it,
                    // and the entries added so far are not rebound to the view.
                    drPanelRow = sel_panel_list[m].Split(new char[] { '-' });
                    _byPanelID = Convert.ToByte(drPanelRow[0]);
                    strPanelID = String.Empty;
                    // FindZoneSKID gives the key that links zones to this panel. For example, 7
                    // gives the filter "[SKId] = 7", and matching zones are sorted by number.
                    _SKID = dsZonesConfig.FindZoneSKID((int)_byPanelID);
                    strPanelID = "[SKId] = " + _SKID;
                    drRows = dsZonesConfig.Tables["Zone"].Select(strPanelID, " number ASC");
                    if (drRows != null && drRows.Length > 0)
                    {
                        for (int k = 0; k < drRows.Length; k++)
                        {
                            _Zone = Convert.ToUInt16(drRows[k]["number"]);
							// Zone 12 named Lobby gives "12-Lobby". The panel text is kept whole
							// as the entry's panel name.
							strZoneName = _Zone.ToString() + "-" + drRows[k]["name"].ToString();
							objCE = new clsCauseEffect(_byPanelID, _Zone, sel_panel_list[m], strZoneName);
							// Keeps the zone already in the selected list from also appearing as
							// available.
							if (!bIsSelectedZone(objCE))
							{
								lstAvailableZones.Add(objCE);
							}
						}
					}

                }
                if (lstAvailableZones != null)
                {
                    lvAvailableList.SetObjects(lstAvailableZones);
                    // With nothing left to offer, the add button is turned off.
                    if(lstAvailableZones.Count == 0)
                    {
                        this.btnSelOne.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
		/// <summary>
		/// Checks whether the zone is selected
		/// </summary>
		/// <param name="objZone"></param>
		/// <returns></returns>
		private bool bIsSelectedZone(clsCauseEffect objZone)
		{
			bool bReturn = false;
			try
			{
				// Only the first selected entry is compared. With an empty selected list, every
				// zone counts as available.
				if(lstSelectedZones.Count > 0)
				{
					//Only one zone can be mapped
					clsCauseEffect objCE = (clsCauseEffect)lstSelectedZones[0];
					if(objCE.bytePID == objZone.bytePID && objCE.uintZID == objZone.uintZID)
					{
						bReturn = true;
					}

				}
				return bReturn;
			}
			catch(Exception ex)
			{
				SyreLix.Utility.clsLogger.LogMessageToFile(ex);
				return bReturn;
			}
		}
        /// <summary>
        /// Records the highlighted selected zone as the wizard's choice and adds an OpgMapCause row
        /// for it when none exists. Call it before iGetOutputGrpID, which reads the fields stored
        /// here.
        /// </summary>
        public void vAddZoneToMapping()
        {
            try
            {
                string strWhereClause = String.Empty;
                
                if (lvSelList.Items.Count > 0)
                {
					DataRow[] drOutputGrpRows;
					//For finding if the zone is already present in the mapping
                    clsCauseEffect gItem = (clsCauseEffect)lvSelList.SelectedObject;                    
					// For example, panel 3 and zone 12 give "[panelId] = 3 AND [zone] = 12".
					strWhereClause  = "[panelId] = " + gItem.bytePID + " AND [zone] = " + gItem.uintZID;
					drOutputGrpRows = dsZonesConfig.Tables["OpgMapCause"].Select(strWhereClause);

					// If a row already exists, nothing is inserted, but the selection is still
					// stored below.
					if (drOutputGrpRows == null || drOutputGrpRows.Length <= 0)
					{
						//For inserting a new zone in the mapping
                        //First get the flashHeader SKID of the selected zone
                        strWhereClause = "[fhdrPid] = " + gItem.bytePID + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.Zones);
                        // The new cause row takes the SKId of this panel's flashHeader row for
                        // output-group mapping data. Without such a row nothing is inserted.
                        drOutputGrpRows = dsZonesConfig.Tables["flashHeader"].Select(strWhereClause);
                        if (drOutputGrpRows != null && drOutputGrpRows.Length > 0)
                        {
                            int fhdrSkid = Convert.ToInt32(drOutputGrpRows[0]["SKId"]);
						    // The array has one slot per column, and slots not set stay null.
						    // LoadDataRow gives a null slot the column's default or auto-increment
						    // value.
						    object[] obOutputGroupRowToAdd = new object[dsZonesConfig.Tables["OpgMapCause"].Columns.Count];
						    obOutputGroupRowToAdd[0] = fhdrSkid;
						    obOutputGroupRowToAdd[1] = null;
						    obOutputGroupRowToAdd[2] = gItem.bytePID;
						    obOutputGroupRowToAdd[3] = gItem.uintZID;
						    // With OverwriteChanges, a row whose primary key matches is
						    // overwritten; otherwise a new row is added. AcceptChanges then marks
						    // the table as unchanged.
						    dsZonesConfig.Tables["OpgMapCause"].LoadDataRow(obOutputGroupRowToAdd, LoadOption.OverwriteChanges);
                            //Mapping is done here
                            dsZonesConfig.Tables["OpgMapCause"].AcceptChanges();
                        }
                        
					}
                    // These fields are set whether or not a row was inserted. If the selected list
                    // is empty, they keep their earlier values.
                    strSelPanelName = gItem.strPanelName;
                    strSelZoneName = gItem.strZoneName;
                    bSelPanelID = gItem.bytePID;
                    iSelZoneID = Convert.ToInt32(gItem.uintZID);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        #region Properties
        /// <summary>
        /// Returns the panel ID stored by vAddZoneToMapping, or 0 before any call.
        /// </summary>
        public byte bGetPanelID()
        {
            try
            {
                return bSelPanelID;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return bSelPanelID;
            }
        }
        /// <summary>
        /// Returns the zone number stored by vAddZoneToMapping, or -1 before any call.
        /// </summary>
        public int iGetZoneID()
        {
            try
            {
                return iSelZoneID;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return iSelZoneID;
            }
        }
        /// <summary>
        /// Returns the whole panel-box text, such as "3-Main", not just the name.
        /// </summary>
        public String strGetPanelName()
        {
            try
            {
                return strSelPanelName;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strSelPanelName;
            }
        }

        /// <summary>
        /// Returns the zone text in "number-name" form, such as "12-Lobby".
        /// </summary>
        public String strGetZoneName()
        {
            try
            {
               return strSelZoneName;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strSelZoneName;
            }
        }
        /// <summary>
        /// Looks up the stored panel and zone in OpgMapCause and reads opgId from the first
        /// matching row. iOutputGrpID is reset to -1 on each call so an old result is never
        /// returned.
        /// </summary>
        public int iGetOutputGrpID()
        {
            try
            {
                string strWhereClause = "[panelId] = " + bSelPanelID + 
                                        " AND [zone] = " + iSelZoneID;
                iOutputGrpID = -1;
                DataRow[] drRow = dsZonesConfig.Tables["OpgMapCause"].Select(strWhereClause);
                if (drRow != null && drRow.Length > 0)
                {
                    // With no match, -1 is returned.
                    iOutputGrpID = Convert.ToInt32(drRow[0]["opgId"]);
                }
                return iOutputGrpID;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return iOutputGrpID;
            }
        }
        #endregion
        /// <summary>
        /// Sets Next and Finish from the selected list's count. Before vInitializeZonesScreen the
        /// list is null; the exception is logged and the buttons are left as they were.
        /// </summary>
        public void vEnableDisableWizardButtons()
        {
            try
            {
                if(lstSelectedZones.Count > 0)
                {
                    frmParent.vEnableFinishButton(true);
                    frmParent.vEnableNextButton(true);
                }
                else
                {
                    frmParent.vEnableNextButton(false);
                    frmParent.vEnableFinishButton(false);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        /// <summary>
        /// One zone row shown in either list. bIsSelectedZone treats two entries as the same zone
        /// when their panel and zone IDs match, but List.Remove matches only the same instance.
        /// </summary>
        private class clsCauseEffect
        {
            private uint _uintZID;
            private byte _bytePID;
            private string _strZoneName;
            private string _strPanelName;
            public uint uintZID
            {
                get { return _uintZID; }
                set { _uintZID = value; }
            }

            public byte bytePID
            {
                get { return _bytePID; }
                set { _bytePID = value; }
            }
            public string strZoneName
            {
                get { return _strZoneName; }
                set { _strZoneName = value; }
            }
            public string strPanelName
            {
                get { return _strPanelName; }
                set { _strPanelName = value; }
            }
            /// <summary>
            /// Takes the panel ID before the zone ID, and the panel name before the zone name.
            /// </summary>
            public clsCauseEffect(byte bytePID, uint uintZID, String strPanelName, String strZoneName)
            {
                this._bytePID = bytePID;
                this._uintZID = uintZID;
                this.strPanelName = strPanelName;
                this.strZoneName = strZoneName;
            }
        }
    }
}
