using System;
using System.Collections.Generic;

namespace IxnoTix
{
    /// <summary>
    /// Plain holder for one module of a panel. The importer fills only Model, ModuleID, Name, Type,
    /// VIPCEInstalled, VIPSW16Installed and WiringStyle; every other member keeps its default
    /// unless set elsewhere.
    /// </summary>
    public class Module
    {
        #region Properties

        public int ModuleID { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }

        /// <summary>
        /// Determined by whether the 5824 module (Audio module) is installed w/ this panel.  If the 5824 is not installed
        /// then the panel acts as a standalone main panel.
        /// </summary> 
        public bool IsInternal { get; set; }

        public ModuleModels Model { get; set; }

        public string BaseName { get; set; }
        public string RulesetName { get; set; }
        /// <summary>
        /// Computed on each read from the runtime type, so a subclass reports its own name rather
        /// than Module's.
        /// </summary>
        public string SourceTypeName { get { return GetType().AssemblyQualifiedName; } }

        /// <summary>
        /// A list of Key-Value pairs ( <b>KeyValuePair<string, int></b> ). The <b>Key</b> is a localized
        /// description of the module type.  e.g. For the key value pair { "RS-VDU", 18 }, "RS-VDU" will displayed to users.
        /// The <b>Value</b> is the raw module type number used internally for processing.
        /// 
        /// If this list is <b>NULL</b> or empty, then the user interface will parse this and instead of allowing users to choose
        /// any arbitrary module (such as a RWS-2500, etc).  In this case, the specific module type is set at the time of creation.
        /// As such, this is most helpful for the 6700, especially given _Many_ modules are supported and new ones are frequently
        /// introduced.
        /// </summary>
        public List<KeyValuePair<string, int>> LstModuleTypes { get; set; }

        /// <summary>
        /// Indicates whether the VIP Controller Expander card (RVO-50) is installed for VIP-70.
        /// </summary>
        public bool VIPCEInstalled { get; set; }

        /// <summary>
        /// Indicates whether the VIP Switch Expander (RIO-16) is installed for VIP modules.
        /// </summary>
        public bool VIPSW16Installed { get; set; }

        /// <summary>
        /// Output voltage for RAA-100 amplifiers. <b>25</b> for 25v, or <b>70</b> for 70v
        /// </summary>
        public int OutputVoltage { get; set; }

        /// <summary>
        /// <para>0 = Low Level</para>
        /// <para>1 = High Level</para>
        /// <para>2 = External Mic</para>
        /// </summary>
        public int MicrophoneGain { get; set; }
        public int AuxInputGain { get; set; }
        public int ToneGain { get; set; }
        public int MessageGain { get; set; }

        /// <summary>
        /// 0 = Internal<para></para>
        /// 1-31 = Zone
        /// </summary>
        public int MicrophoneType { get; set; }

        public int AssociatedKeypad { get; set; }
        public bool ExtendedFeatures { get; set; }

        /// <summary>
        /// For 7800 series modules, this represents the 7800 module model.
        /// 0 = 7800<para></para>
        /// 1 = 7801<para></para>
        /// 2 = 7820<para></para>
        /// 3 = 7821<para></para>
        /// 4 = 7818<para></para>
        /// 5 = 7819<para></para>
        /// 6 = 7820-G<para></para>
        /// 7 = 7821-G<para></para>
        /// 8 = 7819-G
        /// </summary>
        public int i7800Varient { get; set; }
        public bool amp2BacksUpAmp1 { get; set; }
        public bool backupDaughtercardInstalled { get; set; }
        public bool IsExtendedFeatureSupported { get; set; }
        public int BaudRate { get; set; }

        public int DataBits { get; set; }

        /// <summary>
        /// <para>1 StopBit</para>
        /// <para>1.5 StopBit</para>
        /// <para>2 StopBit</para>
        /// </summary>
        public float StopBits { get; set; }

        /// <summary>
        /// <para>0 = NO PARITY</para>
        /// <para>1 = ODD PARITY</para>
        /// <para>2 = EVEN PARITY</para>
        /// </summary>
        public int Parity { get; set; }
        public int PortType { get; set; }
        public bool SuperviseParallelPort { get; set; }

        /// <value>
        /// <para>TRUE = Class A</para>
        /// <para>FALSE = Class B</para>
        /// </value>
        public bool WiringStyle { get; set; }

        /// <summary>
        /// Several names share one number (33, 34 and 35 each have two), so converting one of those
        /// values back to text yields only one of its names, and both names compare equal.
        /// </summary>
        public enum ModuleModels
        {
            /// <summary>
            /// The importer parses these from the fhdrDataType text; a number outside this list
            /// still parses into an unnamed value, while an unknown name throws.
            /// </summary>
            TORVIBEX_5235 = 0,
            TORVIBEX_5824 = 10,

            TORVIBEX_5815 = 33,
            TORVIBEX_INTSLC = 33,

            TORVIBEX_INTSUPPLY = 34,
            TORVIBEX_RPS1K = 34,

            TORVIBEX_RA1K = 35,
            TORVIBEX_INTFA = 35,

            TORVIBEX_5880 = 36,
            TORVIBEX_5865 = 37,
            TORVIBEX_RA100 = 41,
            TORVIBEX_5496 = 42,
            TORVIBEX_5217 = 50,
            TORVIBEX_5280 = 51,
            TORVIBEX_VIP50 = 70,
            TORVIBEX_VIPVCM = 72,
            TORVIBEX_VIPRM = 73
        }

        #endregion Properties
    }
}
