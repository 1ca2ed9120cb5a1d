// Stand-in for the panel-communication COM server (SKCOLib, a driver for a device, the panel): one
// item of its queue, a transaction to run against a panel. SKQueue.AddNew creates it.
// There is no COM on this machine; this file is compiled into CyneNor (see 006_CyneNor/CyneNor.csproj).
using System;
using CyneNor;

namespace SKCOLib
{
    public class SKQueueItem : CyneNor.SKQueueItem
    {
        private EnumStatus status = EnumStatus.WAITING;
        private byte panelID;
        private EnumTransactionType transactionType;
        private EnumCallType callType = EnumCallType.ONCE;
        private string accountNumber = "";
        private int computerCode;
        private string phoneNumber = "";
        private string fileName = "";
        private string modelNumber = "";
        private int flashVersion;
        private int setClockOffset;

        /// <summary>What the client handed in, read when the data goes over the line.</summary>
        internal object DownloadData, NetworkDefinitionData, VoiceMessageData;
        /// <summary>What the panel sent back.</summary>
        internal byte[] Uploaded;
        internal string Detail, SoftwareDate = "", SoftwareVersion = "", Brand = "";
        /// <summary>
        /// When the client last changed the item. The queue dials an item only once the client has
        /// left it alone for a moment, as a COM server in the client's apartment would only run
        /// once the client's code returned.
        /// </summary>
        internal DateTime Touched = DateTime.UtcNow;
        private string statusDescription = "";

        private T Touch<T>(T value)
        {
            Touched = DateTime.UtcNow;
            return value;
        }

        /// <summary>Sets the status as the server does, without counting as a client change.</summary>
        internal void SetStatus(EnumStatus value, string description)
        {
            status = value;
            statusDescription = description;
        }

        public EnumStatus Status { get => status; set => status = Touch(value); }
        public string StatusDescription => statusDescription;
        public byte PanelID { get => panelID; set => panelID = Touch(value); }
        public Guid theGUID { get; set; } = Guid.NewGuid();
        public EnumTransactionType TransactionType { get => transactionType; set => transactionType = Touch(value); }
        public EnumCallType CallType { get => callType; set => callType = Touch(value); }
        public DateTime CallTime { get; set; } = DateTime.Now;
        public string AccountNumber { get => accountNumber; set => accountNumber = Touch(value); }
        public int ComputerCode { get => computerCode; set => computerCode = Touch(value); }
        public string PhoneNumber { get => phoneNumber; set => phoneNumber = Touch(value); }
        public string FileName { get => fileName; set => fileName = Touch(value); }
        public string ModelNumber { get => modelNumber; set => modelNumber = Touch(value); }
        public int FlashVersion { get => flashVersion; set => flashVersion = Touch(value); }
        public string PanelSoftwareDate => SoftwareDate;
        public string PanelSoftwareVersion => SoftwareVersion;
        public int SetClockOffset { get => setClockOffset; set => setClockOffset = Touch(value); }
        public string BrandDetails => Brand;

        public void GetUploadedData(ref IStream ppData)
        {
            ppData = new PanelStream(Uploaded ?? new byte[0]);
        }

        public void PutDownloadData(IStream pStreamDownload)
        {
            DownloadData = Touch(pStreamDownload);
        }

        public void GetEmptyIStream(out IStream ppStream)
        {
            ppStream = new PanelStream();
        }

        public void PutNetworkDefinitionData(IStream pStreamNetworkDefinitionData)
        {
            NetworkDefinitionData = Touch(pStreamNetworkDefinitionData);
        }

        public void WriteVoiceMessageToPanel(IStream pStreamData)
        {
            VoiceMessageData = Touch(pStreamData);
        }
    }
}
