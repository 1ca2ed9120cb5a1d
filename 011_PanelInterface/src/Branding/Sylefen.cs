using System.Collections.Generic;
using System.Data.SqlClient;
using Event;
using Panel;
using Sk.Interop.Panel;
using SyreLix.Lang.EvntHdlrs.ATMega128;
using SyreLix.Lang.EvntHdlrs.AT90;
using SyreLix.Lang.EvntHdlrs.DataAccess;
using SyreLix.Lang.EvntHdlrs.DataBase;
using SyreLix.Lang.EvntHdlrs.Drivers.ACRelays;
using SyreLix.Lang.EvntHdlrs.Drivers.Displays;
using SyreLix.Lang.EvntHdlrs.Drivers.EEPROM;
using SyreLix.Lang.EvntHdlrs.Drivers.Indicators;
using SyreLix.Lang.EvntHdlrs.Drivers.KeyPads;
using SyreLix.Lang.EvntHdlrs.Drivers.RealTimeClock;
using SyreLix.Lang.EvntHdlrs.Drivers.RemoteControl;
using SyreLix.Lang.EvntHdlrs.Drivers.SpeakerOutput;
using SyreLix.Lang.EvntHdlrs.Drivers.WatchDogTimer;
using SyreLix.Lang.EvntHdlrs.J1939.SerialCommunication;
using SyreLix.Lang.EvntHdlrs.J1939.TimedEvents;
using SyreLix.Lang.EvntHdlrs.Monitoring;
using SyreLix.Lang.EvntHdlrs.Terminal;
using SyreLix.Shared;

namespace PanelInterface.Branding
{
    public class Sylefen : IBrand
    {
        #region IBrand Members

        /// <summary>
        /// Builds a new list on every call, so callers may sort or change it without affecting
        /// other callers. Entries follow the order in which the helper returns the eSylefen
        /// descriptions. If the helper returns no names, the result is an empty list, not null.
        /// </summary>
        public List<PanelSelection> ListPanelsSupported()
        {
            List<string> PanelNames = EnumExtnesion.GetDesciptionsOfEnumValues<clsSharedProp.eSylefen>(clsSharedProp.eSylefen.NoType);
            List<PanelSelection> Panels = new List<PanelSelection>();
            foreach (string PanelName in PanelNames)
            {
                // The panel type is resolved from the description text, so renaming a description
                // changes what GetPanelType receives. The brand is always SYLEFEN here.
                PanelSelection PanelType = new PanelSelection { Brand = clsSharedProp.eTORVIBEXBrands.SYLEFEN, StrPanelType = PanelName, PanelType = Panel.GetPanelType(PanelName) };
                Panels.Add(PanelType);

            }
            return Panels;
        }

        #endregion
    }
}
