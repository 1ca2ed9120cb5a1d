namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// Accessory functions (a point's accFunction) that the accessory options dialog treats
    /// specially. 131 is the intelligent sounder base (PanelInterface.Enums.eAccessoryFunction
    /// IntelligentSounderAccessoryBase), the voice event accessory whose volume can be set.
    /// </summary>
    public enum AccessoryFunctions
    {
        VoiceEvent = PanelInterface.Enums.eAccessoryFunction.IntelligentSounderAccessoryBase
    }
}
