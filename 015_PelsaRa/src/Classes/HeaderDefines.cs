namespace PelsaRa.Classes
{
    /// <summary>
    /// This class contains all the structures used by the comms that are NOT used by the Incipient model
    /// db when we do save point read or write (Because they are not in the Incipient model db).
    /// Note all these files are actually model attributes that SHOULD have links and are actualy used by rta code 
    /// like comm setup, networking, etc
    /// </summary>
    public static class HeaderDefines
    {
        // Site Specific Remote Annunciator Templates for the Alpha OPG (Note, not used yet)
        internal const int SKALPHA_OPG_TEMPLATE_DATA_TYPE = 2002;

        // Note, this one was never used - OBSOLETE
        internal const int INSTALLED_COMMUNICATIONS_DATA_TYPE = 601;

        // Custom audio pattern data type - OBSOLETE
        internal const int CUSTOM_AUDIO_PATTERN_DATA_TYPE = 5004;

        // Co detector to the inputs on itself or the XLs - OBSOLETE
        internal const int CO_DETECTOR_INPUT_SW = 72;

        // Function input method for 4 wire co detectors - OBSOLETE
        internal const int FUNC_4WIRE_CO_DETECTOR = 73;

        // How the AUX power is looked at for sounder sync - OBSOLETE
        internal const int AUX_PWR_SOUNDER_SYNC = 74;

        /// <summary>
        /// Addressable LED module: 5880-CLED
        /// </summary>
        internal const int ADDR_LED_MODULE = 13;

        // 5880 CLED - eliminating this.  an addressable LED is part of the comm loop data
        internal const int LED_IO_5880_DEVICE = 36;

        // Automatic test reports structure - OBSOLETE
        internal const int AUTO_TEST_REPORT_SCHEDULE = 3;

        // Power 6897 (Orion comm loop) - OBSOLETE
        internal const int POWER_IO_6897_DATA_TYPE = 115;

        // Max VCM Select Switches
        internal const int MAX_ECS_VCM_SELECT_SWITCHES = 64;

        // Max network nodes
        internal const int MAX_NETWORK_NODES = 64;
    }
}
