/*
 * Runs a work delegate on a BackgroundWorker while a ProgressFormDisplay dialog is shown modally,
 * and returns once the work ends. Progress goes from the delegate through
 * BackgroundWorkStatus.StatusChanged to ReportProgress and on to the dialog. On completion the
 * dialog closes, WorkCompleted fires only on success, and any exception from the work is rethrown
 * to the caller of Show. The cancel overload also passes the worker, so the delegate can poll
 * CancellationPending after the dialog's cancel event calls CancelAsync.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using SyreLix.Ui.ProjectSyncOnCLSS.Screens;

namespace SyreLix.Ui.ProjectSyncOnCLSS
{
    public class ProgressForm : IDisposable
    {
        #region Delegate
        public delegate void WorkingMethod(BackgroundWorkStatus workStatus);
        #endregion

        public event EventHandler WorkCompleted;

        BackgroundWorker _backgroundWorker;
        WorkingMethod _concreteWorkingMethod;
        ProgressFormDisplay _displayForm;
        /// <summary>
        /// Read inside Show to decide whether the dialog shows its cancel controls, so set it
        /// beforehand.
        /// </summary>
        public bool IsCancellationRequired { get; set; }
        ProgressBarCancelWorkingMethod _progressBarCancelConcreteWorkingMethod;
        /// <summary>
        /// Set on completion and checked once the modal dialog returns.
        /// </summary>
        Exception _workError;

        #region Delegate
        public delegate void ProgressBarCancelWorkingMethod(BackgroundWorkStatus workStatus, BackgroundWorker backgroundWorker);
        #endregion

        public ProgressForm()
        {
            _backgroundWorker = new BackgroundWorker();
            _displayForm = new ProgressFormDisplay();
        }

        public void Show(ProgressBarCancelWorkingMethod method)
        {
            _displayForm.OnProcessCancellation += CancelProcess;
            _progressBarCancelConcreteWorkingMethod = method;
            // CancelAsync throws InvalidOperationException unless this is true.
            _backgroundWorker.WorkerSupportsCancellation = true;
            Show();
        }

        public void Show(WorkingMethod method)
        {
            _concreteWorkingMethod = method;
            _backgroundWorker = new BackgroundWorker();
            Show();
        }

        private void Show()
        {
            _backgroundWorker.WorkerReportsProgress = true;
            _backgroundWorker.DoWork += _backgroundWorker_DoWork;
            _backgroundWorker.ProgressChanged += _backgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompleted;
            // The work starts before ShowDialog blocks. The completed handler closes the dialog,
            // and that is what lets ShowDialog return.
            _backgroundWorker.RunWorkerAsync();
            _displayForm.SetControlVisibility(IsCancellationRequired);
            _displayForm.ShowDialog();
            if (_workError != null)
            {
                // Rethrows on the calling thread while keeping the worker exception's original
                // stack trace.
                ExceptionDispatchInfo.Capture(_workError).Throw();
            }
            _displayForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }

        private void CancelProcess()
        {
            // Only cancel the thread when it's busy / working
            if (_backgroundWorker.IsBusy)
            {
                // This will set _backgroundWorker.CancellationPending property True
                _backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// With a Windows Forms synchronization context this runs on the thread that started the
        /// worker, so the dialog can be touched here.
        /// </summary>
        private void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _workError = e.Error;
            _displayForm.Cursor = System.Windows.Forms.Cursors.Default;
            _displayForm.Close();
            if (e.Error == null)
            {
                WorkCompleted?.Invoke(this, new EventArgs());
            }
        }

        private void _backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The message arrives as UserState; a null state yields a null message.
            _displayForm.UpdateStatus(e.UserState?.ToString(), e.ProgressPercentage);
        }

        private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorkStatus status = new BackgroundWorkStatus();
            status.StatusChanged += status_StatusChanged;
            _concreteWorkingMethod?.Invoke(status);
            // Both calls are null-conditional, so only the delegate stored by Show runs; any
            // exception it throws reaches RunWorkerCompleted as e.Error.
            _progressBarCancelConcreteWorkingMethod?.Invoke(status, _backgroundWorker);
        }

        private void status_StatusChanged(string message, int percentage)
        {
            // Runs on the worker thread. ReportProgress requires WorkerReportsProgress, which Show
            // sets, and marshals the values to ProgressChanged.
            _backgroundWorker.ReportProgress(percentage, message);
        }

        #region IDisposable Support
        private bool _disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes every Dispose call after the first do nothing.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    _displayForm?.Dispose();
                }
                _disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
