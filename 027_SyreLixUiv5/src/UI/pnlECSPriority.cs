/*
 * Shows one site's voice priority categories in a two-column grid and lets the user reorder them
 * by dragging rows. vSetConfigObject must run before vPopulateValues, which reads the parent's
 * configuration data set and the defaults object that turns category numbers into text. Each row
 * keeps its category number in the first cell's Tag, and its back colour marks a group. A drag
 * succeeds only within one colour group, and white merged rows cannot be dragged. After a drop,
 * UpdateTable writes the grid's Tag order back into the site's VoicePriority rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FWSpread = FarPoint.Win.Spread;

using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;
using SyreLix.Ui.v5.Classes;
using SyreLix.Ui.v5.Properties;
using SyreLix.Ui.v5.UserControls;


namespace SyreLix.Ui.v5.UI
{
     public partial class pnlECSPriority : UserControl
     {
        /// <summary>
        /// Set true by vSetConfigObject even when its setup throws; vPopulateValues sets it false,
        /// and only vSetConfigObject sets it true.
        /// </summary>
        public bool bIsInitialized_f;

         #region Private Attributes
         /// <summary>
         /// Supplies the display text for each category number.
         /// </summary>
         private dsConfigDefaults objDefaults_p;
         /// <summary>
         /// Owner whose dsConfiguration_f holds the VoicePriority table read and written here; it
         /// is null until vSetConfigObject runs.
         /// </summary>
         private uc6820 ucParent_p;
         /// <summary>
         /// Site whose rows are shown; UpdateTable filters by the same value, so it must still
         /// match the site last populated.
         /// </summary>
         private byte byteSiteID_p;
        private Hashtable htSpreadColWidth_p;
         private int iRow_p;
         private int iRowCnt_p;
         private List<object> lstCategories_p;
         #endregion

         public pnlECSPriority()
         {
             this.InitializeComponent();
             
             this.lstCategories_p = new List<object>();
         }

         /// <summary>
         /// Stores the defaults and the parent, then runs the setup steps; an exception is logged
         /// and the flag is still set in the finally block.
         /// </summary>
         public void vSetConfigObject(dsConfigDefaults _dsDefault, uc6820 _ucParent)
         {
             try
             {
                 this.objDefaults_p = _dsDefault;
                 this.ucParent_p = _ucParent;

                 this.vSetUITextValues();

                 this.vBindControls();

                 this.vSetWidths();
             }
             catch (Exception ex)
             {
                 clsLogger.LogMessageToFile(ex);
             }
             finally
             {
                 this.bIsInitialized_f = true;
             }
         }
         /// <summary>
         /// Rebuilds the grid from one site's VoicePriority rows, adding one grid row per data row
         /// in the order Select returns them. The category number goes into cell 0's Tag and picks
         /// the column for the text and the row colour. On any exception the error is logged, and
         /// the rows added so far stay.
         /// </summary>
         public void vPopulateValues(Byte _byteSiteId)
         {
             this.bIsInitialized_f = false;
             this.byteSiteID_p = _byteSiteId;
             string strFilterText = string.Empty;
             // Rows are cleared before the try, so the grid is empty even if the lookup below
             // fails.
             this.dataGridViewECSPriority.Rows.Clear();

             try
             {
                 // For site 3 the filter is SiteID = '3'.
                 strFilterText = "SiteID = '" + this.byteSiteID_p + "'";
                 DataTable dtPriority = this.ucParent_p.dsConfiguration_f.Tables["VoicePriority"];

                 if (dtPriority != null)
                 {
                     DataRow[] dr = dtPriority.Select(strFilterText);

                     foreach (DataRow drow in dr)
                     {

                         this.dataGridViewECSPriority.Rows.Add();

                         this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag = drow["Category"];

                         // Convert.ToInt16 throws for a DBNull or non-numeric category; the catch
                         // below logs it and stops filling.
                         switch (System.Convert.ToInt16(this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag))
                         {
                             // Categories 0 to 7 and 21 put their text in the Fire System column;
                             // LightSalmon puts them in the same drag group as categories 8 to 20.
                             case 0:
                             case 1:
                             case 2:
                             case 3:
                             case 4:
                             case 5:
                             case 6:
                             case 7:
                             case 21:
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Value =
                                         objDefaults_p.Get_Event_Priority_Categories_String(this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.LightSalmon;
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightSalmon;
                                 break;
                             // Categories 8 to 20 put their text in the Emergency System column;
                             // DragDrop finds category 8 by this text.
                             case 8:
                             case 9:
                             case 10:
                             case 11:
                             case 12:
                             case 13:
                             case 14:
                             case 15:
                             case 16:
                             case 17:
                             case 18:
                             case 19:
                             case 20:
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[1].Value =
                                         objDefaults_p.Get_Event_Priority_Categories_String(this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightSalmon;
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.LightSalmon;
                                 break;
                             // Orange rows form their own drag group.
                             case 22:  // PredeterminedBroadcast
                             case 23:  // ManualBroadcast
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Value =
                                         objDefaults_p.Get_Event_Priority_Categories_String(this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.Orange;
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.Orange;
                                 break;
                             // Categories 24, 25 and 26 share LightGreen, so they can be reordered
                             // among themselves; only 25 shows in the right column.
                             case 24:   // ManualEvacuation
                             case 26:   // GroupControl
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Value =
                                     objDefaults_p.Get_Event_Priority_Categories_String(this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.LightGreen;
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightGreen;
                                 break;
                             case 25:  // Aux
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[1].Value =
                                     objDefaults_p.Get_Event_Priority_Categories_String(this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightGreen;
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor = Color.LightGreen;
                                 break;
                             // Categories 27 to 29 become a cell pair spanning both columns, with
                             // the white NonMoveableBackground that DragOver and DragDrop treat as
                             // fixed. The Tag is saved before the cells are replaced so the new
                             // cells can be given the same category.
                             case 27:
                             case 28:
                             case 29:
                                 object objTag = this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag;
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0] = new HorizontalMergeCell();
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[1] = new HorizontalMergeCell();
                                 HorizontalMergeCell hCell1 = (HorizontalMergeCell)this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0];
                                 HorizontalMergeCell hCell2 = (HorizontalMergeCell)this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[1];
                                 hCell1.Tag = objTag;
                                 hCell2.Tag = objTag;
                                 hCell1.LeftColumn = 0;
                                 hCell1.RightColumn = 1;
                                 hCell2.LeftColumn = 0;
                                 hCell2.RightColumn = 1;
                                 hCell1.Value = objDefaults_p.Get_Event_Priority_Categories_String(hCell1.Tag);
                                 hCell1.Style.BackColor = this.NonMoveableBackground;
                                 hCell2.Value = objDefaults_p.Get_Event_Priority_Categories_String(hCell2.Tag);
                                 hCell2.Style.BackColor = this.NonMoveableBackground;
                                 hCell1.Style.SelectionBackColor = hCell1.Style.BackColor;
                                 hCell1.Style.SelectionForeColor = hCell1.Style.ForeColor;
                                 break;
                             // Unknown categories show their number centred in the Fire System
                             // column and keep the default back colour, which is not white. They
                             // can therefore be dragged, but only beside rows that have the same
                             // default colour.
                             default:
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Value = System.Convert.ToInt16(this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Tag);
                                 this.dataGridViewECSPriority.Rows[this.dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                 break;
                         }
                     }


                 }

                 {
                     // The site's VCM count is passed on after filling; this runs even when there
                     // is no VoicePriority table.
                     int iSiteVCMs = this.ucParent_p.dsConfiguration_f.GetTotalVCMRVM4ECSBySite(_byteSiteId);
                     this.vShowHideECSAux(iSiteVCMs);
                 }

             }
             catch (Exception ex) {
                 clsLogger.LogMessageToFile(ex);
             }
         }

        private void vShowHideECSAux(int _iSiteVCMs)
        {
        }

        private void vSetUITextValues()
        {
        }
        private void vBindControls()
        {
        }
         private void vSetWidths()
         {
         }
         #region Generic UI Methods
         /// <summary>
         /// Writes cell 0's Tag from grid row i into the Category field of the i-th filtered data
         /// row. The data rows keep their positions and take the categories in the grid's new
         /// order. For example, after the row at index 2 is dragged to index 0, data row 0 receives
         /// that row's category. This needs the grid to hold exactly the rows vPopulateValues added
         /// for this site.
         /// </summary>
         private void UpdateTable()
         {
             string strFilterText = "SiteID = '" + this.byteSiteID_p + "'";
                  DataRow[] dr = this.ucParent_p.dsConfiguration_f.Tables["VoicePriority"].Select(strFilterText);

                  {
                      for (int i = 0; i < dr.Length; i++)
                      {
                          dr[i]["Category"] = ((DataGridViewTextBoxCell)this.dataGridViewECSPriority.Rows[i].Cells[0]).Tag;
                      }
                  }

                  // AcceptChanges marks the edited rows as unchanged, so they no longer show as
                  // pending edits in the data set.
                  this.ucParent_p.dsConfiguration_f.Tables["VoicePriority"].AcceptChanges();

         }
         #endregion

         /// <summary>
         /// Finds the category-8 row and the first other Emergency System row, and rejects moves
         /// that would break their order. It then moves the dragged row if the target has the same
         /// colour, and syncs the table.
         /// </summary>
         private void dataGridView1_DragDrop(object sender, DragEventArgs e)
         {
             Point clientPoint = this.dataGridViewECSPriority.PointToClient(new Point(e.X, e.Y));
             int iIrDn = 0;
             int iDnRw = 0;
             // Category 8's text marks the boundary row in the Emergency System column.
             int iDispFire = 8;
             // For example, with Emergency System text in rows 9 to 21 and category 8 at row 9,
             // iIrDn becomes 9 and iDnRw 10. A match at row 0 is overwritten by the next one,
             // since 0 is also iDnRw's unset value.
             for (int ik = 0; ik < dataGridViewECSPriority.Rows.Count; ik++)
             {
                 if ((dataGridViewECSPriority.Rows[ik].Cells[1].Value != null) && ((dataGridViewECSPriority.Rows[ik].Cells[1].Value.ToString().Equals(this.objDefaults_p.Get_Event_Priority_Categories_String(iDispFire)))))
                 {
                     iIrDn = ik;  // Irrelevant Down Row Index
                 }
                 else if ((dataGridViewECSPriority.Rows[ik].Cells[1].Value != null) && (iDnRw == 0))
                 {
                     iDnRw = ik;  // Down Row Index
                 }
             }
             // HitTest gives -1 when the pointer is over the column header or below the last row.
             this.rowIndexOfItemUnderMouseToDrop = dataGridViewECSPriority.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

             // Keeps the category-8 row above the other LightSalmon Emergency System rows. It may
             // not be dropped at or below iDnRw, so row 9 to row 12 is refused, and no other such
             // row may be dropped at or above iIrDn, so row 15 to row 9 is refused. These returns
             // skip UpdateTable.
             if ((iIrDn == this.rowIndexFromMouseDown) && ((iDnRw - 1) < this.rowIndexOfItemUnderMouseToDrop) && (dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[1].Value != null) && (dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[0].Style.BackColor == Color.LightSalmon)) { return; }
             if ((iIrDn != this.rowIndexFromMouseDown) && (this.rowIndexOfItemUnderMouseToDrop < (iIrDn + 1)) && (dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[1].Value != null) && (dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[0].Style.BackColor == Color.LightSalmon)) { return; }

             // A drop on the header moves the row to the top, and a drop below the last row moves
             // it to the end. Each happens only when the row's colour matches the row already
             // there and is not white.
             if (this.rowIndexOfItemUnderMouseToDrop == -1)
             {
                 DataGridViewRow rowMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                 if (clientPoint.Y <= dataGridViewECSPriority.Columns[0].HeaderCell.Size.Height)
                 {
                     if ((dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[0].Style.BackColor == dataGridViewECSPriority.Rows[0].Cells[0].Style.BackColor) && (dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[0].Style.BackColor != this.NonMoveableBackground))
                     {
                         // The clone's cell values are filled from the dragged row before the
                         // original is removed.
                         DataGridViewRow rowCopy = rowMove.Clone() as DataGridViewRow;
                         for (int i = 0; i < rowMove.Cells.Count; i++)
                         {
                             rowCopy.Cells[i].Value = rowMove.Cells[i].Value;
                         }
                         dataGridViewECSPriority.Rows.RemoveAt(this.rowIndexFromMouseDown);
                         dataGridViewECSPriority.Rows.Insert(0, rowCopy);
                         dataGridViewECSPriority.ClearSelection();
                         dataGridViewECSPriority.Rows[0].Selected = true;
                     }
                 }
                 else
                 {
                     if ((dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[0].Style.BackColor == dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Cells[0].Style.BackColor) && (dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[0].Style.BackColor != this.NonMoveableBackground))
                     {
                         DataGridViewRow rowCopy = rowMove.Clone() as DataGridViewRow;
                         for (int i = 0; i < rowMove.Cells.Count; i++)
                         {
                             rowCopy.Cells[i].Value = rowMove.Cells[i].Value;
                         }
                         dataGridViewECSPriority.Rows.RemoveAt(this.rowIndexFromMouseDown);
                         dataGridViewECSPriority.Rows.Add(rowCopy);
                         dataGridViewECSPriority.ClearSelection();
                         dataGridViewECSPriority.Rows[dataGridViewECSPriority.Rows.Count - 1].Selected = true;
                     }
                 }
             }
             else if (e.Effect == DragDropEffects.Move)
             {
                 if ((dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[0].Style.BackColor == dataGridViewECSPriority.Rows[this.rowIndexOfItemUnderMouseToDrop].Cells[0].Style.BackColor) && (dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[0].Style.BackColor != this.NonMoveableBackground))
                 {
                     // Fixed at 1, so exactly one row moves per drop.
                     int iSlctnCnt = 1;
                     DataGridViewRow rowMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                     for (int iSItr = 0; iSItr < iSlctnCnt; iSItr++)
                     {
                         DataGridViewRow rowCopy = rowMove.Clone() as DataGridViewRow;
                         for (int i = 0; i < rowMove.Cells.Count; i++)
                         {
                             rowCopy.Cells[i].Value = rowMove.Cells[i].Value;
                         }
                         // Removal comes first, so the insert index applies after later rows shift
                         // up. Dragging row 2 to row 5 leaves it below the row that was at 5,
                         // while dragging row 5 to row 2 leaves it at 2, above the old row 2.
                         dataGridViewECSPriority.Rows.RemoveAt(this.rowIndexFromMouseDown + iSItr);
                         dataGridViewECSPriority.Rows.Insert(this.rowIndexOfItemUnderMouseToDrop, rowCopy);
                         dataGridViewECSPriority.ClearSelection();
                         dataGridViewECSPriority.Rows[this.rowIndexOfItemUnderMouseToDrop].Selected = true;
                     }
                 }
             }

             // Runs after every drop that passed the two guards, even when no row moved, and
             // rewrites all categories for the site.
             UpdateTable();
         }

         /// <summary>
         /// Drag state shared by the mouse and drag handlers: the box the pointer must leave to
         /// start a drag, the row pressed, and the row under the drop point.
         /// </summary>
         private Rectangle dragBoxFromMouseDown;
         private int rowIndexFromMouseDown;
         private int rowIndexOfItemUnderMouseToDrop;

         /// <summary>
         /// Records the pressed row and a box of SystemInformation.DragSize centred on the press;
         /// pressing outside any row empties the box so no drag starts.
         /// </summary>
         private void dataGridViewECSPriority_MouseDown(object sender, MouseEventArgs e)
         {
             this.rowIndexFromMouseDown = this.dataGridViewECSPriority.HitTest(e.X, e.Y).RowIndex;
             if (this.rowIndexFromMouseDown != -1)
             {
                 Size dragSize = SystemInformation.DragSize;
                 dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
             }
             else
             {
                 dragBoxFromMouseDown = Rectangle.Empty;
             }
         }

         /// <summary>
         /// Starts a drag of the pressed row once the left button is held and the pointer leaves
         /// the box; the row object is the drag data that DragDrop reads back.
         /// </summary>
         private void dataGridViewECSPriority_MouseMove(object sender, MouseEventArgs e)
         {
             if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
             {
                 if ((dragBoxFromMouseDown != Rectangle.Empty) && (!dragBoxFromMouseDown.Contains(e.X, e.Y)))
                 {
                     dataGridViewECSPriority.DoDragDrop(dataGridViewECSPriority.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                 }
             }
         }

         /// <summary>
         /// Allows Move only for rows whose colour is not white, leaving the effect unset
         /// otherwise, and scrolls the grid during a drag near its edges.
         /// </summary>
         private void dataGridViewECSPriority_DragOver(object sender, DragEventArgs e)
         {
             if (dataGridViewECSPriority.Rows[this.rowIndexFromMouseDown].Cells[0].Style.BackColor != this.NonMoveableBackground)
             {
                 e.Effect = DragDropEffects.Move;
                 System.Drawing.Point dgLocation = dataGridViewECSPriority.Location;
                 System.Drawing.Point dgHeader = new System.Drawing.Point(dgLocation.X, dataGridViewECSPriority.Location.Y);
                 System.Drawing.Point dgBottom = dataGridViewECSPriority.Location;
                 dgBottom = new System.Drawing.Point(dgBottom.X + dataGridViewECSPriority.Width, dataGridViewECSPriority.Location.Y + dataGridViewECSPriority.Height);
                 // e.Y is in screen coordinates, so the grid edges are converted with
                 // PointToScreen. Within 40 pixels of the top, the grid scrolls up one row unless
                 // it is already at the first row; within 10 pixels of the bottom, it scrolls down
                 // one row.
                 if ((e.Y <= (this.PointToScreen(dgHeader).Y) + 40) && (dataGridViewECSPriority.FirstDisplayedScrollingRowIndex > 0))
                 {
                     dataGridViewECSPriority.FirstDisplayedScrollingRowIndex = dataGridViewECSPriority.FirstDisplayedScrollingRowIndex - 1;
                 }
                 if (e.Y >= (this.PointToScreen(dgBottom).Y) - 10)
                 {
                     dataGridViewECSPriority.FirstDisplayedScrollingRowIndex = dataGridViewECSPriority.FirstDisplayedScrollingRowIndex + 1;
                 }
             }
         }
     }
}
