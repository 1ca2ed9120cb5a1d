/*
 * Contract for a protocol flow that is fed packets, reports its outcome through flags and a status
 * message, and returns collected bytes.
 */
namespace MideMex.Interfaces.ApplicationFlow
{
    interface IApplicationFlow
    {
        IApplicationFlow ProcessMessage(Packet packet);
        bool IsTerminated { get; set; }
        string StatusMessage { get; set; }
        bool IsCompleted { get; set; }
        byte[] CompletionData();
        void StartFlow(ICommunicationMedium medium);
    }
}
