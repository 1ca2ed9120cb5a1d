/*
 * Handles one panel's detector-status result. It reads the status from the job data into the
 * shared DsDetector for the job's panel id. It counts panelCount down, and when that reaches zero
 * it picks an output file name, writes the DsDetector as XML and opens it through
 * OpenDetectorFile.
 */
using PanelInterface;
using BrasaNo;
using MideMex;
using SyreLix.Ui.Classes;
using System;
using System.Collections.Generic;
using System.IO;
using SyreLix.Ui.UserControls;
using SyreLix.Ui.Forms;

namespace SyreLix.Ui.Dialogs.formMideMexClasses
{
    public class UploadDetectorStatusPanelSetup
    {
        public UploadDetectorStatusPanelSetup(List<Panel> newFileList, QueueItem currentQueueItem, int workingFileNumber, formMideMex.UpdateText UpdateJobText, 
            ref int panelCount, frmMain mainForm, formMideMex.UpdateText OpenDetectorFile, JobInformation e, ref DsDetector dsDetector)
        {
            MemoryStream stream = new MemoryStream(e.Data, false);
            int panelID = currentQueueItem.Parameters.PanelID;
            try
            {
                dsDetector.ReadDetectorStatus(stream, panelID);
            }
            catch (Exception)
            {
                // A panel that fails to parse is reported but still counted down below, so it does
                // not stop the final save.
                UpdateJobText(MessageResource.Panel + panelID);
            }

            panelCount--;
            // Example: three queued panels start panelCount at 3; the third result brings it to 0
            // and only then is the file written.
            if (panelCount == 0)
            {
                string existString = string.Empty;
                currentQueueItem.FileName = ucQueue.GetSaveUploadFileName(currentQueueItem.FileName, currentQueueItem.accountCode.ToString(), new List<string>() { Shared.Properties.Resources.Detector_Ext }, out existString);
                dsDetector.WriteXml(currentQueueItem.FileName);
                workingFileNumber++;
                OpenDetectorFile(currentQueueItem.FileName);
            }
        }
    }
}
