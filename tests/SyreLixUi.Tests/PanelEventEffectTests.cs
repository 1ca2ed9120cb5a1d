/*
 * Drives the Mapping page of an opened configuration in one editor step. It selects panel 1's
 * cause row and answers the group dialog that Add Effect opens. It then looks for the new
 * OpgMapEffect row's mark on the system effect sheet and, if the mark is there, removes the effect
 * with Remove Effect. Results leave the step through the captured locals mark and iLeft, which the
 * asserts read after RunMainWindow returns. mark becomes null only when a marked cell in a visible
 * column is found, and iLeft keeps -1 unless the removal ran.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>The Mapping page marks an effect that Add Effect maps to a panel's own event, and Remove Effect removes it.</summary>
    public class PanelEventEffectTests : UiTest
    {
        [Fact]
        public void EffectAddedToAPanelEvent_ShowsItsMarkAndRemoveEffectRemovesIt()
        {
            string file = WriteSedConfig(NewFolder());
            // Starts as the failure reason for the early return when no effect was added; every
            // later branch replaces it or sets it to null.
            string mark = "no effect was added";
            // -1 means Remove Effect was never reached, so the final count assertion fails unless
            // the removal ran and left zero rows.
            int iLeft = -1;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    // Panel view, panel 1's event (its zone-0 cause) gets the first group offered
                    // other than group 1 (which Add Effect gives the site-event category).
                    ((MT.WindowsUI.NavigationPane.NavigateBarButton)Get<object>(editor, "navigbtnMapping")).PerformClick();
                    var mapping = Get<SyreLix.Ui.Panels.pnlMapping>(editor, "pnlMapping1");
                    Get<RadioButton>(mapping, "radPanel").Checked = true;
                    var causes = Get<SheetView>(mapping, "fpCause_Sheet1");
                    // Finds the cause row whose PID cell is 1; First throws if no row has PID 1.
                    int iCause = Enumerable.Range(0, causes.RowCount).First(r => Convert.ToInt32(causes.Cells[r, causes.Columns["PID"].Index].Value) == 1);
                    int iOpgId = Convert.ToInt32(causes.Cells[iCause, causes.Columns["OpgID"].Index].Value);
                    // Selects the whole cause row (one row, every column) before Add Effect is
                    // clicked.
                    causes.Models.Selection.SetSelection(iCause, 0, 1, causes.ColumnCount);
                    // A function rather than a list, so each call reads the live OpgMapEffect
                    // table after the latest action.
                    Func<DataRow[]> effects = () => editor.dsGetConfiguration().Tables["OpgMapEffect"].Select("opgId = " + iOpgId);
                    // Snapshot of the EffectIds already mapped, so the one added next can be told
                    // apart from them.
                    var before = effects().Select(r => r["EffectId"]).ToList();
                    // Registered before the click below because the dialog opens during Add
                    // Effect; the handler moves one offered group across with btnSelOne and
                    // confirms with OK.
                    When<SyreLix.Ui.Dialogs.AddZonesRGroups>(f =>
                    {
                        var list = Get<BrightIdeasSoftware.FastObjectListView>(f, "lvAvailableList");
                        var groups = Get<System.Collections.ArrayList>(list, "objects");
                        // groups is the list's backing ArrayList, so IndexOf gives the row index
                        // to select; First throws if every offered group has uintZRGID_f 1.
                        list.SelectedIndices.Add(groups.IndexOf(groups.Cast<object>().First(g => Convert.ToInt32(g.GetType().GetProperty("uintZRGID_f").GetValue(g)) != 1)));
                        Click(f, "btnSelOne");
                        Click(f, "btnOK");
                    });
                    Click(mapping, "cmiAddEffect");
                    // The added effect is the row whose EffectId is not in the snapshot; with
                    // none, mark keeps its initial message.
                    DataRow effect = effects().FirstOrDefault(r => !before.Contains(r["EffectId"]));
                    if (effect == null)
                        return;
                    object id = effect["EffectId"];

                    // The effect's row on the system sheet has its mark in a shown column.
                    var system = Get<SheetView>(mapping, "fpSystemEffect");
                    // Column 3 of the system sheet holds the group number; -1 when no row shows
                    // the effect's group.
                    int iRow = Enumerable.Range(0, system.RowCount).Where(r => Convert.ToInt32(system.Cells[r, 3].Value) == Convert.ToInt32(effect["group"])).DefaultIfEmpty(-1).First();
                    // Range(5, ColumnCount - 6) searches columns 5 through ColumnCount - 2 for the
                    // cell tagged with this EffectId; with 12 columns that is columns 5 to 10.
                    int iCol = iRow < 0 ? -1 : Enumerable.Range(5, system.ColumnCount - 6).Where(c => Equals(system.Cells[iRow, c].Tag, id)).DefaultIfEmpty(-1).First();
                    // Checks in order: a tagged cell exists, it holds a value, its column is
                    // visible; the first check that fails names the message, and all passing gives
                    // null.
                    mark = iCol < 0 ? "no marked cell" : system.Cells[iRow, iCol].Value == null ? "no mark" : system.Columns[iCol].Visible ? null : "its column is hidden";
                    if (mark != null)
                    {
                        // Prefixes the effect's category so the assertion message shows which
                        // category lost its mark.
                        mark = "category " + effect["category"] + ": " + mark;
                        return;
                    }

                    // Remove Effect on the whole row.
                    Get<FpSpread>(mapping, "fpEffect").ActiveSheet = system;
                    system.Models.Selection.SetSelection(iRow, 0, 1, system.ColumnCount);
                    Click(mapping, "cmiRemoveEffect");
                    // Counts rows still carrying the removed EffectId; 0 means Remove Effect
                    // deleted it from OpgMapEffect.
                    iLeft = effects().Count(r => Equals(r["EffectId"], id));
                }));

            Assert.True(mark == null, "the panel event's added effect shows no mark: " + mark);
            Assert.Equal(0, iLeft);
        }
    }
}
