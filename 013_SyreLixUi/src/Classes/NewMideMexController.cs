/*
 * Opens a formMideMex for a session operation and tracks whether that form runs non-modally during
 * UI automation. SetForm should be called before SubmitOperation, since the stored frmMain is
 * passed to each new form. mForm always holds the most recently submitted form and is replaced on
 * every submission.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Ui.Forms;
using SyreLix.Ui.Dialogs;

namespace SyreLix.Ui.Classes
{
    public static class NewMideMexController
    {
        static frmMain frmMain;
        public static formMideMex mForm;
        /// <summary>
        /// The getter is true only when the form was shown non-modally and that form reports
        /// automation in progress. The setter only writes the flag.
        /// </summary>
        public static bool IsAutomationInProgress
        {
            get
            {
                return InShown && mForm.IsAutomationInProgress;
            }
            set => InShown = value;
        }
        private static bool InShown;

        public static void SetForm(frmMain main)
        {
            frmMain = main;
        }

        /// <summary>
        /// The ints are cast straight to the enums and are not checked against their defined
        /// values.
        /// </summary>
        public static void SubmitOperation(int op, int mainOppType, MideMex.Interfaces.CallParameters.IParameter p, string fileName = "")
        {
            SubmitOperation((MideMex.SessionManager.Operation)op, (MideMex.SessionManager.MainOperationTypes)mainOppType, p, fileName);
        }

        public static void SubmitOperation(MideMex.SessionManager.Operation op, MideMex.SessionManager.MainOperationTypes mainOppType, MideMex.Interfaces.CallParameters.IParameter p = null, string fileName ="")
        {
            mForm = new formMideMex(frmMain, op, mainOppType, p, fileName);
            // During automation, the form opens non-modally at a fixed position without title-bar
            // buttons, and the call returns at once. Otherwise ShowDialog blocks until the form is
            // closed.
            if (UIAutomation.AutomationTaskStarted)
            {
                mForm.ControlBox = false;
                mForm.StartPosition = FormStartPosition.Manual;
                mForm.Location = new System.Drawing.Point(150, 150);
                InShown = true;
                mForm.Show();
            }
            else
            {
                mForm.ShowDialog();
            }
        }

    }

    /// <summary>
    /// Each new instance gets a fresh JobID when it is constructed. IsCompleted starts false and
    /// the other fields start at their default values.
    /// </summary>
    public class QueueItem
    {
        public Guid JobID = Guid.NewGuid();
        public MideMex.SessionManager.Operation Operation;
        public MideMex.Interfaces.CallParameters.IParameter Parameters;
        public string MacID;
        public int ComputerCode;
        public int accountCode;
        public string supportedVersions;
        public string FileName;
        public bool IsCompleted;
    }
}
