namespace MideMex
{
    /// <summary>
    /// The data a RequestPacket asks the panel for. As with the panel, detector status and event
    /// history requests (130, 131, 129), each value is the type byte of the packet the panel
    /// answers with.
    /// </summary>
    public enum DataTypes : byte
    {
        SecurityInitializationPC = 4,   // SecuritySeed
        PanelTime = 101,                // PanelTime
        UploadVoiceMessage = 134        // VoiceMessage
    }
}
