/*
 * Handles one completed history upload inside the constructor. The job's data bytes are parsed
 * into the shared DsHistory for the queue item's panel, and the caller's panelCount is
 * decremented. When the count reaches zero, a save name is obtained from
 * ucQueue.GetSaveUploadFileName, the accumulated history is written as XML, and the path goes to
 * OpenHistoryFile. dsHistory and panelCount are passed by ref so that the history and the
 * remaining count carry across the calls made for the panels of one job.
 */
using SyreLix.Ui.Forms;
using SyreLix.Ui.Classes;
using SyreLix.Ui.UserControls;

using SyreLix.Shared.Properties;
using BrasaNo;

using PanelInterface;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PanelManager = SyreLix.Ui.PanelManager;
using Panel = PanelInterface.Panel;
using MideMex;
using static PanelInterface.Enums;
using BrasaNo;
using System.IO;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs.formMideMexClasses
{
    public class UploadPanelHistorySetup
    {
        public UploadPanelHistorySetup(List<Panel> newFileList, QueueItem currentQueueItem, int workingFileNumber, formMideMex.UpdateText UpdateJobText, ref int panelCount, frmMain mainForm,
                                        formMideMex.UpdateText OpenHistoryFile, JobInformation e, ref DsHistory dsHistory)
        {
            /******************************************
             * Create memory stream from job data
             * which is retrieved from panel.
             ******************************************/
            MemoryStream memoryStream1 = new MemoryStream(e.Data, false);
            // Tells ReadEventHistory which panel the parsed events belong to, and appears in the
            // error text below.
            int newCurrentQueueItemPanelId_p = currentQueueItem.Parameters.PanelID;

            /***************************************************
            * Read Event History (Log).
            ***************************************************/
            try
            {
#pragma warning disable IDE0059 // Unnecessary assignment of a value
#pragma warning disable IDE0059 // Unnecessary assignment of a value
                dsHistory.ReadEventHistory(memoryStream1, newCurrentQueueItemPanelId_p);
#pragma warning restore IDE0059 // Unnecessary assignment of a value
#pragma warning restore IDE0059 // Unnecessary assignment of a value
            }
            catch (Exception)
            {
                // The error is reported, not rethrown, so the count still drops and the file is
                // still written after the last panel.
                UpdateJobText.Invoke("There was an issue reading the Event History for panel: " + newCurrentQueueItemPanelId_p);
                /***************************************************
                * Continue reading other panels in the queue.
                ***************************************************/
            }

            // Example: with panelCount at 3, only the third call reaches 0 and saves; the first
            // two just add to dsHistory.
            panelCount--;
            if (panelCount == 0)
            {
                // The returned name replaces the queue item's FileName, which is then both the XML
                // target and the path handed to OpenHistoryFile.
                string extension = string.Empty;

                /***************************************
                 * Get Filename to Save History.
                 ***************************************/
                currentQueueItem.FileName = ucQueue.GetSaveUploadFileName(currentQueueItem.FileName, 
                                            currentQueueItem.accountCode.ToString(), 
                                            new List<string>() { Resources.History_Ext }, out extension);

#pragma warning disable IDE0059 // Unnecessary assignment of a value
                /***************************************
                 * Save History to File.
                 ***************************************/
                dsHistory.WriteXml(currentQueueItem.FileName);
#pragma warning restore IDE0059 // Unnecessary assignment of a value

#pragma warning disable IDE0059 // Unnecessary assignment of a value
                workingFileNumber++;
#pragma warning restore IDE0059 // Unnecessary assignment of a value
                /* Use Invoke to call the method
                    * \ in the main UI thread. */
                OpenHistoryFile.Invoke(currentQueueItem.FileName);
            }
        }
    }
}
