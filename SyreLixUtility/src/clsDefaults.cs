namespace SyreLix.Utility
{
    /// <summary>
    /// Fixed values of the panel configuration.
    /// </summary>
    public class clsDefaults
    {
        /// <summary>
        /// The Category values of the VoicePriority table: fire system events (0 to 7), emergency
        /// system events (8 to 20), then the categories shared by both systems.
        /// </summary>
        public enum enConstEventPriorityCategories
        {
            ALARM1_NO_PRESIGNAL = 0,
            ALARM2_NO_PRESIGNAL = 1,
            ALARM3_NO_PRESIGNAL = 2,
            ALARM4_NO_PRESIGNAL = 3,
            ALARM5_NO_PRESIGNAL = 4,
            SUPERVISORY1_NO_PRESIGNAL = 5,
            SUPERVISORY2_NO_PRESIGNAL = 6,
            HIGH_PRIORITY_TROUBLE_NO_PRESIGNAL = 7,
            EMERG_ALARM1 = 8,
            EMERG_ALARM2 = 9,
            EMERG_ALARM3 = 10,
            EMERG_ALARM4 = 11,
            EMERG_ALARM5 = 12,
            EMERG_ALARM6 = 13,
            EMERG_ALARM7 = 14,
            EMERG_ALARM8 = 15,
            EMERG_ALARM9 = 16,
            EMERG_ALARM10 = 17,
            EMERG_ALARM11 = 18,
            EMERG_SUPERVISORY1 = 19,
            EMERG_SUPERVISORY2 = 20,
            ECS_BYPASS = 21,
            SEC_ALARM1 = 22,
            SEC_SUPERVISORY1 = 23,
            TOTAL_EVACUATION = 24,
            TOTAL_EVACUATION_NAC = 25,
            RESET = 26,
            GLOBALRESET = 27,
            ECS_RESET = 28,
            ECS_DRILL = 29
        }
    }
}
