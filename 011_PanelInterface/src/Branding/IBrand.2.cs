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

namespace PanelInterface.Branding
{
    /// <summary>
    /// One implementation per brand. Each implementation reads its own brand enum and tags every
    /// entry with the matching eTORVIBEXBrands value. A new brand needs its own class, because the
    /// brand-specific enum type and brand value are fixed inside each implementation.
    /// </summary>
    public interface IBrand
    {
        /// <summary>
        /// Returns the list of Panel availabe for rendergin in add panel GUI.
        /// </summary>
        /// <returns>List of PanelSelectio</returns>
        List<PanelSelection> ListPanelsSupported();        
    }
}
