/*
 * Manages two tabs of the configuration form for the panel in byteSelPanelID. The phone-line part
 * copies two groups of line controls into PhoneLine rows, validates the ring counts and resets the
 * controls. The rows are found through the panel's phone-line flashHeader row. The system part
 * lists the panel's modules: flashHeader rows of module data types give SKIds, and those SKIds
 * filter deviceHeader into the bound sheet. Add, edit and delete go through dialogs and DsConfig
 * methods, and then the sheet and the point tab are rebuilt. HTModuleSelections keeps the last
 * chosen module number for each panel so a rebuilt sheet can return to that row, and ListSelRow,
 * filled by vGetModuleSelections, feeds DelModule and the context menu.
 */
#region UsingDirectives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using BrasaNo;
using SyreLix.Utility;
using MT.WindowsUI;
#endregion
namespace SyreLix.Ui.v2.Forms
{
	public partial class frm6820 : System.Windows.Forms.Form
    {
        #region Phone Line Tab Methods
        /// <summary>
        /// Writes the phone-line controls into the two PhoneLine rows of the selected panel and
        /// then commits them with AcceptChanges. The dataset is passed by ref but is never
        /// reassigned here; only its rows are changed.
        /// </summary>
        private void SavePhoneLineTab(ref DsConfig dsReportData)
        {
            try
            {
                string _strSelect = null;
                // Get the Flash Header
                _strSelect = "[fhdrPid] = " + byteSelPanelID + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.flashPhoneLines);
                // drSKId and iSKId are form fields shared with the system-tab methods, so this
                // call overwrites whatever they held before.
                drSKId = dsReportData.Tables["flashHeader"].Select(_strSelect);

                // When the panel has no phone-line header, nothing is written and nothing is
                // reported.
                if (drSKId.Length > 0)
                {
                    // Only the first matching header is used, even if several rows match.
                    iSKId = Convert.ToInt32(drSKId[0]["SKId"]);

                    // Get the phone line records
                    try
                    {

                        _strSelect = "[SKId] = " + iSKId + "AND [lineNumber] = 1";
                        DataRow[] _drPhoneLine1 = dsReportData.Tables["PhoneLine"].Select(_strSelect);
                        _drPhoneLine1[0]["prefix"] = tbLine1Prefix.Text;
                        // An empty ring count is stored as 0. Any other text is assigned as it is,
                        // and the conversion is left to the column's type.
                        if (tbLine1NoOfRings.Text.Length == 0)
                            _drPhoneLine1[0]["answerRings"] = 0;
                        else
                            _drPhoneLine1[0]["answerRings"] = tbLine1NoOfRings.Text;
                        _drPhoneLine1[0]["AMB"] = cbLine1AnsMacBypassMode.Checked;
                        _drPhoneLine1[0]["lineMonitor"] = cbLine1PhoneLineMonitorEnabled.Checked;
                        // This is the value from the combo filled by
                        // Fill_TT_Pulse_DialingOption_DropDowns. It is null when the combo has no
                        // selection.
                        _drPhoneLine1[0]["TT_Pulse"] = cboLine1TTOrPulseDialing.SelectedValue;
                        // The European radio button's state is stored as a boolean in dial_66_34.
                        _drPhoneLine1[0]["dial_66_34"] = rdbLine1European.Checked;
                        _drPhoneLine1[0]["lineUnused"] = cbLine1Disabled.Checked;
                        _drPhoneLine1[0]["disableDialTone"] = cbLine1DialToneDisabled.Checked;

                        _strSelect = "[SKId] = '" + iSKId + "'AND[lineNumber] = '2'";
                        DataRow[] _drPhoneLine2 = dsReportData.Tables["PhoneLine"].Select(_strSelect);
                        _drPhoneLine2[0]["prefix"] = tbLine2Prefix.Text;
                        if (tbLine2NoOfRings.Text.Length == 0)
                            _drPhoneLine2[0]["answerRings"] = 0;
                        else
                            _drPhoneLine2[0]["answerRings"] = tbLine2NoOfRings.Text;
                        _drPhoneLine2[0]["AMB"] = cbLine2AnsMacBypassMode.Checked;
                        _drPhoneLine2[0]["lineMonitor"] = cbLine2PhoneLineMonitorEnabled.Checked;
                        _drPhoneLine2[0]["TT_Pulse"] = cboLine2TTOrPulseDialing.SelectedValue;
                        _drPhoneLine2[0]["dial_66_34"] = rdbLine2European.Checked;
                        _drPhoneLine2[0]["lineUnused"] = cbLine2Disabled.Checked;
                        _drPhoneLine2[0]["disableDialTone"] = cbLine2DialToneDisabled.Checked;
                    }
                    catch (Exception ex)
                    {
                        // Unlike the outer catch, this one also shows the error to the user,
                        // because it covers the row writes.
                        clsLogger.LogMessageToFile(ex);
                        MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // This runs even after an inner failure, so any assignments that did succeed
                    // are committed. After it, the rows' RowState is Unchanged, so change tracking
                    // no longer sees these edits.
                    dsReportData.Tables["PhoneLine"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Failures in the header lookup are only logged, and the user gets no message.
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void BindPhoneLineControls()
        {
        }

        /// <summary>
        /// Fills both dialing combos from the defaults object. This must happen before
        /// ReInitializePhoneLineTab sets SelectedIndex to 0 and before SavePhoneLineTab reads
        /// SelectedValue.
        /// </summary>
        private void Fill_TT_Pulse_DialingOption_DropDowns()
        {
            try
            {
                objdsConfigDefaults.Fill_Phone1_DialingOption(cboLine1TTOrPulseDialing);
                objdsConfigDefaults.Fill_Phone2_DialingOption(cboLine2TTOrPulseDialing);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The validator's boolean result is dropped here. Only e.Cancel and the error provider
        /// take effect.
        /// </summary>
        private void tbLine1NoOfRings_Validating(object sender, CancelEventArgs e)
        {
            ValidatePhoneLine1NoOfRings(sender, e);
        }

        private void tbLine2NoOfRings_Validating(object sender, CancelEventArgs e)
        {
            ValidatePhoneLine2NoOfRings(sender, e);
        }

        /// <summary>
        /// Returns true only when the text is non-empty, parses as a ushort and is at most
        /// kMaxNoOfRings. For example, "" gives the short message, while "abc" (FormatException)
        /// and "70000" (OverflowException) reach the catch and get the range message.
        /// </summary>
        private bool ValidatePhoneLine1NoOfRings(object sender, CancelEventArgs e)
        {
            try
            {
                if (tbLine1NoOfRings.Text.Length == 0)
                {
                    // Setting e.Cancel in a Validating handler keeps the focus in the text box
                    // until the value passes.
                    e.Cancel = true;
                    epUserCode.SetError(tbLine1NoOfRings, "Please enter an integer");
                    return false;
                }
                // Only the upper bound is checked. A value that does not parse or is outside the
                // ushort range throws and is logged, and that case also sets e.Cancel.
                if (ushort.Parse(tbLine1NoOfRings.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMaxNoOfRings))
                {
                    e.Cancel = true;
                    epUserCode.SetError(tbLine1NoOfRings, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMinNoOfRings)
                                       + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMaxNoOfRings));
                    return false;
                }
                // ErrorProvider.Clear removes the errors from every control that uses epUserCode,
                // not only from this text box.
                this.epUserCode.Clear();
                return true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                e.Cancel = true;
                epUserCode.SetError(tbLine1NoOfRings, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMinNoOfRings)
                                   + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMaxNoOfRings));
                return false;
            }
        }

        /// <summary>
        /// Applies the line-1 rules to tbLine2NoOfRings. Both validators share epUserCode, so a
        /// valid entry here also clears an error still shown on the line-1 box.
        /// </summary>
        private bool ValidatePhoneLine2NoOfRings(object sender, CancelEventArgs e)
        {
            try
            {
                if (tbLine2NoOfRings.Text.Length == 0)
                {
                    e.Cancel = true;
                    epUserCode.SetError(tbLine2NoOfRings, "Please enter an integer");
                    return false;
                }
                if (ushort.Parse(tbLine2NoOfRings.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMaxNoOfRings))
                {
                    e.Cancel = true;
                    epUserCode.SetError(tbLine2NoOfRings, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMinNoOfRings)
                                       + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMaxNoOfRings));
                    return false;
                }
                this.epUserCode.Clear();
                return true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                e.Cancel = true;
                epUserCode.SetError(tbLine2NoOfRings, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMinNoOfRings)
                                   + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMaxNoOfRings));
                return false;
            }
        }

        /// <summary>
        /// Clears both line groups back to empty text, unchecked boxes and the first dialing
        /// option.
        /// </summary>
        private void ReInitializePhoneLineTab()
        {
            try
            {
                // Phone Line 1 Details
                tbLine1Prefix.Clear();
                tbLine1NoOfRings.Clear();
                cbLine1AnsMacBypassMode.Checked = false;
                cbLine1PhoneLineMonitorEnabled.Checked = false;
                // SelectedIndex = 0 needs at least one item in the combo. On an empty combo it
                // throws, the error is logged, and the remaining line-1 and line-2 resets are
                // skipped.
                cboLine1TTOrPulseDialing.SelectedIndex = 0;
                rdbLine1European.Checked = false;
                cbLine1Disabled.Checked = false;
                cbLine1DialToneDisabled.Checked = false;

                // Phone Line 2 Details
                tbLine2Prefix.Clear();
                tbLine2NoOfRings.Clear();
                cbLine2AnsMacBypassMode.Checked = false;
                cbLine2PhoneLineMonitorEnabled.Checked = false;
                cboLine2TTOrPulseDialing.SelectedIndex = 0;
                rdbLine2European.Checked = false;
                cbLine2Disabled.Checked = false;
                cbLine2DialToneDisabled.Checked = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region System Tab Methods
        /// <summary>
        /// Binds the sheet's columns to deviceHeader fields and should run before PopulateSystemTab
        /// sets the DataSource. ModuleTypeDes is not bound; BuildModuleTypeDescription fills its
        /// text instead.
        /// </summary>
        private void BindModuleSheet()
        {
            try
            {
                fpSystemList_Sheet.Columns["ModuleID"].DataField = "number";
                fpSystemList_Sheet.Columns["ModuleType"].DataField = "type";
                fpSystemList_Sheet.Columns["ModuleName"].DataField = "location";
                fpSystemList_Sheet.Columns["SKId"].DataField = "SKId";
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebinds the module sheet to the selected panel's visible devices. It then fills in the
        /// type descriptions and reselects the module last chosen for this panel. A panel with no
        /// module headers gets an empty sheet.
        /// </summary>
        private void PopulateSystemTab()
        {
            string _strSelect = null;
            try
            {
                // DsConfig.ModuleDataTypes is inserted raw into the IN clause, so it must already
                // be a comma-separated list. For panel 2 the filter reads "[fhdrPid] = '2' AND
                // [fhdrDataType] IN (...)".
                _strSelect = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] IN (" + DsConfig.ModuleDataTypes;
                _strSelect = _strSelect + ")";

                drSKId = dsConfiguration.Tables["flashHeader"].Select(_strSelect);
                if (drSKId.Length > 0)
                {
                    _strSelect = "[SKId] IN ( ";
                    int _iCtr = 0;
                    // _iCtr puts a comma after every SKId but the last. For example, SKIds 3 and 7
                    // give "[SKId] IN ( '3','7' )".
                    for (int _iInx = 0; _iInx < drSKId.Length; _iInx++)
                    {
                        _iCtr++;
                        _strSelect = _strSelect + "'" + Convert.ToInt32(drSKId[_iInx]["SKId"]) + "'";
                        if (_iCtr != drSKId.Length)
                            _strSelect = _strSelect + ",";
                    }
                    _strSelect = _strSelect + " )";
                    // The bool concatenates as "True", which adds "AND [visible] = True" and
                    // leaves hidden devices out of the list.
                    _strSelect = _strSelect + " AND [visible] = " + true;
                    DataTable _dt = dsConfiguration.Tables["deviceHeader"];
                    // A new BindingSource is made on each call. Its sort by number puts the sheet
                    // rows in module-number order.
                    BindingSource bindingSource_1 = new BindingSource();
                    bindingSource_1.DataSource = _dt;
                    bindingSource_1.Sort = "number ASC";
                    bindingSource_1.Filter = _strSelect;
                    fpSystemList_Sheet.DataSource = bindingSource_1;

                    // This must follow the DataSource assignment, because it reads the bound cells
                    // and sets iCurrModuleRow, which the next line uses.
                    BuildModuleTypeDescription();

                    fpSystemList_Sheet.SetActiveCell(iCurrModuleRow, fpSystemList_Sheet.Columns["ModuleID"].Index);
                }
                else
                {
                    // No module headers means the sheet is emptied rather than left with the
                    // previous panel's rows.
                    ReInitializeSystemTab();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Walks the bound rows and writes each row's type description. Along the way it finds the
        /// row whose module number matches the one stored in HTModuleSelections for this panel.
        /// </summary>
        private void BuildModuleTypeDescription()
        {
            // Convert.ToInt16 turns a null entry into 0. A panel with no stored selection
            // therefore looks for module 0, and if no row matches, iCurrModuleRow stays at row 0.
            int _intCurrModuleID = Convert.ToInt16(HTModuleSelections[byteSelPanelID]);
            iCurrModuleRow = 0;
            for (int _iInx = 0; _iInx < fpSystemList_Sheet.RowCount; _iInx++)
            {
                // The try is inside the loop, so a row with an unreadable value is logged and the
                // remaining rows are still described.
                try
                {
                    int _intModuleNum = Convert.ToInt32(fpSystemList_Sheet.Cells[_iInx, fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                    int _intModuleType = Convert.ToInt32(fpSystemList_Sheet.Cells[_iInx, fpSystemList_Sheet.Columns["ModuleType"].Index].Value);

                    if (_intModuleNum == _intCurrModuleID)
                        iCurrModuleRow = _iInx;

                    // The module number decides whether the type code is named from the internal
                    // or the external module list.
                    if (dsConfiguration.IsDeviceInternal(_intModuleNum))
                        fpSystemList_Sheet.Cells[_iInx, fpSystemList_Sheet.Columns["ModuleTypeDes"].Index].Text
                            = objdsConfigDefaults.Get_Internal_Module_Type_String(_intModuleType);
                    else
                        fpSystemList_Sheet.Cells[_iInx, fpSystemList_Sheet.Columns["ModuleTypeDes"].Index].Text
                            = objdsConfigDefaults.Get_External_Module_Type_String(_intModuleType);
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Setting RowCount to 0 empties the sheet.
        /// </summary>
        private void ReInitializeSystemTab()
        {
            try
            {
                fpSystemList_Sheet.RowCount = 0;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Runs two dialogs: frmAddModule picks the type, and frmEditModule, preset with the next
        /// free ID, returns a starting ID and a count. The method then adds that many devices with
        /// consecutive IDs and rebuilds the module and point views. It returns the sum of AddDevice
        /// results, which is 0 on cancel or on an early error.
        /// </summary>
        private int AddModule()
        {
            int _iTotalRecords = 0;
            int _iModID = 0;
            int _iTypeId = 0;

            try
            {
                _frmAddModule = new frmAddModule(objdsConfigDefaults);
                if (_frmAddModule.ShowDialog() == DialogResult.OK)
                {
                    _iTypeId = _frmAddModule.iTypeId;
                    _frmAddModule.Dispose();
                    _frmEditModule = new frmEditModule(objdsConfigDefaults, dsConfiguration);
                    // GetNextModuleID supplies the lowest free number as the default ID shown in
                    // the edit dialog.
                    _frmEditModule.iDeviceID = GetNextModuleID();
                    _frmEditModule.AddModule(_iTypeId);

                    if (_frmEditModule.ShowDialog() == DialogResult.OK)
                    {
                        _iModID = _frmEditModule.iDeviceID;
                        iNoOfModules = _frmEditModule.iNoOfMod;

                        _frmEditModule.Dispose();

                        // Each pass adds _iModID and then increments it. A start of 4 with a count
                        // of 3 tries IDs 4, 5 and 6.
                        for (int _iInx = 0; _iInx < iNoOfModules; _iInx++)
                        {
                            bool _bProceed = true;
                            // All three checks run before the break, so a single ID can raise
                            // several warnings.
                            if (CheckIfModuleIDExists(_iModID))
                            {
                                MessageBox.Show("Device ID already assigned.", "Add Module", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _bProceed = false;
                            }
                            if (dsConfiguration.IsDeviceQuantityAtMaximum((int)byteSelPanelID, _iTypeId, _iModID))
                            {
                                MessageBox.Show("Maximum quantity exceeded.", "Add Module", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _bProceed = false;
                            }
                            if (_iModID > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMaxNoOfModule)
                                || (dsConfiguration.IsDeviceVipPeripheral(_iTypeId) && _iModID > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMaxVipPerNumber)))
                            {
                                MessageBox.Show("Maximum ID exceeded.", "Add Module", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _bProceed = false;
                            }
                            // The first ID that fails stops the loop. Devices already added in
                            // earlier passes stay added and are counted in the total.
                            if (!_bProceed)
                                break;
                            _iTotalRecords = _iTotalRecords + dsConfiguration.AddDevice((int)byteSelPanelID, _iTypeId, _iModID);

                            string _strSelect = null;
                            DataRow[] _drSKId = new DataRow[1];

                            // The new device's deviceHeader row is found through the SKId that
                            // FindDeviceSKID reports for this panel and ID.
                            _strSelect = "[SKId] = " + dsConfiguration.FindDeviceSKID((int)byteSelPanelID, _iModID);
                            _drSKId = dsConfiguration.Tables["deviceHeader"].Select(_strSelect);

                            if (_drSKId.Length > 0)
                            {
                                string _strLocation = objdsConfigDefaults.Get_External_Module_Type_Name(_iTypeId);
                                // The location label is the external type name plus the ID padded
                                // to two digits. For example, ID 5 gives "name 05", while ID 123
                                // stays "123".
                                _drSKId[0]["location"] = _strLocation + " " + _iModID.ToString().PadLeft(2, '0');
                            }
                            _iModID = _iModID + 1;
                        }

                        // The sheet is rebuilt only after the whole loop, so the added devices and
                        // their labels appear together.
                        PopulateSystemTab();
                        ResizeSystemSpreadByCurrentWidth();
                        fpSystemList_Sheet.SetActiveCell(fpSystemList_Sheet.ActiveRowIndex, fpSystemList_Sheet.ActiveColumnIndex);

                        // Added to populate the modules point and also to show it in the Point Tab
                        PopulateSysPointsTab();
                        FilterSystemPointSpread();
                        ResizeSysPointSpreadByCurrentWidth();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return _iTotalRecords;
        }

        /// <summary>
        /// Returns true only when some deviceHeader row with this number belongs to the selected
        /// panel. Devices with the same number on other panels do not count. An error returns
        /// false.
        /// </summary>
        private bool CheckIfModuleIDExists(int iModID)
        {
            bool _bResult = false;
            string _strSelect = null;
            DataRow[] _drSKId = new DataRow[1];

            try
            {
                _strSelect = "[number] = " + iModID;
                _drSKId = dsConfiguration.Tables["deviceHeader"].Select(_strSelect);

                if (_drSKId.Length > 0)
                {
                    _strSelect = "[SKId] IN ( ";
                    int _iCtr = 0;
                    for (int _iInx = 0; _iInx < _drSKId.Length; _iInx++)
                    {
                        _iCtr++;
                        // The SKIds here are unquoted, unlike the lists built in
                        // PopulateSystemTab.
                        _strSelect = _strSelect + Convert.ToInt32(_drSKId[_iInx]["SKId"]);
                        if (_iCtr != _drSKId.Length)
                            _strSelect = _strSelect + ",";
                    }
                    // For example, number 5 found under SKIds 10 and 22 gives "[SKId] IN ( 10,22)
                    // AND [fhdrPid] = 2" when panel 2 is selected.
                    _strSelect = _strSelect + ") AND [fhdrPid] = " + byteSelPanelID;

                    _drSKId = dsConfiguration.Tables["flashHeader"].Select(_strSelect);
                    if (_drSKId.Length > 0)
                        _bResult = true;
                    else
                        _bResult = false;
                }
                else
                    _bResult = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return _bResult;
        }

        /// <summary>
        /// Deletes the rows listed in ListSelRow after a Yes confirmation. ListSelRow must already
        /// be filled by vGetModuleSelections, because the arrays are sized from it before the try.
        /// </summary>
        private void DelModule()
        {
            int[] iModType = new int[ListSelRow.Count];
            int[] iModID = new int[ListSelRow.Count];
            try
            {
                DialogResult _result = MessageBox.Show("Are you sure you want to delete the selected module(s)?", "Delete Module", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (_result == DialogResult.Yes)
                {
                    // Every type and ID is read before any deletion, so the values stay tied to
                    // the rows that were selected, whatever the deletes do to the sheet's rows.
                    for (int Inx = 0; Inx < ListSelRow.Count; Inx++)
                    {
                        iModType[Inx] = Convert.ToInt32(fpSystemList_Sheet.Cells[ListSelRow[Inx], fpSystemList_Sheet.Columns["ModuleType"].Index].Value);
                        iModID[Inx] = Convert.ToInt32(fpSystemList_Sheet.Cells[ListSelRow[Inx], fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                    }
                    // Allow only to delete External Module
                    for (int Inx = 0; Inx < ListSelRow.Count; Inx++)
                    {
                        // Internal modules in the selection are skipped without any message.
                        if (!dsConfiguration.IsDeviceInternal(iModID[Inx]))
                            dsConfiguration.DeleteDevice(byteSelPanelID, iModType[Inx], iModID[Inx]);
                    }

                    fpSystemList_Sheet.SetActiveCell(fpSystemList_Sheet.ActiveRowIndex, fpSystemList_Sheet.ActiveColumnIndex);
                    ResizeSystemSpread();

                    // This stores the active row's module number as this panel's selection, which
                    // BuildModuleTypeDescription later uses to reselect the row.
                    HTModuleSelections[byteSelPanelID] = fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRow.Index, fpSystemList_Sheet.Columns["ModuleID"].Index].Value;
                    FilterSystemPointSpread();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Opens the edit dialog for the active row's device, identified by its SKId. It rebuilds
        /// the module sheet on OK, and rebuilds the point tab as well only when the device ID
        /// changed.
        /// </summary>
        private void EditModule()
        {
            try
            {
                iSKId = Convert.ToInt32(fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRowIndex, fpSystemList_Sheet.Columns["SKId"].Index].Value);

                _frmEditModule = new frmEditModule(objdsConfigDefaults, dsConfiguration);
                _frmEditModule.EditModule(iSKId, byteSelPanelID);

                if (_frmEditModule.ShowDialog() == DialogResult.OK)
                {
                    // The form takes the dataset reference back from the dialog, replacing
                    // dsConfiguration before the sheet is rebuilt from it.
                    dsConfiguration = _frmEditModule.dsConfiguration;

                    PopulateSystemTab();

                    if (_frmEditModule.bDeviceIDChanged)
                    {
                        _frmEditModule.Dispose();
                        // Point descriptions depend on the device ID, so they are regenerated
                        // before the point tab is repopulated.
                        dsConfiguration.ChangePointIDDescription(iSKId);
                        PopulateSysPointsTab();
                        HTModuleSelections[byteSelPanelID] = fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRow.Index, fpSystemList_Sheet.Columns["ModuleID"].Index].Value;
                        FilterSystemPointSpread();
                    }
                    else
                        _frmEditModule.Dispose();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns the lowest module number not yet used, counting up from 1 through the panel's
        /// devices sorted by number. It returns 0 when the panel has no module headers at all.
        /// </summary>
        private int GetNextModuleID()
        {
            byte _bySelectedDeviceID = 0;
            byte _bySelectedDeviceID_Temp = 0;
            int _bySelectedDeviceLength = 0;
            int _iInx = 0;
            string _strSelect = null;

            try
            {
                _strSelect = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] IN (" + DsConfig.ModuleDataTypes;
                _strSelect = _strSelect + ")";
                drSKId = dsConfiguration.Tables["flashHeader"].Select(_strSelect);
                if (drSKId.Length > 0)
                {
                    _strSelect = "[SKId] IN ( ";

                    int _iCtr = 0;
                    for (int _iRow = 0; _iRow < drSKId.Length; _iRow++)
                    {
                        _iCtr++;
                        _strSelect = _strSelect + "'" + Convert.ToInt32(drSKId[_iRow]["SKId"]) + "'";
                        if (_iCtr != drSKId.Length)
                            _strSelect = _strSelect + ",";
                    }
                    _strSelect = _strSelect + " )";
                    // The gap search below depends on this ascending sort by number.
                    DataRow[] _drSKId = dsConfiguration.Tables["deviceHeader"].Select(_strSelect, "number ASC");

                    // The first row is read before the loop's bounds check, so an empty
                    // deviceHeader match throws here and the caught exception leaves the result at
                    // 1.
                    _bySelectedDeviceLength = 1;
                    _bySelectedDeviceID = Convert.ToByte(_drSKId[_iInx]["number"]);
                    while (true)
                    {
                        if (_iInx == _drSKId.Length)
                            break;
                        else
                        {
                            if (_bySelectedDeviceID == (_bySelectedDeviceID_Temp + 1))
                            {
                                _bySelectedDeviceID_Temp = _bySelectedDeviceID;
                                // The answer is set before the read that can run past the end of
                                // the rows. With numbers 1, 2, 3, reading index 3 throws, and the
                                // caught exception leaves the result at 4.
                                _bySelectedDeviceLength = _bySelectedDeviceID_Temp + 1;
                                _bySelectedDeviceID = Convert.ToByte(_drSKId[++_iInx]["number"]);
                                _bySelectedDeviceLength = _bySelectedDeviceID + 1;
                            }
                            else
                            {
                                // A gap ends the walk. If the first number is not 1, for example
                                // 3, the result is 1.
                                _bySelectedDeviceLength = _bySelectedDeviceID_Temp + 1;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return _bySelectedDeviceLength;
        }

        /// <summary>
        /// Counts the selected panel's devices whose number lies from 1 to kMaxNoOfModule. It
        /// returns 0 when there are no module headers or when an error occurs.
        /// </summary>
        private int GetNoOfModules()
        {
            int _iModules = 0;
            DataRow[] _dr;
            string _strSelect = null;
            try
            {
                _strSelect = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] IN (" + DsConfig.ModuleDataTypes;
                _strSelect = _strSelect + ")";

                drSKId = dsConfiguration.Tables["flashHeader"].Select(_strSelect);

                if (drSKId.Length > 0)
                {
                    _strSelect = "[SKId] IN ( ";
                    int _iCtr = 0;
                    for (int ban = 0; ban < drSKId.Length; ban++)
                    {
                        _iCtr++;
                        _strSelect = _strSelect + "'" + Convert.ToInt32(drSKId[ban]["SKId"]) + "'";
                        if (_iCtr != drSKId.Length)
                            _strSelect = _strSelect + ",";
                    }
                    _strSelect = _strSelect + " ) AND [number] >=1 AND [number] <= " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.kMaxNoOfModule);

                    _dr = dsConfiguration.Tables["deviceHeader"].Select(_strSelect);

                    _iModules = _dr.Length;

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return _iModules;
        }

        /// <summary>
        /// Scales the sheet's design column widths by the ratio of the current grid width to the
        /// design width. Each visible column gives up an equal share of the scrollbar width, and
        /// ModuleName absorbs whatever width is left over.
        /// </summary>
        private void ResizeSystemSpread()
        {
            try
            {
                float ftColTotal = 0;
                float _ftScrollWidth = 0;
                int _iVisColCount = 0;

                foreach (FarPoint.Win.Spread.Column column in fpSystemList_Sheet.Columns)
                {
                    if (column.Visible)
                        _iVisColCount++;
                }

                // fDx is the grid width over the design width, so the columns widen when the grid
                // is wider and narrow when it is narrower.
                if (fpSystemList.Width >= Convert.ToSingle(HTSpreadColWidth["fpSystemList"]))
                    fDx = Convert.ToSingle(fpSystemList.Width / Convert.ToSingle(HTSpreadColWidth["fpSystemList"]));
                else if (fpSystemList.Width < Convert.ToSingle(HTSpreadColWidth["fpSystemList"]))
                    fDx = Convert.ToSingle(fpSystemList.Width / Convert.ToSingle(HTSpreadColWidth["fpSystemList"]));

                // The scrollbar width is split evenly across the visible columns. For example, a
                // 20-pixel bar over 4 columns takes 5 from each.
                if (fpSystemList.VerticalScrollBar.Size.Width > 0)
                    _ftScrollWidth = Convert.ToSingle(fpSystemList.VerticalScrollBar.Size.Width) / _iVisColCount;

                foreach (FarPoint.Win.Spread.Column column in fpSystemList_Sheet.Columns)
                {
                    if (column.Visible)
                    {
                        // HTSpreadColWidth holds design widths keyed by the grid name and by each
                        // column's Tag. For example, a 600-wide grid with a 500 design width gives
                        // fDx 1.2, so a 100-wide column becomes 120 - 5 = 115.
                        column.Width = Convert.ToSingle(HTSpreadColWidth[column.Tag.ToString()]) * fDx - _ftScrollWidth;
                        ftColTotal = ftColTotal + column.Width;
                    }
                }
                FarPoint.Win.Spread.Column _colspec = fpSystemList_Sheet.Columns["ModuleName"];

                float ftColTemp = _colspec.Width;
                float ftColSpreadSize = (float)fpSystemList.Width;
                // ModuleName is widened or narrowed by what remains after the scrollbar, the other
                // columns and a 2-pixel margin.
                _colspec.Width = ftColTemp + Convert.ToSingle(ftColSpreadSize - (fpSystemList.VerticalScrollBar.Size.Width + ftColTotal) - 2);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Stretches the current column widths proportionally to fill the grid, less the scrollbar
        /// and 3 pixels. It acts only when the columns already fit; columns wider in total than the
        /// grid are left as they are.
        /// </summary>
        private void ResizeSystemSpreadByCurrentWidth()
        {
            try
            {
                float ftColTotal = 0;
                float ftReSize = 0;
                double ftReSizeRatio = 0;
                int _iVisColCount = 0;
                int iSpreadWidth = 0;

                foreach (FarPoint.Win.Spread.Column column in fpSystemList_Sheet.Columns)
                {
                    if (column.Visible)
                        ftColTotal = ftColTotal + fpSystemList_Sheet.Columns[column.Index].Width;
                }
                iSpreadWidth = fpSystemList.Width;
                if (ftColTotal <= iSpreadWidth)
                {
                    // For example, a 520-wide grid with a 17-pixel scrollbar leaves 500. Columns
                    // of 100, 100 and 200 get a ratio of 500 / 400 = 1.25 and become 125, 125 and
                    // 250.
                    iSpreadWidth = (iSpreadWidth - (fpSystemList.VerticalScrollBar.Size.Width + 3));
                    if (fpSystemList.Width >= ftColTotal)
                        ftReSizeRatio = Convert.ToDouble(iSpreadWidth) / Convert.ToDouble(ftColTotal);
                    else if (fpSystemList.Width < ftColTotal)
                        ftReSizeRatio = Convert.ToDouble(ftColTotal) / Convert.ToDouble(iSpreadWidth);

                    foreach (FarPoint.Win.Spread.Column column in fpSystemList_Sheet.Columns)
                    {
                        if (column.Visible == true)
                        {
                            // ftColTotal is reused here to hold each column's scaled width, and
                            // ftReSize adds those widths up.
                            ftColTotal = Convert.ToSingle(fpSystemList_Sheet.Columns[column.Index].Width * ftReSizeRatio);
                            fpSystemList_Sheet.Columns[column.Index].Width = ftColTotal;
                            ftReSize = ftReSize + ftColTotal;
                            _iVisColCount++;
                        }
                    }
                    // Any leftover difference between the scaled total and the available width is
                    // spread equally over the visible columns, so the total lands on the available
                    // width.
                    if (ftReSize >= iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column column in fpSystemList_Sheet.Columns)
                        {
                            if (column.Visible == true)
                            {
                                fpSystemList_Sheet.Columns[column.Index].Width -= ((ftReSize - iSpreadWidth) / _iVisColCount);
                            }
                        }
                    }
                    else if (ftReSize < iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column column in fpSystemList_Sheet.Columns)
                        {
                            if (column.Visible == true)
                            {
                                fpSystemList_Sheet.Columns[column.Index].Width += ((iSpreadWidth - ftReSize) / _iVisColCount);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Code - Common
        /// <summary>
        /// Rebuilds ListSelRow from the sheet's selected ranges, or from the active row when
        /// nothing is selected. The list is replaced on every call.
        /// </summary>
        private void vGetModuleSelections()
        {
            try
            {
                crArr = fpSystemList_Sheet.GetSelections();
                ListSelRow = new List<int>();

                if (crArr.Length > 0)
                {
                    for (int _iInx = 0; _iInx < crArr.Length; _iInx++)
                    {
                        iSelRowCount = crArr[_iInx].RowCount;
                        irs = crArr[_iInx].Row;

                        // A range with Row and RowCount both -1 stands for the whole sheet and is
                        // expanded to every row.
                        if (irs == -1 && iSelRowCount == -1)
                        {
                            iSelRowCount = fpSystemList_Sheet.RowCount;
                            irs = 0;
                        }

                        // For example, a range with Row 2 and RowCount 3 adds rows 2, 3 and 4.
                        for (int rCount = irs; rCount < (irs + iSelRowCount); rCount++)
                        {
                            ListSelRow.Add(rCount);
                        }
                    }
                    // The list is sorted ascending. Rows covered by overlapping ranges are added
                    // more than once and are not removed.
                    ListSelRow.Sort();
                }
                else if (fpSystemList_Sheet.ActiveRow != null)
                {
                    // iSelCol and iSelColCount are set only in this active-row case.
                    iSelCol = 1;
                    iSelColCount = fpSystemList_Sheet.ActiveColumnIndex;
                    ListSelRow.Add(fpSystemList_Sheet.ActiveRowIndex);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        /// <summary>
        /// Re-filters and resizes the point spread for the new selection, then records the active
        /// row's module number as this panel's selection.
        /// </summary>
        private void fpSystemList_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            try
            {
                FilterSystemPointSpread();
                ResizeSysPointSpreadByCurrentWidth();
                HTModuleSelections[byteSelPanelID] = fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRow.Index, fpSystemList_Sheet.Columns["ModuleID"].Index].Value;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Sets the sheet's context menu only for a right click. Clearing it first means any other
        /// click leaves the sheet with no menu.
        /// </summary>
        private void fpSystemList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                fpSystemList.ContextMenuStrip = null;

                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    vGetModuleSelections();

                    // if multi row selected rows or not on rows then index is -1
                    if (ListSelRow.Count > 1)
                        cmModule.Items[1].Enabled = false;
                    else
                        cmModule.Items[1].Enabled = true;

                    // Item 1 stays disabled when the right-click selection covers more than one
                    // row.
                    fpSystemList.ContextMenuStrip = cmModule;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
