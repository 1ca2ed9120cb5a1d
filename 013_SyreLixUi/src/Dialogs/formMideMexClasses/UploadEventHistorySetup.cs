/*
 * Handles the network-level result of an event-history upload. It loads the uploaded flash image
 * into the working panel and writes the job's model, flash and firmware details plus the tool
 * version into the first NetworkComputer row. It then gives the caller a new DsHistory holding
 * copies of the member, site and computer tables. Finally, it queues one UploadEventHistoryPanel
 * job per network member, counting each in panelCount and calling addRow for it.
 */
using SyreLix.Ui.Classes;
using PanelInterface;
using BrasaNo;
using MideMex;
using MideMex.Interfaces.CallParameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SyreLix.Ui.UserControls;
using SyreLix.Ui.Forms;

namespace SyreLix.Ui.Dialogs.formMideMexClasses
{
    public class UploadEventHistorySetup
    {
        public UploadEventHistorySetup(List<Panel> newFileList, JobInformation e, QueueItem currentQueueItem, Queue<QueueItem> operationsQueue, 
            formMideMex.AddRowDelegate addRow, ref int panelCount, int workingFileNumber, ref DsHistory dsHistory)
        {
            MemoryStream stream = new MemoryStream(e.Data, false);
            newFileList[workingFileNumber].ReadFlash(stream, 0);
            DataTable table = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkMember"];
            DataTable computerDt = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkComputer"];
            // Rows[0] throws IndexOutOfRangeException if the uploaded image has no NetworkComputer
            // row.
            computerDt.Rows[0]["modelNumber"] = e.ModelNumber;
            computerDt.Rows[0]["flashVersion"] = e.FlashVersion;
            computerDt.Rows[0]["firmwareDate"] = e.FirmwareDate;
            computerDt.Rows[0]["firmwareVersion"] = e.FirmwareVersion;
            computerDt.Rows[0]["toolVersion"] = Shared.clsSharedProp.HFSSAssemblyVersion.ToString();
            computerDt.AcceptChanges();
            dsHistory = new DsHistory();
            // Each table is copied because a DataTable can sit in only one DataSet, and the copy
            // is made after stamping so the new values are included.
            DataTable member = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkMember"].Copy();
            DataTable site = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkSite"].Copy();
            DataTable computer = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkComputer"].Copy();
            dsHistory.Tables.Add(member);
            dsHistory.Tables.Add(site);
            dsHistory.Tables.Add(computer);
            // Jobs are built from the live member table, not from the copy placed in DsHistory.
            AddPanelRows(table, currentQueueItem, operationsQueue, ref panelCount, addRow);
        }

        public void AddPanelRows(DataTable table, QueueItem currentQueueItem, Queue<QueueItem> operationsQueue,
            ref int panelCount, formMideMex.AddRowDelegate addRow)
        {
            // One job per member row. Only the last member ends the session.
            foreach (DataRow row in table.Rows)
            {
                // A non-numeric panelId throws a FormatException; an empty member table queues
                // nothing.
                IParameter p = new UploadPanelParameters(Convert.ToInt32(row["panelId"].ToString()));
                if (row == table.Rows[table.Rows.Count - 1])
                {
                    p.EndSession = true;
                }
                QueueItem item = new QueueItem()
                {
                    accountCode = currentQueueItem.accountCode,
                    ComputerCode = currentQueueItem.ComputerCode,
                    Operation = MideMex.SessionManager.Operation.UploadEventHistoryPanel,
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
