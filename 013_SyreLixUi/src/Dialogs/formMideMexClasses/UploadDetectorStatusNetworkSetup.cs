/*
 * Handles the network-level result of a detector-status upload. It loads the uploaded flash image
 * into the working panel and stamps its first NetworkComputer row with the model, flash and
 * firmware details from the job and the tool version. It then builds a fresh DsDetector holding
 * copies of the member, site and computer tables. Last, it queues one UploadDetectorStatusPanel
 * job per member. UploadDetectorStatusPanelSetup later fills that DsDetector panel by panel and
 * counts panelCount back down.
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
using SyreLix.Ui.UserControls;
using SyreLix.Ui.Forms;

namespace SyreLix.Ui.Dialogs.formMideMexClasses
{
    public class UploadDetectorStatusNetworkSetup
    {
        public UploadDetectorStatusNetworkSetup(List<Panel> newFileList, JobInformation e, QueueItem currentQueueItem, Queue<QueueItem> operationsQueue,
            formMideMex.AddRowDelegate addRow, ref int panelCount, int workingFileNumber, ref DsDetector dsDetector )
        {
            MemoryStream stream = new MemoryStream(e.Data, false);
            newFileList[workingFileNumber].ReadFlash(stream, 0);
            DataTable table = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkMember"];
            DataTable computerDt = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkComputer"];
            // Rows[0] throws IndexOutOfRangeException when the uploaded image has no
            // NetworkComputer row.
            computerDt.Rows[0]["modelNumber"] = e.ModelNumber;
            computerDt.Rows[0]["flashVersion"] = e.FlashVersion;
            computerDt.Rows[0]["firmwareDate"] = e.FirmwareDate;
            computerDt.Rows[0]["firmwareVersion"] = e.FirmwareVersion;
            computerDt.Rows[0]["toolVersion"] = Shared.clsSharedProp.HFSSAssemblyVersion.ToString();
            // Marks the stamped values as unchanged rows before they are copied.
            computerDt.AcceptChanges();
            dsDetector = new DsDetector();
            // Copies are needed because a DataTable can belong to only one DataSet; adding the
            // originals would throw. The copies are taken after stamping, so they hold the new
            // firmware values.
            DataTable member = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkMember"].Copy();
            DataTable site = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkSite"].Copy();
            DataTable computer = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkComputer"].Copy();
            dsDetector.Tables.Add(member);
            dsDetector.Tables.Add(site);
            dsDetector.Tables.Add(computer);
            // panelCount is raised once per queued job here and lowered once per result in
            // UploadDetectorStatusPanelSetup; it reaching zero triggers the save.
            AddPanelRows(table, currentQueueItem, operationsQueue, ref panelCount, addRow);
        }

        public void AddPanelRows(DataTable table, QueueItem currentQueueItem, Queue<QueueItem> operationsQueue,
            ref int panelCount, formMideMex.AddRowDelegate addRow)
        {
            // Each member gets a job; only the last one ends the session.
            foreach (DataRow row in table.Rows)
            {
                // Example: members 4 and 7 give two jobs; only the job for 7 has EndSession set.
                IParameter p = new UploadPanelParameters(Convert.ToInt32(row["panelId"].ToString()));
                if (row == table.Rows[table.Rows.Count - 1])
                {
                    p.EndSession = true;
                }
                QueueItem item = new QueueItem()
                {
                    accountCode = currentQueueItem.accountCode,
                    ComputerCode = currentQueueItem.ComputerCode,
                    Operation = MideMex.SessionManager.Operation.UploadDetectorStatusPanel,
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
