/*
 * Handles one completed configuration upload in the constructor. The job's data bytes are read
 * into the Panel at workingFileNumber, and the caller's panelCount is decremented. When the count
 * reaches zero, that panel's OLDDSCONFIG is written as XML under a name from
 * ucQueue.GetSaveUploadFileName, and the path is passed to OpenAccountFile.
 */
using SyreLix.Ui.Forms;
using SyreLix.Ui.Classes;
using SyreLix.Ui.UserControls;

using SyreLix.Shared.Properties;

using PanelInterface;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PanelManager = SyreLix.Ui.PanelManager;
using Panel = PanelInterface.Panel;
using MideMex;
using System.IO;

namespace SyreLix.Ui.Dialogs.formMideMexClasses
{
    public class UploadPanelSetup
    {
        public UploadPanelSetup(List<Panel> newFileList, QueueItem currentQueueItem, int workingFileNumber, formMideMex.UpdateText UpdateJobText, ref int panelCount, frmMain mainForm,
                                        formMideMex.UpdateText OpenAccountFile, JobInformation e)
        {
            // Timestamps at start and end bracket the parsing time on the console.
            Console.WriteLine("Parsing panel data " + DateTime.Now.ToString("HH:mm:ss:fffffff"));
            MemoryStream memoryStream1 = new MemoryStream(e.Data, false);
            // A false result only reports incomplete data; counting down and saving still follow.
            if (!newFileList[workingFileNumber].ReadFlash(memoryStream1, currentQueueItem.Parameters.PanelID))
                UpdateJobText.Invoke("Incomplete Panel Data");

            panelCount--;
            if (panelCount == 0)
            {
                string extension = string.Empty;

                currentQueueItem.FileName = ucQueue.GetSaveUploadFileName(currentQueueItem.FileName, 
                                                currentQueueItem.accountCode.ToString()
                                            , new System.Collections.Generic.List<string>() { Resources.Config_Ext },
                                            out extension);

                // Only the entry at workingFileNumber is written, so all panels read for this job
                // reach the file only through that one Panel.
                newFileList[workingFileNumber].OLDDSCONFIG.WriteXml(currentQueueItem.FileName);

                workingFileNumber++;
                /* Use Invoke to call the method
                    * \ in the main UI thread. */
                OpenAccountFile.Invoke(currentQueueItem.FileName);
            }
            Console.WriteLine("Parsing panel data done " + DateTime.Now.ToString("HH:mm:ss:fffffff"));
        }
    }
}
