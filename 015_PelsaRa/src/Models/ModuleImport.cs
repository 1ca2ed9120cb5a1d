/*
 * Carries the settings of one imported module: identity and naming, audio gains and voice options,
 * ECS priority flags and serial port parameters. Every member is a plain settable property except
 * SourceTypeName, which has no setter and reports the runtime type.
 */
using System;
using System.Collections.Generic;

namespace PelsaRa.Models
{
    public sealed class ModuleImport
    {
        public int ModuleID { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public bool IsInternal { get; set; }
        public string BaseName { get; set; }
        public string RulesetName { get; set; }
        /// <summary>
        /// Computed from GetType() on each read; because the class is sealed, it always gives the
        /// assembly-qualified name of ModuleImport.
        /// </summary>
        public string SourceTypeName => GetType().AssemblyQualifiedName;
        /// <summary>
        /// Null until assigned, since it has no initializer.
        /// </summary>
        public List<KeyValuePair<string, int>> LstModuleTypes { get; set; }

        public bool VIPCEInstalled { get; set; }
        public bool VIPSW16Installed { get; set; }

        public int OutputVoltage { get; set; }
        public int MicrophoneGain { get; set; }
        public int AuxInputGain { get; set; }
        public int ToneGain { get; set; }
        public int MessageGain { get; set; }

        public int MicrophoneType { get; set; }
        public int AssociatedKeypad { get; set; }

        public bool ExtendedFeatures { get; set; }

        public int i7800Varient { get; set; }

        public bool amp2BacksUpAmp1 { get; set; }
        public bool backupDaughtercardInstalled { get; set; }

        public bool IsExtendedFeatureSupported { get; set; }

        public bool ECSPriority_Low { get; set; }

        public bool ECSPriority_Normal { get; set; }

        public bool ECSPriority_High { get; set; }

        public int BaudRate { get; set; }

        public int DataBits { get; set; }

        public float StopBits { get; set; }

        public int Parity { get; set; }

        public int PortType { get; set; }

        public bool SuperviseParallelPort { get; set; }

        public bool WiringStyle { get; set; }
    }
}
