/*
 * Holds one output mapping's settings and copies them into a flat object array at positions the
 * caller supplies. Values arrive through SetValues, or through SetDefaults, which feeds constants
 * from the interop mapping-defaults enum into SetValues; the copy constructor duplicates another
 * instance. UpdateObjectArrayAll writes the full run of slots and reports where the alert, silence
 * and inhibit groups start. UpdateToStartupDelay writes only the leading run, ending at the
 * startup delay. Both advance the shared ref index past what they covered, so consecutive calls
 * can pack several mappings into one array.
 */
using System;
using SkInterop = BrasaNo.DsConfig;//Actual Interop locaqtion

namespace SyreLix.Ui.v5.Classes
{
    public class MappingCharacteristics
    {
        //IOListdata data
        private bool enabled = false;
        private bool latching = false;
        private bool silencable = false;
        private byte outputPattern = 0;
        private byte alertCommand = 0;
        private byte silenceInibit = 0;
        private byte autoSilence = 0;
        private byte autoUnSilence = 0;
        private byte startupDelay = 0;
        /// <summary>
        /// Alert decides, in voice mode, whether AlertCommand fills the first exported slot, and in
        /// SetValues whether the incoming pattern lands in AlertCommand or OutputPattern.
        /// </summary>
        private bool alert = false;
        private bool inhibitF1 = false;
        private bool inhibitF2 = false;
        private bool inhibitF3 = false;
        private bool inhibitF4 = false;
        /// <summary>
        /// voiceGrp is set only by UpdateObjectArrayAll from its isVoice argument; nothing else in
        /// this class reads it.
        /// </summary>
        private bool voiceGrp = false;
        /// <summary>
        /// category and effectid change only through the fifteen-argument SetValues or the property
        /// setters; the thirteen-argument overload and SetDefaults leave them as they are.
        /// </summary>
        private byte category = 0;
        private short effectid = 0;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public bool Latching
        {
            get { return latching; }
            set { latching = value; }
        }

        public bool Silencable
        {
            get { return silencable; }
            set { silencable = value; }
        }

        public byte OutputPattern
        {
            get { return outputPattern; }
            set { outputPattern = value; }
        }

        public byte AlertCommand
        {
            get { return alertCommand; }
            set { alertCommand = value; }
        }

        public byte SilenceInibit
        {
            get { return silenceInibit; }
            set { silenceInibit = value; }
        }

        public byte AutoSilence
        {
            get { return autoSilence; }
            set { autoSilence = value; }
        }

        public byte AutoUnSilence
        {
            get { return autoUnSilence; }
            set { autoUnSilence = value; }
        }

        public byte StartupDelay
        {
            get { return startupDelay; }
            set { startupDelay = value; }
        }

        public bool Alert
        {
            get { return alert; }
            set { alert = value; }
        }

        public bool InhibitF1
        {
            get { return inhibitF1; }
            set { inhibitF1 = value; }
        }

        public bool InhibitF2
        {
            get { return inhibitF2; }
            set { inhibitF2 = value; }
        }

        public bool InhibitF3
        {
            get { return inhibitF3; }
            set { inhibitF3 = value; }
        }

        public bool InhibitF4
        {
            get { return inhibitF4; }
            set { inhibitF4 = value; }
        }

        public bool VoiceGrp
        {
            get { return voiceGrp; }
            set { voiceGrp = value; }
        }

        public byte Category
        {
            get { return category; }
            set { category = value; }
        }

        public short EffectId
        {
            get { return effectid; }
            set { effectid = value; }
        }


        public MappingCharacteristics()
        { }

        /// <summary>
        /// Copies every setting except VoiceGrp, which stays false in the new instance until
        /// UpdateObjectArrayAll sets it.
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

        /// <summary>
        /// Writes thirteen values and skips one slot, so index always advances by fourteen, and
        /// objArray needs that many free slots from index on. Starting at index 0, for example,
        /// gives alertIndex 3, silenceIndex 4, inhibitStart 10, and index ends at 14.
        /// </summary>
        public void UpdateObjectArrayAll(object[] objArray, ref int index, ref int alertIndex, ref int silenceIndex, ref int inhibitStart, bool bSameAsDefault, bool isVoice)
        {
            VoiceGrp = isVoice;

            // In voice mode without Alert, the first slot holds a boxed int 0; every other path
            // stores a byte there.
            if (isVoice)
            {
                if (Alert)
                    objArray[index++] = AlertCommand;
                else
                    objArray[index++] = 0;
            }
            else
                objArray[index++] = OutputPattern;

            objArray[index++] = latching;
            // The skipped slot keeps whatever objArray already held at that position.
            index++;//Skip Alert value for Horn and Beacons only
            alertIndex = index;
            // The result is true only when Alert and isVoice are both true.
            objArray[index++] = (!Alert ? false : isVoice);//Only when voice is it true

            silenceIndex = index;
            objArray[index++] = Silencable;
            objArray[index++] = SilenceInibit;
            objArray[index++] = AutoSilence;
            objArray[index++] = AutoUnSilence;
            objArray[index++] = StartupDelay;
            /*This is the FX Defaults only*/
            objArray[index++] = bSameAsDefault;

            // inhibitStart marks the first of the four consecutive inhibit flags, so callers can
            // reach them without recounting the earlier slots.
            inhibitStart = index;
            objArray[index++] = InhibitF1;
            objArray[index++] = InhibitF2;
            objArray[index++] = InhibitF3;
            objArray[index++] = InhibitF4;
        }

        /// <summary>
        /// Writes the same first nine positions as UpdateObjectArrayAll, so index advances by nine.
        /// It does not set VoiceGrp, write the defaults flag or inhibits, or report group indexes.
        /// Voice mode without Alert writes OutputPattern here rather than 0.
        /// </summary>
        public void UpdateToStartupDelay(object[] objArray, ref int index, bool isVoice)
        {
            if (isVoice && Alert)
                objArray[index++] = AlertCommand;
            else
                objArray[index++] = OutputPattern;

            objArray[index++] = Latching;
            // As in UpdateObjectArrayAll, this slot is left untouched.
            index++;//Skip Alert value for Horn and Beacons only
            objArray[index++] = (!Alert ? false : isVoice);//Only when voice is it true

            objArray[index++] = Silencable;
            objArray[index++] = SilenceInibit;
            objArray[index++] = AutoSilence;
            objArray[index++] = AutoUnSilence;
            objArray[index++] = StartupDelay;
        }

        public void SetValues(bool enabledin, bool latchingin, bool silencablein,
            byte outputPatternin, byte silenceInibitin, byte autoSilencein,
            byte autoUnSilencein, byte startupDelayin, bool alertin,
            bool inhibitF1in, bool inhibitF2in, bool inhibitF3in, bool inhibitF4in)
        {
            Enabled = enabledin;
            Latching = latchingin;
            Silencable = silencablein;

            // With alertin true, the pattern goes to AlertCommand and OutputPattern keeps its
            // previous value. Passing 5 with alertin true gives AlertCommand 5 and an unchanged
            // OutputPattern. With alertin false, AlertCommand is cleared to 0 and OutputPattern
            // becomes 5.
            if (alertin)
                AlertCommand = outputPatternin;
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

        public void SetValues(bool enabledin, bool latchingin, bool silencablein,
            byte outputPatternin, byte silenceInibitin, byte autoSilencein,
            byte autoUnSilencein, byte startupDelayin, bool alertin,
            bool inhibitF1in, bool inhibitF2in, bool inhibitF3in, bool inhibitF4in
            , byte category, short effectId)
        {
            Enabled = enabledin;
            Latching = latchingin;
            Silencable = silencablein;

            // The pattern is routed here exactly as in the thirteen-argument overload before
            // Category and EffectId are stored.
            if (alertin)
                AlertCommand = outputPatternin;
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
        /// Calls the thirteen-argument SetValues, so Category and EffectId are kept. It passes
        /// Enabled, Alert and all inhibits as false, which means the default pattern lands in
        /// OutputPattern and AlertCommand becomes 0. Each default is an enum member's integer value
        /// divided by 256 with the remainder dropped, so a member value of 768 would give 3.
        /// Convert.ToByte throws if that quotient exceeds 255. Convert.ToBoolean yields true for
        /// any nonzero quotient.
        /// </summary>
        public void SetDefaults(bool latching)
        {
            //Convert.ToBoolean =Actual*256
            SetValues(false, latching, Convert.ToBoolean((SkInterop.eMappingDefaults)((int)SkInterop.eMappingDefaults.enCom / 256))
                , Convert.ToByte((SkInterop.eMappingDefaults)((int)SkInterop.eMappingDefaults.enDefaultOutputPattern / 256)), Convert.ToByte((SkInterop.eMappingDefaults)((int)SkInterop.eMappingDefaults.enDefaultSilenceInhibit / 256)), Convert.ToByte((SkInterop.eMappingDefaults)((int)SkInterop.eMappingDefaults.enDefaultAutoSilenceTime / 256)),
                Convert.ToByte((SkInterop.eMappingDefaults)((int)SkInterop.eMappingDefaults.enDefaultAutoUnsilenceTime / 256)), Convert.ToByte((SkInterop.eMappingDefaults)((int)SkInterop.eMappingDefaults.enDefaultStartupDelay / 256)),
                false, false, false, false, false);
        }
    }
}
