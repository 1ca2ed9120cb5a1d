/*
 * A TreeView that keeps its own list of selected nodes and paints them with highlight colours,
 * while the native single selection is cancelled in OnBeforeSelect and cleared again in
 * OnAfterSelect. Mouse presses, drags and releases pick ranges of visible nodes through
 * selectNodesinArea, while clicks and keys go through SelectNode, which applies the Ctrl toggle
 * and Shift range rules around an anchor node. ToggleNode is the only place that adds nodes to the
 * list, moves the anchor and sets colours. Painting is buffered: WM_PAINT has the native control
 * print itself into an off-screen bitmap, which is then copied to the screen. A plain click on the
 * anchor node arms a label edit that starts on the next timer message, checks the 20-character
 * limit and raises ValidateLabelEdit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Ui.v2.UserControls;
using SyreLix.Utility;

namespace MultiselectTreeView
{
    /// <summary>
    /// Selection state is m_SelectedNodes plus the anchor m_SelectedNode; base.SelectedNode is kept
    /// null, so code outside should read SelectedNodes or SelectedNode from this class rather than
    /// the base property.
    /// </summary>
    public class MultiselectTreeView : TreeView
    {
        #region Fields in Implementation:

        // Holds the SelectedNodes collection
        private List<TreeNode> m_SelectedNodes;
        private Color cLeft;
        private Color cRight;

        #endregion
        public MultiselectTreeView()
        {
            // Created before anything else because every handler and ToggleNode read the list
            // without a null check.
            m_SelectedNodes = new List<TreeNode>();

            // Starts with no native selection, so the native control draws no highlight of its own
            // next to the colours ToggleNode sets.
            base.SelectedNode = null;
            rubberBandShowFlag = true;
            cLeft = Color.FromArgb(50, 0, 80, 255);
            cRight = Color.FromArgb(128, 255, 255, 255);
            // Without this style OnNotifyMessage is not called, and the WM_TIMER check that starts
            // a delayed label edit would never run.
            SetStyle(ControlStyles.EnableNotifyMessage, true);
            // Assigning a sorter sorts the nodes with TreeNodeSorter.
            TreeViewNodeSorter = new TreeNodeSorter();
        }

        #region Properties in Implementation:
        // Collection of TreeView.SelectedNodes and
        // TreeNodes collection
        public List<TreeNode> SelectedNodes
        {
            // Returns the live list. Adding to or removing from it directly skips the colour
            // changes and leaves the anchor unchanged.
            get
            {
                return m_SelectedNodes;
            }
            set
            {
                // The setter replaces the whole selection: it clears it first, then selects each
                // node in turn. Duplicates are skipped by ToggleNode's Contains check, and the
                // last node given becomes the anchor. With isMultiSelectEnabled false only the
                // first node is kept, because ToggleNode ignores selections while the list is not
                // empty.
                ClearSelectedNodes();
                if (value != null)
                {
                    foreach (TreeNode tn in value)
                    {
                        ToggleNode(tn, true);
                    }
                } //If
            }
        }

        public bool IsNodeSelected(TreeNode node)
        {
            try
            {
                // The list is created in the constructor and never set to null, so in practice
                // this is a plain Contains test; a null node gives false.
                if (m_SelectedNodes == null)
                    return false;

                if (m_SelectedNodes.Contains(node))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Gives the Tag objects of the selected nodes in the order they were selected, not the
        /// nodes themselves. Nodes without a Tag are left out, so the count can be smaller than
        /// SelectedNodes.Count.
        /// </summary>
        public ArrayList GetSelectedNodes()
        {
            try
            {
                ArrayList selectedNodes = new ArrayList();
                for (int i = 0; i < m_SelectedNodes.Count; i++)
                {
                    if (m_SelectedNodes[i].Tag != null)
                    {
                        selectedNodes.Add(m_SelectedNodes[i].Tag);
                    }
                }

                return selectedNodes;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Looks only at the direct children of treeNode, not deeper levels, and again collects
        /// Tags, skipping null ones. A null treeNode throws inside the try, so the caller gets null
        /// rather than an empty list.
        /// </summary>
        public ArrayList GetNodes(TreeNode treeNode)
        {
            try
            {
                ArrayList Nodes = new ArrayList();
                for (int i = 0; i < treeNode.Nodes.Count; i++)
                {
                    if (treeNode.Nodes[i].Tag != null)
                    {
                        Nodes.Add(treeNode.Nodes[i].Tag);
                    }
                }

                return Nodes;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // Replaced native SelectedNode member, which will be hidden
        // Use this to select/get a selected node
        public new TreeNode SelectedNode
        {
            get
            {
                // The anchor: the node most recently toggled on. It is null only after
                // ClearSelectedNodes and before the next selection.
                return m_SelectedNode;
            }
            set
            {
                // Setting it clears everything first, so SelectNode finds no anchor and takes its
                // toggle branch. The node is then selected alone, whatever modifier keys are held.
                ClearSelectedNodes();
                if (value != null)
                {
                    SelectNode(value);
                }
            }
        }
        #endregion
        #region Eventhandlers
        // Focus can be set by clicking on a node or
        // through TAB from another control
        protected override void OnGotFocus(EventArgs e)
        {
            try
            {
                // Gaining focus with nothing selected selects the first visible node, so keyboard
                // navigation always has an anchor to start from.
                if (m_SelectedNode == null && TopNode != null)
                {
                    ToggleNode(TopNode, true);
                }
                // Sets the selection background again, because the native control may have changed
                // node colours while focus was elsewhere.
                foreach (TreeNode tn in m_SelectedNodes)
                    tn.BackColor = SystemColors.Highlight;
                base.OnGotFocus(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                // The drag area starts and ends at the press point, so a release without movement
                // covers only the node under the cursor.
                selectedArea = new RealRect(e.X, e.Y);
                selectedArea.EndX = e.X;
                selectedArea.EndY = e.Y;
                TreeNode clickedNode = GetNodeAt(e.Location);

                if (ModifierKeys == Keys.None && e.Button == MouseButtons.Left)
                {
                    rubberBandShowFlag = true;
                }

                // Only presses on an unselected node change the selection here. A press on a node
                // that is already selected is left to the release and click handlers, so dragging
                // a multi-selection does not collapse it first.
                if (e.Button != MouseButtons.Right && clickedNode != null && !m_SelectedNodes.Contains(clickedNode))
                {
                    // If we are clicking over area outside of node label,
                    // just set focus and don't change node selection
                    int x1 = clickedNode.Bounds.X;
                    // The hit zone runs from the label's left edge to 10 pixels past its right
                    // edge. For example, with Bounds.X 40 and Right 100, presses at x 40 to 110
                    // select, and a press at x 150 on the same row only takes focus.
                    int x2 = clickedNode.Bounds.Right + 10;
                    if (e.Location.X >= x1 && e.Location.X <= x2)
                        SelectNode(clickedNode);
                }
                base.OnMouseDown(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// The Windows WM_TIMER message number, which OnNotifyMessage watches for.
        /// </summary>
        private const int WM_TIMER = 275;
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                base.OnMouseMove(e);
 
                // While the left button is held, the selection is rebuilt on every move as the
                // range from the node under the press point to the node under the cursor.
                if (e.Button == MouseButtons.Left)
                {
                    if (selectedArea == null)
                    {
                        selectedArea = new RealRect(e.X, e.Y);
                    }
                    selectedArea.EndX = e.X;
                    selectedArea.EndY = e.Y;

                    TreeNode nodeOver = null;
                    TreeNode StartNode = GetNodeAt(selectedArea.StartPoint);
                    // A drag that began over empty space is restarted at the current point, so the
                    // range starts at the first node the cursor reaches.
                    if (StartNode == null)
                    {
                        StartNode = GetNodeAt(e.X, e.Y);
                        selectedArea = new RealRect(e.X, e.Y);
                        nodeOver = GetNodeAt(e.X, e.Y);
                    }
                    nodeOver = GetNodeAt(e.X, e.Y);
                    // selectNodesinArea clears and rebuilds the whole range each time, so moving
                    // back toward the start shrinks the selection instead of leaving earlier nodes
                    // selected.
                    selectNodesinArea(StartNode, nodeOver);
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                rubberBandShowFlag = false;
                // Refresh repaints at once through the buffered WM_PAINT path in WndProc.
                Refresh();
                base.OnMouseLeave(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            try
            {
                rubberBandShowFlag = true;
                base.OnMouseEnter(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            try
            {
                // selectedArea is assigned in the press, move, click and release handlers and
                // never set back to null, so this branch runs only for a click that no OnMouseDown
                // came before.
                if (selectedArea == null)
                {
                    selectedArea = new RealRect(e.X, e.Y);
                    selectedArea.EndX = e.X;
                    selectedArea.EndY = e.Y;
                    
                    Refresh();

                    TreeNode clickedNode = GetNodeAt(e.Location);
                    // The hit zone is the same as in OnMouseDown. Here only an already-selected
                    // node is passed to SelectNode, with no modifier keys held.
                    if (e.Button != MouseButtons.Right && clickedNode != null && ModifierKeys == Keys.None
                        && m_SelectedNodes.Contains(clickedNode))
                    {
                        // If we are clicking over area outside of node label,
                        // just set focus and don't change node selection
                        int x1 = clickedNode.Bounds.X;
                        int x2 = clickedNode.Bounds.Right + 10;
                        if (e.Location.X >= x1 && e.Location.X <= x2)
                            SelectNode(clickedNode);
                    }
                }

                else if (e.Button == MouseButtons.Right)
                {
                    // A right click keeps an existing multi-selection when it lands on one of its
                    // nodes, and otherwise selects the node under the cursor using the usual
                    // modifier rules.
                    if (!m_SelectedNodes.Contains(GetNodeAt(e.Location)))
                        SelectNode(GetNodeAt(e.Location));
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // A left click passes the node under the cursor to SelectNode, so Ctrl toggles
                    // it and Shift extends the range from the anchor.
                    SelectNode(GetNodeAt(e.Location));
                }
                Refresh();
                base.OnMouseClick(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                // The release point closes the drag area. The start and end nodes are found by
                // hit-testing both corners.
                TreeNode StartNode = new TreeNode();

                if (selectedArea == null)
                {
                    selectedArea = new RealRect(e.X, e.Y);
                }

                selectedArea.EndX = e.X;
                selectedArea.EndY = e.Y;

                StartNode = GetNodeAt(selectedArea.StartPoint);
                TreeNode nodeOver = null;
                nodeOver = GetNodeAt(selectedArea.mEnd);

                if (ModifierKeys == Keys.None && e.Button == MouseButtons.Left)
                {
                    // With no modifiers, a press and release on the same node selects just that
                    // node. Start and end have the same parent and the same index, so neither walk
                    // runs, and the final ToggleNode in selectNodesinArea adds the node after the
                    // list has been cleared.
                    selectNodesinArea(StartNode, nodeOver);
                    // When the released node is the anchor, the release either uses up a pending
                    // double-click flag or arms a label edit. OnNotifyMessage then starts the edit
                    // on the next WM_TIMER unless OnClick clears the flag first.
                    if ((this.SelectedNode == GetNodeAt(e.X, e.Y)) && (wasDoubleClick))
                    {
                        wasDoubleClick = false;
                    }
                    else if ((this.SelectedNode == GetNodeAt(e.X, e.Y)) && (!wasDoubleClick))
                    {
                        TriggerLabelEdit = true;
                    }
                    rubberBandShowFlag = false;
                }
                else if (!m_SelectedNodes.Contains(GetNodeAt(e.Location)))
                {
                    // With a modifier held, or another button, a release over an unselected node
                    // selects it through SelectNode's Ctrl and Shift rules.
                    SelectNode(GetNodeAt(e.Location));
                }
                Refresh();

                base.OnMouseUp(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            try
            {
                // Only raise drag event if the node being dragged
                // is a selected node
                TreeNode node = e.Item as TreeNode;
                // A drag of an unselected node first makes it the only selection, so ItemDrag
                // handlers can treat SelectedNodes as the set being dragged.
                if (node != null && !m_SelectedNodes.Contains(node))
                {
                    SelectSingleNode(node);
                    ToggleNode(node, true);
                }
                base.OnItemDrag(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            try
            {
                // Do not allow the base TreeView to handle select
                // All select handling is done here
                base.SelectedNode = null;
                // Cancelling here stops the native control from moving its own selection.
                // BeforeSelect handlers are still raised, but they see Cancel already true.
                e.Cancel = true;

                base.OnBeforeSelect(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            try
            {
                // Do not allow the base TreeView to handle select
                // All select handling is done here
                base.OnAfterSelect(e);
                // base.OnAfterSelect raises AfterSelect; SelectNode calls this method with the
                // anchor after each change. The native selection is then cleared again so it never
                // shows.
                base.SelectedNode = null;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
                // Ignore if only Shift key was sent 
                if (e.KeyCode == Keys.ShiftKey)
                    return;

                // True only when Shift is the sole modifier; Ctrl+Shift counts as false.
                bool bShiftPressed = (ModifierKeys == Keys.Shift);
                // if there are no nodes selected, select the first node
                if (m_SelectedNode == null && TopNode != null)
                    ToggleNode(TopNode, true);

                // With no nodes in the tree the anchor stays null and keys do nothing.
                if (m_SelectedNode == null)
                    return;
                // Move selection depending on which Key was pressed
                if (e.KeyCode == Keys.Left)
                {
                    // Left collapses an expanded node that has children, and otherwise moves to
                    // the parent. At a collapsed root node it does nothing.
                    if (m_SelectedNode.IsExpanded && m_SelectedNode.Nodes.Count > 0)
                        m_SelectedNode.Collapse();
                    else if (m_SelectedNode.Parent != null)
                        SelectSingleNode(m_SelectedNode.Parent);
                }
                else if (e.KeyCode == Keys.Right)
                {
                    // Right expands first, and on the next press moves to the first child. A node
                    // with no children gives a null FirstNode, which SelectSingleNode ignores.
                    if (!m_SelectedNode.IsExpanded)
                        m_SelectedNode.Expand();
                    else
                        SelectSingleNode(m_SelectedNode.FirstNode);
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up and Down go through SelectNode, so Shift extends the range from the
                    // anchor and Ctrl toggles the next node instead of replacing the selection.
                    if (m_SelectedNode.PrevVisibleNode != null)
                        SelectNode(m_SelectedNode.PrevVisibleNode);
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (m_SelectedNode.NextVisibleNode != null)
                        SelectNode(m_SelectedNode.NextVisibleNode);
                }
                else if (e.KeyCode == Keys.Home)
                {
                    // Shift+Home selects from the anchor to the first sibling at the anchor's
                    // level, while plain Home selects only the first root node.
                    if (bShiftPressed)
                    {
                        // Make a selection from the selected node to the first node 
                        // at the current level
                        if (m_SelectedNode.Parent == null)
                        {
                            if (Nodes.Count > 0)
                                SelectNode(Nodes[0]);
                        }
                        else
                            SelectNode(m_SelectedNode.Parent.FirstNode);
                    }
                    else
                    {
                        if (Nodes.Count > 0)
                            SelectSingleNode(Nodes[0]);
                    }
                }
                else if (e.KeyCode == Keys.End)
                {
                    // Shift+End selects from the anchor to the last sibling, while plain End goes
                    // down through expanded last children to the lowest visible node.
                    if (bShiftPressed)
                    {
                        // Make a selection from the selected node to the last node 
                        // at the current level
                        if (m_SelectedNode.Parent == null)
                        {
                            if (Nodes.Count > 0)
                                SelectNode(Nodes[Nodes.Count - 1]);
                        }
                        else
                            SelectNode(m_SelectedNode.Parent.LastNode);
                    }
                    else
                    {
                        if (Nodes.Count > 0)
                        {
                            // Select very last node
                            TreeNode tn = Nodes[Nodes.Count - 1];
                            // Now find the last node of the tree
                            while (tn.IsExpanded && tn.LastNode != null)
                                tn = tn.LastNode;
                            SelectSingleNode(tn);
                        }
                    }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    // Fake Page-Up, by seeing how many nodes are visible
                    // and then traverse upwards using PrevVisibleNode
                    int nCount = VisibleCount;
                    // Steps back at most VisibleCount nodes and stops early at the top. For
                    // example, with 10 rows visible and the anchor third from the top, it stops
                    // after 2 steps on the first node.
                    TreeNode tn = m_SelectedNode;
                    while (nCount > 0 && tn.PrevVisibleNode != null)
                    {
                        tn = tn.PrevVisibleNode;
                        nCount--;
                    }
                    SelectSingleNode(tn);
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    // Same as above for Page-Down
                    int nCount = VisibleCount;
                    TreeNode tn = m_SelectedNode;
                    while (nCount > 0 && tn.NextVisibleNode != null)
                    {
                        tn = tn.NextVisibleNode;
                        nCount--;
                    }
                    SelectSingleNode(tn);
                }
                else
                {
                    // Any other key is matched as a character against the text of the following
                    // visible nodes, and the search does not wrap to the top. Letter keys give
                    // upper-case key codes, so the A key matches only names starting with a
                    // capital A.
                    string sKey = ((char)e.KeyValue).ToString();
                    TreeNode tn = m_SelectedNode;
                    while (tn.NextVisibleNode != null)
                    {
                        tn = tn.NextVisibleNode;
                        if (tn.Text.StartsWith(sKey))
                        {
                            SelectSingleNode(tn);
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                EndUpdate();
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }
        #endregion

        #region Methods
        // Centralized handling of node selection
        private void SelectNode(TreeNode node)
        {
            // Redraw is suspended during the change so a range selection paints once, in the
            // finally block.
            try
            {
                BeginUpdate();
                // With no anchor, or with Ctrl alone held, the node's membership is flipped: an
                // unselected node is added and a selected one removed.
                if (m_SelectedNode == null || (ModifierKeys == Keys.Control))
                {
                    bool bSelect = !(m_SelectedNodes.Contains(node));
                    ToggleNode(node, bSelect);
                }
                else
                {
                    if (ModifierKeys == Keys.Shift)
                    {
                        // A Shift range walks in visible order from the anchor to the clicked node
                        // and adds each node, without clearing earlier selections. Each ToggleNode
                        // moves the anchor, so it ends on the clicked node.
                        TreeNode nextNode = m_SelectedNode;
                        TreeNode endNode = node;
                        if (nextNode.Parent == endNode.Parent)
                        {
                            // this is called when we are at the same level within the node tree
                            if (nextNode.Index > endNode.Index)
                            {
                                while (nextNode != endNode)
                                {
                                    nextNode = nextNode.PrevVisibleNode;
                                    // A walk ends early if it runs out of visible nodes, for
                                    // example when the target is inside a collapsed parent.
                                    if (nextNode == null)
                                        break;
                                    else
                                        ToggleNode(nextNode, true);
                                }
                            }

                            else if (nextNode.Index < endNode.Index)
                            {
                                while (nextNode != endNode)
                                {
                                    nextNode = nextNode.NextVisibleNode;
                                    if (nextNode == null)
                                        break;
                                    else
                                        ToggleNode(nextNode, true);
                                }
                            }
                        }
                        else  // this is for when we traverse levels within the node tree
                        {
                            // Ends on different branches are first raised to the same depth and
                            // then to sibling ancestors, whose indexes give the direction. For
                            // example, anchor at root index 0 and target a child of the root at
                            // index 1: the ancestors compare 0 with 1, so the walk goes down.
                            TreeNode rewindNode = nextNode;
                            TreeNode toNode = endNode;
                            int min = Math.Min(rewindNode.Level, toNode.Level);
                            // reduce both nodes to their parents so we can compare the current levels aof the tree
                            while (rewindNode.Level > min)
                            {
                                rewindNode = rewindNode.Parent;
                            }
                            while (toNode.Level > min)
                            {
                                toNode = toNode.Parent;
                            }
                            while (rewindNode.Parent != toNode.Parent)
                            {
                                rewindNode = rewindNode.Parent;
                                toNode = toNode.Parent;
                            }
                            // compare the new levels
                            if (rewindNode.Index > toNode.Index)
                            {
                                // if level above, rewind starting at the initialized selected node.
                                while (nextNode != endNode)
                                {
                                    nextNode = nextNode.PrevVisibleNode;
                                    if (nextNode == null)
                                        break;
                                    else
                                        ToggleNode(nextNode, true);
                                }
                            }
                            else if (rewindNode.Index < toNode.Index)
                            {
                                while (nextNode != endNode)
                                {
                                    nextNode = nextNode.NextVisibleNode;
                                    if (nextNode == null)
                                        break;
                                    else
                                        ToggleNode(nextNode, true);
                                }
                            }
                            else if (rewindNode.Index == toNode.Index)
                            {

                                if (nextNode.Level < endNode.Level) // if lower level node then traverse down through the nodes
                                {
                                    while (nextNode != endNode)
                                    {
                                        nextNode = nextNode.NextVisibleNode;
                                        if (nextNode == null)
                                        {
                                            break;
                                        }
                                        else
                                            ToggleNode(nextNode, true);
                                    }
                                }
                                else // if lower equal level node then rewind up through the nodes
                                    while (nextNode != endNode)
                                    {
                                        nextNode = nextNode.PrevVisibleNode;
                                        if (nextNode == null)
                                            break;
                                        else
                                            ToggleNode(nextNode, true);
                                    }
                            } //if
                        } //else
                    }
                    else
                    {
                        // Clicking on a node, without holding down the Control-Key
                        // will clear the current selection, and perform a regular selction
                        SelectSingleNode(node);
                    } //if
                } //if
                // AfterSelect is raised with the anchor after every call, including calls where
                // the selection did not change.
                OnAfterSelect(new TreeViewEventArgs(m_SelectedNode));
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                EndUpdate();
            }
        }
        public void ClearSelectedNodes()
        {
            // Clears all nodes currently in the collection
            try
            {
                // The colours are reset before the list is emptied; the finally block still clears
                // the list and anchor if resetting fails.
                foreach (TreeNode tn in m_SelectedNodes)
                {
                    tn.BackColor = Color.Empty;
                    tn.ForeColor = Color.Empty;
                }
            }
            finally
            {
                m_SelectedNodes.Clear();
                m_SelectedNode = null;
            }
        }
        // Unselect all nodes but the one passed in
        private void SelectSingleNode(TreeNode node)
        {
            try
            {
                // A null node leaves the current selection untouched instead of clearing it.
                if (node == null)
                    return;
                ClearSelectedNodes();
                ToggleNode(node, true);
                // Scrolls and expands parents so the node chosen by keyboard is on screen.
                node.EnsureVisible();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void ToggleNode(TreeNode node, bool bSelectNode)
        {
            // Sets/Resets Node Forecolor/BackColor
            // depending on node selection state
            try
            {
                // With multiselect on, every call applies. With it off, a call applies only while
                // the list is empty, so single-select code must clear first, as SelectSingleNode
                // does. A deselect in that mode leaves the node selected.
                if (m_SelectedNodes.Count == 0 && !isMultiSelectEnabled || isMultiSelectEnabled)
                {
                    if (bSelectNode)
                    {
                        m_SelectedNode = node;

                        if (!m_SelectedNodes.Contains(node))
                            m_SelectedNodes.Add(node);

                        node.BackColor = SystemColors.Highlight;
                        node.ForeColor = SystemColors.HighlightText;

                    }
                    else
                    {
                        // Removing a node leaves m_SelectedNode as it was, even if it was that
                        // node.
                        m_SelectedNodes.Remove(node);

                        node.BackColor = Color.Empty;
                        node.ForeColor = Color.Empty;
                    } //if-else
                } //if
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Empty, so every handler that catches into here drops the exception and the event ends
        /// quietly.
        /// </summary>
        private void HandleException(Exception ex)
        {

        }
        #endregion

        #region Private Member Fields
        private Color cTextColor = SystemColors.ControlDark;
        private Color cSelBackColor = SystemColors.Highlight;
        private Color cSelTextColor = SystemColors.ControlDark;
        /// <summary>
        /// Read by ToggleNode and selectNodesinArea; when false, drag ranges are ignored and only
        /// one node can be selected at a time.
        /// </summary>
        public bool isMultiSelectEnabled = true;
        public bool isRubberBandEnabled = true;
        #endregion

        #region private methods
        /// <summary>
        /// Replaces the selection with every visible node between the two ends, both included,
        /// choosing the direction as SelectNode does. It differs from the Shift walk in that each
        /// node is added before stepping, so the start is included, and the end node is added last,
        /// which makes it the anchor. For example, siblings at index 2 to 5 give 2, 3 and 4 from
        /// the loop and then 5. Nothing changes when either end is null.
        /// </summary>
        private void selectNodesinArea(TreeNode startNode, TreeNode EndNode)
        {
            try
            {
                if (this.isMultiSelectEnabled)
                {
                    TreeNode nextNode = startNode;
                    TreeNode endNode = EndNode;
                    if ((nextNode != null) && (endNode != null))
                    {
                        ClearSelectedNodes();
                        if (nextNode.Parent == endNode.Parent)
                        {
                            // this is called when we are at the same level within the node tree
                            if (nextNode.Index < endNode.Index)
                            {
                                while (nextNode != endNode)
                                {
                                    ToggleNode(nextNode, true);
                                    nextNode = nextNode.NextVisibleNode;
                                    if (nextNode == null)
                                        break;
                                }
                            }

                            else if (nextNode.Index > endNode.Index)
                            {
                                while (nextNode != endNode)
                                {
                                    ToggleNode(nextNode, true);
                                    nextNode = nextNode.PrevVisibleNode;
                                    if (nextNode == null)
                                        break;
                                }
                            }
                        }
                        else  // this is for when we traverse levels within the node tree
                        {
                            TreeNode rewindNode = nextNode;
                            TreeNode toNode = endNode;
                            int min = Math.Min(rewindNode.Level, toNode.Level);
                            // reduce both nodes to their parents so we can compare the current levels aof the tree
                            while (rewindNode.Level > min)
                            {
                                rewindNode = rewindNode.Parent;
                            }
                            while (toNode.Level > min)
                            {
                                toNode = toNode.Parent;
                            }
                            while (rewindNode.Parent != toNode.Parent)
                            {
                                rewindNode = rewindNode.Parent;
                                toNode = toNode.Parent;
                            }
                            // compare the new levels
                            if (rewindNode.Index < toNode.Index)
                            {
                                while (nextNode != endNode)
                                {
                                    ToggleNode(nextNode, true);
                                    nextNode = nextNode.NextVisibleNode;
                                    if (nextNode == null)
                                        break;
                                }
                            }
                            else if (rewindNode.Index > toNode.Index)
                            {
                                // if level above, rewind starting at the initialized selected node.
                                while (nextNode != endNode)
                                {
                                    ToggleNode(nextNode, true);
                                    nextNode = nextNode.PrevVisibleNode;
                                    if (nextNode == null)
                                        break;
                                }
                            }
                            else if (rewindNode.Index == toNode.Index)
                            {
                                if (nextNode.Level < endNode.Level) // if lower level node then traverse down through the nodes
                                {
                                    while (nextNode != endNode)
                                    {
                                        ToggleNode(nextNode, true);
                                        nextNode = nextNode.NextVisibleNode;
                                        if (nextNode == null)
                                            break;
                                    }
                                }
                                else // if lower equal level node then rewind up through the nodes
                                    while (nextNode != endNode)
                                    {
                                        ToggleNode(nextNode, true);
                                        nextNode = nextNode.PrevVisibleNode;
                                        if (nextNode == null)
                                            break;
                                    }
                            } //if
                        } //else
                        // Added after the walks so the end node is selected even when a walk stops
                        // early at a null node.
                        ToggleNode(EndNode, true);
                    }
                }
            }

            catch (Exception)
            {
            }

        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            try
            {
                base.OnPaintBackground(pevent);
            }
            catch (Exception)
            {
            }
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {

        }
        
        #endregion

        #region MultiBuffer DrawImage
        /// <summary>
        /// The attributes make Paint visible in the designer and editor; adding and removing
        /// handlers go straight to the base event.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always), System.ComponentModel.Browsable(true)]
        public new event PaintEventHandler Paint
        {
            add
            {
                base.Paint += value;
            }
            remove
            {
                base.Paint -= value;
            }
        }

        /// <summary>
        /// Releases the current buffer before OnResize makes one of the new size.
        /// </summary>
        private void DisposeInternal()
        {
            try
            {
                //get rid of the internalGraphics obj
                if (this.internalGraphics != null)
                {
                    this.internalGraphics.Dispose();
                }

                //get rid of the internalBitmap obj
                if (this.internalBitmap != null)
                {
                    this.internalBitmap.Dispose();
                }
            }
            catch (Exception)
            {
            }
        } //DisposeInternal

        /// <summary>
        /// Off-screen copy of the whole client area. WndProc draws into it and then copies it to
        /// the screen in one step.
        /// </summary>
        private Bitmap internalBitmap;
        private Graphics internalGraphics;
        /// <summary>
        /// Drag rectangle from the press point to the latest cursor point; its corners are
        /// hit-tested to find the range ends.
        /// </summary>
        private RealRect selectedArea;

        private bool rubberBandShowFlag;
        protected override void OnResize(EventArgs e)
        {
            try
            {
                // The buffer is rebuilt only when the size has changed. A zero width or height is
                // skipped, since a Bitmap cannot have a zero dimension.
                if (internalBitmap == null || ((internalBitmap.Width != this.Width) || (internalBitmap.Height != this.Height)))
                {
                    if ((this.Width != 0) && (this.Height != 0))
                    {
                        DisposeInternal();
                        internalBitmap = new Bitmap(Width, Height);
                        internalGraphics = Graphics.FromImage(internalBitmap);
                    }
                }

                this.Refresh();
            }
            catch (Exception)
            {
            }
        } //OnResize
        
        protected override void WndProc(ref Message message)
        {
            try
            {
                switch (message.Msg)
                {
                    case 0x0F: //WM_PAINT
                        // The first paint can come before any resize, so the buffer is created on
                        // demand.
                        if (internalGraphics == null) { OnResize(EventArgs.Empty); }
                        Win32.RECT updateRect = new Win32.RECT();
                        // GetUpdateRect returns zero when no area needs painting; the message then
                        // goes to the base handler.
                        if (Win32.GetUpdateRect(message.HWnd, ref updateRect, false) != 0)
                        {
                            Win32.PAINTSTRUCT ps = new Win32.PAINTSTRUCT();
                            // BeginPaint and EndPaint mark the update area as painted, so Windows
                            // stops sending WM_PAINT for it.
                            using (Graphics graphics = Graphics.FromHdc(Win32.BeginPaint(message.HWnd, ref ps)))
                            {
                                IntPtr hdc = internalGraphics.GetHdc();
                                // The native tree renders itself into the buffer's device context
                                // rather than onto the screen.
                                Message InnerMsg = Message.Create(Handle, 0x0318, hdc, IntPtr.Zero); // 0x0318 == WM_PRINTCLIENT
                                DefWndProc(ref InnerMsg);
                                internalGraphics.ReleaseHdc(hdc);

                                // Note that PaintEventArgs.ClipRectangle differs here from graphics.ClipBounds
                                OnPaint(new PaintEventArgs(internalGraphics, Rectangle.FromLTRB(updateRect.left, updateRect.top, updateRect.right, updateRect.bottom)));

                                // The whole buffer is copied in one call, so the screen never
                                // shows a half-drawn tree.
                                graphics.DrawImage(internalBitmap, 0, 0);
                            }

                            Win32.EndPaint(message.HWnd, ref ps);
                        }
                        else
                        {
                            base.WndProc(ref message);
                        }
                        break;
                    // Returning without calling the base handler skips the erase, which would
                    // otherwise flash the background before the buffer is copied.
                    case 0x14: //WM_ERASEBKGND
                        // Ignore background erasing, painting is done from the internal bitmap
                        return;

                    default:
                        base.WndProc(ref message);
                        break;
                }
            }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
            {
                // Without user32 (Mono on Linux) the native tree paints itself.
                base.WndProc(ref message);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region TreeViewEdit
        /// <summary>
        /// Set by OnMouseUp when the anchor is released, used up by OnNotifyMessage at the next
        /// WM_TIMER, and cleared by OnClick.
        /// </summary>
        private bool TriggerLabelEdit;
        /// <summary>
        /// Node text saved by StartLabelEdit; OnBeforeLabelEdit puts it back when the native edit
        /// box opens.
        /// </summary>
        private string viewedLabel;
        /// <summary>
        /// Text read after the BeforeLabelEdit handlers have run; it is put back on the node when
        /// validation rejects a label and the edit reopens.
        /// </summary>
        private string editedLabel;
        public delegate void ValidateLabelEditEventHandler(Object sender, ValidateLabelEditEventArgs e);
        /// <summary>
        /// Raised from OnAfterLabelEdit only for labels that are not null and at most
        /// PanelLabelLength characters long.
        /// </summary>
        public event ValidateLabelEditEventHandler ValidateLabelEdit;

        private TreeNode m_SelectedNode;
        /// <summary>
        /// Longest label accepted: 20 characters pass and 21 are refused with a message.
        /// </summary>
        private const int PanelLabelLength = 20;


        /// <summary>
        /// Restores the saved text on the anchor node and does not call base, so BeforeLabelEdit
        /// handlers run only from StartLabelEdit's direct call and not when the native edit begins.
        /// </summary>
        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            SelectedNode.Text = this.viewedLabel;
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            // Regardless of what the dev does in the event handler, turn
            // off LabelEdit and cancel the edit.
            // LabelEdit will get turned back on if necessary.
            LabelEdit = false;
            // Setting CancelEdit first means the typed text is not kept by this method on any
            // path, whatever the checks below decide.
            e.CancelEdit = true;

            // Don't validate the label if the dev cancelled the edit.
            if (e.Label == null)
                return;

            // Don't validate the label if it is beyond 20 character length
            if (e.Label.Length > PanelLabelLength)
            {
                MessageBox.Show("Please enter a name no longer than " + PanelLabelLength.ToString() + " characters.", SyreLix.Utility.clsLogger.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.CancelEdit = true;
                return;
            }

            // Validate the label.
            ValidateLabelEditEventArgs LabelEditArgs = new ValidateLabelEditEventArgs(e.Label);
            OnValidateLabelEdit(LabelEditArgs);

            // A rejected label puts the saved text back and reopens the edit box at once, so the
            // user stays in the edit until a label passes or they cancel.
            if (LabelEditArgs.Cancel == true)
            {
                // Restores the text saved by StartLabelEdit before reopening the edit.
                e.Node.Text = this.editedLabel;
                LabelEdit = true;
                e.Node.BeginEdit();
            }
            else base.OnAfterLabelEdit(e);
        }

        /// <summary>
        /// Starts an edit on the anchor node from code, with the same steps as a timed click.
        /// </summary>
        public void BeginEdit()
        {
            StartLabelEdit();
        }

        protected override void OnNotifyMessage(Message m)
        {
            // The edit waits for a timer message after the release, so a click that turns into a
            // double-click can clear the flag first.
            if (TriggerLabelEdit == true)
            {
                if (m.Msg == WM_TIMER)
                {
                    // It seems MouseMove events arrive _before_ their timer event
                    TriggerLabelEdit = false;
                    StartLabelEdit();
                }
            }
            // Every message still goes to the base handler, whether or not an edit was started.
            base.OnNotifyMessage(m);
        }


        public void StartLabelEdit()
        {
            // Needs a selected node: the anchor's Text is read with no null check.
            TreeNode node = SelectedNode;

            // Keep the viewed label in mind so we can set it back if the edit
            // is cancelled
            this.viewedLabel = node.Text;

            NodeLabelEditEventArgs NodeLabelArgs = new NodeLabelEditEventArgs(node);
            // BeforeLabelEdit handlers run here, before the native edit box opens.
            base.OnBeforeLabelEdit(NodeLabelArgs);

            // Keep the edited label in mind so we can set it on the node if the
            // edit is cancelled but we still want to edit it
            this.editedLabel = node.Text;

            // TreeNode.BeginEdit throws when LabelEdit is false, so it is switched on first;
            // OnAfterLabelEdit switches it off again when the edit ends.
            LabelEdit = true;
            node.BeginEdit();
        }


        protected override void OnClick(EventArgs e)
        {
            // Trigger editing if and only if LabelEdit is
            // true and the node is selected.  We can never bring 
            // on editing through single clicks, only through
            // timed single clicks.

            // This means we can't just check whether LabelEdit is
            // true.  We have to check whether it became true this
            // click.

            this.TriggerLabelEdit = false;

            base.OnClick(e);
        }


        /// <summary>
        /// Set by OnDoubleClick; OnMouseUp reads it and clears it, so the release that ends a
        /// double-click does not arm a label edit.
        /// </summary>
        private bool wasDoubleClick;
        protected override void OnDoubleClick(EventArgs e)

        {
            // Turn off LabelEdit during double-click.
            wasDoubleClick = true;

            base.OnDoubleClick(e);
        }

        /// <summary>
        /// With no handler attached, Cancel stays false and the label is accepted.
        /// </summary>
        protected virtual void OnValidateLabelEdit(ValidateLabelEditEventArgs e)
        {
            // Raising an event is done here
            ValidateLabelEdit?.Invoke(this, e);
        }
        #endregion
    }


    /// <summary>
    /// Carries the proposed label to ValidateLabelEdit handlers. Setting Cancel to true sends the
    /// user back into the edit box.
    /// </summary>
    public class ValidateLabelEditEventArgs : CancelEventArgs
    {
        public ValidateLabelEditEventArgs(string label)
        {
            m_label = label;
            this.Cancel = false;

        }
        /// <summary>
        /// OnAfterLabelEdit reads only Cancel after the handlers run, so changing Label here does
        /// not change the node's text.
        /// </summary>
        public string Label
        {
            get
            {
                return m_label;
            }
            set
            {
                m_label = value;
            }


        }
        private string m_label;



    }
}
