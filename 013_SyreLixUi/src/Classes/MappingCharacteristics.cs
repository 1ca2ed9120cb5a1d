/*
 * Holds one output mapping's settings, a set of flags plus byte values for pattern, alert command
 * and delays, and lays them out in an object array row by position. UpdateObjectArrayAll writes
 * the full row and hands back the alert, silence and inhibit slot indexes through ref parameters;
 * UpdateToStartupDelay writes the same leading slots up to StartupDelay only. The SetValues
 * overloads take one pattern byte and store it as AlertCommand or OutputPattern depending on the
 * alert flag, and SetDefaults fills in the enum defaults through the shorter overload.
 */
using PanelInterface;
using System;

namespace SyreLix.Ui.Classes
{
    public class MappingCharacteristics
    {
        /// <summary>
        /// enabled is stored and copied but not written into either object array row.
        /// </summary>
        bool enabled;
        bool latching;
        bool silencable;

        private byte outputPattern;
        private byte alertCommand;
        private byte silenceInibit;
        private byte autoSilence;
        private byte autoUnSilence;
        private byte startupDelay;

        /// <summary>
        /// Alert decides both which byte leads the row and whether the alert slot is true.
        /// </summary>
        private bool alert;
        private bool inhibitF1;
        private bool inhibitF2;
        private bool inhibitF3;
        private bool inhibitF4;
        /// <summary>
        /// Set only through the property or by UpdateObjectArrayAll, which records the last isVoice
        /// passed.
        /// </summary>
        bool voiceGrp;
        /// <summary>
        /// Category and EffectId change only through the longer SetValues overload, their
        /// properties and the copy constructor.
        /// </summary>
        byte category;
        int effectid;

        public bool Enabled 
        { 
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }
        public bool Latching 
        { 
            get
            {
                return latching;
            }
            set
            {
                latching = value;
            }
        }
        public bool Silencable 
        { 
            get
            {
                return silencable;
            }
            set
            {
                silencable = value;
            }
        }
        public byte OutputPattern 
        { 
            get
            {
                return outputPattern;
            }
            set
            {
                outputPattern = value;
            }
        }
        public byte AlertCommand
        {
            get
            {
                return alertCommand;
            }
            set
            {
                alertCommand = value;
            }
        }
        
        public byte SilenceInibit
        { 
            get
            {
                return silenceInibit;
            }
            set
            {
                silenceInibit = value;
            }
        }
        public byte AutoSilence 
        { 
            get
            {
                return autoSilence;
            }
            set
            {
                autoSilence = value;
            }
        }
        public byte AutoUnSilence 
        { 
            get
            {
                return autoUnSilence;
            }
            set
            {
                autoUnSilence = value;
            }
        }
        public byte StartupDelay 
        { 
            get
            {
                return startupDelay;
            }
            set
            {
                startupDelay = value;
            }
        }

        public bool Alert
        {
            get
            {
                return alert;
            }
            set
            {
                alert = value;
            }
        }
        public bool InhibitF1 
        { 
            get
            {
                return inhibitF1;
            }
            set
            {
                inhibitF1 = value;
            }
        }
        public bool InhibitF2 
        { 
            get
            {
                return inhibitF2;
            }
            set
            {
                inhibitF2 = value;
            }
        }
        public bool InhibitF3 
        { 
            get
            {
                return inhibitF3;
            }
            set
            {
                inhibitF3 = value;
            }
        }
        public bool InhibitF4
        {
            get
            {
                return inhibitF4;
            }
            set
            {
                inhibitF4 = value;
            }
        }

        public bool VoiceGrp 
        { 
            get
            {
                return voiceGrp;
            }
            set
            {
                voiceGrp = value;
            }
        }

        public byte Category { get => category; set => category = value; }
        public int EffectId { get => effectid; set => effectid = value; }

        #region Constructor

        public MappingCharacteristics()
        {
        }
        /// <summary>
        /// Copies every setting except VoiceGrp, which stays false in the copy until
        /// UpdateObjectArrayAll or the property sets it.
        /// </summary>
        public MappingCharacteristics(MappingCharacteristics mc)
        {
            Enabled = mc.Enabled;
            Latching = mc.Latching;
            Silencable = mc.Silencable;
            OutputPattern = mc.OutputPattern;
            alertCommand = mc.alertCommand;
            SilenceInibit = mc.SilenceInibit;
            AutoSilence = mc.AutoSilence;
            AutoUnSilence = mc.AutoUnSilence;
            StartupDelay = mc.StartupDelay;
            Alert = mc.Alert;
            InhibitF1 = mc.InhibitF1;
            InhibitF2 = mc.InhibitF2;
            InhibitF3 = mc.InhibitF3;
            InhibitF4 = mc.InhibitF4;
            Category = mc.Category;
            EffectId = mc.EffectId;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Writes 14 slots starting at index and leaves index past them. Example with index 5: slot
        /// 5 pattern or command, 6 latching, 7 skipped, 8 alert (alertIndex 8), 9 silencable
        /// (silenceIndex 9), 10 to 13 the four delays, 14 bSameAsDefault, 15 to 18 the inhibits
        /// (inhibitStart 15), ending with index 19. The array must have room, since nothing here
        /// catches an out-of-range index.
        /// </summary>
        public void UpdateObjectArrayAll(object[] objArray, ref int index, ref int alertIndex, ref
            int silenceIndex, ref int inhibitStart, bool bSameAsDefault, bool isVoice)
        {
            VoiceGrp = isVoice;
            if(isVoice) //VCame and alerting configure alert command
            {
                if (Alert)
                {
                    objArray[index++] = AlertCommand;
                }
                else
                {
                    // The literal 0 is boxed as int, while AlertCommand and OutputPattern are
                    // boxed as byte, so this slot can hold either type.
                    objArray[index++] = 0;
                }
                
            }
            else
            {
                objArray[index++] = OutputPattern;
            }
            
            objArray[index++] = latching;
            // This slot is passed over, so whatever the caller already put there stays.
            index++;
            alertIndex = index;
            // True only for a voice group with Alert set; a non-voice mapping writes false here
            // even if Alert is true.
            objArray[index++] = Alert && isVoice;
            
            silenceIndex = index;
            objArray[index++] = Silencable;

            objArray[index++] = SilenceInibit;
            objArray[index++] = AutoSilence;
            objArray[index++] = AutoUnSilence;
            objArray[index++] = StartupDelay;
            objArray[index++] = bSameAsDefault;
            inhibitStart = index;
            objArray[index++] = InhibitF1;
            objArray[index++] = InhibitF2;
            objArray[index++] = InhibitF3;
            objArray[index++] = InhibitF4;
        }

        /// <summary>
        /// Writes the same first 9 slots as UpdateObjectArrayAll, skipped slot included, and stops
        /// after StartupDelay, without reporting indexes or setting VoiceGrp. The first slot
        /// differs: for a voice mapping without Alert this writes OutputPattern, where
        /// UpdateObjectArrayAll writes 0.
        /// </summary>
        public void UpdateToStartupDelay(object[] objArray, ref int index, bool isVoice)
        {
            if (isVoice && Alert)
            {
                objArray[index++] = AlertCommand;                 
            }
            else
            {
                objArray[index++] = OutputPattern;   
            }

            objArray[index++] = Latching;
            index++;
            objArray[index++] = Alert && isVoice;
            objArray[index++] = Silencable;
            objArray[index++] = SilenceInibit;
            objArray[index++] = AutoSilence;
            objArray[index++] = AutoUnSilence;
            objArray[index++] = StartupDelay;
        }

        /// <summary>
        /// One pattern byte feeds two properties: with alertin true it becomes AlertCommand and
        /// OutputPattern keeps its previous value; with alertin false AlertCommand is reset to 0
        /// and the byte becomes OutputPattern. Example: with OutputPattern 3, calling this with
        /// pattern 7 and alertin true leaves OutputPattern 3 and AlertCommand 7. Category and
        /// EffectId are left unchanged.
        /// </summary>
        public void SetValues(bool enabledin,
                              bool latchingin,
                              bool silencablein,
                              byte outputPatternin,
                              byte silenceInibitin,
                              byte autoSilencein,
                              byte autoUnSilencein,
                              byte startupDelayin,
                              bool alertin,
                              bool inhibitF1in,
                              bool inhibitF2in,
                              bool inhibitF3in,
                              bool inhibitF4in)
        {
            Enabled = enabledin;
            Latching = latchingin;
            Silencable = silencablein;
            if(alertin)
            {
                AlertCommand = outputPatternin;
            }
            else
            {
                AlertCommand = 0;
                OutputPattern = outputPatternin;
            }
            
            SilenceInibit = silenceInibitin;
            AutoSilence = autoSilencein;
            AutoUnSilence = autoUnSilencein;
            StartupDelay = startupDelayin;
            Alert = alertin;
            InhibitF1 = inhibitF1in;
            InhibitF2 = inhibitF2in;
            InhibitF3 = inhibitF3in;
            InhibitF4 = inhibitF4in;            
        }

        /// <summary>
        /// Same routing of the pattern byte as the shorter overload, and also sets Category and
        /// EffectId.
        /// </summary>
        public void SetValues(bool enabledin,
                      bool latchingin,
                      bool silencablein,
                      byte outputPatternin,
                      byte silenceInibitin,
                      byte autoSilencein,
                      byte autoUnSilencein,
                      byte startupDelayin,
                      bool alertin,
                      bool inhibitF1in,
                      bool inhibitF2in,
                      bool inhibitF3in,
                      bool inhibitF4in,
                      byte category,
                      int effectId)
        {
            Enabled = enabledin;
            Latching = latchingin;
            Silencable = silencablein;
            if (alertin)
            {
                AlertCommand = outputPatternin;
            }
            else
            {
                AlertCommand = 0;
                OutputPattern = outputPatternin;
            }

            SilenceInibit = silenceInibitin;
            AutoSilence = autoSilencein;
            AutoUnSilence = autoUnSilencein;
            StartupDelay = startupDelayin;
            Alert = alertin;
            InhibitF1 = inhibitF1in;
            InhibitF2 = inhibitF2in;
            InhibitF3 = inhibitF3in;
            InhibitF4 = inhibitF4in;
            Category = category;
            EffectId = effectId;
        }
        /// <summary>
        /// Leaves Enabled, Alert and all four inhibits false, so AlertCommand becomes 0 and
        /// OutputPattern takes the enum default; Category and EffectId are not reset because the
        /// shorter overload is used.
        /// </summary>
        public void SetDefaults(bool latching)
        {
            SetValues(false,
                       latching,
                       Convert.ToBoolean(Enums.eMappingDefaults.SILENCEABLE),
                       Convert.ToByte(Enums.eMappingDefaults.OUTPUT_PATTERN),
                       Convert.ToByte(Enums.eMappingDefaults.SILENCE_INHIBIT_DELAY),
                       Convert.ToByte(Enums.eMappingDefaults.AUTO_SILENCE_DELAY),
                       Convert.ToByte(Enums.eMappingDefaults.AUTO_UNSILENCE_DELAY),
                       Convert.ToByte(Enums.eMappingDefaults.STARTER_DELAY),
                       false,
                       false,
                       false,
                       false,
                       false);
        }
        #endregion Methods
    }
}
