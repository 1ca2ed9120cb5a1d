/*
 * Keeps a tree of network, sites and panels in step with the NetworkSite and NetworkMember tables
 * of dsConfiguration. It also moves a selected panel's four output patterns between CustomCadence
 * rows and four grid controls. Node tags of the form "Site N" or "Panel N" carry the numbers that
 * the handlers split on a space and use in row filters, while the root's tag contains "Network".
 * Adding, renaming and dragging nodes edit the matching rows and then call AcceptChanges, and
 * selecting a panel stores its number in byteSelPanelID for the output-pattern lookups.
 * PopulateOutputPatternTab stores the rows it finds in drOPPattern1 to drOPPattern4, which the
 * parameterless SaveCustomCadenceDetails writes back, so the populate call has to come first.
 */
namespace SyreLix.Ui.v2.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Pelbeza;
    using SyreLix.Shared;
    using SyreLix.Utility;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using System.Collections.Generic;
    using BrasaNo;
    using MagicLibrary;


    public partial class frm6820 : Form
    {
        /// <summary>
        /// Adds byteNoSite sites one at a time, each taking the next number from GetNextSiteID.
        /// Each row is added to NetworkSite before the next pass, so the next call sees it. For
        /// example, with sites 1 and 2 present and byteNoSite 2, the passes create "Site 3" and
        /// then "Site 4". The limit checked on every pass is GetMaximumPanelsAllowed, the same
        /// maximum used for panels.
        /// </summary>
        private void AddSite(byte byteNoSite)
        {
            byte pId = 0;

            try
            {
                for (int i = 0; i < byteNoSite; i++)
                {
                    // The test is for equality, so the loop stops with a message once the row
                    // count reaches the maximum. Rows added in earlier passes stay, though the
                    // return skips the AcceptChanges below.
                    if (this.dsConfiguration.Tables["NetworkSite"].Rows.Count != Convert.ToByte(this.dsConfiguration.GetMaximumPanelsAllowed()))
                    {
                        TreeNode node = new TreeNode();
                        pId = this.GetNextSiteID();

                        // Text and Tag both start as "Site N". A rename changes only the Text and
                        // the row's name, so the Tag keeps the number that other handlers parse.
                        node.Text = "Site " + pId;
                        node.Tag = "Site " + pId;
                        node.ImageIndex = 1;

                        // Nodes[0] is the first top-level node, so every new site is added
                        // directly under it.
                        this.mstvPanelMapping.Nodes[0].Nodes.Add(node);

                        DataRow row;
                        row = this.dsConfiguration.Tables["NetworkSite"].NewRow();

                        row["name"] = node.Text;
                        row["siteNumber"] = pId;

                        this.dsConfiguration.Tables["NetworkSite"].Rows.Add(row);
                        // The site number is handed to AddSiteMapping as a 16-bit value after the
                        // row is already in the table.
                        this.dsConfiguration.AddSiteMapping(Convert.ToInt16(pId));

                        // HTTreeCheckState is keyed by the tag text, so a key left from an earlier
                        // site with the same number is kept as it is rather than set again.
                        if (!this.HTTreeCheckState.ContainsKey(node.Tag.ToString()))
                        {
                            this.HTTreeCheckState.Add(node.Tag.ToString(), true);
                        }
                    }
                    else
                    {
                        MessageBox.Show("You cannot add more than " + Convert.ToByte(this.dsConfiguration.GetMaximumPanelsAllowed()) + " sites to the network", "Add Site", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // Marks all rows added by the loop as unchanged in one step.
                this.dsConfiguration.Tables["NetworkSite"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns the lowest panel number not used in NetworkMember by scanning panelId values in
        /// ascending order and stopping at the first gap. With panels 1, 2, 4 the scan matches 1
        /// and 2, then finds 4 where 3 was expected and returns 3. With panels 2 and 3 the first
        /// value already misses 1, so 1 is returned.
        /// </summary>
        private byte GetNextPanelID()
        {
            byte nLastItem = 0;
            byte nCurrentItem = 0;
            byte nCount = 0;
            // pId starts at 1 and is what comes back if anything in the try fails, including
            // reading rows[0] when the table has no rows.
            byte pId = 1;

            try
            {
                // An empty filter selects every row, sorted by panelId.
                DataRow[] rows = this.dsConfiguration.Tables["NetworkMember"].Select("", "panelId ASC");

                nCurrentItem = Convert.ToByte(rows[nCount]["panelId"]);

                // A single panel gives 2 when it is numbered 1 (or 1 when it is 0), and 1 for any
                // higher number, since nLastItem is still 0 here.
                if (rows.Length == 1)
                {
                    if (nCurrentItem <= 1)
                    {
                        pId = Convert.ToByte(nCurrentItem + 1);
                    }
                    else
                    {
                        pId = Convert.ToByte(nLastItem + 1);
                    }
                }
                else
                {
                    // Each pass that finds no gap moves to the next row and sets pId one past it,
                    // so a run with no gap leaves pId one above the last panel: panels 1, 2, 3
                    // give 4.
                    while (nCount != rows.Length)
                    {
                        //To identify the gap
                        if (nCurrentItem == (nLastItem + 1))
                        {
                            nLastItem = nCurrentItem;
                            //Moving cursor to next item
                            nCount = (byte)(nCount + 1);
                            //Read the next item
                            nCurrentItem = Convert.ToByte(rows[nCount]["panelId"]);

                            pId = Convert.ToByte(nCurrentItem + 1);
                        }
                        else
                        {
                            // nLastItem ends the unbroken run that started at 1, so one past it is
                            // the first missing number.
                            pId = Convert.ToByte(nLastItem + 1);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return pId;
        }

        /// <summary>
        /// Same search as GetNextPanelID, but over siteNumber in NetworkSite, and the loop stops on
        /// reaching the last index instead of moving past it. The last row only sets pId to its
        /// number plus 1. Sites 1, 3, 4 give 2, and sites 1, 2, 3 give 4.
        /// </summary>
        private byte GetNextSiteID()
        {
            byte nLastItem = 0;
            byte nCurrentItem = 0;
            byte nCount = 0;
            byte pId = 1;

            try
            {
                DataRow[] rows = this.dsConfiguration.Tables["NetworkSite"].Select("", "siteNumber ASC");

                nCurrentItem = Convert.ToByte(rows[nCount]["siteNumber"]);

                // The single-row case counts the table's rows rather than the selected array. One
                // site numbered 1 gives 2, and one site numbered 5 gives 1.
                if (this.dsConfiguration.Tables["NetworkSite"].Rows.Count == 1)
                {
                    if (nCurrentItem <= 1)
                    {
                        pId = Convert.ToByte(nCurrentItem + 1);
                    }
                    else
                    {
                        pId = Convert.ToByte(nLastItem + 1);
                    }
                }
                else
                {
                    // The loop ends with nCount on the last index, and the row read there has
                    // already set pId to its number plus 1.
                    while (nCount != (rows.Length - 1))
                    {
                        //To identify the gap
                        if (nCurrentItem == (nLastItem + 1))
                        {
                            nLastItem = nCurrentItem;
                            //Moving cursor to next item
                            nCount = (byte)(nCount + 1);
                            //Read the next item
                            nCurrentItem = Convert.ToByte(rows[nCount]["siteNumber"]);

                            pId = Convert.ToByte(nCurrentItem + 1);
                        }
                        else
                        {
                            pId = Convert.ToByte(nLastItem + 1);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return pId;
        }

        /// <summary>
        /// Called from DragOver. Turns the cursor's screen position into tree coordinates, and when
        /// it is within 20 pixels of the bottom edge or of the tree's Top value, sends message
        /// 0x115 to the tree with wParam 1 or 0 respectively. The bottom test uses the tree's
        /// Height in its own coordinates, while the top test adds Top, which is measured in the
        /// parent's coordinates.
        /// </summary>
        private void DragScroll(object sender, DragEventArgs e)
        {
            Point point = this.mstvPanelMapping.PointToClient(System.Windows.Forms.Cursor.Position);

            if ((point.Y + 20f) > mstvPanelMapping.Height)
            {
                SendMessage(mstvPanelMapping.Handle, 0x115, 1, 0);
            }
            else if (point.Y < (this.mstvPanelMapping.Top + 20f))
            {
                SendMessage(mstvPanelMapping.Handle, 0x115, 0, 0);
            }
        }

        #region Node event handlers

        /// <summary>
        /// Sets the node editor to only accept 20 characters
        /// </summary>
        private void mstvPanelMapping_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The edit box exists only while a label is being edited, so its handle is fetched on
            // each edit and its length limit is set from FlashMaxSitePanelName.
            IntPtr hwndText = SendMessage(mstvPanelMapping.Handle, TVM_GETEDITCONTROL, 0, IntPtr.Zero);
            SendMessage(hwndText, EM_LIMITTEXT, Convert.ToInt16(DsConfig.eMinMaxMiscConstants.FlashMaxSitePanelName), IntPtr.Zero);
        }

        /// <summary>
        /// Checks the name for invalid characters and stores the new name
        /// </summary>
        private void mstvPanelMapping_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Check for invalid label
            if (e.Label != null && (e.Label.Contains("{") || e.Label.Contains("}") || e.Label.Contains("|") || e.Label.Contains("\\") || e.Label.Contains("<") || e.Label.Contains(">") || e.Label.Contains("~") || e.Label.Contains("%") || e.Label.Contains("^")))
            {
                // The nine blocked characters match those mstvPanelMapping_KeyPress drops while
                // typing. Cancelling restores the old label, and no row is changed.
                MessageBox.Show("The following characters {}|\\<>~%^ are not allowed in the name. Please enter a name without these characters", "Invalid Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.CancelEdit = true;
                return;
            }

            // Takes the selected node out of edit mode without cancelling, so the new text stays
            // on the node.
            mstvPanelMapping.SelectedNode.EndEdit(false);

            string[] strParts = new string[2];

            // Any failure while updating the rows is swallowed, for example when no row matches
            // the number; the tree still keeps the new text.
            try
            {
                // e.Label is null when the edit ends without a change, and then no row is touched.
                if (e.Label != null)
                {
                    // The number comes from the tag, not the edited text: "Panel 7" splits into
                    // "Panel" and "7", and "7" goes straight into the row filter.
                    strParts = e.Node.Tag.ToString().Split(new[] { ' ' });

                    // Tags are tested for "Site" before "Panel". The root's tag matches neither,
                    // so a root rename changes no row.
                    if (e.Node.Tag.ToString().Contains("Site"))
                    {
                        DataRow[] row = this.dsConfiguration.Tables["NetworkSite"].Select("siteNumber = " + strParts[1]);

                        row[0]["name"] = e.Label;

                        this.dsConfiguration.Tables["NetworkSite"].AcceptChanges();
                    }
                    else if (e.Node.Tag.ToString().Contains("Panel"))
                    {
                        // bNWStrutChanged is raised only for panel renames, not for site renames.
                        this.bNWStrutChanged = true;

                        DataRow[] row = this.dsConfiguration.Tables["NetworkMember"].Select("panelId = " + strParts[1]);

                        row[0]["name"] = e.Label;

                        this.dsConfiguration.Tables["NetworkMember"].AcceptChanges();

                        // The group box heading shows the new name, with the panel number still in
                        // brackets.
                        gbPanelConfiguration.Text = "Configuration for " + e.Label + " [" + strParts[1] + "]";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When a panel node is selected, records its number, picks the device protocol from
        /// IsFlashScanInUse, and replays the Deselected and then Selected handlers for the current
        /// tab. Any other node hides pnlNWConfig.
        /// </summary>
        private void mstvPanelMapping_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (mstvPanelMapping.SelectedNode.Tag.ToString().Contains("Panel"))
            {
                // Failures in parsing or in the tab handlers are swallowed, and pnlNWConfig then
                // keeps its previous visibility, because showing it is the last step.
                try
                {
                    //Get panel ID from tag
                    string[] strParts = mstvPanelMapping.SelectedNode.Tag.ToString().Split(new[] { ' ' });
                    // Set before the tab handlers are replayed. PopulateOutputPatternTab and the
                    // ref overload of SaveCustomCadenceDetails look up the panel's flashHeader row
                    // by this number.
                    byteSelPanelID = Convert.ToByte(strParts[1]);

                    gbPanelConfiguration.Text = "Configuration for " + mstvPanelMapping.SelectedNode.Text + " [" + strParts[1] + "]";

                    if (IsFlashScanInUse())
                    {
                        this.eDeviceProtocol = clsSharedProp.eDeviceProtocol.FlashScan;
                    }
                    else
                    {
                        this.eDeviceProtocol = clsSharedProp.eDeviceProtocol.HighTemp;
                    }

                    // Deselected is replayed before Selected, the order TabControl raises them in
                    // a real tab change, with the current tab and index as arguments.
                    TabControlEventArgs ea = new TabControlEventArgs(tabConfiguration.SelectedTab, tabConfiguration.SelectedIndex, TabControlAction.Selected);
                    tabConfiguration_Deselected(this, ea);
                    tabConfiguration_Selected(this, ea);

                    pnlNWConfig.Visible = true;
                }
                catch
                {
                }
            }
            else
            {
                pnlNWConfig.Visible = false;
            }

            // nodeLastSelected is updated for every kind of node, the root included.
            nodeLastSelected = mstvPanelMapping.SelectedNode;
        }
        #endregion

        #region Drag and Drop event handlers

        /// <summary>
        /// Moves each dragged non-site node under the site that was dropped on, or under the parent
        /// site of the panel that was dropped on, and rewrites each moved panel's siteNumber. The
        /// dragged set comes from the tree's SelectedNodes, not from e.Data. Site nodes in the
        /// selection stay where they are.
        /// </summary>
        private void mstvPanelMapping_DragDrop(object sender, DragEventArgs e)
        {
            // The drop point is given in screen coordinates and is turned into tree coordinates.
            // If the drop is on empty space, node is null and the drop is ignored.
            Point target = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode node = ((TreeView)sender).GetNodeAt(target);
            if (node == null)
            {
                return;
            }
            byte bySheetId = 0;

            // The selection is copied before the target is selected and before nodes are removed,
            // so the loops below walk a fixed list.
            List<TreeNode> lstNode = new List<TreeNode>();
            foreach (TreeNode tnNode in this.mstvPanelMapping.SelectedNodes)
            {
                lstNode.Add(tnNode);
            }

            mstvPanelMapping.SelectedNode = node;

            // Only the first dragged node's tree is compared with the target's tree.
            TreeNode item = lstNode[0];

            //Only if it is the same treeview we should be allowed to drag and drop
            if (node.TreeView == item.TreeView)
            {
                // Dropping on a site audits every moved panel, even one that was already in that
                // site.
                if (node.Tag.ToString().Contains("Site"))
                {
                    string[] strParts = node.Tag.ToString().Split(new[] { ' ' });
                    bySheetId = Convert.ToByte(strParts[1]);

                    foreach (TreeNode tn in lstNode)
                    {
                        if (!tn.Tag.ToString().Contains("Site"))
                        {
                            //To copy the drag item
                            node.Nodes.Add((TreeNode)tn.Clone());
                            //To delete the drag item
                            tn.Remove();

                            // The removed original still holds its tag, so its panel number can be
                            // read after Remove.
                            strParts = tn.Tag.ToString().Split(new[] { ' ' });
                            DataRow[] row = this.dsConfiguration.Tables["NetworkMember"].Select("panelId = " + strParts[1]);
                            row[0]["siteNumber"] = bySheetId;
                            this.dsConfiguration.AuditPanelSiteMapping(Convert.ToInt16(row[0]["panelId"]));
                        }
                    }
                }
                else if (node.Tag.ToString().Contains("Panel"))
                {
                    // Dropping on a panel uses the target's parent site, so the moved panels
                    // become its siblings.
                    string[] strParts = node.Parent.Tag.ToString().Split(new[] { ' ' });
                    bySheetId = Convert.ToByte(strParts[1]);

                    foreach (TreeNode tn in lstNode)
                    {
                        if (!tn.Tag.ToString().Contains("Site"))
                        {
                            //To copy the drag item
                            node.Parent.Nodes.Add((TreeNode)tn.Clone());
                            //To delete the drag item
                            tn.Remove();

                            strParts = tn.Tag.ToString().Split(new[] { ' ' });
                            
                            DataRow[] row = this.dsConfiguration.Tables["NetworkMember"].Select("panelId = " + strParts[1]);

                            // Here AuditPanelSiteMapping runs only when the site really changes,
                            // unlike in the site-target branch above.
                            byte previousSiteNumber = Convert.ToByte(row[0]["siteNumber"]);
                            row[0]["siteNumber"] = bySheetId;
                            if (previousSiteNumber != bySheetId)
                            {
                                this.dsConfiguration.AuditPanelSiteMapping(Convert.ToInt16(row[0]["panelId"]));
                            }
                        }
                    }
                }

                // Expand and AcceptChanges run for any target in the same tree, including the
                // root, where nothing is moved.
                node.Expand();
                this.dsConfiguration.Tables["NetworkMember"].AcceptChanges();
            }
        }
        /// <summary>
        /// Clears the remembered hover node each time a drag enters the tree, and always offers
        /// Move whatever the data is.
        /// </summary>
        private void mstvPanelMapping_DragEnter(object sender, DragEventArgs e)
        {
            _previousNode = null;
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Keeps at most one hover highlight on an unselected node. The node from the previous call
        /// goes back to white unless it is selected, the node under the cursor is highlighted
        /// unless it is selected, and that node is remembered for the next call.
        /// </summary>
        private void mstvPanelMapping_DragOver(object sender, DragEventArgs e)
        {
            if (_previousNode != null && !mstvPanelMapping.SelectedNodes.Contains(_previousNode))
            {
                _previousNode.BackColor = Color.White;
                _previousNode.ForeColor = SystemColors.ControlText;
            }
            // Auto-scroll is checked on every DragOver call, before the node under the cursor is
            // found.
            DragScroll(sender, e);

            Point target = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode node = ((TreeView)sender).GetNodeAt(target);
            if (node != null && !mstvPanelMapping.SelectedNodes.Contains(node))
            {
                node.BackColor = SystemColors.Highlight;
                node.ForeColor = SystemColors.HighlightText;
            }
            _previousNode = node;
        }
        /// <summary>
        /// Starts a move of the whole selection unless the grabbed node's tag contains "Network",
        /// first resetting a highlight left from an earlier drag. SelectedNodes is passed as the
        /// drag data, though mstvPanelMapping_DragDrop reads the selection directly.
        /// </summary>
        private void mstvPanelMapping_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode dragNode = (TreeNode)e.Item;

            if (!dragNode.Tag.ToString().Contains("Network"))
            {
                if (_previousNode != null && !mstvPanelMapping.SelectedNodes.Contains(_previousNode))
                {
                    _previousNode.BackColor = Color.White;
                    _previousNode.ForeColor = SystemColors.ControlText;
                }
                this.DoDragDrop(mstvPanelMapping.SelectedNodes, DragDropEffects.Move);
            }
        }
        /// <summary>
        /// Removes the hover highlight when the cursor leaves the tree. _previousNode itself is not
        /// cleared here; DragEnter clears it.
        /// </summary>
        private void mstvPanelMapping_DragLeave(object sender, EventArgs e)
        {
            if (_previousNode != null && !mstvPanelMapping.SelectedNodes.Contains(_previousNode))
            {
                _previousNode.BackColor = Color.White;
                _previousNode.ForeColor = SystemColors.ControlText;
            }
        }
        #endregion

        #region MultiSelect Key Events

        /// <summary>
        /// Drops the same nine characters that mstvPanelMapping_AfterLabelEdit rejects. The check
        /// after editing still runs on the finished label.
        /// </summary>
        private void mstvPanelMapping_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '{' || e.KeyChar == '}' || e.KeyChar == '|' || e.KeyChar == '\\' || e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '~' || e.KeyChar == '%' || e.KeyChar == '^')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Delete goes through DeleteSitePanel, the same path as the context menu's Delete item.
        /// </summary>
        private void mstvPanelMapping_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSitePanel();
            }
        }

        #endregion

        #region ContextMenuStrip events

        /// <summary>
        /// Runs each time the menu opens. Delete and Rename are hidden only when the root alone is
        /// selected. Add Site and Add Panel are disabled once the site rows or ListPanelID reach
        /// GetMaximumPanelsAllowed.
        /// </summary>
        private void cmNetwork_Opening(object sender, CancelEventArgs e)
        {
            if ((mstvPanelMapping.SelectedNodes.Count == 1) && (mstvPanelMapping.SelectedNode.Tag.ToString().Contains("Network")))
            {
                cmiNWDelete.Visible = false;
                cmiNWRename.Visible = false;
            }
            else
            {
                cmiNWDelete.Visible = true;
                cmiNWRename.Visible = true;
            }

            // Uses >= here, while cmiNWAddSite_Click and AddSite test for inequality, so the item
            // is disabled at the same count at which those would refuse.
            if (this.dsConfiguration.Tables["NetworkSite"].Rows.Count >= Convert.ToByte(this.dsConfiguration.GetMaximumPanelsAllowed()))
            {
                cmiNWAddSite.Enabled = false;
            }
            else
            {
                cmiNWAddSite.Enabled = true;
            }

            if (this.ListPanelID.Count >= Convert.ToByte(this.dsConfiguration.GetMaximumPanelsAllowed()))
            {
                cmiNWAddPanel.Enabled = false;
            }
            else
            {
                cmiNWAddPanel.Enabled = true;
            }
        }

        /// <summary>
        /// Asks frmAddPanel, opened in "Site" mode with the maximum passed in, how many sites to
        /// add. On OK the count goes to AddSite, which re-checks the limit for each new site.
        /// </summary>
        private void cmiNWAddSite_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dsConfiguration.Tables["NetworkSite"].Rows.Count != Convert.ToByte(this.dsConfiguration.GetMaximumPanelsAllowed()))
                {
                    _frmAddPanel = new frmAddPanel("Site", this.dsConfiguration.GetMaximumPanelsAllowed());
                    if (_frmAddPanel.ShowDialog() == DialogResult.OK)
                    {
                        // byteNoOfPanel holds a number of sites here and becomes AddSite's loop
                        // count.
                        byte byteSiteID = _frmAddPanel.byteNoOfPanel;
                        this.AddSite(byteSiteID);
                    }
                }
                else
                {
                    MessageBox.Show("You cannot add more than " + Convert.ToByte(this.dsConfiguration.GetMaximumPanelsAllowed()) + " sites to the network", "Add Site", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiNWDelete_Click(object sender, EventArgs e)
        {
            this.DeleteSitePanel();
        }

        /// <summary>
        /// Proposes the lowest free panel number from GetNextPanelID, then after OK reads both the
        /// panel number and the count back from the dialog, and these are what AddPanel receives.
        /// </summary>
        private void cmiNWAddPanel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ListPanelID.Count != Convert.ToByte(this.dsConfiguration.GetMaximumPanelsAllowed()))
                {
                    _frmAddPanel = new frmAddPanel("Panel", this.dsConfiguration.GetMaximumPanelsAllowed());
                    // Set before ShowDialog so the dialog opens with the proposed number.
                    _frmAddPanel.bytePanelId = this.GetNextPanelID();
                    if (_frmAddPanel.ShowDialog() == DialogResult.OK)
                    {
                        byte bytePanelId = _frmAddPanel.bytePanelId;
                        byte byteNoOfPanel = _frmAddPanel.byteNoOfPanel;

                        this.AddPanel(bytePanelId, byteNoOfPanel);
                    }
                }
                else
                {
                    MessageBox.Show("You cannot add more than " + Convert.ToByte(this.dsConfiguration.GetMaximumPanelsAllowed()) + " panels to the network", "Add Panel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiNWRename_Click(object sender, EventArgs e)
        {
            //Only for site and panel - Network cannot be renamed
            if (!mstvPanelMapping.SelectedNode.Tag.ToString().Contains("Network"))
            {
                // LabelEdit is switched on just before BeginEdit, which leads to
                // mstvPanelMapping_BeforeLabelEdit and later mstvPanelMapping_AfterLabelEdit.
                mstvPanelMapping.LabelEdit = true;
                mstvPanelMapping.SelectedNode.BeginEdit();
            }
        }

        #endregion

        /// <summary>
        /// Fills cboSecPerIncrement on each of the four output-pattern controls through its own
        /// objdsConfigDefaults method. All four share one try, so a failure on one control skips
        /// the ones after it.
        /// </summary>
        private void Fill_Sec_Per_Increment_DropDown()
        {
            try
            {
                objdsConfigDefaults.Fill_OP1_Pulse_Duration(ucOutputPattern1.cboSecPerIncrement);
                objdsConfigDefaults.Fill_OP2_Pulse_Duration(ucOutputPattern2.cboSecPerIncrement);
                objdsConfigDefaults.Fill_OP3_Pulse_Duration(ucOutputPattern3.cboSecPerIncrement);
                objdsConfigDefaults.Fill_OP4_Pulse_Duration(ucOutputPattern4.cboSecPerIncrement);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Loads the selected panel's four output patterns into ucOutputPattern1 to
        /// ucOutputPattern4. Each CustomCadence row becomes a 66-slot array: slot 0 is pulseDur,
        /// slot 1 is length, and slots 2 to 65 hold the 64 bits of pattern0 to pattern7. The rows
        /// found are kept in drOPPattern1 to drOPPattern4 for SaveCustomCadenceDetails. Each
        /// pattern has its own try, so one failing pattern does not stop the others.
        /// </summary>
        private void PopulateOutputPatternTab()
        {
            // ReInitializeOutputPatternTab runs first, and a pattern with no matching row is then
            // not repopulated below.
            ReInitializeOutputPatternTab();

            char[] arrBinary;
            string strBitData = null;
            string strQuery = null;
            int i = 0;
            int j = 0;

            #region To get SK Id

            try
            {
                // fhdrPid and fhdrDataType are compared as quoted strings built from the panel
                // number and the numeric value of flashDataType.CustomCadence.
                strQuery = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.CustomCadence) + "'";
                drSKId = dsConfiguration.Tables["flashHeader"].Select(strQuery);
                // If no header row matches, the catch logs it and iSKId keeps its earlier value,
                // which the pattern queries below then use.
                iSKId = Convert.ToInt32(drSKId[0]["SKId"]);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            #endregion

            #region Output pattern 1
            try
            {
                strQuery = "[SKId] = '" + iSKId + "'" + " AND number = '1'";
                drOPPattern1 = dsConfiguration.Tables["CustomCadence"].Select(strQuery);
                // With no row for pattern 1, drOPPattern1 stays an empty array and
                // ucOutputPattern1 is not repopulated.
                if (drOPPattern1.Length > 0)
                {
                    i = 0;
                    // A new buffer and a new 66-byte array are made for each pattern, so the four
                    // controls are never handed the same array object.
                    arrBinary = new char[64];
                    byteArrVal = new byte[66];
                    byteArrVal[0] = Convert.ToByte(drOPPattern1[0]["pulseDur"]);
                    byteArrVal[1] = Convert.ToByte(drOPPattern1[0]["length"]);

                    // pattern0 to pattern7 each become an 8-character string from ConvertDecToBin,
                    // copied side by side: pattern0 fills arrBinary 0 to 7, pattern1 fills 8 to
                    // 15, and pattern7 fills 56 to 63. A string shorter than 8 characters makes
                    // CopyTo fail, and the catch skips this pattern.
                    for (int k = 0; k <= 7; k++)
                    {
                        strBitData = "pattern" + Convert.ToString(k);
                        strBitData = objSharedMethods.ConvertDecToBin(Convert.ToByte(drOPPattern1[0][strBitData]));
                        strBitData.CopyTo(0, arrBinary, i, 8);
                        i = i + 8;
                    }

                    j = 0;
                    // Each character lands two slots further on, so arrBinary[0] goes to slot 2
                    // and arrBinary[63] to slot 65. Any character other than '0' or '1' leaves
                    // that slot at 0, the value of a new array.
                    while (j < 64)
                    {
                        if (arrBinary[j] == '1')
                        {
                            byteArrVal[j + 2] = 1;
                        }
                        else if (arrBinary[j] == '0')
                        {
                            byteArrVal[j + 2] = 0;
                        }
                        j++;
                    }

                    ucOutputPattern1.byteArrVal = byteArrVal;
                    ucOutputPattern1.PopulateGrid();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            #endregion

            #region Output pattern 2

            // Patterns 2 to 4 repeat the same decoding for number 2, 3 and 4, each into its own
            // control and drOPPattern field.
            try
            {
                strQuery = "[SKId] = '" + iSKId + "'" + " AND number = '2'";
                drOPPattern2 = dsConfiguration.Tables["CustomCadence"].Select(strQuery);
                if (drOPPattern2.Length > 0)
                {
                    i = 0;
                    arrBinary = new char[64];
                    byteArrVal = new byte[66];
                    byteArrVal[0] = Convert.ToByte(drOPPattern2[0]["pulseDur"]);
                    byteArrVal[1] = Convert.ToByte(drOPPattern2[0]["length"]);

                    for (int k = 0; k <= 7; k++)
                    {
                        strBitData = "pattern" + Convert.ToString(k);
                        strBitData = objSharedMethods.ConvertDecToBin(Convert.ToByte(drOPPattern2[0][strBitData]));
                        strBitData.CopyTo(0, arrBinary, i, 8);
                        i = i + 8;
                    }

                    j = 0;
                    while (j < 64)
                    {
                        if (arrBinary[j] == '1')
                        {
                            byteArrVal[j + 2] = 1;
                        }
                        else if (arrBinary[j] == '0')
                        {
                            byteArrVal[j + 2] = 0;
                        }
                        j++;
                    }

                    ucOutputPattern2.byteArrVal = byteArrVal;
                    ucOutputPattern2.PopulateGrid();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            #endregion

            #region Output pattern 3

            try
            {
                strQuery = "[SKId] = '" + iSKId + "'" + " AND number = '3'";
                drOPPattern3 = dsConfiguration.Tables["CustomCadence"].Select(strQuery);
                if (drOPPattern3.Length > 0)
                {
                    i = 0;
                    arrBinary = new char[64];
                    byteArrVal = new byte[66];
                    byteArrVal[0] = Convert.ToByte(drOPPattern3[0]["pulseDur"]);
                    byteArrVal[1] = Convert.ToByte(drOPPattern3[0]["length"]);

                    for (int k = 0; k <= 7; k++)
                    {
                        strBitData = "pattern" + Convert.ToString(k);
                        strBitData = objSharedMethods.ConvertDecToBin(Convert.ToByte(drOPPattern3[0][strBitData]));
                        strBitData.CopyTo(0, arrBinary, i, 8);
                        i = i + 8;
                    }

                    j = 0;
                    while (j < 64)
                    {
                        if (arrBinary[j] == '1')
                        {
                            byteArrVal[j + 2] = 1;
                        }
                        else if (arrBinary[j] == '0')
                        {
                            byteArrVal[j + 2] = 0;
                        }
                        j++;
                    }

                    ucOutputPattern3.byteArrVal = byteArrVal;
                    ucOutputPattern3.PopulateGrid();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            #endregion

            #region Output pattern 4

            try
            {
                strQuery = "[SKId] = '" + iSKId + "'" + " AND number = '4'";
                drOPPattern4 = dsConfiguration.Tables["CustomCadence"].Select(strQuery);
                if (drOPPattern4.Length > 0)
                {
                    i = 0;
                    arrBinary = new char[64];
                    byteArrVal = new byte[66];
                    byteArrVal[0] = Convert.ToByte(drOPPattern4[0]["pulseDur"]);
                    byteArrVal[1] = Convert.ToByte(drOPPattern4[0]["length"]);

                    for (int k = 0; k <= 7; k++)
                    {
                        strBitData = "pattern" + Convert.ToString(k);
                        strBitData = objSharedMethods.ConvertDecToBin(Convert.ToByte(drOPPattern4[0][strBitData]));
                        strBitData.CopyTo(0, arrBinary, i, 8);
                        i = i + 8;
                    }

                    j = 0;
                    while (j < 64)
                    {
                        if (arrBinary[j] == '1')
                        {
                            byteArrVal[j + 2] = 1;
                        }
                        else if (arrBinary[j] == '0')
                        {
                            byteArrVal[j + 2] = 0;
                        }
                        j++;
                    }

                    ucOutputPattern4.byteArrVal = byteArrVal;
                    ucOutputPattern4.PopulateGrid();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            #endregion
        }

        /// <summary>
        /// Writes the four grids back into the rows that PopulateOutputPatternTab stored, so it has
        /// to follow that method for the same panel. Slots 0 and 1 go to pulseDur and length, and
        /// each run of 8 slots from slot 2 is joined into a digit string for ConvertBinToDec. For
        /// example, slots 2 to 9 holding 0,0,0,0,0,1,0,1 give "00000101" for pattern0, and slots 58
        /// to 65 go to pattern7.
        /// </summary>
        private void SaveCustomCadenceDetails()
        {
            string strBitData = null;
            // iStartIndex (inclusive) and iEndIndex (exclusive) bound one 8-slot window and move
            // by 8 after each pattern byte. Sections 2 to 4 reset them to 2 and 10.
            int iStartIndex = 2;
            int iEndIndex = 10;
            int i = 0;

            #region Output pattern 1

            try
            {
                byteArrVal = ucOutputPattern1.byteArrVal;
                // If pattern 1 had no row, drOPPattern1 is empty, indexing it fails, and the catch
                // skips this pattern.
                drOPPattern1[0]["pulseDur"] = byteArrVal[0];
                drOPPattern1[0]["length"] = byteArrVal[1];

                for (int k = 0; k < 8; k++)
                {
                    i = iStartIndex;
                    while (i < iEndIndex)
                    {
                        // Slot values are appended with ToString, so slots holding 0 or 1 add one
                        // digit each.
                        strBitData = strBitData + byteArrVal[i].ToString();
                        i = i + 1;
                    }
                    drOPPattern1[0]["pattern" + k.ToString()] = objSharedMethods.ConvertBinToDec(strBitData);
                    iStartIndex = iStartIndex + 8;
                    iEndIndex = iEndIndex + 8;
                    // Cleared so the next byte starts a new string; null concatenated with a
                    // string gives just that string.
                    strBitData = null;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            #endregion

            #region Output pattern 2

            try
            {
                byteArrVal = ucOutputPattern2.byteArrVal;
                drOPPattern2[0]["pulseDur"] = byteArrVal[0];
                drOPPattern2[0]["length"] = byteArrVal[1];

                // Reset because pattern 1 left the window at 66 and 74.
                iStartIndex = 2;
                iEndIndex = 10;
                strBitData = null;

                for (int k = 0; k < 8; k++)
                {
                    i = iStartIndex;
                    while (i < iEndIndex)
                    {
                        strBitData = strBitData + byteArrVal[i].ToString();
                        i = i + 1;
                    }
                    drOPPattern2[0]["pattern" + k.ToString()] = objSharedMethods.ConvertBinToDec(strBitData);
                    iStartIndex = iStartIndex + 8;
                    iEndIndex = iEndIndex + 8;
                    strBitData = null;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            #endregion

            #region Output pattern 3

            try
            {
                byteArrVal = ucOutputPattern3.byteArrVal;
                drOPPattern3[0]["pulseDur"] = byteArrVal[0];
                drOPPattern3[0]["length"] = byteArrVal[1];

                iStartIndex = 2;
                iEndIndex = 10;
                strBitData = null;

                for (int k = 0; k < 8; k++)
                {
                    i = iStartIndex;
                    while (i < iEndIndex)
                    {
                        strBitData = strBitData + byteArrVal[i].ToString();
                        i = i + 1;
                    }
                    drOPPattern3[0]["pattern" + k.ToString()] = objSharedMethods.ConvertBinToDec(strBitData);
                    iStartIndex = iStartIndex + 8;
                    iEndIndex = iEndIndex + 8;
                    strBitData = null;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            #endregion

            #region Output pattern 4

            try
            {
                byteArrVal = ucOutputPattern4.byteArrVal;
                drOPPattern4[0]["pulseDur"] = byteArrVal[0];
                drOPPattern4[0]["length"] = byteArrVal[1];

                iStartIndex = 2;
                iEndIndex = 10;
                strBitData = null;

                for (int k = 0; k < 8; k++)
                {
                    i = iStartIndex;
                    while (i < iEndIndex)
                    {
                        strBitData = strBitData + byteArrVal[i].ToString();
                        i = i + 1;
                    }
                    drOPPattern4[0]["pattern" + k.ToString()] = objSharedMethods.ConvertBinToDec(strBitData);
                    iStartIndex = iStartIndex + 8;
                    iEndIndex = iEndIndex + 8;
                    strBitData = null;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            #endregion

            // Runs even when a section above failed, and commits whatever was written to the
            // CustomCadence table.
            this.dsConfiguration.Tables["CustomCadence"].AcceptChanges();
        }

        #region Editing from test set appln

        /// <summary>
        /// Writes the four grids into the given DsConfig instead of dsConfiguration. It finds the
        /// selected panel's SKId in that dataset's flashHeader and selects each pattern row there
        /// again, without using drOPPattern1 to drOPPattern4. It overwrites the drSKId and iSKId
        /// fields that PopulateOutputPatternTab also sets. If the header lookup fails, the outer
        /// catch skips all four patterns and the AcceptChanges.
        /// </summary>
        private void SaveCustomCadenceDetails(ref DsConfig dsReportData)
        {
            string strBitData = null;
            int iStartIndex = 2;
            int iEndIndex = 10;
            int i = 0;

            #region To get SK Id

            try
            {
                string strQuery = null;
                strQuery = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.CustomCadence) + "'";
                drSKId = dsReportData.Tables["flashHeader"].Select(strQuery);
                // Errors inside a pattern are caught by that pattern's own try, so only the header
                // lookup and the final AcceptChanges reach the outer catch.
                iSKId = Convert.ToInt32(drSKId[0]["SKId"]);

                #region Output pattern 1

                try
                {
                    strQuery = "[SKId] = '" + iSKId + "'" + " AND number = '1'";
                    // A missing row leaves drOPPattern empty, and the assignment below then fails
                    // into this pattern's catch while the other patterns still run.
                    DataRow[] drOPPattern = dsReportData.Tables["CustomCadence"].Select(strQuery);

                    byteArrVal = ucOutputPattern1.byteArrVal;
                    drOPPattern[0]["pulseDur"] = byteArrVal[0];
                    drOPPattern[0]["length"] = byteArrVal[1];

                    // Uses the same 8-slot windows as SaveCustomCadenceDetails(): slots 2 to 9 go
                    // to pattern0 and slots 58 to 65 to pattern7. This first section relies on the
                    // declared start values 2 and 10.
                    for (int k = 0; k < 8; k++)
                    {
                        i = iStartIndex;
                        while (i < iEndIndex)
                        {
                            strBitData = strBitData + byteArrVal[i].ToString();
                            i = i + 1;
                        }
                        drOPPattern[0]["pattern" + k.ToString()] = objSharedMethods.ConvertBinToDec(strBitData);
                        iStartIndex = iStartIndex + 8;
                        iEndIndex = iEndIndex + 8;
                        strBitData = null;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                #endregion

                #region Output pattern 2

                try
                {
                    strQuery = "[SKId] = '" + iSKId + "'" + " AND number = '2'";
                    DataRow[] drOPPattern = dsReportData.Tables["CustomCadence"].Select(strQuery);

                    byteArrVal = ucOutputPattern2.byteArrVal;
                    drOPPattern[0]["pulseDur"] = byteArrVal[0];
                    drOPPattern[0]["length"] = byteArrVal[1];

                    // Reset because pattern 1 left the window at 66 and 74.
                    iStartIndex = 2;
                    iEndIndex = 10;
                    strBitData = null;

                    for (int k = 0; k < 8; k++)
                    {
                        i = iStartIndex;
                        while (i < iEndIndex)
                        {
                            strBitData = strBitData + byteArrVal[i].ToString();
                            i = i + 1;
                        }
                        drOPPattern[0]["pattern" + k.ToString()] = objSharedMethods.ConvertBinToDec(strBitData);
                        iStartIndex = iStartIndex + 8;
                        iEndIndex = iEndIndex + 8;
                        strBitData = null;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                #endregion

                #region Output pattern 3

                try
                {
                    strQuery = "[SKId] = '" + iSKId + "'" + " AND number = '3'";
                    DataRow[] drOPPattern = dsReportData.Tables["CustomCadence"].Select(strQuery);

                    byteArrVal = ucOutputPattern3.byteArrVal;
                    drOPPattern[0]["pulseDur"] = byteArrVal[0];
                    drOPPattern[0]["length"] = byteArrVal[1];

                    iStartIndex = 2;
                    iEndIndex = 10;
                    strBitData = null;

                    for (int k = 0; k < 8; k++)
                    {
                        i = iStartIndex;
                        while (i < iEndIndex)
                        {
                            strBitData = strBitData + byteArrVal[i].ToString();
                            i = i + 1;
                        }
                        drOPPattern[0]["pattern" + k.ToString()] = objSharedMethods.ConvertBinToDec(strBitData);
                        iStartIndex = iStartIndex + 8;
                        iEndIndex = iEndIndex + 8;
                        strBitData = null;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                #endregion

                #region Output pattern 4

                try
                {
                    strQuery = "[SKId] = '" + iSKId + "'" + " AND number = '4'";
                    DataRow[] drOPPattern = dsReportData.Tables["CustomCadence"].Select(strQuery);

                    byteArrVal = ucOutputPattern4.byteArrVal;
                    drOPPattern[0]["pulseDur"] = byteArrVal[0];
                    drOPPattern[0]["length"] = byteArrVal[1];

                    iStartIndex = 2;
                    iEndIndex = 10;
                    strBitData = null;

                    for (int k = 0; k < 8; k++)
                    {
                        i = iStartIndex;
                        while (i < iEndIndex)
                        {
                            strBitData = strBitData + byteArrVal[i].ToString();
                            i = i + 1;
                        }
                        drOPPattern[0]["pattern" + k.ToString()] = objSharedMethods.ConvertBinToDec(strBitData);
                        iStartIndex = iStartIndex + 8;
                        iEndIndex = iEndIndex + 8;
                        strBitData = null;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                #endregion

                // Commits dsReportData's CustomCadence table, not dsConfiguration's.
                dsReportData.Tables["CustomCadence"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            #endregion
        }

        #endregion

    }
}
