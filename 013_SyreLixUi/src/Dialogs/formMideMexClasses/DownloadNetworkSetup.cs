/*
 * Starts a network download: loads a saved configuration XML into the last panel in the list,
 * turns it into flash bytes for panel 0 as the current job's data, then queues one DownloadPanel
 * job per network member. ErrMessge is empty on success and holds a failure text when no bytes
 * could be produced. In that case no jobs are queued. Callers read it after construction.
 */
using PanelInterface;
using BrasaNo;
using MideMex;
using MideMex.Interfaces.CallParameters;
using SyreLix.Ui.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SyreLix.Ui.UserControls;
using SyreLix.Ui.Forms;

namespace SyreLix.Ui.Dialogs.formMideMexClasses
{
    public class DownloadNetworkSetup
    {
        public string ErrMessge = string.Empty;

        public DownloadNetworkSetup(List<Panel> newFileList, frmMain mainForm, MideMex_Class modem,
            IParameter p, QueueItem currentQueueItem, Queue<QueueItem> operationsQueue,
            formMideMex.AddRowDelegate addRow, ref int panelCount, string fileName, string pc_accountCode, string computerCode, string supportedVersions)
        {
            ErrMessge = string.Empty;
            // The last list entry is the working panel; GetPanelBytes and CreatePanelJobs read
            // that same entry.
            newFileList[newFileList.Count - 1].OLDDSCONFIG.ReadXml(fileName);
            byte[] panelBytes = GetPanelBytes(newFileList, 0);
            if (panelBytes != null && panelBytes.Length > 0)
            {
                p.Data = panelBytes.ToList();
                CreatePanelJobs(newFileList, currentQueueItem, operationsQueue, ref panelCount, addRow);
            }
            else
            {
                ErrMessge = "Failure - Invalid data in the file";
            }
        }

        /// <summary>
        /// Returns null when WriteFlash returns false, otherwise the full written image as a byte
        /// array.
        /// </summary>
        private byte[] GetPanelBytes(List<Panel> newFileList, int panelID)
        {
            byte[] panelBytes = null;

            Stream str = new MemoryStream();
            if (newFileList[newFileList.Count - 1].OLDDSCONFIG.WriteFlash(str, panelID))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Rewinding makes CopyTo start from the first byte, whatever position
                    // WriteFlash left the stream at.
                    str.Position = 0;
                    str.CopyTo(ms);
                    panelBytes = ms.ToArray();
                }
            }

            return panelBytes;
        }

        /// <summary>
        /// Create Download Jobs
        /// </summary>
        public void CreatePanelJobs(List<Panel> newFileList, QueueItem currentQueueItem, Queue<QueueItem> operationsQueue, ref int panelCount, formMideMex.AddRowDelegate addRow)
        {
            // A table with no rows queues nothing and leaves panelCount unchanged.
            DataTable table = newFileList[newFileList.Count - 1].OLDDSCONFIG.Tables["NetworkMember"];
            foreach (DataRow row in table.Rows)
            {
                // The panelId value goes through its string form, so a non-numeric value throws a
                // FormatException here.
                int panelID = Convert.ToInt32(row["panelId"].ToString());
                Boolean readyToDisconnect = false;
                // Example: rows with panelId 1, 2 and 3 give three jobs, only the one for 3 has
                // readyToDisconnect true, panelCount rises by 3 and addRow runs three times.
                if (row == table.Rows[table.Rows.Count - 1])
                {
                    readyToDisconnect = true;
                }
                // Each job carries its own flash image for that id, passed on as GetPanelBytes
                // returns it, which is null when WriteFlash fails.
                IParameter p = new DownloadPanelParameters(panelID, readyToDisconnect, GetPanelBytes(newFileList, panelID));

                QueueItem item = new QueueItem()
                {
                    accountCode = currentQueueItem.accountCode,
                    ComputerCode = currentQueueItem.ComputerCode,
                    supportedVersions = currentQueueItem.supportedVersions,
                    Operation = MideMex.SessionManager.Operation.DownloadPanel,
                    Parameters = p,
                    FileName = currentQueueItem.FileName
                };
                operationsQueue.Enqueue(item);
                panelCount++;
                addRow();
            }
        }
    }
}
