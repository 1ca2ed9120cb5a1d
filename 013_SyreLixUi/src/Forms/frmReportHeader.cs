/*
 * Shows the report header fields for editing in a dialog built entirely in code. The constructor
 * lays out one label and text box for each entry of astrFields_p, then vLoadValues copies row 0 of
 * the shared table into the boxes. btnOk_Click copies the trimmed text back into that row,
 * creating the row if the table is empty. Both directions pair box i with column astrFields_p[i,
 * 0], so the two arrays must stay in the same order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Utility;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// File > Report Header: the distributor details printed at the top of the reports. They are
    /// kept in row 0 of clsSharedProp.dsReportHeader.dtReportHeader, which frmMain reads from and
    /// writes to ReportHeader.Xml.
    /// </summary>
    public class frmReportHeader : Form
    {
        // Column of dtReportHeader and the clsLang key of its caption.
        private static readonly string[,] astrFields_p =
        {
            { "LogoPath", clsLang.SKSS_LOGOPATH },
            { "DistributorName", clsLang.SKSS_DISTRIBUTORNAME },
            { "Address", clsLang.SKSS_ADDRESS },
            { "City", clsLang.SKSS_CITY },
            { "State", clsLang.SKSS_STATE },
            { "ZipCode", clsLang.SKSS_ZIP },
            { "Phone", clsLang.SKSS_PHONENUM },
            { "Email", clsLang.SKSS_EMAILADDRESS },
        };
        /// <summary>
        /// Text boxes in the same order as the rows of astrFields_p; box i edits column
        /// astrFields_p[i, 0].
        /// </summary>
        private TextBox[] atbFields_p;
        private Button btnBrowse;
        private Button btnOk;
        private Button btnCancel;
        private OpenFileDialog dcOpenLogo;

        public frmReportHeader()
        {
            int iRows = astrFields_p.GetLength(0);
            atbFields_p = new TextBox[iRows];
            for (int i = 0; i < iRows; i++)
            {
                // Rows are 28 pixels apart and each label sits 3 pixels lower than its box so the
                // text lines up; for i = 2 the label is at y 71 and the box at y 68.
                Label lbl = new Label { AutoSize = true, Location = new Point(12, 15 + i * 28), Text = clsLang.strGetValue(astrFields_p[i, 1]) };
                atbFields_p[i] = new TextBox { Location = new Point(140, 12 + i * 28), Width = 260, Name = astrFields_p[i, 0] };
                Controls.Add(lbl);
                Controls.Add(atbFields_p[i]);
            }
            // The browse button sits beside row 0, and btnBrowse_Click writes into atbFields_p[0],
            // so LogoPath has to stay the first entry.
            btnBrowse = new Button { Location = new Point(405, 10), Width = 30, Text = "..." };
            // The buttons go below the last row: with 8 rows they sit at y 244, and the client
            // height set below becomes 55 + 224 = 279.
            btnOk = new Button { Location = new Point(279, 20 + iRows * 28), DialogResult = DialogResult.OK, Text = clsLang.strGetValue(clsLang.SKSS_OK) };
            btnCancel = new Button { Location = new Point(360, 20 + iRows * 28), DialogResult = DialogResult.Cancel, Text = clsLang.strGetValue(clsLang.SKSS_CANCEL) };
            dcOpenLogo = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.gif;*.png" };
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.AddRange(new Control[] { btnBrowse, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = clsLang.strGetValue(clsLang.SKSS_RPTHEADER);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(447, 55 + iRows * 28);
            // Runs last so that every box already exists when the values are filled in.
            vLoadValues();
        }

        private void vLoadValues()
        {
            try
            {
                DataTable dt = clsSharedProp.dsReportHeader.dtReportHeader;
                // With an empty table the boxes are left blank.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < atbFields_p.Length; i++)
                    {
                        // Convert.ToString turns a DBNull cell into an empty string instead of
                        // throwing.
                        atbFields_p[i].Text = Convert.ToString(dt.Rows[0][astrFields_p[i, 0]]);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (dcOpenLogo.ShowDialog(this) == DialogResult.OK)
            {
                atbFields_p[0].Text = dcOpenLogo.FileName;
            }
        }

        /// <summary>
        /// Row 0 is created when the table is empty and then holds the values entered.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = clsSharedProp.dsReportHeader.dtReportHeader;
                // A new row is filled first and only added to the table afterwards, when the table
                // was empty.
                DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
                for (int i = 0; i < atbFields_p.Length; i++)
                {
                    dr[astrFields_p[i, 0]] = atbFields_p[i].Text.Trim();
                }
                if (dt.Rows.Count == 0)
                {
                    dt.Rows.Add(dr);
                }
                // AcceptChanges marks the edited row as unchanged, so the table holds no pending
                // changes afterwards.
                dt.AcceptChanges();
            }
            catch (Exception ex)
            {
                // The dialog still closes with OK after a logged failure, because btnOk carries
                // DialogResult.OK.
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
