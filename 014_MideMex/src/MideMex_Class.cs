/*
 * Public entry point to the protocol. Initialize stores the logger in a static field and builds a
 * SessionManager around the caller's send and receive byte handlers. Start, Stop and
 * StartOperation forward to that session, and do nothing or return false until Initialize has run.
 * The session reports back through StartJob and CompleteJob, which raise jobStart and
 * jobCompleted.
 */
using MideMex.Interfaces;
using MideMex.Interfaces.CallParameters;
using System;

namespace MideMex
{
    public class MideMex_Class
    {
        public enum CommunicationMedium { USB, Manual, TCPIP };

        /// <summary>
        /// Both events are raised only when a handler is attached at the time a job
        /// starts or finishes.
        /// </summary>
        public event EventHandler<JobInformation> jobCompleted = null;
        public event EventHandler jobStart = null;

        SessionManager session = null;
        /// <summary>
        /// Static, so the logger passed to the most recent Initialize call is shared by every
        /// instance, and PacketManager and SessionManager read it directly.
        /// </summary>
        internal static ILogger staticLogger;

        /// <summary>
        /// Must be called before Start or StartOperation, because until then session is null and
        /// both return false.
        /// </summary>
        public void Initialize(ILogger logger, EventHandler<DataMessage> receiveBytes, EventHandler<DataMessage> sendBytes, int accountID, string macAddress, int computerCode, string supportedVersions)
        {
            staticLogger = logger;
            session = new SessionManager(sendBytes, receiveBytes, this, accountID, macAddress, computerCode,supportedVersions);
        }

        internal void CompleteJob(JobInformation ji)
        {
            jobCompleted?.Invoke(this, ji);
        }
        internal void StartJob()
        {
            jobStart?.Invoke(this, new EventArgs());
        }
        public bool StartOperation( SessionManager.Operation operation, IParameter parameter, Guid JobID)
        {
            if (session != null)
                return session.StartSession( operation, parameter, JobID);
            return false;
        }
        public bool Start()
        {
            if (session != null)
                return session.Start();
            return false;
        }
        public void Stop(bool force =false)
        {
            if (session != null)
                session.Stop(force);
        }

    }
}
