/*
 * Handles the network-level result of a configuration upload. It loads the uploaded flash image
 * into the working panel and stamps the first NetworkComputer row with the job's model, flash and
 * firmware details and the tool version. It then queues one UploadPanel job per network member.
 * Unlike the detector and history variants it builds no separate DataSet; the panel's own
 * configuration holds the result.
 */
using PanelInterface;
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
    public class UploadNetworkSetup
    {
        public UploadNetworkSetup(List<Panel> newFileList, JobInformation e, QueueItem currentQueueItem, Queue<QueueItem> operationsQueue, 
            formMideMex.AddRowDelegate addRow, ref int panelCount, int workingFileNumber)
        {
            MemoryStream stream = new MemoryStream(e.Data, false);
            newFileList[workingFileNumber].ReadFlash(stream, 0);
            DataTable table = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkMember"];
            DataTable computerDt = newFileList[workingFileNumber].OLDDSCONFIG.Tables["NetworkComputer"];
            // Rows[0] throws IndexOutOfRangeException when the image has no NetworkComputer row.
            computerDt.Rows[0]["modelNumber"] = e.ModelNumber;
            computerDt.Rows[0]["flashVersion"] = e.FlashVersion;
            computerDt.Rows[0]["firmwareDate"] = e.FirmwareDate;
            computerDt.Rows[0]["firmwareVersion"] = e.FirmwareVersion;
            computerDt.Rows[0]["toolVersion"] = Shared.clsSharedProp.HFSSAssemblyVersion.ToString();            
            // Marks the stamped values as unchanged.
            computerDt.AcceptChanges();            
            AddPanelRows(table, currentQueueItem, operationsQueue, ref panelCount, addRow);
        }

        public void AddPanelRows(DataTable table, QueueItem currentQueueItem, Queue<QueueItem> operationsQueue,
            ref int panelCount, formMideMex.AddRowDelegate addRow)
        {
            foreach (DataRow row in table.Rows)
            {
                // A non-numeric panelId throws a FormatException here.
                int panelID = Convert.ToInt32(row["panelId"].ToString());
                IParameter p = new UploadPanelParameters(panelID);
                p.PanelID = panelID;
                // Only the last member row gets EndSession; example: members 1, 2 and 5 give three
                // jobs with EndSession on the job for 5, and panelCount rises by 3.
                if (row == table.Rows[table.Rows.Count - 1])
                {
                    p.EndSession = true;
                }
                QueueItem item = new QueueItem()
                {
                    accountCode = currentQueueItem.accountCode,
                    ComputerCode = currentQueueItem.ComputerCode,
                    Operation = MideMex.SessionManager.Operation.UploadPanel,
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
