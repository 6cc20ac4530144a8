/*
 * Lets the user review and reorder the unique component list of a pick-and-place manipulator
 * before bins are assigned. On load the manipulator builds its unique list, marks DNF codes and
 * adds indexes, and the grid is filled from that list. From then on the grid is the working copy
 * that the move buttons, context menu and order file rearrange, and RenumberDGV rewrites column 0
 * after each change. OK copies the rows back in display order, assigns bins and sorts by bin.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EPickNPlace
{
    public partial class Binning : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only stores the manipulator; Binning_Load does the setup, and OK writes the result back
        /// into this same object.
        /// </summary>
        public Binning(RalvaVik.PickNPlaceFileManipulator incoming)
        {
            InitializeComponent();
            pickNPlaceList = incoming;
        }

        private void butOpen_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This rebuilds the list in on-screen order, reading cells by position. Cells 0, 1 and 2
        /// must be non-null because ToString is called on them directly. Cells 3, 4 and 5 may be
        /// empty.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            // A scratch manipulator serves only as a list holder. AllowUserToAddRows is off in the
            // designer, so there is no blank new row to read.
            RalvaVik.PickNPlaceFileManipulator pnp = new RalvaVik.PickNPlaceFileManipulator ();
            foreach (DataGridViewRow dgvr in dgvPartOrderFile.Rows)
            {
                RalvaVik.PickNPlaceEntry pnpe = new RalvaVik.PickNPlaceEntry ();
                pnpe.PlacementIndex = dgvr.Cells[0].Value.ToString();
                pnpe.Id = dgvr.Cells[1].Value.ToString();
                pnpe.CytariaPN = dgvr.Cells[2].Value.ToString();
                pnpe.Description = dgvr.Cells[5].Value?.ToString();

                if (dgvr.Cells[3].Value != null)
                {
                    pnpe.Package = dgvr.Cells[3].Value.ToString();
                }
                if (dgvr.Cells[4].Value != null)
                {
                    pnpe.BinId = dgvr.Cells[4].Value.ToString();
                }
                pnp.UniquePickNPlaceListItems.Add(pnpe);
            }

            // butOK has DialogResult OK, so the form closes after this returns, with the list
            // already replaced, binned and sorted.
            pickNPlaceList.UniquePickNPlaceListItems = pnp.UniquePickNPlaceListItems;
            pickNPlaceList.AssignBins();
            pickNPlaceList.SortByBin();
        }

        private void butMoveToEnd_Click(object sender, EventArgs e)
        {
            if (dgvPartOrderFile.SelectedRows.Count > 0)
            {
                // The count is fixed before moving; each pass appends whatever is last in
                // SelectedRows at that moment.
                int cnt = dgvPartOrderFile.SelectedRows.Count;
                for (int i = 0; i < cnt; ++i)
                {
                    DataGridViewRow row = dgvPartOrderFile.SelectedRows[dgvPartOrderFile.SelectedRows.Count - 1];
                    dgvPartOrderFile.Rows.Remove(row);
                    dgvPartOrderFile.Rows.Add(row);
                }
                dgvPartOrderFile.ClearSelection();
                // Brings the moved block into view: with 10 rows and 3 moved, row 6 is shown first
                // and rows 7 to 9 are selected again.
                dgvPartOrderFile.FirstDisplayedScrollingRowIndex = dgvPartOrderFile.Rows.Count - 1 - cnt;
                for (int i = 0; i < cnt; ++i)
                {
                    dgvPartOrderFile.Rows[dgvPartOrderFile.Rows.Count - cnt + i].Selected = true;
                }
                lastMove = "End";
            }

            RenumberDGV();
        }

        private void butDown_Click(object sender, EventArgs e)
        {
            if (dgvPartOrderFile.SelectedRows.Count > 0)
            {
                // SelectedRows[0] is taken as the bottom of the block and the last entry as its
                // top. The row below the block goes to the top index, so selecting rows 3 to 5
                // moves row 6 to 3 and the block to 4 to 6.
                int end = dgvPartOrderFile.SelectedRows[0].Index + 1;
                int start = dgvPartOrderFile.SelectedRows[dgvPartOrderFile.SelectedRows.Count - 1].Index;

                // A block at the bottom has no row below it, so nothing moves and lastMove is
                // unchanged.
                if (end < dgvPartOrderFile.Rows.Count)
                {
                    DataGridViewRow row = dgvPartOrderFile.Rows[end];
                    dgvPartOrderFile.Rows.Remove(row);
                    dgvPartOrderFile.Rows.Insert(start, row);
                    lastMove = "Down";
                }
            }

            RenumberDGV();
        }

        private void Binning_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void butUp_Click(object sender, EventArgs e)
        {
            if (dgvPartOrderFile.SelectedRows.Count > 0)
            {
                // For rows 3 to 5, end is 6 and start is 2. Removing row 2 shifts the block to 2
                // to 4, so inserting at end - 1 = 5 puts that row right below the block.
                int end = dgvPartOrderFile.SelectedRows[0].Index + 1;
                int start = dgvPartOrderFile.SelectedRows[dgvPartOrderFile.SelectedRows.Count - 1].Index - 1;

                if (start >= 0)
                {
                    DataGridViewRow row = dgvPartOrderFile.Rows[start];
                    dgvPartOrderFile.Rows.Remove(row);
                    dgvPartOrderFile.Rows.Insert(end - 1, row);
                    lastMove = "Up";
                }
            }

            RenumberDGV();
        }

        private void butStart_Click(object sender, EventArgs e)
        {
            if (dgvPartOrderFile.SelectedRows.Count > 0)
            {
                // Rows go in at index 0, then the top cnt rows are selected so the block stays
                // selected for further moves.
                int cnt = dgvPartOrderFile.SelectedRows.Count;
                foreach (DataGridViewRow row in dgvPartOrderFile.SelectedRows)
                {
                    dgvPartOrderFile.Rows.Remove(row);
                    dgvPartOrderFile.Rows.Insert(0, row);
                }
                dgvPartOrderFile.ClearSelection();
                dgvPartOrderFile.FirstDisplayedScrollingRowIndex = 0;
                for (int i = 0; i < cnt; ++i)
                {
                    dgvPartOrderFile.Rows[i].Selected = true;
                }
                lastMove = "Start";
            }

            RenumberDGV();
        }

        private void butUndo_Click(object sender, EventArgs e)
        {
            // Only Up and Down are reversed, by the opposite move on the rows still selected. That
            // move sets lastMove itself, so a second Undo repeats the original move.
            switch (lastMove)
            {
                case "Up":
                    butDown_Click(sender, e);
                    break;

                case "Down":
                    butUp_Click(sender, e);
                    break;

                case "Start":
                    break;

                case "End":
                    break;
            }
        }

        private void dgvPartOrderFile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void butOrderByFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();

            // Rows are reordered only when a file is chosen; cancelling the dialog still
            // renumbers.
            if (fd.ShowDialog() == DialogResult.OK)
            {
                pickListOrderFile = new PickListOrderFile();
                pickListOrderFile.LoadFromFile(fd.FileName);
                dgvPartOrderFile.ClearSelection();
                OrderUniqueListByBinOrderFile();
            }

            RenumberDGV();
        }

        /// <summary>
        /// For each order file entry in turn, the rows whose part number starts with its PNPrefix
        /// and whose package starts with its Package move, in their order, after the rows placed
        /// so far. Rows that no entry matches follow. Returns the number of rows placed.
        /// </summary>
        private int OrderUniqueListByBinOrderFile()
        {
            int dgvlistIndex = 0;
            foreach (PickListOrderFile.PickListOrderFileEntry entry in pickListOrderFile.pickListOrderFileEntries)
            {
                // Rows before dgvlistIndex are already placed, so the scan starts there. Cells 2
                // and 3 must be non-null.
                for (int i = dgvlistIndex; i < dgvPartOrderFile.Rows.Count; i++)
                {
                    DataGridViewRow row = dgvPartOrderFile.Rows[i];
                    if (row.Cells[2].Value.ToString().StartsWith(entry.PNPrefix) && row.Cells[3].Value.ToString().StartsWith(entry.Package))
                    {
                        // Row i goes to dgvlistIndex, which is at most i, so the next unchecked
                        // row stays at i + 1. With 2 placed and row 5 matching, it moves to 2 and
                        // checking resumes at 6.
                        dgvPartOrderFile.Rows.Remove(row);
                        dgvPartOrderFile.Rows.Insert(dgvlistIndex++, row);
                    }
                }
            }
            return dgvlistIndex;
        }

        private void MarkDNFs()
        {
            foreach (DataGridViewRow dgvr in dgvPartOrderFile.Rows)
            {
                // Compares with the whole text box content, not split on commas.
                if (dgvr.Cells[1].Value.ToString() == tbDNFList.Text)
                {
                    dgvr.Cells[0].Value = "DNF";
                }
            }
        }

        private void Binning_Load(object sender, EventArgs e)
        {
            // The unique list must exist before DNFs are marked and indexes added, and the grid is
            // filled only after that.
            if (pickNPlaceList != null)
            {
                pickNPlaceList.GenerateUniqueComponentList();
                // Only the whole text is trimmed here, so spaces after commas stay part of the
                // codes, unlike in tbDNFList_TextChanged.
                string[] DNFCodes = tbDNFList.Text.Trim().Split(',');
                pickNPlaceList.MarkUniqueDNFs(DNFCodes);
                pickNPlaceList.AddUniqueIndexes();
                LoadDGVfromUniqueList();
                dgvPartOrderFile.Sort(dgvPartOrderFile.Columns["PlacementIndex"], System.ComponentModel.ListSortDirection.Descending);
            }
        }

        private void LoadDGVfromUniqueList()
        {
            // Refills the grid from the manipulator's list, so row order made only in the grid is
            // lost.
            dgvPartOrderFile.Rows.Clear();
            foreach (RalvaVik.PickNPlaceEntry pnpe in pickNPlaceList.UniquePickNPlaceListItems)
            {
                int rowIndex = dgvPartOrderFile.Rows.Add();
                dgvPartOrderFile.Rows[rowIndex].Cells[0].Value = pnpe.PlacementIndex;
                dgvPartOrderFile.Rows[rowIndex].Cells[1].Value = pnpe.Id;
                dgvPartOrderFile.Rows[rowIndex].Cells[2].Value = pnpe.CytariaPN;
                dgvPartOrderFile.Rows[rowIndex].Cells[3].Value = pnpe.Package;
                dgvPartOrderFile.Rows[rowIndex].Cells[4].Value = pnpe.BinId;
                dgvPartOrderFile.Rows[rowIndex].Cells[5].Value = pnpe.Description;
            }
        }

        private void RenumberDGV()
        {
            // Rows marked DNF keep their mark and use no number: rows A, DNF, empty, B become 001,
            // DNF, 002, 003.
            int newIndex = 1;
            foreach (DataGridViewRow dgvr in dgvPartOrderFile.Rows)
            {
                if (dgvr.Cells[0].Value != null)
                {
                    if (dgvr.Cells[0].Value.ToString() != "DNF")
                    {
                        dgvr.Cells[0].Value = newIndex.ToString("000");
                        ++newIndex;
                        continue;
                    }
                }
                else
                {
                    dgvr.Cells[0].Value = newIndex.ToString("000");
                    ++newIndex;
                }
            }
        }

        private void Order_Click(object sender, EventArgs e)
        {
            // Combo texts may be empty if nothing was chosen. The reload afterwards drops any
            // manual moves.
            pickNPlaceList.SortUniqueList(cbSortPrimary.Text, cbSortSecondary.Text, cbSortTertiary.Text);
            LoadDGVfromUniqueList();
            RenumberDGV();
        }

        /// <summary>
        /// The button's DialogResult closes the form without writing the grid back; sorting and DNF
        /// marks already passed to pickNPlaceList are not undone here.
        /// </summary>
        private void butCancel_Click(object sender, EventArgs e)
        {
        }

        private void cbSortPrimary_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbSortSecondary_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbSortTertiary_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tbDNFList_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so partial codes are applied while typing. Each comma-separated
            // code is trimmed, then the grid is rebuilt and renumbered.
            string[] cvdnfs = tbDNFList.Text.Split(',');
            List<string> dnfs = new List<string>();
            foreach (string s in cvdnfs)
            {
                string dnf = s.Trim();
                dnfs.Add(dnf);
            }

            pickNPlaceList.MarkUniqueDNFs(dnfs.ToArray());
            LoadDGVfromUniqueList();
            RenumberDGV();
        }
    }
}
