/*
 * Shows the event priority categories for one site in a two-column grid and lets the user reorder
 * them by dragging rows; the categories come from the VoicePriority table of the current panel's
 * configuration. vSetConfigObject must run first, because it stores the defaults object that
 * supplies the category text. vPopulateValues then fills the grid, tagging each row with its
 * category and colouring it by group. The mouse down, mouse move, drag over and drop handlers
 * share rowIndexFromMouseDown and dragBoxFromMouseDown. A drop moves a row only among rows with
 * the same column-0 colour, and UpdateTable then writes the grid order back into the table.
 */
using SyreLix.Dal.v5.Schemas;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Ui.Classes;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using System.Linq;

namespace SyreLix.Ui.UI
{
    public class pnlECSPriority : UserControl
    {
        #region Members

        /// <summary>
        /// Set to true in the finally block of vSetConfigObject, even when a setup step throws, and
        /// reset to false at the start of vPopulateValues.
        /// </summary>
        public bool bIsInitialized_f;

        // Config data set
        private dsConfigDefaults objDefaults_p;
        private uc6820 ucParent_p;
        /// <summary>
        /// The site whose VoicePriority rows are on screen. UpdateTable rebuilds the same SiteID
        /// filter from it, so it must stay unchanged between filling the grid and writing the order
        /// back.
        /// </summary>
        private byte byteSiteID_p;

        private Hashtable htSpreadColWidth_p;

        // The index of the row to process
        private int iRow_p;

        // The total number of rows to manage
        private int iRowCnt_p;

        // The list of event categories
        private List<object> lstCategories_p;

        // The drag rectangle around the mouse down position
        private Rectangle dragBoxFromMouseDown;

        // The row where the drag started
        private int rowIndexFromMouseDown;

        // The row under the mouse at the drop
        private int rowIndexOfItemUnderMouseToDrop;
        #endregion

        #region Constructors

        public pnlECSPriority()
        {
            InitializeComponent();
            lstCategories_p = new List<object>();
        }

        #endregion

        #region Methods

        #region Public Methods

        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin _spSkin)
        {
        }

        /// <summary>
        /// This is the interface method that is called to display the object on the form
        /// An element to hold the block of data that must be presented
        /// </summary>
        /// <param name="_dsDefault"></param>
        /// <param name="_ucParent"></param>
        public void vSetConfigObject(dsConfigDefaults _dsDefault, uc6820 _ucParent)
        {
            try
            {
                // Stored before the other steps because vPopulateValues looks up the display text
                // of every named category through this object.
                objDefaults_p = _dsDefault;
                ucParent_p = _ucParent;
                vSetUITextValues();
                vBindControls();
                vSetWidths();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            finally
            {
                // Runs even when a step above threw and was logged, so the flag means setup
                // finished, not that it succeeded.
                bIsInitialized_f = true;
            }
        }

        /// <summary>
        /// This method populates the configuration panel values.
        /// </summary>
        /// <param name="_byteSiteId">Site Id</param>
        public void vPopulateValues(byte _byteSiteId)
        {
            bIsInitialized_f = false;

            byteSiteID_p = _byteSiteId;

            // Create the row filter
            string strRowFilter = string.Empty;
            // Cleared before the try block, so the grid is left empty even when the table lookup
            // below fails.
            dataGridViewECSPriority.Rows.Clear();

            try
            {
                // Builds a DataTable filter expression; for site 3 the string is SiteID = '3'.
                // UpdateTable builds the identical string, which keeps the i-th grid row paired
                // with the i-th row that Select returns.
                strRowFilter = "SiteID = '" + byteSiteID_p.ToString() + "'";

                DataTable dt = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["VoicePriority"];

                // When the table is absent, no rows are added and the grid stays empty.
                if (dt != null)
                {
                    foreach (DataRow myRow in
                                    dt.Select(strRowFilter))
                    {
                        dataGridViewECSPriority.Rows.Add();

                        // The raw Category value travels with the row in the tag of the first
                        // cell. UpdateTable reads it back from there to record the new order.
                        dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag = myRow["Category"];

                        // The category decides which column shows the text and which back colour
                        // both cells get. The drag handlers compare the colour of the first cell,
                        // so a row can only be dropped among rows of the same colour.
                        switch (Convert.ToInt16(dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag))
                        {
                            case (int)clsDefaults.enConstEventPriorityCategories.ALARM1_NO_PRESIGNAL:
                            case (int)clsDefaults.enConstEventPriorityCategories.ALARM2_NO_PRESIGNAL:
                            case (int)clsDefaults.enConstEventPriorityCategories.ALARM3_NO_PRESIGNAL:
                            case (int)clsDefaults.enConstEventPriorityCategories.ALARM4_NO_PRESIGNAL:
                            case (int)clsDefaults.enConstEventPriorityCategories.ALARM5_NO_PRESIGNAL:
                            case (int)clsDefaults.enConstEventPriorityCategories.SUPERVISORY1_NO_PRESIGNAL:
                            case (int)clsDefaults.enConstEventPriorityCategories.SUPERVISORY2_NO_PRESIGNAL:
                            case (int)clsDefaults.enConstEventPriorityCategories.HIGH_PRIORITY_TROUBLE_NO_PRESIGNAL:
                            case (int)clsDefaults.enConstEventPriorityCategories.ECS_BYPASS:
                                //fire system events
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Value = objDefaults_p.Get_Event_Priority_Categories_String(dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                // Both cells are coloured even though only column 0 holds text,
                                // because the drag code reads the colour from column 0 for every
                                // row.
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.LightSalmon;
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightSalmon;
                                break;

                            // Emergency-side categories write their text into column 1 instead of
                            // column 0. The drop handler finds the EMERG_ALARM1 row by comparing
                            // column 1 with this same text, and its guards test column 1 for a
                            // non-null value.
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM1:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM2:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM3:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM4:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM5:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM6:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM7:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM8:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM9:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM10:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM11:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_SUPERVISORY1:
                            case (int)clsDefaults.enConstEventPriorityCategories.EMERG_SUPERVISORY2:
                                //emergency system 
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[1].Value = objDefaults_p.Get_Event_Priority_Categories_String(dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightSalmon;
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.LightSalmon;
                                break;

                            case (int)clsDefaults.enConstEventPriorityCategories.SEC_ALARM1:
                            case (int)clsDefaults.enConstEventPriorityCategories.SEC_SUPERVISORY1:
                                //fire system 
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Value = objDefaults_p.Get_Event_Priority_Categories_String(dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.Orange;
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.Orange;
                                break;

                            case (int)clsDefaults.enConstEventPriorityCategories.TOTAL_EVACUATION:
                            case (int)clsDefaults.enConstEventPriorityCategories.RESET:
                                //fire system 
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Value = objDefaults_p.Get_Event_Priority_Categories_String(dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.LightGreen;
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightGreen;
                                break;

                            case (int)clsDefaults.enConstEventPriorityCategories.TOTAL_EVACUATION_NAC:
                                //emergency system
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[1].Value = objDefaults_p.Get_Event_Priority_Categories_String(dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightGreen;
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.LightGreen;
                                break;

                            case (int)clsDefaults.enConstEventPriorityCategories.GLOBALRESET:
                            case (int)clsDefaults.enConstEventPriorityCategories.ECS_RESET:
                            case (int)clsDefaults.enConstEventPriorityCategories.ECS_DRILL:

                                // The tag is saved first because the two cells that replace the
                                // originals below are new objects and do not carry the old cell's
                                // tag.
                                object tag = dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag;

                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0] = new HorizontalMergeCell();
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[1] = new HorizontalMergeCell();

                                HorizontalMergeCell hMergeCell = (HorizontalMergeCell)dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0];
                                HorizontalMergeCell hMergeCell2 = (HorizontalMergeCell)dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[1];

                                hMergeCell.Tag = tag;
                                hMergeCell2.Tag = tag;

                                hMergeCell.LeftColumn = 0;
                                hMergeCell.RightColumn = 1;

                                hMergeCell2.LeftColumn = 0;
                                hMergeCell2.RightColumn = 1;

                                hMergeCell.Value = objDefaults_p.Get_Event_Priority_Categories_String(hMergeCell.Tag);
                                // White equals NonMoveableBackground, so DragOver never sets a
                                // Move effect for these rows and both drop paths refuse them; they
                                // stay where the table lists them.
                                hMergeCell.Style.BackColor = NonMoveableBackground;

                                hMergeCell2.Value = objDefaults_p.Get_Event_Priority_Categories_String(hMergeCell2.Tag);
                                hMergeCell2.Style.BackColor = NonMoveableBackground;

                                // The selection colours equal the normal ones, so selecting this
                                // row does not highlight its first cell.
                                hMergeCell.Style.SelectionBackColor = hMergeCell.Style.BackColor;
                                hMergeCell.Style.SelectionForeColor = hMergeCell.Style.ForeColor;

                                break;

                            default:
                                // Categories not listed above show their number, centred, and get
                                // no back colour of their own. They therefore share one colour
                                // with each other, which is not the fixed white.
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Value = Convert.ToInt16(dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                        }
                    }
                }

                //determine if this site has VCM/VM4-ECS defined.
                int iSiteVCMs = PanelManager.currentPanel.OLDDSCONFIG.GetTotalVCMRVM4ECSBySite(_byteSiteId);

                vShowHideECSAux(iSiteVCMs);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <param name="_iSiteVCMs">Total VCM-ECS/8</param>
        private void vShowHideECSAux(int _iSiteVCMs)
        {
            return; // Doesn't do anything currently
        }

        #endregion

        #region Private Methods

        private void vSetUITextValues()
        {
            return;
        }


        private void vBindControls()
        {
            return;
        }


        /// <summary>
        /// This method sets the width for the groups, name and tables
        /// </summary>
        private void vSetWidths()
        {
            try
            {
                // Each column is set to half the control width minus this indent. Example: at a
                // Width of 1000, the sum 400 + 400 + 22 is below 1000, so both columns become 500
                // - 11 = 489; at the designer width of 810, the sum 822 is not below it and the
                // widths stay 400.
                int iIndent = 11;
                int iGroupWidth = Width;

                // Columns are only widened: nothing changes unless both columns plus twice the
                // indent fit inside the control.
                if (dataGridViewECSPriority.Columns[0].Width + dataGridViewECSPriority.Columns[1].Width + (iIndent * 2) < iGroupWidth)
                {
                    dataGridViewECSPriority.Columns[0].Width = (iGroupWidth / 2) - (iIndent);
                    dataGridViewECSPriority.Columns[1].Width = (iGroupWidth / 2) - (iIndent);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Assigns the tag of each grid row's first cell to the Category of the matching filtered
        /// table row, position by position. Example: for table rows holding 5, 7, 9, dragging 9 to
        /// the top leaves grid tags 9, 5, 7, so those same rows now hold 9, 5, 7. The loop count
        /// comes from the table, so the grid needs at least that many rows. AcceptChanges then
        /// marks the rows unchanged.
        /// </summary>
        private void UpdateTable()
        {
            string strRowFilter = string.Empty;
            strRowFilter = "SiteID = '" + byteSiteID_p.ToString() + "'";
            DataRow[] myrows = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["VoicePriority"].Select(strRowFilter);

            for (int i = 0; i < myrows.Length; i++)
            {
                myrows[i]["Category"] = ((DataGridViewTextBoxCell)dataGridViewECSPriority.Rows[i].Cells[0]).Tag;
            }
            ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["VoicePriority"].AcceptChanges();
        }

        #endregion

        #endregion

        //event of droping 
        //move the row to other location
        private void dataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            //current mouse position based on the client panel
            Point clientPoint = dataGridViewECSPriority.PointToClient(new Point(e.X, e.Y));

            // nonFireSystemIndex ends as the last row whose column 1 shows the EMERG_ALARM1 text.
            // findLastNonFireSystemIndex ends as the first other row with a non-null column 1,
            // except that a match at row 0 keeps the zero test true and is overwritten by the next
            // match. Both stay 0 when nothing matches.
            int nonFireSystemIndex = 0;
            int findLastNonFireSystemIndex = 0;
            int firstEmergencyCategory = (int)clsDefaults.enConstEventPriorityCategories.EMERG_ALARM1;

            for (int i = 0; i < dataGridViewECSPriority.Rows.Count; i++)
            {
                if (dataGridViewECSPriority.Rows[i].Cells[1].Value != null && dataGridViewECSPriority.Rows[i].Cells[1].Value.ToString().Equals(objDefaults_p.Get_Event_Priority_Categories_String(firstEmergencyCategory)))
                {
                    nonFireSystemIndex = i;
                }
                else if (dataGridViewECSPriority.Rows[i].Cells[1].Value != null && findLastNonFireSystemIndex == 0)
                {
                    findLastNonFireSystemIndex = i;
                }
            }

            //get the move target if the mouse is located on a item, if no =>-1
            rowIndexOfItemUnderMouseToDrop = dataGridViewECSPriority.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            // Returns without moving or writing back: the EMERG_ALARM1 row, when it has text in
            // column 1 and salmon colouring, may not be dropped at or below
            // findLastNonFireSystemIndex.
            if (nonFireSystemIndex == rowIndexFromMouseDown && findLastNonFireSystemIndex - 1 < rowIndexOfItemUnderMouseToDrop && dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[1].Value != null && dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[0].Style.BackColor == Color.LightSalmon)
            {
                return;
            }

            // Any other salmon row with text in column 1 may not land at or above the EMERG_ALARM1
            // row. Example: with that row at index 4, a drop on index 3 gives 3 < 5 and returns. A
            // drop in empty space (-1) also passes this test and is refused.
            if (nonFireSystemIndex != rowIndexFromMouseDown && rowIndexOfItemUnderMouseToDrop < nonFireSystemIndex + 1 && dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[1].Value != null && dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[0].Style.BackColor == Color.LightSalmon)
            {
                return;
            }

            // HitTest gives -1 when the pointer is over no row, such as the header or the blank
            // area below the last row; such drops move the row to the top or to the end.
            if (rowIndexOfItemUnderMouseToDrop == -1)
            {
                // This is the grid row that the MouseMove handler passed to DoDragDrop.
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;

                // A pointer within the header height counts as a drop above the first row.
                if (clientPoint.Y <= dataGridViewECSPriority.Columns[0].HeaderCell.Size.Height)
                {
                    // The move to the top is allowed only when the dragged row is coloured like
                    // row 0 and is not the fixed white.
                    if (dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[0].Style.BackColor == dataGridViewECSPriority.Rows[0].Cells[0].Style.BackColor && dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[0].Style.BackColor != NonMoveableBackground)
                    {
                        //get the new move row
                        DataGridViewRow newMoveRow = rowToMove.Clone() as DataGridViewRow;

                        // Values are copied one by one onto the clone, which is inserted in place
                        // of the removed original.
                        for (int i = 0; i < rowToMove.Cells.Count; i++)
                        {
                            newMoveRow.Cells[i].Value = rowToMove.Cells[i].Value;
                        }

                        //remove current row
                        dataGridViewECSPriority.Rows.RemoveAt(rowIndexFromMouseDown);
                        //add to top
                        dataGridViewECSPriority.Rows.Insert(0, newMoveRow);

                        dataGridViewECSPriority.ClearSelection();
                        dataGridViewECSPriority.Rows[0].Selected = true;
                    }
                }
                else
                {
                    // Below the last row, the move goes to the end, and only when the dragged
                    // row's colour matches the last row's.
                    if (dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[0].Style.BackColor == dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor && dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[0].Style.BackColor != NonMoveableBackground)
                    {
                        DataGridViewRow newMoveRow = rowToMove.Clone() as DataGridViewRow;

                        for (int i = 0; i < rowToMove.Cells.Count; i++)
                        {
                            newMoveRow.Cells[i].Value = rowToMove.Cells[i].Value;
                        }

                        //remove current row
                        dataGridViewECSPriority.Rows.RemoveAt(rowIndexFromMouseDown);
                        //add to last
                        dataGridViewECSPriority.Rows.Add(newMoveRow);

                        dataGridViewECSPriority.ClearSelection();
                        dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Selected = true;
                    }
                }
            }
            else
            {
                // DragOver sets Move only for rows not coloured NonMoveableBackground, so dropping
                // a white row onto another row does nothing here.
                if (e.Effect == DragDropEffects.Move)
                {
                    //only if the style background color is equal and it's not one of the non movables
                    if (dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[0].Style.BackColor == dataGridViewECSPriority.Rows[rowIndexOfItemUnderMouseToDrop].Cells[0].Style.BackColor && dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[0].Style.BackColor != NonMoveableBackground)
                    {
                        int selectedRowCount = 1;
                        DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;

                        for (int i = 0; i < selectedRowCount; i++)
                        {
                            DataGridViewRow newMoveRow = rowToMove.Clone() as DataGridViewRow;

                            for (int j = 0; j < rowToMove.Cells.Count; j++)
                            {
                                newMoveRow.Cells[j].Value = rowToMove.Cells[j].Value;
                            }

                            // Each pass removes at rowIndexFromMouseDown + i and inserts at the
                            // drop index. Only the dragged row is moved.
                            dataGridViewECSPriority.Rows.RemoveAt(rowIndexFromMouseDown + i);
                            // The removal comes first, so later rows shift up one. Example:
                            // dragging row 2 onto row 5 removes it, the old row 5 becomes 4, and
                            // inserting at 5 places the row just below its target. Dragging row 4
                            // onto row 1 places it just above row 1.
                            dataGridViewECSPriority.Rows.Insert(rowIndexOfItemUnderMouseToDrop, newMoveRow);

                            dataGridViewECSPriority.ClearSelection();
                            dataGridViewECSPriority.Rows[rowIndexOfItemUnderMouseToDrop].Selected = true;
                        }
                    }
                }
            }//rowIndexOfItemUnderMouseToDrop == -1

            // Runs after every drop that passed the guards, including drops that moved nothing,
            // and rewrites the table's Category values in grid order.
            UpdateTable();
        }

        //event of mouse down
        //get the current row where mouse option is happening
        private void dataGridViewECSPriority_MouseDown(object sender, MouseEventArgs e)
        {
            //get current selected row
            rowIndexFromMouseDown = dataGridViewECSPriority.HitTest(e.X, e.Y).RowIndex;
            // HitTest gives -1 when no row is under the pointer; the drag box is then left empty
            // so MouseMove never starts a drag. The box is the system drag size centred on the
            // pointer, so small movement during a click does not count as a drag.
            if (rowIndexFromMouseDown != -1)
            {
                Size dragSize = SystemInformation.DragSize;
                //drag rec based on the the mouse position and the dragsize
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                dragBoxFromMouseDown = Rectangle.Empty;
        }

        //event of mouse move
        //handle drag move action
        private void dataGridViewECSPriority_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only while the left button is held and the pointer has left the box
            // set in MouseDown. The row under that earlier press, not the row under the current
            // pointer, is the one dragged.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                //If the mouse moves outside the rectangle, start the drag.
                if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    dataGridViewECSPriority.DoDragDrop(
                    this.dataGridViewECSPriority.Rows[rowIndexFromMouseDown],
                    DragDropEffects.Move);
                }
            }
        }

        //event of drag over.
        //useful when the mouse is moving closed to the edges, the panel will scrolled
        //in order to provide the best user experience
        private void dataGridViewECSPriority_DragOver(object sender, DragEventArgs e)
        {
            // White rows get no Move effect, so the drop handler's effect test fails for them.
            if (dataGridViewECSPriority.Rows[rowIndexFromMouseDown].Cells[0].Style.BackColor != NonMoveableBackground)
            {
                e.Effect = DragDropEffects.Move;
                // The grid location is in this control's coordinates; it is converted to screen
                // coordinates below to match e.Y, which DragEventArgs gives in screen coordinates.
                Point topBound = new Point(dataGridViewECSPriority.Location.X, dataGridViewECSPriority.Location.Y);
                Point lowerBound = new Point(dataGridViewECSPriority.Location.X + dataGridViewECSPriority.Width, dataGridViewECSPriority.Location.Y + dataGridViewECSPriority.Height);

                // Within 40 pixels of the top, the grid scrolls up one row per DragOver event,
                // stopping at the first row. Within 10 pixels of the bottom, it scrolls down one
                // row.
                if (e.Y <= this.PointToScreen(topBound).Y + 40 && dataGridViewECSPriority.FirstDisplayedScrollingRowIndex > 0)
                {
                    dataGridViewECSPriority.FirstDisplayedScrollingRowIndex -= 1;
                }
                if (e.Y >= this.PointToScreen(lowerBound).Y - 10)
                {
                    dataGridViewECSPriority.FirstDisplayedScrollingRowIndex += 1;
                }
            }
        }
        //the color background of non movable rows
        private Color NonMoveableBackground = Color.White;

        #region Component Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only ColumnFireSystem and ColumnEmergencySystem are added to the grid, so they are
        /// Cells[0] and Cells[1] in the code above. AllowDrop lets the grid raise DragOver and
        /// DragDrop. EditProgrammatically stops users typing into cells, so reordering rows is the
        /// only change they can make.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dataGridViewECSPriority = new DataGridView();
            this.mnuPriority = new ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.ColumnFireSystem = new DataGridViewTextBoxColumn();
            this.ColumnEmergencySystem = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridViewECSPriority)).BeginInit();
            this.mnuPriority.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewECSPriority
            // 
            this.dataGridViewECSPriority.AllowDrop = true;
            this.dataGridViewECSPriority.AllowUserToAddRows = false;
            this.dataGridViewECSPriority.AllowUserToDeleteRows = false;
            this.dataGridViewECSPriority.AllowUserToOrderColumns = true;
            this.dataGridViewECSPriority.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewECSPriority.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewECSPriority.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewECSPriority.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewECSPriority.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnFireSystem,
            this.ColumnEmergencySystem});
            this.dataGridViewECSPriority.Dock = DockStyle.Fill;
            this.dataGridViewECSPriority.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewECSPriority.GridColor = Color.White;
            this.dataGridViewECSPriority.Location = new Point(0, 0);
            this.dataGridViewECSPriority.Name = "dataGridViewECSPriority";
            this.dataGridViewECSPriority.RowHeadersVisible = false;
            this.dataGridViewECSPriority.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewECSPriority.ShowEditingIcon = false;
            this.dataGridViewECSPriority.Size = new Size(810, 448);
            this.dataGridViewECSPriority.TabIndex = 3;
            this.dataGridViewECSPriority.DragDrop += new DragEventHandler(this.dataGridView1_DragDrop);
            this.dataGridViewECSPriority.DragOver += new DragEventHandler(this.dataGridViewECSPriority_DragOver);
            this.dataGridViewECSPriority.MouseDown += new MouseEventHandler(this.dataGridViewECSPriority_MouseDown);
            this.dataGridViewECSPriority.MouseMove += new MouseEventHandler(this.dataGridViewECSPriority_MouseMove);
            // 
            // mnuPriority
            // 
            this.mnuPriority.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator1});
            this.mnuPriority.Name = "mnuPriority";
            this.mnuPriority.Size = new Size(61, 10);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(57, 6);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.HeaderText = "Fire System";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 250;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.HeaderText = "Emergency System";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 250;
            // 
            // ColumnFireSystem
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnFireSystem.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnFireSystem.HeaderText = "Fire System";
            this.ColumnFireSystem.Name = "ColumnFireSystem";
            this.ColumnFireSystem.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnFireSystem.Width = 400;
            // 
            // ColumnEmergencySystem
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnEmergencySystem.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnEmergencySystem.HeaderText = "Emergency System";
            this.ColumnEmergencySystem.Name = "ColumnEmergencySystem";
            this.ColumnEmergencySystem.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnEmergencySystem.Width = 400;
            // 
            // pnlECSPriority
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.dataGridViewECSPriority);
            this.Name = "pnlECSPriority";
            this.Size = new Size(810, 448);
            ((ISupportInitialize)(this.dataGridViewECSPriority)).EndInit();
            this.mnuPriority.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ContextMenuStrip mnuPriority;
        private ToolStripSeparator toolStripSeparator1;
        private DataGridView dataGridViewECSPriority;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn ColumnFireSystem;
        private DataGridViewTextBoxColumn ColumnEmergencySystem;
    }
}
