namespace SyreLix.Ui.v5.Forms
{
    /// <summary>
    /// The communication hardware types (ISKCommunications.HardwareType) that dial a phone number.
    /// </summary>
    public enum SerialPortType : uint
    {
        Local = 1,
        AMJ = 3
    }
}
