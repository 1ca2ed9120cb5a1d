/*
 * Maps on-screen texts to keys in an embedded resource set and turns those keys into text for one
 * chosen culture. Most members are public static string fields whose value is a resource key. A
 * caller passes such a field to strGetValue, which fetches the text through the shared resManager
 * for currCulture and turns each $[NEW_LINE]$ marker into a line break. vInitialize has to run
 * before any lookup, because it creates both shared objects, and running it again switches every
 * later lookup to the new culture. The GET_ methods and the UNABLE_TO_PROCESS_LICENSING_INFO
 * property wrap strGetValue: the methods choose one of two private keys from a bool, and the
 * property fetches one fixed key on every read.
 */
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace SyreLix.Lang
{
    /// <summary>
    /// All members are static, so one culture and one resource manager serve every caller in the
    /// process, and an instance carries no data of its own. The key fields are plain public statics
    /// rather than const or readonly. Code anywhere can reassign one, and every later lookup
    /// through that field then uses the new string. The grouping comments below only arrange the
    /// source; a lookup does not depend on which group a key sits in.
    /// </summary>
    public class clsLang
    {
        /// <summary>
        /// Holds the culture name most recently handed to vInitialize. It is assigned before the
        /// CultureInfo is built, so when a name is rejected this field already holds it while
        /// currCulture and resManager keep their earlier values. Lookups never consult it; they go
        /// by currCulture.
        /// </summary>
        public static string strCulture;
        /// <summary>
        /// Null until vInitialize runs, and strGetValue uses it without a check, so any lookup
        /// before then throws NullReferenceException. Each vInitialize call replaces it with a
        /// fresh manager. Because the field is public, outside code can also swap it, and
        /// strGetValue then reads from whatever manager is stored here.
        /// </summary>
        public static System.Resources.ResourceManager resManager;
        /// <summary>
        /// Handed to GetString on every lookup, so texts follow this culture rather than the
        /// thread's CurrentUICulture. Setting it directly switches the language of later lookups
        /// without a new manager, while strCulture still holds the name given to vInitialize.
        /// </summary>
        public static CultureInfo currCulture;

		//Custom Info Panel Strings
		public static string SKSS_CINFO_HDR = "SKSS_CUSTINFO_HEADER";
		/// <summary>
		/// From here on most fields hold a key equal to their own name, but the header field just
		/// above maps to SKSS_CUSTINFO_HEADER. The resource set must contain the string a field
		/// holds, not the field's name. Renaming a field changes nothing about the key unless its
		/// string is edited too.
		/// </summary>
		public static string SKSS_NAME = "SKSS_NAME";
		public static string SKSS_CONTACT = "SKSS_CONTACT";
		public static string SKSS_CUSTPHONE = "SKSS_CUSTPHONE";
		public static string SKSS_ADDRESS = "SKSS_ADDRESS";
		public static string SKSS_CITY = "SKSS_CITY";
		public static string SKSS_STATE = "SKSS_STATE";
		public static string SKSS_ZIP = "SKSS_ZIP";
		/// <summary>
		/// SKSS_PHLINE1 and SKSS_PHLINE2 are two separate entries. No code in this class builds a
		/// key from a number, so a further line would need its own field and its own resource
		/// entry; the same holds for every numbered run of keys below.
		/// </summary>
		public static string SKSS_PHLINE1 = "SKSS_PHLINE1";
		public static string SKSS_PHLINE2 = "SKSS_PHLINE2";
		/// <summary>
		/// Example keys are looked up like any other, so the sample text they yield can differ per
		/// culture; strGetValue returns it as stored apart from the newline marker.
		/// </summary>
		public static string SKSS_PH_EXAMPLE="SKSS_PH_EXAMPLE";
		public static string SKSS_STATE_EXAMPLE="SKSS_STATE_EXAMPLE";
		public static string SKSS_ZIP_EXAMPLE="SKSS_ZIP_EXAMPLE";
		/// <summary>
		/// This key stands apart from the ECS and EVS keys that the GET_ methods near the end
		/// choose between; no flag affects which text it yields.
		/// </summary>
		public static string SKSS_ECS= "SKSS_ECS";

		//General Parameters panel Strings
		public static string SKSS_GENPARAMS_HEADER = "SKSS_GENPARAMS_HEADER";
		/// <summary>
		/// Options such as SKSS_AMPM and SKSS_MILITARY, or SKSS_60HZ, SKSS_50HZ and
		/// SKSS_INTERNALCLOCK, are separate entries fetched one at a time; no list of choices is
		/// assembled in this class.
		/// </summary>
		public static string SKSS_DAYLIGHT = "SKSS_DAYLIGHT";
		public static string SKSS_AUTODST = "SKSS_AUTODST";
		public static string SKSS_RULES = "SKSS_RULES";
		public static string SKSS_DISPCLOCK = "SKSS_DISPCLOCK";
		public static string SKSS_AMPM = "SKSS_AMPM";
		public static string SKSS_MILITARY = "SKSS_MILITARY";
		public static string SKSS_BANNER = "SKSS_BANNER";
		public static string SKSS_SYNCHRONIZATION = "SKSS_SYNCHRONIZATION";
		/// <summary>
		/// Both the field name and the key contain a lowercase s as the third character.
		/// ResourceManager matches names case-sensitively unless its IgnoreCase property is set,
		/// and vInitialize leaves it unset, so the resource entry must use exactly this casing.
		/// </summary>
		public static string SKsS_SYNCSTROBES = "SKsS_SYNCSTROBES";
		public static string SKSS_NWREPEATER = "SKSS_NWREPEATER";
		public static string SKSS_RPINSTALLED = "SKSS_RPINSTALLED";
		public static string SKSS_BOTHPORTS = "SKSS_BOTHPORTS";
		public static string SKSS_SLCPROTOCOL = "SKSS_SLCPROTOCOL";
		public static string SKSS_WATERFLOW = "SKSS_WATERFLOW";
		public static string SKSS_SECONDS = "SKSS_SECONDS";
		public static string SKSS_NREXAMPLE = "SKSS_NREXAMPLE";
		public static string SKSS_GLOBALREPORTING = "SKSS_GLOBALREPORTING";
		public static string SKSS_LOWACRPT = "SKSS_LOWACRPT";
		public static string SKSS_ALARMVERIFY = "SKSS_ALARMVERIFY";
		public static string SKSS_EVENTDISPLAY = "SKSS_EVENTDISPLAY";
		public static string SKSS_AUTODISPLAY = "SKSS_AUTODISPLAY";
		public static string SKSS_AUTOTEST = "SKSS_AUTOTEST";
		public static string SKSS_DISABLEFIREDRILL = "SKSS_DISABLEFIREDRILL";
		public static string SKSS_CLOCKSOURCE = "SKSS_CLOCKSOURCE";
		public static string SKSS_60HZ = "SKSS_60HZ";
		public static string SKSS_50HZ = "SKSS_50HZ";
		public static string SKSS_INTERNALCLOCK = "SKSS_INTERNALCLOCK";
		public static string SKSS_SMOKESENSITIVITY = "SKSS_SMOKESENSITIVITY";
		public static string SKSS_DAYNIGHT = "SKSS_DAYNIGHT";
		public static string SKSS_DAYSTART = "SKSS_DAYSTART";
		public static string SKSS_NIGHTSTART = "SKSS_NIGHTSTART";
		/// <summary>
		/// SKSS_SENDAYS and SKSS_SENHOL here are different keys from SKSS_SENSITIVITYDAYS and
		/// SKSS_SENSITIVITYHOL in the groups below. The two places can show different texts, and
		/// editing one resource entry leaves the other unchanged.
		/// </summary>
		public static string SKSS_SENDAYS= "SKSS_SENDAYS";
		public static string SKSS_SENHOL="SKSS_SENHOL";
		/// <summary>
		/// SKSS_DSTRULES and SKSS_RULES above are likewise distinct keys, so they resolve to
		/// separate texts even if a translator gives them the same wording.
		/// </summary>
		public static string SKSS_DSTRULES= "SKSS_DSTRULES";
		public static string SKSS_DSTSTART = "SKSS_DSTSTART";
		public static string SKSS_WEEK = "SKSS_WEEK";
		public static string SKSS_MONTH = "SKSS_MONTH";
		public static string SKSS_DSTEND = "SKSS_DSTEND";
		/// <summary>
		/// Generic button keys sit in this group but are ordinary keys; any screen can pass them to
		/// strGetValue, since grouping has no effect on lookup.
		/// </summary>
		public static string SKSS_OK = "SKSS_OK";
		public static string SKSS_CANCEL = "SKSS_CANCEL";
		public static string SKSS_DSTHEADER = "SKSS_DSTHEADER";
		// Product key entry for access level 5
		public static string SKSS_Application_Product_Key ="SKSS_Application_Product_Key";
		/// <summary>
		/// Only texts for the key entry screen are named here; this class neither stores nor checks
		/// a product key. The mixed-case names must match the resource entries letter for letter,
		/// as with SKsS_SYNCSTROBES above.
		/// </summary>
		public static string SKSS_Product_Key ="SKSS_Product_Key";
		public static string SKSS_Application_Product_Key_ErrorMsg= "SKSS_Application_Product_Key_ErrorMsg";

		//Sensitivity Days panel
		public static string SKSS_SENSITIVITYDAYS = "SKSS_SENSITIVITYDAYS";
		/// <summary>
		/// Adding _HEADER makes a new, unrelated key: SKSS_SENDAYS_HEADER shares no text with
		/// SKSS_SENDAYS, and each needs its own resource entry.
		/// </summary>
		public static string SKSS_SENDAYS_HEADER= "SKSS_SENDAYS_HEADER";
		public static string SKSS_USEDN= "SKSS_USEDN";
		/// <summary>
		/// Each weekday has its own key, so day names come from the resource set for currCulture,
		/// not from CultureInfo.DateTimeFormat. A translation has to supply all seven entries.
		/// </summary>
		public static string SKSS_SUNDAY="SKSS_SUNDAY";
		public static string SKSS_MONDAY= "SKSS_MONDAY";
		public static string SKSS_TUESDAY= "SKSS_TUESDAY";
		public static string SKSS_WEDNESDAY= "SKSS_WEDNESDAY";
		public static string SKSS_THURSDAY= "SKSS_THURSDAY";
		public static string SKSS_FRIDAY= "SKSS_FRIDAY";
		public static string SKSS_SATURDAY= "SKSS_SATURDAY";


		//Sensitivity Holidays panel
		public static string SKSS_SENSITIVITYHOL = "SKSS_SENSITIVITYHOL";
		/// <summary>
		/// The header, column and button texts for the holiday list each have their own key.
		/// SKSS_ADDHOLIDAY and SKSS_REMOVEHOLIDAY are fetched separately, so exchanging their
		/// strings would exchange the two texts everywhere they are used.
		/// </summary>
		public static string SKSS_SENHOL_HEADER = "SKSS_SENHOL_HEADER";
		public static string SKSS_HOLIDAY = "SKSS_HOLIDAY";
		public static string SKSS_DATE = "SKSS_DATE";
		public static string SKSS_ADDHOLIDAY = "SKSS_ADDHOLIDAY";
		public static string SKSS_REMOVEHOLIDAY = "SKSS_REMOVEHOLIDAY";

		// Protocols selection
		public static string SKSS_SWITCHPROTOCOL = "SKSS_SWITCHPROTOCOL";
		/// <summary>
		/// Both protocol texts come back as one plain string. If a caller fills placeholders in
		/// either, that happens outside this class, because strGetValue does no formatting beyond
		/// the newline marker.
		/// </summary>
		public static string SKSS_CHANGEPROTOCOL = "SKSS_CHANGEPROTOCOL";

		//Phone Line panel
		public static string SKSS_PHLINEHEADER = "SKSS_PHLINEHEADER";
		/// <summary>
		/// SKSS_PHLINE1CONFIG and SKSS_PHLINE2CONFIG, like SKSS_LINE1DISABLED and
		/// SKSS_LINE2DISABLED below, pair up by line number but share nothing at lookup; a caller
		/// holding a line number picks the field itself.
		/// </summary>
		public static string SKSS_PHLINE1CONFIG= "SKSS_PHLINE1CONFIG";
		public static string SKSS_PHLINE2CONFIG="SKSS_PHLINE2CONFIG";
		public static string SKSS_LINEPREFIX ="SKSS_LINEPREFIX";
		public static string SKSS_NUMOFRINGS= "SKSS_NUMOFRINGS";
		public static string SKSS_ANSMAC= "SKSS_ANSMAC";
		public static string SKSS_PHLINEMON= "SKSS_PHLINEMON";
		public static string SKSS_TTPULSE="SKSS_TTPULSE";
		public static string SKSS_PDFORMAT= "SKSS_PDFORMAT";
		public static string SKSS_LINE1DISABLED= "SKSS_LINE1DISABLED";
		public static string SKSS_LINE2DISABLED= "SKSS_LINE2DISABLED";
		public static string SKSS_DIALTONEDET= "SKSS_DIALTONEDET";
		public static string SKSS_USFORMAT="SKSS_USFORMAT";
		public static string SKSS_EUFORMAT="SKSS_EUFORMAT";
		/// <summary>
		/// Range and example texts such as this one and SKSS_LINE_PREFIXEX come back verbatim. Any
		/// numbers they mention live only in the resource text and drive no check here.
		/// </summary>
		public static string SKSS_RINGSVAL="SKSS_RINGSVAL";
		public static string SKSS_LINE_PREFIXEX="SKSS_LINE_PREFIXEX";
		/// <summary>
		/// These three option keys are adjacent, but this class imposes no order on them; the order
		/// a list shows is set by the caller.
		/// </summary>
		public static string SKSS_TTONLY="SKSS_TTONLY";
		public static string SKSS_PULSEONLY="SKSS_PULSEONLY";
		public static string SKSS_TTPULSEBOTH="SKSS_TTPULSEBOTH";

		//Output Pattern Panel
		public static string SKSS_OPPATTERNHDR= "SKSS_OPPATTERNHDR";
		/// <summary>
		/// SKSS_OPPATTERNHDR, SKSS_OPPATTERN and SKSS_OUTPUTPATTERN in a later group are three
		/// independent keys, so similar wording in different places is translated once per key.
		/// </summary>
		public static string SKSS_OPPATTERN = "SKSS_OPPATTERN";
		public static string SKSS_EQON="SKSS_EQON";
		public static string SKSS_EQOFF= "SKSS_EQOFF";
		public static string SKSS_NOOFINC= "SKSS_NOOFINC";
		public static string SKSS_SECPERINC="SKSS_SECPERINC";
		public static string SKSS_PLAY= "SKSS_PLAY";
		/// <summary>
		/// The four pattern keys run from 1 to 4. A pattern number chosen at run time has to be
		/// mapped to one of these fields by the caller, as there is no indexed lookup.
		/// </summary>
		public static string SKSS_PATTERN1 = "SKSS_PATTERN1";
		public static string SKSS_PATTERN2 = "SKSS_PATTERN2";
		public static string SKSS_PATTERN3 = "SKSS_PATTERN3";
		public static string SKSS_PATTERN4 = "SKSS_PATTERN4";
		public static string SKSS_START = "SKSS_START";
		public static string SKSS_STOP = "SKSS_STOP";
		/// <summary>
		/// These event-type keys are distinct from look-alikes elsewhere, such as SKSS_SUPER,
		/// SKSS_PREALM and SKSS_DET in the map group and SKSS_SUPREVISORY in the networking group.
		/// Each is its own resource entry.
		/// </summary>
		public static string SKSS_TROUBLE="SKSS_TROUBLE";
		public static string SKSS_SUPERVISORY= "SKSS_SUPERVISORY";
		public static string SKSS_PREALARM="SKSS_PREALARM";
		public static string SKSS_AUX2 = "SKSS_AUX2";
		public static string SKSS_AUX1 = "SKSS_AUX1";
		public static string SKSS_FIRE="SKSS_FIRE";
		public static string SKSS_TONE="SKSS_TONE";

		//Multi-Message Templates
		public static string SKSS_MSGREPEATS= "SKSS_MSGREPEATS";
		/// <summary>
		/// Delay and repeat labels are fetched as text only; any unit shown with them comes from
		/// the resource entry or from a separate key such as SKSS_SECONDS.
		/// </summary>
		public static string SKSS_INITMSGDELAY= "SKSS_INITMSGDELAY";
		public static string SKSS_MSGRPTDELAY = "SKSS_MSGRPTDELAY";
		public static string SKSS_MESSAGE = "SKSS_MESSAGE";
		public static string SKSS_MESSAGE_ID = "SKSS_MESSAGE_ID";
		public static string SKSS_SUPPORTED_VERSIONS = "SKSS_SUPPORTED_VERSIONS";
		public static string SKSS_RESTARTMSG= "SKSS_RESTARTMSG";

		//AVG Panel Type
		public static string SKSS_VOICEHDR = "SKSS_VOICEHDR";

		//Template Panel
		public static string SKSS_TEMPLATEHDR= "SKSS_TEMPLATEHDR";
		public static string SKSS_TEMPLATEID="SKSS_TEMPLATEID";
		public static string SKSS_GRPASSIGNED= "SKSS_GRPASSIGNED";
		public static string SKSS_ASSIGNEDGRP= "SKSS_ASSIGNEDGRP";
		public static string SKSS_SELOGRPS="SKSS_SELOGRPS";
		public static string SKSS_SELOGRPHDR="SKSS_SELOGRPHDR";
		public static string SKSS_TEMPLATENUM = "SKSS_TEMPLATENUM";
		public static string SKSS_TEMPNAME = "SKSS_TEMPNAME";
		public static string SKSS_AVGRPS = "SKSS_AVGRPS";
		public static string SKSS_SELGRPS = "SKSS_SELGRPS";
		public static string SKSS_GID = "SKSS_GID";
		public static string SKSS_GNAME = "SKSS_GNAME";
		public static string SKSS_DELTEMPLATE = "SKSS_DELTEMPLATE";
		/// <summary>
		/// Confirmation texts such as this one come back as a single string. A line break inside
		/// them has to be written as the $[NEW_LINE]$ marker in the resource, which strGetValue
		/// turns into the running platform's newline.
		/// </summary>
		public static string SKSS_DELTEMPLATECONF = "SKSS_DELTEMPLATECONF";

		//Module Panel
		public static string SKSS_SYSTEMHDR = "SKSS_SYSTEMHDR";
		/// <summary>
		/// Module panel keys follow; SKSS_SYSTEMHDR here and SKSS_SYSTEM in the sub-panel headings
		/// are separate entries.
		/// </summary>
		public static string SKSS_MODULE = "SKSS_MODULE";
		public static string SKSS_TYPE = "SKSS_TYPE";
		public static string SKSS_SHOWPNT = "SKSS_SHOWPNT";
		public static string SKSS_POINTS="SKSS_POINTS";
		public static string SKSS_POINTID = "SKSS_POINTID";
		// Point status local status changed - SKSS_SYSPOINTS
		public static string SKSS_ZONE_LOCAL_STATUS_CHANGE_ON_SST_MST = "SKSS_ZONE_LOCAL_STATUS_CHANGE_ON_SST_MST";
		/// <summary>
		/// SKSS_TITLE, SKSS_ZONE and SKSS_GROUP are short generic keys. Reusing them in another
		/// screen reuses the same translated text, so changing one entry changes it everywhere.
		/// </summary>
		public static string SKSS_TITLE = "SKSS_TITLE";
		public static string SKSS_ZONE = "SKSS_ZONE";
		public static string SKSS_GROUP = "SKSS_GROUP";
		public static string SKSS_ACCOPTIONS= "SKSS_ACCOPTIONS";
		public static string SKSS_SELMODULEPTS="SKSS_SELMODULEPTS";
		public static string SKSS_OTHMODPTS="SKSS_OTHMODPTS";
		public static string SKSS_SENSOR= "SKSS_SENSOR";
		public static string SKSS_NOTIFICATION= "SKSS_NOTIFICATION";
		public static string SKSS_INITIATION="SKSS_INITIATION";
		public static string SKSS_SYSIO= "SKSS_SYSIO";
		/// <summary>
		/// The key is matched exactly as the string is written. A resource entry spelled any other
		/// way is not found, and the lookup then throws in strGetValue.
		/// </summary>
		public static string SKSS_UNUNSED= "SKSS_UNUNSED";
		public static string SKSS_DEVICEIDASSIGNED= "SKSS_DEVICEIDASSIGNED";
		/// <summary>
		/// SKSS_MAXDEVEXCEEDED and SKSS_MAXIDEXCEEDED are separate messages. Any limit they state
		/// is part of the resource text, as no number is supplied by this class.
		/// </summary>
		public static string SKSS_MAXDEVEXCEEDED= "SKSS_MAXDEVEXCEEDED";
		public static string SKSS_MAXIDEXCEEDED= "SKSS_MAXIDEXCEEDED";
		public static string SKSS_ADDMODULE = "SKSS_ADDMODULE";
		public static string SKSS_DELMODCONF = "SKSS_DELMODCONF";
		public static string SKSS_DELMODULE = "SKSS_DELMODULE";
		public static string SKSS_MODADDED = "SKSS_MODADDED";
		public static string SKSS_MAXMODULES = "SKSS_MAXMODULES";
		public static string SKSS_REPLICATEMODULE = "SKSS_REPLICATEMODULE";
		public static string SKSS_VOICE= "SKSS_VOICE";
		/// <summary>
		/// SKSS_VOICE and SKSS_VOICESWITCH are unrelated keys despite the shared start; the manager
		/// compares whole names, never prefixes.
		/// </summary>
		public static string SKSS_VOICESWITCH= "SKSS_VOICESWITCH";

		//Assign Group label detail
		public static string SKSS_PTSSELGRP="SKSS_PTSSELGRP";
		/// <summary>
		/// SKSS_PTSSELGRP and SKSS_PTSOTHGRP here, and SKSS_PTSSELZONE and SKSS_PTSOTHZONE in the
		/// zone group, form matching pairs with independent entries.
		/// </summary>
		public static string SKSS_PTSOTHGRP="SKSS_PTSOTHGRP";

		//Group Panel
		public static string SKSS_GRPHDR="SKSS_GRPHDR";
		public static string SKSS_DELETEGRP= "SKSS_DELETEGRP";
		public static string SKSS_DELGRP1= "SKSS_DELGRP1";
		public static string SKSS_GRPINUSE= "SKSS_GRPINUSE";
		public static string SKSS_SWITCHASSIGNED= "SKSS_SWITCHASSIGNED";
		public static string SKSS_MAXGRPS="SKSS_MAXGRPS";
		public static string SKSS_GRPADDED="SKSS_GRPADDED";
		public static string SKSS_DELGRPCONF="SKSS_DELGRPCONF";
		public static string SKSS_ADDNEWGRP="SKSS_ADDNEWGRP";
		public static string SKSS_DELGRP="SKSS_DELGRP";
		public static string SKSS_ADDGRP="SKSS_ADDGRP";
		/// <summary>
		/// Error texts for adding groups and zones (SKSS_ADDGRPPRBLM, SKSS_ADDZONEPRBLM) are
		/// separate keys; neither is derived from the other.
		/// </summary>
		public static string SKSS_ADDGRPPRBLM="SKSS_ADDGRPPRBLM";

		//Detector Characteristics panel
		public static string SKSS_DETCHAR = "SKSS_DETCHAR";
		public static string SKSS_SMOKE_SENS = "SKSS_SMOKE_SENS";
		public static string SKSS_DAYSENS= "SKSS_DAYSENS";
		public static string SKSS_NIGHTSENS= "SKSS_NIGHTSENS";
		public static string SKSS_HEATSENS= "SKSS_HEATSENS";
		public static string SKSS_CADENCE= "SKSS_CADENCE";
		/// <summary>
		/// SKSS_CO_CADENCE is its own entry, not SKSS_CADENCE with a suffix added at run time.
		/// </summary>
		public static string SKSS_CO_CADENCE = "SKSS_CO_CADENCE";

		//Zone Panel
		public static string SKSS_LOCALZONE="SKSS_LOCALZONE";
		public static string SKSS_PTSSELZONE="SKSS_PTSSELZONE";
		public static string SKSS_PTSOTHZONE="SKSS_PTSOTHZONE";
		public static string SKSS_ZONEHDR="SKSS_ZONEHDR";
		public static string SKSS_ADDNEWZONE="SKSS_ADDNEWZONE";
		/// <summary>
		/// Like every key here, this one is compared character for character, so the resource entry
		/// must carry this exact spelling.
		/// </summary>
		public static string SKSS_ZONE_CANT_DELTE = "SKSS_ZONE_CANT_DELTE";
		public static string SKSS_DELZONE="SKSS_DELZONE";
		public static string SKSS_ADDZONE="SKSS_ADDZONE";
		public static string SKSS_ZONEADDED="SKSS_ZONEADDED";
		public static string SKSS_ADDZONEPRBLM="SKSS_ADDZONEPRBLM";
		public static string SKSS_DELZONECONF="SKSS_DELZONECONF";
		public static string SKSS_ZONEASSIGNED= "SKSS_ZONEASSIGNED";
		public static string SKSS_INTERLOCKCHANGE="SKSS_INTERLOCKCHANGE";
		/// <summary>
		/// Error and confirmation texts in this group come back unformatted; a zone name or number
		/// shown with them has to be joined in by the caller.
		/// </summary>
		public static string SKSS_RELEASINGZONE_ERROR="SKSS_RELEASINGZONE_ERROR";
		public static string SKSS_MODZONE="SKSS_MODZONE";
		public static string SKSS_MAXZONES= "SKSS_MAXZONES";

		//Add/Modify Module Panel
		public static string SKSS_ADDMODHDR="SKSS_ADDMODHDR";
		public static string SKSS_AVMODTYPES="SKSS_AVMODTYPES";
		public static string SKSS_MODDESC="SKSS_MODDESC";
		public static string SKSS_SELACCOPTIONS="SKSS_SELACCOPTIONS";
		public static string SKSS_SINMULCTRL="SKSS_SINMULCTRL";
		public static string SKSS_MULSTATION= "SKSS_MULSTATION";
		public static string SKSS_SINSTATION="SKSS_SINSTATION";
		public static string SKSS_SYSMAPONLY="SKSS_SYSMAPONLY";
		public static string SKSS_NONSIL="SKSS_NONSIL";
		public static string SKSS_SIL= "SKSS_SIL";
		public static string SKSS_LATCHING="SKSS_LATCHING";
		public static string SKSS_SYSMAP="SKSS_SYSMAP";
		public static string SKSS_VOLUME= "SKSS_VOLUME";
		/// <summary>
		/// Each overwrite choice has a details key and a short key. They are two independent
		/// entries, and fetching one never yields the other.
		/// </summary>
		public static string SKSS_OVERWRITEZONEDETAILS= "SKSS_OVERWRITEZONEDETAILS";
		public static string SKSS_OVERWRITEZONE= "SKSS_OVERWRITEZONE";
		public static string SKSS_OVERWRITEOUTPUTGROUPDETAILS= "SKSS_OVERWRITEOUTPUTGROUPDETAILS";
		public static string SKSS_OVERWRITEOUTPUTGROUP= "SKSS_OVERWRITEOUTPUTGROUP";

		//Autoinc panel
		public static string SKSS_ZONESADD= "SKSS_ZONESADD";
		/// <summary>
		/// The auto-increment keys come in zone and group pairs, such as SKSS_ZONESADD and
		/// SKSS_GRPSADD or SKSS_STZONENUM and SKSS_STGRPNUM, each resolved on its own.
		/// </summary>
		public static string SKSS_GRPSADD="SKSS_GRPSADD";
		public static string SKSS_STZONENUM= "SKSS_STZONENUM";
		public static string SKSS_STGRPNUM="SKSS_STGRPNUM";
		public static string SKSS_ZONENUM="SKSS_ZONENUM";
		public static string SKSS_GRPNUM="SKSS_GRPNUM";
		public static string SKSS_NUMOFZONES= "SKSS_NUMOFZONES";
		public static string SKSS_NUMOFGRPS= "SKSS_NUMOFGRPS";
		public static string SKSS_AUTOINC = "SKSS_AUTOINC";
		public static string SKSS_VALIDATION = "SKSS_VALIDATION";
		public static string SKSS_SELZONES="SKSS_SELZONES";
		public static string SKSS_SELGROUPS= "SKSS_SELGROUPS";
		public static string SKSS_ZONESEL="SKSS_ZONESEL";
		public static string SKSS_GRPSEL= "SKSS_GRPSEL";
		public static string SKSS_VALIDNUMVALUE= "SKSS_VALIDNUMVALUE";
		public static string SKSS_ZONENAMEHDR= "SKSS_ZONENAMEHDR";
		public static string SKSS_GRPNAMEHDR="SKSS_GRPNAMEHDR";
		public static string SKSS_POINTNAMEHDR="SKSS_POINTNAMEHDR";
		public static string SKSS_ZONENAME="SKSS_ZONENAME";
		public static string SKSS_GRPNAME="SKSS_GRPNAME";
		public static string SKSS_POINTNAME="SKSS_POINTNAME";
		/// <summary>
		/// If the resource text carries format placeholders, filling them is left to the caller,
		/// since strGetValue only swaps the newline marker.
		/// </summary>
		public static string SKSS_TRUNCATEDLENGTH = "SKSS_TRUNCATEDLENGTH";

		//Edit Module Panel
		public static string SKSS_EDITMODULE="SKSS_EDITMODULE";
		public static string SKSS_EDMODHDR="SKSS_EDMODHDR";
		public static string SKSS_MODULEID="SKSS_MODULEID";
		public static string SKSS_MODULETYPE="SKSS_MODULETYPE";
		public static string SKSS_MODULENAME="SKSS_MODULENAME";
		public static string SKSS_QUANTITY="SKSS_QUANTITY";
		public static string SKSS_SUPERVISEPORT= "SKSS_SUPERVISEPORT";
		public static string SKSS_ENABLEEVENTLOG= "SKSS_ENABLEEVENTLOG";
		public static string SKSS_PRINTERPORTSEL="SKSS_PRINTERPORTSEL";
		public static string SKSS_PARALLELPORT="SKSS_PARALLELPORT";
		public static string SKSS_SERIALPORT="SKSS_SERIALPORT";
		public static string SKSS_SERIALPORTOPTIONS= "SKSS_SERIALPORTOPTIONS";
		/// <summary>
		/// The serial settings SKSS_BAUDRATE, SKSS_DATABITS, SKSS_STOPBITS and SKSS_PARITY are
		/// label keys only; no port values are held here.
		/// </summary>
		public static string SKSS_BAUDRATE="SKSS_BAUDRATE";
		public static string SKSS_DATABITS="SKSS_DATABITS";
		public static string SKSS_STOPBITS="SKSS_STOPBITS";
		public static string SKSS_PARITY="SKSS_PARITY";
		public static string SKSS_MODCONFIG="SKSS_MODCONFIG";
		public static string SKSS_SLCWIRING= "SKSS_SLCWIRING";
		/// <summary>
		/// SKSS_CLASSA and SKSS_CLASSB here differ from SKSS_CLASSASUP and SKSS_CLASSBSUP in the
		/// add-point group, and each resolves to its own text.
		/// </summary>
		public static string SKSS_CLASSA="SKSS_CLASSA";
		public static string SKSS_CLASSB="SKSS_CLASSB";
		public static string SKSS_VIPSWINSTALLED= "SKSS_VIPSWINSTALLED";
		public static string SKSS_MICROGAIN="SKSS_MICROGAIN";
		public static string SKSS_VIPCE4= "SKSS_VIPCE4";
		public static string SKSS_OPVOLSEL="SKSS_OPVOLSEL";
		public static string SKSS_24RMS= "SKSS_24RMS";
		public static string SKSS_70RMS= "SKSS_70RMS";
		public static string SKSS_MODIDINUSE= "SKSS_MODIDINUSE";
		/// <summary>
		/// Both old-keypad keys are separate entries; any address range in the message comes from
		/// the resource text alone.
		/// </summary>
		public static string SKSS_OLDKEYPADDISPLAY = "SKSS_OLDKEYPADDISPLAY";
		public static string SKSS_OLDKEYPADADDRESSRANGE = "SKSS_OLDKEYPADADDRESSRANGE";

		//Add Point
		public static string SKSS_POINTTYPE ="SKSS_POINTTYPE";
		/// <summary>
		/// SKSS_POINTTYPE, SKSS_POINTTYPEHDR and SKSS_ADDPTTYPES start the add-point keys; each
		/// header and list label is fetched separately.
		/// </summary>
		public static string SKSS_POINTTYPEHDR = "SKSS_POINTTYPEHDR";
		public static string SKSS_ADDPTTYPES = "SKSS_ADDPTTYPES";
		public static string SKSS_DETECTOR = "SKSS_DETECTOR";
		public static string SKSS_SUPDETECTOR = "SKSS_SUPDETECTOR";
		public static string SKSS_ACCBASE = "SKSS_ACCBASE";
		public static string SKSS_CONTACTINPUT = "SKSS_CONTACTINPUT";
		public static string SKSS_RELAYMODULE = "SKSS_RELAYMODULE";
		public static string SKSS_NACMODULE = "SKSS_NACMODULE";
		public static string SKSS_LEDMODULE = "SKSS_LEDMODULE";
		public static string SKSS_2WIREDETMOD= "SKSS_2WIREDETMOD";
		public static string SKSS_CONVPTTYPES ="SKSS_CONVPTTYPES";
		public static string SKSS_DETINPUT="SKSS_DETINPUT";
		public static string SKSS_CLASSASUP= "SKSS_CLASSASUP";
		public static string SKSS_CLASSBSUP= "SKSS_CLASSBSUP";
		public static string SKSS_NOTOUTPUT= "SKSS_NOTOUTPUT";
		public static string SKSS_SUPERVISED= "SKSS_SUPERVISED";
		public static string SKSS_AUXPOWER= "SKSS_AUXPOWER";
		public static string SKSS_BUILTINRELAY= "SKSS_BUILTINRELAY";
		public static string SKSS_BLOCKSELOPT="SKSS_BLOCKSELOPT";
		public static string SKSS_APPLYPTSETTINGS="SKSS_APPLYPTSETTINGS";
		public static string SKSS_ALLPTS="SKSS_ALLPTS";
		public static string SKSS_ONLYADDPTS="SKSS_ONLYADDPTS";
		public static string SKSS_ONLYCONVPTS="SKSS_ONLYCONVPTS";
		/// <summary>
		/// The zone choices come as three keys (SKSS_NOZONE, SKSS_NOASSIGNZONE, SKSS_ASSIGNZONE),
		/// and the group choices below mirror them. A caller picks one field per case.
		/// </summary>
		public static string SKSS_NOZONE="SKSS_NOZONE";
		public static string SKSS_NOASSIGNZONE= "SKSS_NOASSIGNZONE";
		public static string SKSS_ASSIGNZONE= "SKSS_ASSIGNZONE";
		public static string SKSS_NOGROUP="SKSS_NOGROUP";
		public static string SKSS_NOASSIGNGRP= "SKSS_NOASSIGNGRP";
		public static string SKSS_ASSIGNGRP= "SKSS_ASSIGNGRP";
		public static string SKSS_NOACCBASE= "SKSS_NOACCBASE";
		public static string SKSS_NOPTNAMEEDIT="SKSS_NOPTNAMEEDIT";

		//Replicate Panel
		public static string SKSS_REPLICATE_PANEL_ERROR= "SKSS_REPLICATE_PANEL_ERROR";
		/// <summary>
		/// SKSS_REPLICATE_PANEL and SKSS_REPLICATE_PANEL_ERROR above are separate keys; the _ERROR
		/// suffix is part of the name, not a lookup mode.
		/// </summary>
		public static string SKSS_REPLICATE_PANEL="SKSS_REPLICATE_PANEL";

		//Aux Panels
		public static string SKSS_PHONENUM="SKSS_PHONENUM";
		/// <summary>
		/// Label and entry-prompt keys come in pairs, such as SKSS_PHONENUM with SKSS_ENTERPHONENUM
		/// and SKSS_ACCTNUM with SKSS_ENTERACCNUM. Each half is its own entry.
		/// </summary>
		public static string SKSS_ENTERPHONENUM= "SKSS_ENTERPHONENUM";
		public static string SKSS_ACCTNUM= "SKSS_ACCTNUM";
		public static string SKSS_ENTERACCNUM="SKSS_ENTERACCNUM";
		public static string SKSS_SWITCHSETTING="SKSS_SWITCHSETTING";
		public static string SKSS_ENTERSWSET="SKSS_ENTERSWSET";
		public static string SKSS_HEATSENSITIVITY="SKSS_HEATSENSITIVITY";
		public static string SKSS_ENTERHTSEN= "SKSS_ENTERHTSEN";
		public static string SKSS_SILENCEINHIBIT= "SKSS_SILENCEINHIBIT";
		public static string SKSS_ENTERSILINH="SKSS_ENTERSILINH";
		public static string SKSS_AUTOSILENCE="SKSS_AUTOSILENCE";
		public static string SKSS_ENTERAUTOSIL="SKSS_ENTERAUTOSIL";
		public static string SKSS_AUTOUNSILENCE="SKSS_AUTOUNSILENCE";
		public static string SKSS_ENTERAUTOUNSIL="SKSS_ENTERAUTOUNSIL";
		public static string SKSS_STARTUPDELAY="SKSS_STARTUPDELAY";
		public static string SKSS_ENTERSTUPDEL="SKSS_ENTERSTUPDEL";
		public static string SKSS_MINUTES="SKSS_MINUTES";
		public static string SKSS_COMPACCDET="SKSS_COMPACCDET";
		public static string SKSS_COMPACCESSNUM="SKSS_COMPACCESSNUM";
		public static string SKSS_COMPCODE="SKSS_COMPCODE";
		public static string SKSS_COMPPHONENUM="SKSS_COMPPHONENUM";
		public static string SKSS_PANELDETAILS="SKSS_PANELDETAILS";
		/// <summary>
		/// Only labels for the flash and firmware fields are named here; the version or date values
		/// shown next to them come from elsewhere.
		/// </summary>
		public static string SKSS_FLASHVERSION="SKSS_FLASHVERSION";
		public static string SKSS_FIRMWAREDATE="SKSS_FIRMWAREDATE";
		public static string SKSS_FIRMWAREVERSION="SKSS_FIRMWAREVERSION";
		public static string SKSS_COMPACCHDR="SKSS_COMPACCHDR";
		public static string SKSS_MODELNUM="SKSS_MODELNUM";
		public static string SKSS_USERPROFHDR= "SKSS_USERPROFHDR";
		public static string SKSS_PROFILENAME="SKSS_PROFILENAME";
		public static string SKSS_ACCCODE="SKSS_ACCCODE";
		public static string SKSS_PANELOPERATIONS="SKSS_PANELOPERATIONS";
		public static string SKSS_SYSRESET="SKSS_SYSRESET";
		public static string SKSS_SYSSILENCE="SKSS_SYSSILENCE";
		public static string SKSS_EVENTACK="SKSS_EVENTACK";
		public static string SKSS_FIREDRILL="SKSS_FIREDRILL";
		/// <summary>
		/// The four function-key labels are separate keys numbered 1 to 4. Mapping a key number to
		/// a field is up to the caller.
		/// </summary>
		public static string SKSS_F1KEY="SKSS_F1KEY";
		public static string SKSS_F2KEY="SKSS_F2KEY";
		public static string SKSS_F3KEY="SKSS_F3KEY";
		public static string SKSS_F4KEY="SKSS_F4KEY";
		public static string SKSS_MULTISITEACC="SKSS_MULTISITEACC";
		public static string SKSS_PANELMENUS="SKSS_PANELMENUS";
		public static string SKSS_SYSTEMTESTS="SKSS_SYSTEMTESTS";
		public static string SKSS_INDICATORTEST="SKSS_INDICATORTEST";
		public static string SKSS_WALKTESTNORPT="SKSS_WALKTESTNORPT";
		public static string SKSS_WALKTESTWITHRPT="SKSS_WALKTESTWITHRPT";
		public static string SKSS_DIALERTEST="SKSS_DIALERTEST";
		public static string SKSS_CLEARHISTBUFF="SKSS_CLEARHISTBUFF";
		public static string SKSS_POINTFUNCTIONS="SKSS_POINTFUNCTIONS";
		public static string SKSS_DISENPOINT="SKSS_DISENPOINT";
		public static string SKSS_POINTSTATUS="SKSS_POINTSTATUS";
		public static string SKSS_SETSLCADDRESS="SKSS_SETSLCADDRESS";
		public static string SKSS_SETSLCLOCATOR="SKSS_SETSLCLOCATOR";
		public static string SKSS_SLCMULTIDEVLOC="SKSS_SLCMULTIDEVLOC";
		public static string SKSS_IOPOINTCTRL="SKSS_IOPOINTCTRL";
		public static string SKSS_EVENTHISTORY="SKSS_EVENTHISTORY";
		public static string SKSS_SETTIMEANDDATE="SKSS_SETTIMEANDDATE";
		public static string SKSS_NWDIAG="SKSS_NWDIAG";
		public static string SKSS_NWPRG="SKSS_NWPRG";
		public static string SKSS_PNLPRG="SKSS_PNLPRG";
		public static string SKSS_SYSINFO="SKSS_SYSINFO";
		public static string SKSS_UPLDDWLD="SKSS_UPLDDWLD";
		public static string SKSS_SELUNSELALL="SKSS_SELUNSELALL";
		public static string SKSS_DIGVALIDATION="SKSS_DIGVALIDATION";
		public static string SKSS_NOCODEREQ= "SKSS_NOCODEREQ";

		//Networking Panels
		public static string SKSS_PANEL="SKSS_PANEL";
		/// <summary>
		/// Networking keys follow. SKSS_PANEL and SKSS_PANELID further down are unrelated entries
		/// despite the shared start.
		/// </summary>
		public static string SKSS_PANELDIALER="SKSS_PANELDIALER";
		public static string SKSS_RECEIVER="SKSS_RECEIVER";
		public static string SKSS_REPORTINGFORMAT="SKSS_REPORTINGFORMAT";
		public static string SKSS_INCPANELID="SKSS_INCPANELID";
		public static string SKSS_ENABLESIAMOD = "SKSS_ENABLESIAMOD";
		public static string SKSS_PANELNUM="SKSS_PANELNUM";
		public static string SKSS_ALARM="SKSS_ALARM";
		/// <summary>
		/// This key is spelled differently from SKSS_SUPERVISORY in the output pattern group, so
		/// the two are separate resource entries and can carry different texts.
		/// </summary>
		public static string SKSS_SUPREVISORY="SKSS_SUPREVISORY";
		public static string SKSS_PRIMARYREPCHANNEL="SKSS_PRIMARYREPCHANNEL";
		public static string SKSS_ACCOUNTNUM= "SKSS_ACCOUNTNUM";
		public static string SKSS_DAILYTEST="SKSS_DAILYTEST";
		public static string SKSS_BACKUPREPCHANNEL="SKSS_BACKUPREPCHANNEL";
		public static string SKSS_REPORTBY="SKSS_REPORTBY";
		public static string SKSS_ADDREPCHANNEL="SKSS_ADDREPCHANNEL";
		public static string SKSS_DELREPCHANNEL="SKSS_DELREPCHANNEL";
		/// <summary>
		/// SKSS_ADDCHANNEL and SKSS_ADDCHANNELERROR, like SKSS_ADDREPCHANNEL and SKSS_DELREPCHANNEL
		/// above, are independent keys.
		/// </summary>
		public static string SKSS_ADDCHANNEL= "SKSS_ADDCHANNEL";
		public static string SKSS_ADDCHANNELERROR="SKSS_ADDCHANNELERROR";
		/// <summary>
		/// The long and short phone-line monitoring keys pair up, SKSS_DISABLEPHLINEMON with
		/// SKSS_DISPHLINEMON and SKSS_ENABLEPHLINEMON with SKSS_ENPHLINEMON, each pair being two
		/// entries.
		/// </summary>
		public static string SKSS_DISABLEPHLINEMON="SKSS_DISABLEPHLINEMON";
		public static string SKSS_DISPHLINEMON="SKSS_DISPHLINEMON";
		public static string SKSS_ENABLEPHLINEMON= "SKSS_ENABLEPHLINEMON";
		public static string SKSS_ENPHLINEMON= "SKSS_ENPHLINEMON";
		//peripherals
		public static string SKSS_SIACONFTEXT="SKSS_SIACONFTEXT";
		/// <summary>
		/// The configuration header and text keys in this group each resolve on their own; a header
		/// never implies its text.
		/// </summary>
		public static string SKSS_SIACONFHDR="SKSS_SIACONFHDR";
		public static string SKSS_IFP2KCONFTEXT="SKSS_IFP2KCONFTEXT";
		public static string SKSS_IFP2KCONFHDR="SKSS_IFP2KCONFHDR";
		public static string SKSS_DIALERHDR="SKSS_DIALERHDR";
		/// <summary>
		/// The receiver keys are numbered 1 to 4 with no indexed access, so a receiver number must
		/// be mapped to a field by the caller.
		/// </summary>
		public static string SKSS_RECEIVER1= "SKSS_RECEIVER1";
		public static string SKSS_RECEIVER2= "SKSS_RECEIVER2";
		public static string SKSS_RECEIVER3= "SKSS_RECEIVER3";
		public static string SKSS_RECEIVER4= "SKSS_RECEIVER4";

		//Event - Zone/Output Group Map Configuration Panel
		public static string SKSS_ALL="SKSS_ALL";
		public static string SKSS_MAPHDR="SKSS_MAPHDR";
		public static string SKSS_ZONEEVENTS="SKSS_ZONEEVENTS";
		public static string SKSS_SYSEVENTS="SKSS_SYSEVENTS";
		public static string SKSS_INPUTZONE= "SKSS_INPUTZONE";
		public static string SKSS_OPGRP="SKSS_OPGRP";
		/// <summary>
		/// The event names for map rows are one key per row. A new event row needs its own field
		/// here and its own resource entry.
		/// </summary>
		public static string SKSS_MANPULL="SKSS_MANPULL";
		public static string SKSS_WFLOW= "SKSS_WFLOW";
		public static string SKSS_DET ="SKSS_DET";
		public static string SKSS_PREALM="SKSS_PREALM";
		public static string SKSS_ILOCKALERT= "SKSS_ILOCKALERT";
		public static string SKSS_ILOCKRELEASE="SKSS_ILOCKRELEASE";
		public static string SKSS_SUPER="SKSS_SUPER";
		public static string SKSS_GENSUPER="SKSS_GENSUPER";
		public static string SKSS_GENPREALARM="SKSS_GENPREALARM";
		public static string SKSS_GENTRBL="SKSS_GENTRBL";
		public static string SKSS_ALRMSIL="SKSS_ALRMSIL";
		public static string SKSS_PREALRMSIL="SKSS_PREALRMSIL";
		public static string SKSS_TRBLSIL="SKSS_TRBLSIL";
		public static string SKSS_SUPSIL="SKSS_SUPSIL";
		public static string SKSS_OPGRPTRBL="SKSS_OPGRPTRBL";
		public static string SKSS_SBUSEXPTRBL="SKSS_SBUSEXPTRBL";
		public static string SKSS_SBUSCLASSATRBL="SKSS_SBUSCLASSATRBL";
		public static string SKSS_SLCLOOPTRBL= "SKSS_SLCLOOPTRBL";
		public static string SKSS_ACLOSSTRBL="SKSS_ACLOSSTRBL";
		public static string SKSS_BATTTRBL="SKSS_BATTTRBL";
		public static string SKSS_GRNDFLTTRBL="SKSS_GRNDFLTTRBL";
		public static string SKSS_PHLINETRBL="SKSS_PHLINETRBL";
		public static string SKSS_REPACCTTRBL="SKSS_REPACCTTRBL";
		public static string SKSS_PRNTRTRBL="SKSS_PRNTRTRBL";
		public static string SKSS_AUXPWRTRBL="SKSS_AUXPWRTRBL";
		public static string SKSS_SWITCHTRBL="SKSS_SWITCHTRBL";
		public static string SKSS_SYSZONE="SKSS_SYSZONE";
		public static string SKSS_GENALARM="SKSS_GENALARM";

		//Event - Zone/Output Group Map Dialog
		public static string SKSS_SHOWZONESTOMAP="SKSS_SHOWZONESTOMAP";
		/// <summary>
		/// Dialog action keys for zone mapping. SKSS_SHOWZONESTOMAP and SKSS_SELZONETOMAP in the
		/// detector status group are different keys.
		/// </summary>
		public static string SKSS_REMOVEZONEMAP="SKSS_REMOVEZONEMAP";
		public static string SKSS_SELGRPTOMAP="SKSS_SELGRPTOMAP";
		public static string SKSS_MAPWIZARD="SKSS_MAPWIZARD";
		public static string SKSS_REMOVESELMAP="SKSS_REMOVESELMAP";
		public static string SKSS_DISZEVENTS="SKSS_DISZEVENTS";
		public static string SKSS_DISPSEVENTS="SKSS_DISPSEVENTS";

		//Event - Zone/Output Group Map Configuration subdialog
		public static string SKSS_MAPCHARACTERISTICS="SKSS_MAPCHARACTERISTICS";
		public static string SKSS_MAPCHHDR="SKSS_MAPCHHDR";
		/// <summary>
		/// SKSS_ENABLED and SKSS_DISABLED are two entries, so code that shows a state fetches one
		/// or the other by flag itself.
		/// </summary>
		public static string SKSS_ENABLED="SKSS_ENABLED";
		public static string SKSS_DISABLED="SKSS_DISABLED";
		public static string SKSS_OUTPUTPATTERN="SKSS_OUTPUTPATTERN";
		public static string SKSS_OPTTIMERS="SKSS_OPTTIMERS";
		public static string SKSS_APPLYDEFAULTS="SKSS_APPLYDEFAULTS";
		public static string SKSS_FILE="SKSS_FILE";
		public static string SKSS_FILELOADED="SKSS_FILELOADED";
		public static string SKSS_RESTOREDEF="SKSS_RESTOREDEF";
		public static string SKSS_LOADMAPFILE="SKSS_LOADMAPFILE";
		public static string SKSS_SAVEMAPFILE="SKSS_SAVEMAPFILE";
		public static string SKSS_DEFMAPCHHDR="SKSS_DEFMAPCHHDR";

		//Event - Zone/Output Group Map Save/Load subdialog
		public static string SKSS_PATHTOACCTFILE="SKSS_PATHTOACCTFILE";
		public static string SKSS_SAVEMAPCHFILEAS="SKSS_SAVEMAPCHFILEAS";
		/// <summary>
		/// Whatever format the caller expects of this text has to survive in every translated
		/// entry, since strGetValue passes it through unchanged apart from the newline marker.
		/// </summary>
		public static string SKSS_SAVEMAPCHFILTER="SKSS_SAVEMAPCHFILTER";
		public static string SKSS_OPENMAPCHFILEAS="SKSS_OPENMAPCHFILEAS";

		//Event - Zone/Output Group Map Zones/Outgoing Output Groups Select subdialog
		public static string SKSS_SELMAPZONES="SKSS_SELMAPZONES";
		/// <summary>
		/// The select-subdialog keys mirror each other for zones and groups; each, including the
		/// header pair, is a separate entry.
		/// </summary>
		public static string SKSS_SELMAPGRPS="SKSS_SELMAPGRPS";
		public static string SKSS_SELAPANEL="SKSS_SELAPANEL";
		public static string SKSS_AVZONES="SKSS_AVZONES";
		public static string SKSS_AVGROUPS="SKSS_AVGROUPS";
		public static string SKSS_SELECTEDZONES="SKSS_SELECTEDZONES";
		public static string SKSS_SELECTEDGROUPS="SKSS_SELECTEDGROUPS";
		public static string SKSS_MAPDLGZONEHDR="SKSS_MAPDLGZONEHDR";
		public static string SKSS_MAPDLGGRPHDR="SKSS_MAPDLGGRPHDR";

		//Event - Zone/Output Group Map Mapping Wizard
		public static string SKSS_NWCONFIG ="SKSS_NWCONFIG";
		public static string SKSS_MAPPING="SKSS_MAPPING";
		public static string SKSS_DIALER="SKSS_DIALER";
		public static string SKSS_USERPROFILE="SKSS_USERPROFILE";
		public static string SKSS_COMPACCDETAILS="SKSS_COMPACCDETAILS";
		/// <summary>
		/// SKSS_SILENCE_RESET_OPTION and SKSS_ACROSS_SITES sit under the wizard heading but are
		/// ordinary keys usable from any screen.
		/// </summary>
		public static string SKSS_SILENCE_RESET_OPTION ="SKSS_SILENCE_RESET_OPTION";
		public static string SKSS_ACROSS_SITES="SKSS_ACROSS_SITES";

		//Custom Info Sub-panels heading
		public static string SKSS_CUSTOMERINFO= "SKSS_CUSTOMERINFO";

		//General Parameters Sub-panels heading
		public static string SKSS_GENERALPARAMS="SKSS_GENERALPARAMS";

		//Phone Line Sub-panels heading
		public static string SKSS_PHONELINE= "SKSS_PHONELINE";

		//System Sub-panels heading
		public static string SKSS_SYSTEM="SKSS_SYSTEM";
		/// <summary>
		/// These sub-panel headings differ from look-alikes such as STR_INPUT_ZONES and
		/// STR_OUTPUT_GROUPS further down, which carry another prefix and are separate entries.
		/// </summary>
		public static string SKSS_INPUTZONES= "SKSS_INPUTZONES";
		public static string SKSS_OUTPUTGROUPS= "SKSS_OUTPUTGROUPS";
		public static string SKSS_TEMPLATES="SKSS_TEMPLATES";

		//MenuBar Text
		public static string SKSS_NEWCONFIG="SKSS_NEWCONFIG";
		/// <summary>
		/// Menu texts are fetched one key per item. Any access-key marker inside a menu caption
		/// belongs to the resource text, not to this class.
		/// </summary>
		public static string SKSS_OPENCONFIG="SKSS_OPENCONFIG";
		public static string SKSS_OPENDETSTATUS="SKSS_OPENDETSTATUS";
		public static string SKSS_OPENEVENTHISTORY="SKSS_OPENEVENTHISTORY";
		public static string SKSS_CLOSE="SKSS_CLOSE";
		public static string SKSS_SAVE="SKSS_SAVE";
		public static string SKSS_SAVEAS="SKSS_SAVEAS";
		public static string SKSS_UPLOADNW="SKSS_UPLOADNW";
		public static string SKSS_DOWNLOADNW="SKSS_DOWNLOADNW";
		public static string SKSS_UPLOADEVENTHIST="SKSS_UPLOADEVENTHIST";
		public static string SKSS_UPLOADDETSTATUS="SKSS_UPLOADDETSTATUS";
		public static string SKSS_UPLOADCLOCK="SKSS_UPLOADCLOCK";
		public static string SKSS_DOWNLOADCLOCK="SKSS_DOWNLOADCLOCK";
		public static string SKSS_RPTHEADER="SKSS_RPTHEADER";
		public static string SKSS_PRINTRPT="SKSS_PRINTRPT";
		public static string SKSS_PREVIEWRPT="SKSS_PREVIEWRPT";
        /// <summary>
        /// Report and project keys use the same scheme. Lines with more spaces of indentation are
        /// still members of this one class.
        /// </summary>
        public static string SKSS_CENTRAL_STATION_REPORT="SKSS_CENTRAL_STATION_REPORT";
        public static string SKSS_PROJECT ="SKSS_PROJECT";
        public static string SKSS_REPORT_TYPE = "SKSS_REPORT_TYPE";
        public static string SKSS_CSR_SELECT_DETAILS="SKSS_CSR_SELECT_DETAILS";
        public static string SKSS_PROJECT_SYNC_ON_CLSS="SKSS_PROJECT_SYNC_ON_CLSS";
        public static string SKSS_TASK_PROGRESS="SKSS_TASK_PROGRESS";
        public static string SKSS_SELECT_PREFERENCE="SKSS_SELECT_PREFERENCE";
        public static string SKSS_BACKUP_PROJECT="SKSS_BACKUP_PROJECT";
        public static string SKSS_BACKUP_PROJECT_TEXT = "SKSS_BACKUP_PROJECT_TEXT";
        public static string SKSS_DOWNLOAD_PROJECT="SKSS_DOWNLOAD_PROJECT";
        public static string SKSS_DOWNLOAD_PROJECT_TEXT = "SKSS_DOWNLOAD_PROJECT_TEXT";
        public static string SKSS_DOWNLOAD_REPORT="SKSS_DOWNLOAD_REPORT";
        public static string SKSS_DOWNLOAD_REPORT_FROM_CLSS_SITE_MANAGER = "SKSS_DOWNLOAD_REPORT_FROM_CLSS_SITE_MANAGER";
        public static string SKSS_GENERATE_REPORT_FOR = "SKSS_GENERATE_REPORT_FOR";
        public static string SKSS_CLSS_GATEWAY ="SKSS_CLSS_GATEWAY";
        public static string SKSS_OTHER_COMMUNICATORS = "SKSS_OTHER_COMMUNICATORS";
        public static string SKSS_NEXT ="SKSS_NEXT";
        public static string SKSS_PREVIOUS ="SKSS_PREVIOUS";
        public static string SKSS_PROJECT_BACKUP="SKSS_PROJECT_BACKUP";
        public static string SKSS_PROJECT_DOWNLOAD="SKSS_PROJECT_DOWNLOAD";
        public static string SKSS_SELECT_DETAILS_BACKUP = "SKSS_SELECT_DETAILS_BACKUP";
        public static string SKSS_SELECT_DETAILS_DOWNLOAD = "SKSS_SELECT_DETAILS_DOWNLOAD";
        public static string SKSS_CUSTOMER = "SKSS_CUSTOMER";
        public static string SKSS_BUILDING = "SKSS_BUILDING";
        public static string SKSS_AVAILABLE_FILES="SKSS_AVAILABLE_FILES";
        public static string SKSS_SUCCESS="SKSS_SUCCESS";
        /// <summary>
        /// The six success messages are numbered 1 to 6 and are looked up one by one. Joining them
        /// into a longer text is left to the caller.
        /// </summary>
        public static string SKSS_CLSS_SUCCESS_MSG1="SKSS_CLSS_SUCCESS_MSG1";
        public static string SKSS_CLSS_SUCCESS_MSG2="SKSS_CLSS_SUCCESS_MSG2";
        public static string SKSS_CLSS_SUCCESS_MSG3="SKSS_CLSS_SUCCESS_MSG3";
        public static string SKSS_CLSS_SUCCESS_MSG4="SKSS_CLSS_SUCCESS_MSG4";
        public static string SKSS_CLSS_SUCCESS_MSG5="SKSS_CLSS_SUCCESS_MSG5";
        public static string SKSS_CLSS_SUCCESS_MSG6="SKSS_CLSS_SUCCESS_MSG6";
        public static string SKSS_EXPORTRPT="SKSS_EXPORTRPT";
		public static string SKSS_RECENTFILES="SKSS_RECENTFILES";
		public static string SKSS_EXIT="SKSS_EXIT";
		public static string SKSS_FILEMENU="SKSS_FILEMENU";
		public static string SKSS_QUEUE="SKSS_QUEUE";
		public static string SKSS_TOOLBAR="SKSS_TOOLBAR";
		public static string SKSS_STATUSBAR="SKSS_STATUSBAR";
		public static string SKSS_VIEW="SKSS_VIEW";
		public static string SKSS_OPTIONS="SKSS_OPTIONS";
		public static string SKSS_COMMUNICATION="SKSS_COMMUNICATION";
		public static string SKSS_WINDOW="SKSS_WINDOW";
		public static string SKSS_CASCADE="SKSS_CASCADE";
		public static string SKSS_TILE="SKSS_TILE";
		public static string SKSS_HORIZONTAL="SKSS_HORIZONTAL";
		public static string SKSS_VERTICAL="SKSS_VERTICAL";
		public static string SKSS_ARRANGEICONS="SKSS_ARRANGEICONS";
		public static string SKSS_HELP="SKSS_HELP";
		public static string SKSS_ABOUT="SKSS_ABOUT";
        //ADD FOR ACCESS
        public static string SKSS_ACCESS="SKSS_ACCESS";

        //ADD FOR LICENSING
        public static string SKSS_DAYS_LEFT = "SKSS_DAYS_LEFT";
        /// <summary>
        /// Licensing keys follow. Each feature and expiry label is a plain key; no licence data or
        /// dates are held in this class.
        /// </summary>
        public static string SKSS_CLSS_LICENSING_DETAILS = "SKSS_CLSS_LICENSING_DETAILS";
        public static string SKSS_ACTIVATE_LICENSE = "SKSS_ACTIVATE_LICENSE";
        public static string SKSS_CLSS_LICENSING = "SKSS_CLSS_LICENSING";
        public static string SKSS_LICENSE_DETAILS = "SKSS_LICENSE_DETAILS";
        public static string SKSS_ASSOCIATED_FEATURES1 = "SKSS_ASSOCIATED_FEATURES1";
        public static string SKSS_ASSOCIATED_FEATURES2_BASIC = "SKSS_ASSOCIATED_FEATURES2_BASIC";
        public static string SKSS_ASSOCIATED_FEATURES2_Professional = "SKSS_ASSOCIATED_FEATURES2_Professional";
        public static string SKSS_ASSOCIATED_FEATURES3 = "SKSS_ASSOCIATED_FEATURES3";
        public static string SKSS_ASSOCIATED_FEATURES4 = "SKSS_ASSOCIATED_FEATURES4";
        public static string SKSS_OTHER_AVAILABLE_FEATURES = "SKSS_OTHER_AVAILABLE_FEATURES";
        public static string SKSS_TO_UPGRADE_COMPLETE_TRAINING = "SKSS_TO_UPGRADE_COMPLETE_TRAINING";
        public static string SKSS_TO_UPGRADE_COMPLETE_TRAINING_DALLAVIA = "SKSS_TO_UPGRADE_COMPLETE_TRAINING_DALLAVIA";
        public static string SKSS_GOT_IT = "SKSS_GOT_IT";
        public static string SKSS_SUBSCRIPTION_TRAININGS = "SKSS_SUBSCRIPTION_TRAININGS";
        public static string SKSS_CURRENT_TRAINING = "SKSS_CURRENT_TRAINING";
        public static string SKSS_SUBSCRIPTION_EXPIRY = "SKSS_SUBSCRIPTION_EXPIRY";
        public static string SKSS_IFP_TRAINING_EXPIRY = "SKSS_IFP_TRAINING_EXPIRY";
        public static string SKSS_EVRIREX_TRAINING_EXPIRY = "SKSS_EVRIREX_TRAINING_EXPIRY";
        public static string SKSS_TRAINING_EXPIRY = "SKSS_TRAINING_EXPIRY";
        public static string SKSS_UPDATED_ON = "SKSS_UPDATED_ON";
        public static string SKSS_LOGIN ="SKSS_LOGIN";
        public static string SKSS_HFSS = "SKSS_HFSS";
        public static string SKSS_DONT_HAVE_CREDENTIALS = "SKSS_DONT_HAVE_CREDENTIALS";
        public static string SKSS_CONTACT_ADMIN = "SKSS_CONTACT_ADMIN"; 

        /// <summary>
        /// Unlike the fields, which hold keys, this property returns translated text, looked up
        /// again on every read, so it follows the culture set by the latest vInitialize. Reading it
        /// before vInitialize throws, and its result must not be passed back to strGetValue as if
        /// it were a key.
        /// </summary>
        public static string UNABLE_TO_PROCESS_LICENSING_INFO
        {
            get
            {
                // The key is a literal here with no matching field, so outside code cannot
                // reassign it the way it can the public key fields.
                return(strGetValue("UNABLE_TO_PROCESS_LICENSING_INFO"));
            }
        }

        //Alerts
        public static string SKSS_FILENOTFOUND="SKSS_FILENOTFOUND";
		/// <summary>
		/// Alert keys follow. Confirmation texts in this group that span lines need the
		/// $[NEW_LINE]$ marker in their resource entries.
		/// </summary>
		public static string SKSS_SKSS="SKSS_SKSS";
		public static string SKSS_DUPPANELID="SKSS_DUPPANELID";
		public static string SKSS_ADDPANEL="SKSS_ADDPANEL";
		public static string SKSS_VOICEREPLICATEPANELERROR ="SKSS_VOICEREPLICATEPANELERROR";
		public static string SKSS_COMBINENETWORK="SKSS_COMBINENETWORK";
		public static string SKSS_MAXPANELS="SKSS_MAXPANELS";
		public static string SKSS_DELETESITE="SKSS_DELETESITE";
		public static string SKSS_DEFSITEDEL="SKSS_DEFSITEDEL";
		public static string SKSS_DELSITEVAL ="SKSS_DELSITEVAL";
		public static string SKSS_DELETEPANEL="SKSS_DELETEPANEL";
		public static string SKSS_DELPANELCONF="SKSS_DELPANELCONF";
		public static string SKSS_MAXSITES = "SKSS_MAXSITES";
		public static string SKSS_ADDSITE = "SKSS_ADDSITE";
		public static string SKSS_SAVEFILECHANGESCONF = "SKSS_SAVEFILECHANGESCONF";

		//General texts
		public static string SKSS_MAPPINGWIZARD = "SKSS_MAPPINGWIZARD";
		/// <summary>
		/// SKSS_FINISH, SKSS_BACKBTN and SKSS_NEXTBTN differ from SKSS_NEXT and SKSS_PREVIOUS in
		/// the menu group; each pair is its own set of entries.
		/// </summary>
		public static string SKSS_FINISH = "SKSS_FINISH";
		public static string SKSS_BACKBTN = "SKSS_BACKBTN";
		public static string SKSS_NEXTBTN = "SKSS_NEXTBTN";
		public static string SKSS_MAPINTROHDR = "SKSS_MAPINTROHDR";
		/// <summary>
		/// The three intro keys are numbered 1 to 3 and resolve separately. Showing them as one
		/// paragraph means joining the texts outside this class.
		/// </summary>
		public static string SKSS_MAPINTRO1 = "SKSS_MAPINTRO1";
		public static string SKSS_MAPINTRO2 = "SKSS_MAPINTRO2";
		public static string SKSS_MAPINTRO3 = "SKSS_MAPINTRO3";
		public static string SKSS_MAPPINGCHARACTERISTICS = "SKSS_MAPPINGCHARACTERISTICS";
		public static string SKSS_ZONEEVENTMAPPING = "SKSS_ZONEEVENTMAPPING";
		public static string SKSS_SYSTEMZONE = "SKSS_SYSTEMZONE";
		public static string SKSS_SYSTEMEVENTS = "SKSS_SYSTEMEVENTS";
		public static string SKSS_SYSTEMEVENTSMAPPING = "SKSS_SYSTEMEVENTSMAPPING";
		public static string SKSS_MAPPINGDEFINITIONS = "SKSS_MAPPINGDEFINITIONS";

		//Mapping definition dialog
		public static string SKSS_MAPDEFINTRO = "SKSS_MAPDEFINTRO";
		public static string SKSS_ZONESELECTED = "SKSS_ZONESELECTED";

		//Zone mapping events dialog
		public static string SKSS_MAPZEVENTSHDR = "SKSS_MAPZEVENTSHDR";
		/// <summary>
		/// The zone-mapping dialog keys, including the two numbered final intro keys, are
		/// independent entries.
		/// </summary>
		public static string SKSS_MAPZEVENTSINTRO = "SKSS_MAPZEVENTSINTRO";
		public static string SKSS_ANOTHERZONEOPTION = "SKSS_ANOTHERZONEOPTION";
		public static string SKSS_ZONECHOPTION = "SKSS_ZONECHOPTION";
		public static string SKSS_MAPZEVENTSFINALHDR = "SKSS_MAPZEVENTSFINALHDR";
		public static string SKSS_MAPZEVENTSFINALINTRO1 = "SKSS_MAPZEVENTSFINALINTRO1";
		public static string SKSS_MAPZEVENTSFINALINTRO2 = "SKSS_MAPZEVENTSFINALINTRO2";

		//System zone mapping dialog
		public static string SKSS_AVPNLSYSZONE = "SKSS_AVPNLSYSZONE";
		/// <summary>
		/// The three numbered system-event texts are fetched one at a time; none refers to another.
		/// </summary>
		public static string SKSS_SELPNLSYSZONE = "SKSS_SELPNLSYSZONE";
		public static string SKSS_MAPSYSEVENTS1 = "SKSS_MAPSYSEVENTS1";
		public static string SKSS_MAPSYSEVENTS2 = "SKSS_MAPSYSEVENTS2";
		public static string SKSS_MAPSYSEVENTS3 = "SKSS_MAPSYSEVENTS3";

		//System events mapping dialog
		public static string SKSS_SYSEVENTSHDR = "SKSS_SYSEVENTSHDR";
		public static string SKSS_SYSEVENTS1 = "SKSS_SYSEVENTS1";
		public static string SKSS_ANOTHEREVENT = "SKSS_ANOTHEREVENT";

		//Mapping wizard completion dialog
		public static string SKSS_FINWIZARD = "SKSS_FINWIZARD";
		public static string SKSS_CONGRATULATIONS = "SKSS_CONGRATULATIONS";
		public static string SKSS_MAPWIZARDCOMPLETION = "SKSS_MAPWIZARDCOMPLETION";

		//Map flow
		public static string SKSS_MAPWSELIPZONE = "SKSS_MAPWSELIPZONE";
		/// <summary>
		/// The map-flow keys are one entry per step; changing the step order on screen needs no
		/// change here.
		/// </summary>
		public static string SKSS_MAPWMAPGRPTOZONE = "SKSS_MAPWMAPGRPTOZONE";
		public static string SKSS_MAPWZEVENTS = "SKSS_MAPWZEVENTS";
		public static string SKSS_MAPWZEVENTSMAPCH = "SKSS_MAPWZEVENTSMAPCH";
		public static string SKSS_MAPWZEVENTMAPPING = "SKSS_MAPWZEVENTMAPPING";
		public static string SKSS_MAPWSEVENTMAPPING = "SKSS_MAPWSEVENTMAPPING";
		public static string SKSS_MAPWSEVENTS = "SKSS_MAPWSEVENTS";
		public static string SKSS_MAPWMAPGRPSTOSEVENTS = "SKSS_MAPWMAPGRPSTOSEVENTS";
		public static string SKSS_MAPWSYSEVTSET = "SKSS_MAPWSYSEVTSET";
		public static string SKSS_FINISHMAPPING = "SKSS_FINISHMAPPING";

		//Finish/cancel mapping dialogs
		public static string SKSS_FINISHMAPCONF = "SKSS_FINISHMAPCONF";
		/// <summary>
		/// SKSS_CANCELMAPCONF and SKSS_CANCELMAPPING are distinct keys, as are SKSS_FINISHMAPCONF
		/// and SKSS_FINISHMAPPING above.
		/// </summary>
		public static string SKSS_CANCELMAPCONF = "SKSS_CANCELMAPCONF";
		public static string SKSS_CANCELMAPPING = "SKSS_CANCELMAPPING";

		//Dialog titles
		public static string SKSS_OPENCONFIGURATION ="SKSS_OPENCONFIGURATION";
        public static string SKSS_OPENCONFIGURATION_TO_COMBINE = "SKSS_OPENCONFIGURATION_TO_COMBINE";
        /// <summary>
        /// Filter texts such as this and the other *FILTER keys come back as stored. A caller that
        /// needs a given pattern syntax depends on every translation keeping it.
        /// </summary>
        public static string SKSS_CONFIGFILTER = "SKSS_CONFIGFILTER";
		public static string SKSS_OPENEVENTHIST = "SKSS_OPENEVENTHIST";
		public static string SKSS_EVENTHISFILTER = "SKSS_EVENTHISFILTER";
		public static string SKSS_OPENDETECTORSTATUS="SKSS_OPENDETECTORSTATUS";
		public static string SKSS_DETSTATUSFILTER="SKSS_DETSTATUSFILTER";
		public static string SKSS_PRINTREPORT = "SKSS_PRINTREPORT";

		//Site/Panel
		public static string SKSS_STPANELID = "SKSS_STPANELID";

		//Site/Panel dialog boxes
		public static string SKSS_ADDSITEMENU  = "SKSS_ADDSITEMENU";
		/// <summary>
		/// Context-menu keys follow. Site and panel variants of replicate have separate entries.
		/// </summary>
		public static string SKSS_ADDPANELMENU = "SKSS_ADDPANELMENU";
		public static string SKSS_DELETE = "SKSS_DELETE";
		public static string SKSS_RENAME = "SKSS_RENAME";
		public static string SKSS_REPLICATEPANELMENU = "SKSS_REPLICATEPANELMENU";
		public static string SKSS_REPLICATESITEMENU = "SKSS_REPLICATESITEMENU";
		public static string SKSS_CHANGEPANELIDMENU  = "SKSS_CHANGEPANELIDMENU";

		//Report Options Dialog
		public static string SKSS_GENERATEREPORTS = "SKSS_GENERATEREPORTS";
		public static string SKSS_SELECTREPORTSTOPRINT = "SKSS_SELECTREPORTSTOPRINT";
		public static string SKSS_MODULECONFIG = "SKSS_MODULECONFIG";
		public static string SKSS_POINTCONFIG = "SKSS_POINTCONFIG";
		public static string SKSS_CUSTOMOPPATTERN = "SKSS_CUSTOMOPPATTERN";
		public static string SKSS_IPZONESUMMARY = "SKSS_IPZONESUMMARY";
		public static string SKSS_IPZONEPTLISTING = "SKSS_IPZONEPTLISTING";
		public static string SKSS_OPGRPSUMMARY = "SKSS_OPGRPSUMMARY";
		public static string SKSS_OPGRPPTLISTING = "SKSS_OPGRPPTLISTING";
		public static string SKSS_OPGRPTEMPLATES = "SKSS_OPGRPTEMPLATES";
		public static string SKSS_SELECTALL = "SKSS_SELECTALL";
		public static string SKSS_DESELECTALL = "SKSS_DESELECTALL";
		/// <summary>
		/// SKSS_DISTRIBUTORNAME, SKSS_EMAILADDRESS and SKSS_LOGOPATH are label keys only; the
		/// values entered next to them are not held here.
		/// </summary>
		public static string SKSS_DISTRIBUTORNAME = "SKSS_DISTRIBUTORNAME";
		public static string SKSS_EMAILADDRESS = "SKSS_EMAILADDRESS";
		public static string SKSS_LOGOPATH = "SKSS_LOGOPATH";

		//Change settings options dialog
		public static string SKSS_FILEOPTIONS= "SKSS_FILEOPTIONS";
		public static string SKSS_PATHTOCONFIGPATH = "SKSS_PATHTOCONFIGPATH";
		public static string SKSS_PANELOFFSETHOURS = "SKSS_PANELOFFSETHOURS";

		//Upload configuration dialogs
		public static string SKSS_SAVEUPLOADFILEAS = "SKSS_SAVEUPLOADFILEAS";
		/// <summary>
		/// Upload dialog keys follow, including an extension key and a filter key that come back as
		/// stored text.
		/// </summary>
		public static string SKSS_UPLOADNETWORK = "SKSS_UPLOADNETWORK";
		public static string SKSS_UPLOADCONFIGFILE = "SKSS_UPLOADCONFIGFILE";
		public static string SKSS_CONFIGFILEEXT ="SKSS_CONFIGFILEEXT";
		public static string SKSS_CONFIGFILEFILTER = "SKSS_CONFIGFILEFILTER";

		//Download configuration dialogs
		public static string SKSS_FILETODOWNLOAD = "SKSS_FILETODOWNLOAD";
		public static string SKSS_DOWNLOADNETWORK = "SKSS_DOWNLOADNETWORK";
		public static string SKSS_FILEDOWNLOAD = "SKSS_FILEDOWNLOAD";

		//Upload Event History dialogs
		public static string SKSS_UPLOADEVENTHISTORY = "SKSS_UPLOADEVENTHISTORY";
		/// <summary>
		/// The event history dialog keys mirror the configuration ones, each being its own entry.
		/// </summary>
		public static string SKSS_UPLOADHISTFILE = "SKSS_UPLOADHISTFILE";
		public static string SKSS_HISTFILEEXT ="SKSS_HISTFILEEXT";
		public static string SKSS_HISTFILEFILTER = "SKSS_HISTFILEFILTER";

		//Upload Detector Status dialogs
		public static string SKSS_UPLOADDETECTORSTATUS = "SKSS_UPLOADDETECTORSTATUS";
		public static string SKSS_UPLOADDETSTATUSFILE = "SKSS_UPLOADDETSTATUSFILE";
		public static string SKSS_DETSTATUSEXT ="SKSS_DETSTATUSEXT";

		//Upload Panel Clock dialog
		public static string SKSS_UPCLOCK = "SKSS_UPCLOCK";
		public static string SKSS_DWNLDCLOCK = "SKSS_DWNLDCLOCK";

		//Add Receiver Dialog
		public static string SKSS_SELECTCALLOPTION = "SKSS_SELECTCALLOPTION";
		public static string SKSS_CALLHOWOFTEN="SKSS_CALLHOWOFTEN";
		public static string SKSS_DATEANDTIME = "SKSS_DATEANDTIME";
		public static string SKSS_ANSMACHINEBYPASS = "SKSS_ANSMACHINEBYPASS";
		public static string SKSS_HANGUPDELAY ="SKSS_HANGUPDELAY";
		public static string SKSS_REDIALDELAY = "SKSS_REDIALDELAY";
		/// <summary>
		/// The three NOTBLANK messages are separate entries. Which field was left blank is chosen
		/// by the caller, not worked out here.
		/// </summary>
		public static string SKSS_ACCFILEDNOTBLANK = "SKSS_ACCFILEDNOTBLANK";
		public static string SKSS_COMPCODENOTBLANK = "SKSS_COMPCODENOTBLANK";
		public static string SKSS_PHNUMNOTBLANK = "SKSS_PHNUMNOTBLANK";

		//Event Log Filter Dialog
		public static string SKSS_FILTERBYSITEORPANEL = "SKSS_FILTERBYSITEORPANEL";
		/// <summary>
		/// Filter dialog keys follow; SKSS_DATEANDTIMEFILTER differs from SKSS_DATEANDTIME in the
		/// receiver group.
		/// </summary>
		public static string SKSS_DATEANDTIMEFILTER = "SKSS_DATEANDTIMEFILTER";
		public static string SKSS_STARTDATEANDTIME = "SKSS_STARTDATEANDTIME";
		public static string SKSS_ENDDATEANDTIME = "SKSS_ENDDATEANDTIME";
		public static string SKSS_SHOWEVENTSOFTYPE = "SKSS_SHOWEVENTSOFTYPE";
		public static string SKSS_TEST ="SKSS_TEST";
		public static string SKSS_LOCALUNREPORTED ="SKSS_LOCALUNREPORTED";
		public static string SKSS_APPENDHISTFILE="SKSS_APPENDHISTFILE";
		public static string SKSS_EVENT="SKSS_EVENT";

		//Event History Report Dialogs
		public static string SKSS_EVENTHISTRPT = "SKSS_EVENTHISTRPT";
		public static string SKSS_RPTACCTNUMBER = "SKSS_RPTACCTNUMBER";

		//Detector Status Filter Dialog
		public static string SKSS_SBUSWIRING="SKSS_SBUSWIRING";

		//Detector Status Dialog
		public static string SKSS_EDITGRPTEMPLATE="SKSS_EDITGRPTEMPLATE";
		public static string SKSS_SELZONETOMAP="SKSS_SELZONETOMAP";
		public static string SKSS_ZONEDESELECTED="SKSS_ZONEDESELECTED";
		public static string SKSS_SHOWPTTYPES="SKSS_SHOWPTTYPES";
		/// <summary>
		/// The detector type names are one key each, with a separate key for the supervised variant
		/// of each type rather than a suffix added at run time.
		/// </summary>
		public static string SKSS_PHOTODETECTOR="SKSS_PHOTODETECTOR";
		public static string SKSS_IONDETECTOR="SKSS_IONDETECTOR";
		public static string SKSS_HEATDETECTOR="SKSS_HEATDETECTOR";
		public static string SKSS_PHOTODUCTDETECTOR="SKSS_PHOTODUCTDETECTOR";
		public static string SKSS_IONDUCTDETECTOR="SKSS_IONDUCTDETECTOR";
		public static string SKSS_SUPPHOTODUCTDETECTOR="SKSS_SUPPHOTODUCTDETECTOR";
		public static string SKSS_SUPIONDUCTDETECTOR="SKSS_SUPIONDUCTDETECTOR";
		public static string SKSS_PHOTOHEATDETECTOR="SKSS_PHOTOHEATDETECTOR";
		public static string SKSS_HEATHIGHTEMPDETECTOR="SKSS_HEATHIGHTEMPDETECTOR";
		public static string SKSS_ACCLIMATEDETECTOR="SKSS_ACCLIMATEDETECTOR";
		public static string SKSS_BEAMDETECTOR="SKSS_BEAMDETECTOR";
		public static string SKSS_SUPPHOTODETECTOR="SKSS_SUPPHOTODETECTOR";
		public static string SKSS_SUPIONDETECTOR="SKSS_SUPIONDETECTOR";
		public static string SKSS_SUPHEATDETECTOR="SKSS_SUPHEATDETECTOR";
		public static string SKSS_SUPPHOTOHEATDETECTOR="SKSS_SUPPHOTOHEATDETECTOR";
		public static string SKSS_SUPHEATHIGHTEMPDETECTOR="SKSS_SUPHEATHIGHTEMPDETECTOR";
		public static string SKSS_SUPACCLIMATEDETECTOR="SKSS_SUPACCLIMATEDETECTOR";
		public static string SKSS_SUPBEAMDETECTOR="SKSS_SUPBEAMDETECTOR";
		public static string SKSS_OTHER="SKSS_OTHER";
		public static string SKSS_SHOWPOINTSTATUS="SKSS_SHOWPOINTSTATUS";
		public static string SKSS_NORMAL="SKSS_NORMAL";
		public static string SKSS_CALIBRATIONMAINTENANCE="SKSS_CALIBRATIONMAINTENANCE";
		public static string SKSS_CALIBRATIONTROUBLE="SKSS_CALIBRATIONTROUBLE";
		public static string SKSS_OTHERTROUBLES="SKSS_OTHERTROUBLES";
		public static string SKSS_SHOWPOINTCOMPLIANCE="SKSS_SHOWPOINTCOMPLIANCE";
		public static string SKSS_YESWITHINNFPA72="SKSS_YESWITHINNFPA72";
		public static string SKSS_NOOUTNFPA72="SKSS_NOOUTNFPA72";
		/// <summary>
		/// Short column keys such as SKSS_SEN and SKSS_ATL are matched exactly like the long ones.
		/// Their brevity says nothing about the length of the text they yield.
		/// </summary>
		public static string SKSS_SEN="SKSS_SEN";
		public static string SKSS_ATL="SKSS_ATL";
		public static string SKSS_ACA="SKSS_ACA";
		public static string SKSS_MT="SKSS_MT";
		public static string SKSS_TT="SKSS_TT";
		public static string SKSS_CAV="SKSS_CAV";
		public static string SKSS_CAPERCENT="SKSS_CAPERCENT";
		public static string SKSS_PCA="SKSS_PCA";
		public static string SKSS_PCA_CO="SKSS_PCA_CO";
		public static string SKSS_PAPERCENT="SKSS_PAPERCENT";
		public static string SKSS_STATUS="SKSS_STATUS";
		public static string SKSS_NFPA72="SKSS_NFPA72";
		public static string SKSS_DETECTORSTATUS="SKSS_DETECTORSTATUS";
		public static string SKSS_DETSTATUSRPT= "SKSS_DETSTATUSRPT";
		public static string SKSS_POINT="SKSS_POINT";

		//Communication Queue
		public static string SKSS_COMMUNICATIONQUEUE = "SKSS_COMMUNICATIONQUEUE";
		/// <summary>
		/// Communication queue column keys follow, each resolved separately.
		/// </summary>
		public static string SKSS_NETWORKOPERATION="SKSS_NETWORKOPERATION";
		public static string SKSS_ACCOUNT="SKSS_ACCOUNT";
		public static string SKSS_OPERATION="SKSS_OPERATION";
		public static string SKSS_FILENAME="SKSS_FILENAME";
		public static string SKSS_CALLTYPE="SKSS_CALLTYPE";
		public static string SKSS_PERCENTCOMPLETE="SKSS_PERCENTCOMPLETE";
		public static string SKSS_NEXTCALLTIME="SKSS_NEXTCALLTIME";
		public static string SKSS_LASTCALLTIME="SKSS_LASTCALLTIME";
		public static string SKSS_ACCESSNUMBER="SKSS_ACCESSNUMBER";
		public static string SKSS_PANELID="SKSS_PANELID";
		public static string SKSS_TRANSACTION="SKSS_TRANSACTION";
		public static string SKSS_RECEIVE="SKSS_RECEIVE";
		public static string SKSS_BYTESRECEIVED="SKSS_BYTESRECEIVED";
		public static string SKSS_TRANSMIT="SKSS_TRANSMIT";
		public static string SKSS_BYTESTRANSMITTED="SKSS_BYTESTRANSMITTED";

		//Sites
		public static string SKSS_NETWORK="SKSS_NETWORK";
		public static string SKSS_SITE = "SKSS_SITE";

		//compat....
		public static string SKSS_CONFIGFOR="SKSS_CONFIGFOR";
		/// <summary>
		/// The alert texts in this group come back with no file name filled in; any name shown with
		/// them is supplied by the caller.
		/// </summary>
		public static string SKSS_SELECTED_FILE_OPEN_ALERT = "SKSS_SELECTED_FILE_OPEN_ALERT";
		public static string SKSS_OVERWRITEFILE = "SKSS_OVERWRITEFILE";
		public static string SKSS_QUEUEWAITING="SKSS_QUEUEWAITING";
		public static string SKSS_NEWCFG="SKSS_NEWCFG";
		public static string SKSS_SAVEFILE="SKSS_SAVEFILE";
		public static string SKSS_HELPFILE="SKSS_HELPFILE";

		//Tooltips
		public static string SKSS_RTCLICKTTIP="SKSS_RTCLICKTTIP";
		/// <summary>
		/// Tooltip texts are plain keys, and multi-line tooltips depend on the newline marker in
		/// the resource entry.
		/// </summary>
		public static string SKSS_RTCLICKCOLTTIP="SKSS_RTCLICKCOLTTIP";
		public static string SKSS_OPPATTERNTTIP="SKSS_OPPATTERNTTIP";
		public static string SKSS_DIALERTTIP ="SKSS_DIALERTTIP";

		//Strings added after conversion
		public static string SKSS_UNSELECTALL="SKSS_UNSELECTALL";

		//BRG strings
		public static string STR_DEFAULT_MAPPING_1 = "STR_DEFAULT_MAPPING_1";
		/// <summary>
		/// Keys with the STR_ prefix are looked up the same way as SKSS_ keys, since strGetValue
		/// does not care about the prefix. STR_DEFAULT_MAPPING_11 and _12 are keys of their own,
		/// not continuations of _1.
		/// </summary>
		public static string STR_DEFAULT_MAPPING_11 = "STR_DEFAULT_MAPPING_11";
		public static string STR_DEFAULT_MAPPING_12 = "STR_DEFAULT_MAPPING_12";
		public static string STR_DEFAULT_MAPPING_2 = "STR_DEFAULT_MAPPING_2";
		public static string STR_GRP_MAPPING_1 = "STR_GRP_MAPPING_1";
		public static string STR_GRP_MAPPING_2 = "STR_GRP_MAPPING_2";
		public static string STR_GRP_MAPPING_3 = "STR_GRP_MAPPING_3";
		public static string STR_INPUT_ZONES = "STR_INPUT_ZONES";
		public static string STR_MAPPING = "STR_MAPPING";
		public static string STR_MAPPING_CHARACTERISTICS = "STR_MAPPING_CHARACTERISTICS";
		public static string STR_OUTPUT_GROUPS = "STR_OUTPUT_GROUPS";
		public static string STR_SYSTEM_EVENT_MAPPING = "STR_SYSTEM_EVENT_MAPPING";
		public static string STR_SYSTEM_EVENTS = "STR_SYSTEM_EVENTS";
		public static string STR_SYSTEM_GRP_1 = "STR_SYSTEM_GRP_1";
		public static string STR_SYSTEM_GRP_2 = "STR_SYSTEM_GRP_2";
		public static string STR_SYSTEM_GRP_3 = "STR_SYSTEM_GRP_3";
		public static string STR_SYSTEM_MAPPING_1 = "STR_SYSTEM_MAPPING_1";
		public static string STR_SYSTEM_MAPPING_2 = "STR_SYSTEM_MAPPING_2";
		public static string STR_SYSTEM_ZONE = "STR_SYSTEM_ZONE";
		public static string STR_ZONE_EVENT_MAPPING = "STR_ZONE_EVENT_MAPPING";
		public static string STR_ZONE_EVENTS = "STR_ZONE_EVENTS";
		public static string STR_ZONES_MAPPING_1 = "STR_ZONES_MAPPING_1";
		public static string STR_ZONES_MAPPING_2 = "STR_ZONES_MAPPING_2";
		public static string STR_ZONES_MAPPING_3 = "STR_ZONES_MAPPING_3";

		//2nd Aux Zone text
		public static string SKSS_ALTAUXZONES = "SKSS_ALTAUXZONES";
		/// <summary>
		/// The alternate aux zone keys, including the numbered SKSS_AUXZN1 and SKSS_AUXZN2, resolve
		/// separately.
		/// </summary>
		public static string SKSS_ALTAUXZNHDR = "SKSS_ALTAUXZNHDR";
		public static string SKSS_AUXZN1 = "SKSS_AUXZN1";
		public static string SKSS_AUXZN2 = "SKSS_AUXZN2";

		//Voice grps
		public static string SKSS_VGTONVDERROR = "SKSS_VGTONVDERROR";
		public static string SKSS_NVGTOVDERROR = "SKSS_NVGTOVDERROR";
		public static string SKSS_CHVOICEGRP = "SKSS_CHVOICEGRP";
		public static string SKSS_POINTSASSERROR = "SKSS_POINTSASSERROR";
		public static string SKSS_ASSIGNPOINTS = "SKSS_ASSIGNPOINTS";
		public static string SKSS_POINTSFORFARENHYT = "SKSS_POINTSFORFARENHYT";
		public static string SKSS_AUDITFAILED = "SKSS_AUDITFAILED";
        /// <summary>
        /// As with every key, this one must appear in the resource set exactly as written, or
        /// strGetValue throws when it is used.
        /// </summary>
        public static string SKSS_QUEUE_IS_BUSSY = "SKSS_QUEUE_IS_BUSSY";
		public static string SKSS_AUDITFAILED_COFIRE = "SKSS_AUDITFAILED_COFIRE";
		public static string SKSS_NOT_SUPPORTED_VERION_NO = "SKSS_NOT_SUPPORTED_VERION_NO";
		public static string SKSS_CONINUE_TO_CLOSE_PROJECT = "SKSS_CONINUE_TO_CLOSE_PROJECT";

		//ipverify
		public static string SKSS_IP_INVALID_IP_ADDRESS = "SKSS_IP_INVALID_IP_ADDRESS";
		/// <summary>
		/// IP check messages return plain text; the address or ID under test is not part of the
		/// lookup.
		/// </summary>
		public static string SKSS_IP_INVALID_NETWOR_ID = "SKSS_IP_INVALID_NETWOR_ID";
		public static string SKSS_INVALID_ETHERNET_CONFIGURATION_AT = "SKSS_INVALID_ETHERNET_CONFIGURATION_AT";

		//firmware
		public static string SKSS_NOT_SUPPORTED_FIRMWARE_VERSION = "SKSS_NOT_SUPPORTED_FIRMWARE_VERSION";
		/// <summary>
		/// Version and model messages are separate entries for the higher and lower version cases.
		/// </summary>
		public static string SKSS_NOT_SUPPORTED_MODEL_NUMBER = "SKSS_NOT_SUPPORTED_MODEL_NUMBER";
		public static string SKSS_NOT_SUPPORTED_HIGHER_VERSION_CONFIG = "SKSS_NOT_SUPPORTED_HIGHER_VERSION_CONFIG";
		public static string SKSS_NOT_SUPPORTED_LOWER_VERSION_CONFIG = "SKSS_NOT_SUPPORTED_LOWER_VERSION_CONFIG";

		//General CSS
		public static string SKSS_CROSS_SITE_PANEL_LATCHING = "SKSS_CROSS_SITE_PANEL_LATCHING";

	    /// <summary>
	    /// These keys carry no group heading but behave like all others.
	    /// </summary>
	    public static string SKSS_SAVECHANGESTO="SKSS_SAVECHANGESTO";
		public static string SKSS_FILESAVE="SKSS_FILESAVE";
		public static string SKSS_TRANSLATE="SKSS_TRANSLATE";
		public static string SKSS_MAPPINGINPUT = "SKSS_MAPPINGINPUT";
		public static string SKSS_SITESILENCED = "SKSS_SITESILENCED";
		public static string SKSS_MAPZEVENTS = "SKSS_MAPZEVENTS";
		public static string SKSS_MAPPEVENTS = "SKSS_MAPPEVENTS";
		public static string SKSS_MAPSEVENTS = "SKSS_MAPSEVENTS";
		public static string SKSS_ENABLEONEMAPPING = "SKSS_ENABLEONEMAPPING";
		public static string SKSS_ADDPNLHDR="SKSS_ADDPNLHDR";
		public static string SKSS_ADDSITEHDR="SKSS_ADDSITEHDR";
		public static string SKSS_FILELOCN="SKSS_FILELOCN";
		public static string SKSS_RPTHEADERTEXT="SKSS_RPTHEADERTEXT";
		public static string SKSS_PRNTRPTTEXT="SKSS_PRNTRPTTEXT";
		public static string SKSS_UPNWHDRTEXT="SKSS_UPNWHDRTEXT";
		public static string SKSS_DWNWHDRTEXT="SKSS_DWNWHDRTEXT";
		public static string SKSS_INVALIDNAME="SKSS_INVALIDNAME";
		public static string SKSS_INVNAME="SKSS_INVNAME";
		public static string SKSS_NOMAPPINGENTRIES="SKSS_NOMAPPINGENTRIES";
		public static string SKSS_AUDITFAILEDSAVE="SKSS_AUDITFAILEDSAVE";

		//ECS EC2
		public static string SKSS_ADDNEWMODULE="SKSS_ADDNEWMODULE";
		/// <summary>
		/// ECS module keys follow. Some field names here differ from the keys they hold, as the
		/// next notes show.
		/// </summary>
		public static string SKSS_EDITEXISMODULE="SKSS_EDITEXISMODULE";
		public static string SKSS_ECSENABLED="SKSS_ECSENABLED";
		public static string SKSS_ECSDEVICELOCKOUT="SKSS_ECSDEVICELOCKOUT";
		/// <summary>
		/// The field name and the key differ: lookups use SKSS_ECSRELINQUISH, so a resource entry
		/// named after the field would not be found.
		/// </summary>
		public static string SKSS_REQLINQUISHTIMER="SKSS_ECSRELINQUISH";
		public static string SKSS_ECSCOMM="SKSS_ECSCOMM";
		public static string SKSS_PRIORITY = "SKSS_PRIORITY";
		public static string SKSS_CATEGORY="SKSS_CATEGORY";
		public static string SKSS_COPYCATEGORY="SKSS_COPYCATEGORY";
		public static string SKSS_PASTECATEGORY="SKSS_PASTECATEGORY";
		/// <summary>
		/// This field holds SKSS_CLEARCATEGORY, so the resource entry must use that name rather
		/// than the field's.
		/// </summary>
		public static string SKSS_CLEARSELECTION="SKSS_CLEARCATEGORY";
		public static string SKSS_ADVEVENTS="SKSS_ADVEVENTS";
		public static string SKSS_VIEWALLGROUPS="SKSS_VIEWALLGROUPS";
		public static string SKSS_NOMAPPING="SKSS_NOMAPPING";
		public static string SKSS_ECSCOMMNAME="SKSS_ECSCOMMNAME";
		public static string SKSS_ECSAUTORESETTIME="SKSS_ECSAUTORESETTIME";
		public static string SKSS_ECSEVENTNUMBER="SKSS_ECSEVENTNUMBER";
		public static string SKSS_VOICEDEVICESITE="SKSS_VOICEDEVICESITE";
		public static string SKSS_VOICEPANELMOVE="SKSS_VOICEPANELMOVE";
		/// <summary>
		/// The CO alarm and supervisory keys exist separately for general and zone use, giving four
		/// entries.
		/// </summary>
		public static string SKSS_GENCOALARM = "SKSS_GENCOALARM";
		public static string SKSS_GENCOSUP = "SKSS_GENCOSUP";
		public static string SKSS_ZONECOALARM = "SKSS_ZONECOALARM";
		public static string SKSS_ZONECOSUP = "SKSS_ZONECOSUP";
		/// <summary>
		/// This ECS set and the EVS set below are chosen by the caller. Unlike the GET_ methods
		/// near the end, no flag in this class picks between them.
		/// </summary>
		public static string SKSS_GENECSALARM = "SKSS_GENECSALARM";
		public static string SKSS_GENECSSUP ="SKSS_GENECSSUP";
		public static string SKSS_MICECSALARM = "SKSS_MICECSALARM";
		/// <summary>
		/// The eight ECS alarm keys are numbered 1 to 8 with no indexed lookup, so the caller maps
		/// a number to a field.
		/// </summary>
		public static string SKSS_ECS1ALARM = "SKSS_ECS1ALARM";
		public static string SKSS_ECS2ALARM = "SKSS_ECS2ALARM";
		public static string SKSS_ECS3ALARM = "SKSS_ECS3ALARM";
		public static string SKSS_ECS4ALARM = "SKSS_ECS4ALARM";
		public static string SKSS_ECS5ALARM = "SKSS_ECS5ALARM";
		public static string SKSS_ECS6ALARM = "SKSS_ECS6ALARM";
		public static string SKSS_ECS7ALARM = "SKSS_ECS7ALARM";
		public static string SKSS_ECS8ALARM = "SKSS_ECS8ALARM";
		public static string SKSS_VOICEAUX1ALARM = "SKSS_VOICEAUX1ALARM";
		public static string SKSS_VOICEAUX2ALARM = "SKSS_VOICEAUX2ALARM";
		public static string SKSS_VOICEAUX3ALARM = "SKSS_VOICEAUX3ALARM";
		public static string SKSS_VOICEAUX4ALARM = "SKSS_VOICEAUX4ALARM";
		public static string SKSS_VOICEAUX5ALARM = "SKSS_VOICEAUX5ALARM";
		public static string SKSS_VOICEAUX6ALARM = "SKSS_VOICEAUX6ALARM";
		public static string SKSS_VOICEAUX7ALARM = "SKSS_VOICEAUX7ALARM";
		public static string SKSS_VOICEAUX8ALARM = "SKSS_VOICEAUX8ALARM";

		/// <summary>
		/// This is the EVS counterpart of the ECS set above. The entries must exist in the resource
		/// set under these exact names.
		/// </summary>
		public static string SKSS_GENEVSALARM = "SKSS_GENEVSALARM";
		public static string SKSS_GENEVSSUP ="SKSS_GENEVSSUP";
		public static string SKSS_MICEVSALARM = "SKSS_MICEVSALARM";
		public static string SKSS_EVS1ALARM = "SKSS_EVS1ALARM";
		public static string SKSS_EVS2ALARM = "SKSS_EVS2ALARM";
		public static string SKSS_EVS3ALARM = "SKSS_EVS3ALARM";
		public static string SKSS_EVS4ALARM = "SKSS_EVS4ALARM";
		public static string SKSS_EVS5ALARM = "SKSS_EVS5ALARM";
		public static string SKSS_EVS6ALARM = "SKSS_EVS6ALARM";
		public static string SKSS_EVS7ALARM = "SKSS_EVS7ALARM";
		public static string SKSS_EVS8ALARM = "SKSS_EVS8ALARM";
		/// <summary>
		/// The _EVS voice aux keys parallel the eight voice aux keys above, and each of the sixteen
		/// is its own entry.
		/// </summary>
		public static string SKSS_VOICEAUX1ALARM_EVS = "SKSS_VOICEAUX1ALARM_EVS";
		public static string SKSS_VOICEAUX2ALARM_EVS = "SKSS_VOICEAUX2ALARM_EVS";
		public static string SKSS_VOICEAUX3ALARM_EVS = "SKSS_VOICEAUX3ALARM_EVS";
		public static string SKSS_VOICEAUX4ALARM_EVS = "SKSS_VOICEAUX4ALARM_EVS";
		public static string SKSS_VOICEAUX5ALARM_EVS = "SKSS_VOICEAUX5ALARM_EVS";
		public static string SKSS_VOICEAUX6ALARM_EVS = "SKSS_VOICEAUX6ALARM_EVS";
		public static string SKSS_VOICEAUX7ALARM_EVS = "SKSS_VOICEAUX7ALARM_EVS";
		public static string SKSS_VOICEAUX8ALARM_EVS = "SKSS_VOICEAUX8ALARM_EVS";
		/// <summary>
		/// The eight system aux voice keys are numbered 1 to 8 and resolve separately.
		/// </summary>
		public static string SKSS_SYSAUXVOICE1 = "SKSS_SYSAUXVOICE1";
		public static string SKSS_SYSAUXVOICE2 = "SKSS_SYSAUXVOICE2";
		public static string SKSS_SYSAUXVOICE3 = "SKSS_SYSAUXVOICE3";
		public static string SKSS_SYSAUXVOICE4 = "SKSS_SYSAUXVOICE4";
		public static string SKSS_SYSAUXVOICE5 = "SKSS_SYSAUXVOICE5";
		public static string SKSS_SYSAUXVOICE6 = "SKSS_SYSAUXVOICE6";
		public static string SKSS_SYSAUXVOICE7 = "SKSS_SYSAUXVOICE7";
		public static string SKSS_SYSAUXVOICE8 = "SKSS_SYSAUXVOICE8";
		public static string SKSS_MICENGAGED = "SKSS_MICENGAGED";
		public static string SKSS_STATUSPNTACT ="SKSS_STATUSPNTACT";

		//System output grps
        public static string SKSS_SYSAUX1 = "SKSS_SYSAUX1";
        /// <summary>
        /// SKSS_SYSAUX2 here differs from SKSS_SYSAUXVOICE2 above, being a separate key.
        /// </summary>
        public static string SKSS_SYSAUX2 = "SKSS_SYSAUX2";

		//Voice Switch
		public static string STR_VOICE_SWITCH_TEXT = "STR_VOICE_SWITCH_TEXT";
		/// <summary>
		/// SKSS_EMPTYNAME is a key string like the others; the text it yields comes from the
		/// resource set.
		/// </summary>
		public static string SKSS_EMPTYNAME = "SKSS_EMPTYNAME";

		//Site-General Params
		public static string SKSS_SITE_GENERAL_PARAMS="SKSS_SITE_GENERAL_PARAMS";

		//Site-Event Priority
		public static string SKSS_SITE_EVENT_PRIORITY="SKSS_SITE_EVENT_PRIORITY";

		//Site-Voice settings
		public static string SKSS_SITE_VOICE_SETTINGS="SKSS_SITE_VOICE_SETTINGS";

		//Panel-General Parameters
		public static string SKSS_PANEL_GENERAL_PARAMETERS="SKSS_PANEL_GENERAL_PARAMETERS";

		//Panel-Phone Line
		public static string SKSS_PANEL_PHONE_LINE="SKSS_PANEL_PHONE_LINE";

		//Panel-Template
		public static string SKSS_PANEL_TEMPLATE="SKSS_PANEL_TEMPLATE";

		//Output Pattern
		public static string SKSS_PANEL_OUTPUT_PATTERN="SKSS_PANEL_OUTPUT_PATTERN";

		//Receiver Reporting Tab
		public static string SKSS_RECEIVER_REPORTING="SKSS_RECEIVER_REPORTING";

		//Module-Allow override from system
        public static string SKSS_ALLOW_SYS_OVERRIDE = "SKSS_ALLOW_SYS_OVERRIDE";

		//Module-Voice column groups
        public static string SKSS_VOICE_COLUMN_GROUPS = "SKSS_VOICE_COLUMN_GROUPS";

		//Module-Upload voice message
        public static string SKSS_UPLOAD_VOICE_MESSAGE = "SKSS_UPLOAD_VOICE_MESSAGE";

		//Module-Download voice message
        public static string SKSS_DOWNLOAD_VOICE_MESSAGE = "SKSS_DOWNLOAD_VOICE_MESSAGE";

		//Modify Module-Voice Grp
		public static string SKSS_MODULE_VOICE_GRP = "SKSS_MODULE_VOICE_GRP";

		//Internal Annunicator
		public static string STR_INTERNAL_ANNUNICIATOR = "STR_INTERNAL_ANNUNICIATOR";
		/// <summary>
		/// The numbered annunciator and expander keys are each a separate entry; the numbers form
		/// part of the key text only.
		/// </summary>
		public static string STR_6855_INTERNAL_ANNUNCIATOR = "STR_6855_INTERNAL_ANNUNCIATOR";
		public static string STR_2100_INTERNAL_ANNUNCIATOR = "STR_2100_INTERNAL_ANNUNCIATOR";
		public static string STR_6860_INTERNAL_ANNUNCIATOR = "STR_6860_INTERNAL_ANNUNCIATOR";
		public static string STR_5815_SLC_LOOPEXPANDER = "STR_5815_SLC_LOOPEXPANDER";
		/// <summary>
		/// Unlike the other fields, this value is not the field's name and carries no prefix. If it
		/// is passed to strGetValue, the resource entry must be named Internal.
		/// </summary>
		public static string STR_INTERNAL = "Internal";

	//Banner text
		public static string BANNER_IFP2K="BANNER_IFP2K";
		/// <summary>
		/// The banner keys are one entry each, and no method in this class selects among them; the
		/// caller picks the field.
		/// </summary>
		public static string BANNER_IFP2100="BANNER_IFP2100";
		public static string BANNER_IFP300="BANNER_IFP300";
		public static string BANNER_DALLAVIA300="BANNER_DALLAVIA300";
		public static string BANNER_IFP75="BANNER_IFP75";
		public static string BANNER_EVLAREN75="BANNER_EVLAREN75";
		public static string BANNER_EVLAREN2100="BANNER_EVLAREN2100";
		public static string BANNER_EVLAREN300="BANNER_EVLAREN300";
		public static string BANNER_DALLAVIA2100="BANNER_DALLAVIA2100";
		public static string BANNER_DALLAVIA75="BANNER_DALLAVIA75";
		public static string BANNER_EVRIREX7075="BANNER_EVRIREX7075";
		public static string BANNER_6820="BANNER_6820";
		public static string BANNER_6808="BANNER_6808";
		public static string BANNER_6700="BANNER_6700";
		public static string BANNER_SYLEFEN_2100="BANNER_SYLEFEN_2100";
		public static string BANNER_SYLEFEN_600="BANNER_SYLEFEN_600";
		public static string BANNER_PELRATEC_700 = "BANNER_PELRATEC_700";

		//MOVE CAT-4 CHANGE
		public static string SKSS_MOVE_SUPPORTED_ONLY_FOR_PANEL="SKSS_MOVE_SUPPORTED_ONLY_FOR_PANEL";
		/// <summary>
		/// The move-related messages resolve one key each; which one applies is decided by the
		/// caller.
		/// </summary>
		public static string SKSS_MOVE_PANEL="SKSS_MOVE_PANEL";
		public static string SKSS_ONLY_ONE_PANEL_ALLOWDED_PER_SITE="SKSS_ONLY_ONE_PANEL_ALLOWDED_PER_SITE";
		public static string SKSS_SELECT_VALID_NODE_FOR_MOVE="SKSS_SELECT_VALID_NODE_FOR_MOVE";
		
		
		/// <summary>
		/// These keys carry no prefix, so the resource set must hold them exactly as WARNING and
		/// ERROR.
		/// </summary>
		public static string WARNING="WARNING";
		public static string ERROR="ERROR";
		
		/// <summary>
		/// These keys are matched letter for letter as written, and their resource entries must use
		/// the same spelling.
		/// </summary>
		public static string MULTIPLE_PANLE_SELECTION_NOT_SUPPORETD="MULTIPLE_PANLE_SELECTION_NOT_SUPPORETD";
		public static string NO_RECEVER_CONFIGURED="NO_RECEVER_CONFIGURED";
		public static string CANNOTT_MODIF_PANEL_COMMINICATOR="CANNOTT_MODIF_PANEL_COMMINICATOR";
		
		public static string PANLE_COMMUNICATOR_FOR_PANEL="PANLE_COMMUNICATOR_FOR_PANEL";
		
		public static string INVALID_FILE_SELECTED_FOR_DOWNLOAD="INVALID_FILE_SELECTED_FOR_DOWNLOAD";
		//End MOVE CAT-4 CHANGE
        
		public static string strGetValue(string strKeyValue)
		{
			// Resolves the key for currCulture, then replaces each $[NEW_LINE]$ marker in the
			// found text with Environment.NewLine. For example, the stored text A$[NEW_LINE]$B
			// comes back as A, a line break, B, which is \r\n on Windows and \n on Unix-like
			// systems. A null key makes GetString throw ArgumentNullException. A key absent from
			// every culture makes it return null, and the Replace call then throws
			// NullReferenceException. Text without the marker comes back as stored.
			return(resManager.GetString(strKeyValue,currCulture).Replace("$[NEW_LINE]$",Environment.NewLine));
		}


		/// <summary>
		/// Picks the key by flag: true looks up SKSS_EVS_EVENTS, false looks up SKSS_ECSEVENTS.
		/// Both keys are private, so outside code can reach their texts only through this method,
		/// and the result is text, not a key.
		/// </summary>
		public static string GET_SKSS_ECSEVENTS(bool isSEDPanel)
		{
			if (isSEDPanel)
			{
				return(strGetValue(SKSS_EVS_EVENTS));
			}
			return(strGetValue(SKSS_ECSEVENTS));
        }
        
		/// <summary>
		/// The same two-way choice applies: true selects SKSS_EVS_CONTROL_REQUEST and false selects
		/// SKSS_ECS_CONTROL_REQUEST. The private key fields are declared after these methods, which
		/// does not matter, since static field initializers have run before any static method
		/// executes.
		/// </summary>
		public static string GET_SKSS_ECS_CONTROL_REQUEST(bool isSEDPanel)
        {
            if (isSEDPanel)
            {
				return(strGetValue(SKSS_EVS_CONTROL_REQUEST));
            }
			return(strGetValue(SKSS_ECS_CONTROL_REQUEST));
        }
        
        /// <summary>
        /// True returns the EVS super-user text and false the ECS one; both lookups need
        /// vInitialize to have run.
        /// </summary>
        public static string GET_SKSS_ECS_SUPER_USER(bool isSEDPanel)
        {
            if (isSEDPanel)
            {
				return(strGetValue(SKSS_EVS_SUPER_USER));
            }
			return(strGetValue(SKSS_ECS_SUPER_USER));
        }
        
        /// <summary>
        /// True returns the site EVS event text and false the site ECS event text, through the same
        /// strGetValue path.
        /// </summary>
        public static string GET_SKSS_SITE_ECS_EVENT(bool isSEDPanel)
        {
            if (isSEDPanel)
            {
				return(strGetValue(SKSS_SITE_EVS_EVENT));
            }
			return(strGetValue(SKSS_SITE_ECS_EVENT));
        }
        
        /// <summary>
        /// The parameter has a different name from the other four, but the rule is the same: true
        /// selects the EVS key and false the ECS key.
        /// </summary>
        public static string GET_SKSS_ENABLE_ECS_BUTTON_PRIORITY(bool isEVSPanel)
        {
            if (isEVSPanel)
            {
				return(strGetValue(SKSS_ENABLE_EVS_BUTTON_PRIORITY));
            }
			return(strGetValue(SKSS_ENABLE_ECS_BUTTON_PRIORITY));
        }        

		/// <summary>
		/// These keys are private and not readonly, so only code in this class can reassign them.
		/// The GET_ methods read them on each call, so a change would reach every later call.
		/// </summary>
		static string SKSS_EVS_EVENTS = "SKSS_EVS_EVENTS";
		static string SKSS_ECSEVENTS = "SKSS_ECSEVENTS";
		static string SKSS_SITE_EVS_EVENT = "SKSS_SITE_EVS_EVENT";
		static string SKSS_SITE_ECS_EVENT = "SKSS_SITE_ECS_EVENT";
		static string SKSS_ENABLE_EVS_BUTTON_PRIORITY = "SKSS_ENABLE_EVS_BUTTON_PRIORITY";
		static string SKSS_ENABLE_ECS_BUTTON_PRIORITY = "SKSS_ENABLE_ECS_BUTTON_PRIORITY";

		/// <summary>
		/// Each ECS key has an EVS partner, and the GET_ methods above choose between the two in
		/// each pair.
		/// </summary>
		static string SKSS_ECS_CONTROL_REQUEST = "SKSS_ECS_CONTROL_REQUEST";
		static string SKSS_EVS_CONTROL_REQUEST = "SKSS_EVS_CONTROL_REQUEST";
		
		/// <summary>
		/// The super-user pair is the last of the five pairs behind the GET_ methods.
		/// </summary>
		static string SKSS_ECS_SUPER_USER = "SKSS_ECS_SUPER_USER";
		static string SKSS_EVS_SUPER_USER = "SKSS_EVS_SUPER_USER";
		
		/// <summary>
		/// Must be called before any lookup, and again to switch language. Each call builds a new
		/// manager, so texts already fetched keep the old language and only later lookups change.
		/// The shared fields are set in the order strCulture, currCulture, resManager, and a
		/// failure at any step leaves the fields after it unchanged.
		/// </summary>
		public static void vInitialize(string strCurrCulture)
		{
			strCulture=strCurrCulture;
			// A null name throws ArgumentNullException, and a name the runtime does not recognise
			// throws CultureNotFoundException. With de-DE, for example, a lookup tries de-DE, then
			// de, then the neutral resources.
			currCulture = new CultureInfo(strCulture);
			// The base name must match the namespace-qualified name of the embedded SKSS resources
			// in the SyreLix.Lang assembly, or every lookup fails. Texts for a given culture
			// come from its satellite assembly, and the manager falls back to the neutral
			// resources when a culture or key is not there.
			resManager = new System.Resources.ResourceManager("SyreLix.Lang.SKSS", Assembly.Load("SyreLix.Lang")); 
		}

	}
}
