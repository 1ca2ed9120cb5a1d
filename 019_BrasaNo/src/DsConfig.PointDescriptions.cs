/*
 * Maintains a configuration DataSet whose named tables are joined by an SKId column: each
 * flashHeader row is the parent record, and detail tables such as point, deviceHeader, SystemData,
 * PcAccountInfo, TimeSchedule and the mapping tables hold rows keyed by the same SKId. The add
 * methods insert the flashHeader row first and then copy its SKId (and, for mapping, the cause
 * row's opgId) into the rows they create after it. The delete methods find a record's SKId,
 * usually through FindPanelSKID or FindDeviceSKID, and remove the detail rows and the header. The
 * description builders read a point row, its flashHeader row and its panel's SystemData row to
 * produce the display text for a point's type, accessory options and address.
 * EffectTableEntryMatchesDefault compares a mapping effect row with the MappingTemplate row for
 * the same category.
 */
namespace BrasaNo
{
  using System;
  using System.Data;
  using System.Text;

  public partial class DsConfig : DataSet
  {
	/// <summary>
	/// Removes one device and everything keyed to its SKId. It returns 0 and changes nothing when
	/// FindDeviceSKID gives a negative SKId; otherwise it returns 1 after removing the rows from
	/// CommExpander, Voice780x, KeypadSite, point, deviceHeader and flashHeader.
	/// </summary>
	public int DeleteDevice(int panelId, int type, int deviceId)
	{
	  DataTable tblFlashHeader = this.Tables["flashHeader"];
	  DataTable tblDeviceHeader = this.Tables["deviceHeader"];
	  DataTable tblPoint = this.Tables["point"];
	  DataTable tblCommExpander = this.Tables["CommExpander"];
	  DataTable tblVoice = this.Tables["Voice780x"];
	  DataTable tblKeypadSite = this.Tables["KeypadSite"];
	  DataTable tblSD500Led = this.Tables["SD500Led"];
	  StringBuilder sb = new StringBuilder();

	  int bRetValue = 0;
	  // A negative result from FindDeviceSKID means no device matches this panel and device ID,
	  // which is the only case that returns 0.
	  int deviceEquipId = FindDeviceSKID(panelId, deviceId);
	  if (deviceEquipId < 0)
	  {
		return bRetValue;
	  }

	  bRetValue = 1;
	  // Both header rows are looked up by primary key before anything is removed, so they can be
	  // removed last, after the detail rows that refer to their SKId.
	  DataRow drDeviceHeader = tblDeviceHeader.Rows.Find(deviceEquipId);
	  DataRow drFlashHeader = tblFlashHeader.Rows.Find(deviceEquipId);

    sb.Length = 0;
    // Builds a DataTable.Select filter with a quoted value, for example "SKId = '42'" for SKId 42.
    // The same filter is rebuilt before each Select below.
    sb.AppendFormat("{0} = '{1}'", "SKId", deviceEquipId);
	DataRow[] drCommExpander = tblCommExpander.Select(sb.ToString());
	if (drCommExpander.Length > 0)
	{
	  // Only the first matching row is removed here, and in the Voice780x and KeypadSite steps
	  // below. Any further rows with the same SKId stay in the table.
	  tblCommExpander.Rows.Remove(drCommExpander[0]);
	}

    sb.Length = 0;
    sb.AppendFormat("{0} = '{1}'", "SKId", deviceEquipId);
	DataRow[] drVoice = tblVoice.Select(sb.ToString());
	if (drVoice.Length > 0)
	{
	  tblVoice.Rows.Remove(drVoice[0]);
	}

    sb.Length = 0;
    sb.AppendFormat("{0} = '{1}'", "SKId", deviceEquipId);
	DataRow[] drKeypad = tblKeypadSite.Select(sb.ToString());
	if (drKeypad.Length > 0)
	{
	  tblKeypadSite.Rows.Remove(drKeypad[0]);
	}

	// Remove the points of the device, along with any SD500LEDs that can exist on the NIM.
    sb.Length = 0;
    sb.AppendFormat("{0} = '{1}'", "SKId", deviceEquipId);
	// Unlike the three tables above, every point row of the device is selected and removed.
	DataRow[] drPoints = tblPoint.Select(sb.ToString());
	int i = 0;
	if (i < drPoints.Length)
	{
	  do
	  {
		// For an LTM point, the SD500 LED record is deleted using the point's SKId and number.
		// These fields are read before the point row is removed, because a row detached from its
		// table no longer gives its values.
		if (Convert.ToByte(drPoints[i]["type"]) == (byte) eSystemDefinedPointTypes.ePointLTM)
		{
		  DeleteSD500Led((int) Convert.ToUInt32(drPoints[i]["SKId"]), (int) Convert.ToUInt32(drPoints[i]["number"]));
		}

		tblPoint.Rows.Remove(drPoints[i]);
		i++;
	  }
	  while (i < drPoints.Length);
	}

	// The header rows go last, after all detail rows with this SKId have been removed.
	tblDeviceHeader.Rows.Remove(drDeviceHeader);
	tblFlashHeader.Rows.Remove(drFlashHeader);
	return bRetValue;
  }

    /// <summary>
    /// Returns true for exactly the ten device types listed below and false for any other value,
    /// including values outside the enum.
    /// </summary>
    public bool IsDeviceTypeAllowedExternal(int deviceType)
	{
	  switch (deviceType)
	  {
		case ((int) (eDeviceType.TB_720_500LED)):
		case ((int) (eDeviceType.PS_24_6A)):
		case ((int) (eDeviceType.AR_CA_1)):
		case ((int) (eDeviceType.AR_CTM)):
		case ((int) (eDeviceType.RM_720RA4CR)):
		case ((int) (eDeviceType.RM_720RA4FORM)):
		case ((int) (eDeviceType.RM_720RA4FORM10)):
		case ((int) (eDeviceType.Iv180xRF)):
		case ((int) (eDeviceType.Iv180xTA)):
		case ((int) (eDeviceType.DM_720MM_2A_2C)):
		  return true;
	  }
	  return false;
	}

	/// <summary>
	/// The range check is inclusive at both ends: Dt720M and Dt720Reserved themselves count as
	/// internal, and anything below or above them does not.
	/// </summary>
	public bool IsDeviceInternal(int deviceID)
	{
	  // Any device with an ID between dt720panel and dt720Reserved is internal
	  if (deviceID < (int) (eDeviceType.Dt720M) || deviceID > (int) (eDeviceType.Dt720Reserved))
	  {
		return false;
	  }

	  return true;
	}

  /// <summary>
  /// Builds a compact label by chaining fragments: a source prefix (Sub Point, Addr or Conv), a
  /// category (Init, Notif, Cntrl or Sys), a type label, a function label and an optional accessory
  /// suffix. Only the suffix has a leading space. For example, an addressable initiation point of
  /// type DetectorClassB with function AlarmCommercialSmoke and a relay accessory gives
  /// "Addr:Init:Det:Photo (Relay Base)". An unused point yields just "Unused".
  /// </summary>
  public string BuildPointTypeDescription(DataRow drpoint)
	{
	  DataTable tblFlashHeader = this.Tables["flashHeader"];
	  DataTable tblSystemData = this.Tables["SystemData"];
	  StringBuilder strDesc = new StringBuilder();
	  int pointSKID = Convert.ToInt32(drpoint["SKId"]);
	  int pointNumber = Convert.ToInt32(drpoint["number"]);
	  // The point's flashHeader row must exist, because its data type and, for the zone aux names,
	  // its fhdrPid are read from it. A point whose header has data type SD500LED is labelled as a
	  // sub point.
	  DataRow drFlashHeader = tblFlashHeader.Rows.Find(pointSKID);
	  bool bIsSigmaStationPoint = Convert.ToUInt16(drFlashHeader["fhdrDataType"]) == (ushort) eFlashDataTypes.SD500LED;
	  int pointType = Convert.ToByte(drpoint["type"]);
	  int pointFunction = Convert.ToByte(drpoint["function"]);
	  int pointAccFunction = Convert.ToByte(drpoint["accFunction"]);
	  strDesc.Length = 0;
	  // The unused check comes before every other test, so an unused point never gets a prefix or
	  // a type label.
	  if (IsPointUnused(drpoint))
	  {
		strDesc.AppendFormat("Unused");
		return strDesc.ToString();
	  }

	  // Get the first part of the description

	  if (bIsSigmaStationPoint)
	  {
		strDesc.AppendFormat("Sub Point:");
	  }
	  else
	  {
		// Addressability is decided from the point's SKId, meaning the owning record, not from the
		// point row itself.
		if (IsPointAddressable(pointSKID))
		{
		  strDesc.AppendFormat("Addr:");
		}
		else
		{
		  strDesc.AppendFormat("Conv:");
		}
	  }

	  // The tests run in order: an initiation point is never labelled Notif or Cntrl even if those
	  // checks would also match, and Sys is the fallback when none of the three apply.
	  if (IsPointInitiation(drpoint))
	  {
		strDesc.AppendFormat("Init:");
	  }
	  else
	  {
		if (IsPointNotification(drpoint))
		{
		  strDesc.AppendFormat("Notif:");
		}
		else
		{
		  if (IsPointControlCircuit(drpoint))
		  {
			strDesc.AppendFormat("Cntrl:");
		  }
		  else
		  {
			strDesc.AppendFormat("Sys:");
		  }
		}
	  }

	  // Types with no case here (and PrimaryBatteryClassB and AcPower, which have empty cases) add
	  // no type fragment. The function label then follows the category directly, for example
	  // "Conv:Sys:Silence".
	  switch (pointType)
	  {
		case ((int) (eSystemDefinedPointTypes.ePointSwitchClassB)):
		  strDesc.AppendFormat("Switch:");
		  break;

		case ((int) (eSystemDefinedPointTypes.ePointDetectorClassB)):
		  strDesc.AppendFormat("Det:");
		  break;

		case ((int) (eSystemDefinedPointTypes.ePointPrimaryBatteryClassB)):
		  break;

		case ((int) (eSystemDefinedPointTypes.ePointNacClassB)):
		case ((int) (eSystemDefinedPointTypes.ePointAuxRelayClassB)):
		  // NacClassB and AuxRelayClassB points get "NAC:" only when their function is AlarmNac;
		  // otherwise they add nothing.
		  if (pointFunction == (int) eStandardPointFunction.eFunctionAlarmNac)
		  {
			strDesc.AppendFormat("NAC:");
		  }

		  break;

		case ((int) (eSystemDefinedPointTypes.ePointRelayClassB)):
		case ((int) (eSystemDefinedPointTypes.ePointAuxRelayClassA)):
		  strDesc.AppendFormat("Relay:");
		  break;

		case ((int) (eSystemDefinedPointTypes.ePointAcPower)):
		  break;

		case ((int) (eSystemDefinedPointTypes.ePointSwitchClassA)):
		  strDesc.AppendFormat("Class A Switch:");
		  break;

		case ((int) (eSystemDefinedPointTypes.ePointDetectorClassA)):
		  strDesc.AppendFormat("Class A Det:");
		  break;

		case ((int) (eSystemDefinedPointTypes.ePointNacClassA)):
		  if (pointFunction == (int) eStandardPointFunction.eFunctionAlarmNac)
		  {
			strDesc.AppendFormat("NAC Class A:");
		  }
		  else
		  {
			strDesc.AppendFormat("Class A:");
		  }

		  break;

		case ((int) (eSystemDefinedPointTypes.ePointSupervSwitch)):
		  strDesc.AppendFormat("Superv Det:");
		  break;

		case ((int) (eSystemDefinedPointTypes.ePointLTM)):
		  // This label has no trailing colon, so any function label is appended directly after
		  // "LED Module".
		  strDesc.AppendFormat("LED Module");
		  break;
	  }

	  // Get the second part of the description
	  switch (pointFunction)
	  {
		// Each matched function appends one label. Unmatched functions, and the corridor,
		// AuxTestable and Multiplex cases, add nothing.
		case ((int) (eStandardPointFunction.eFunctionAlarmSupervisory)):
		  strDesc.AppendFormat("Supervisory");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmWaterflow)):
		  strDesc.AppendFormat("Waterflow");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmOther)):
		  strDesc.AppendFormat("Detector Input");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmPAS)):
		  strDesc.AppendFormat("PAS");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmManualPull)):
		  strDesc.AppendFormat("Manual Pull");
		  break;

		case ((int) (eStandardPointFunction.eFunctionSystemSilenceSwitch)):
		  strDesc.AppendFormat("Silence");
		  break;

		case ((int) (eStandardPointFunction.eFunctionSystemResetSwitch)):
		  strDesc.AppendFormat("Reset");
		  break;

		case ((int) (eStandardPointFunction.eFunctionSystemZoneAux1)):
		  // Zone aux labels use the custom name stored in the SystemData row of the point's panel
		  // (found through fhdrPid and FindPanelSKID). The fixed text is used only when that name
		  // is null or empty.
		  ushort panelPid = Convert.ToUInt16(drFlashHeader["fhdrPid"]);
		  string strZone1Name = Convert.ToString(tblSystemData.Rows.Find(this.FindPanelSKID(panelPid, (int) (eFlashDataTypes.SYSTEMDATA)))["altZoneAux1Name"]);

		  if (string.IsNullOrEmpty(strZone1Name))
		  {
			strDesc.AppendFormat("Zone Aux 1");
		  }
		  else
		  {
			strDesc.AppendFormat(strZone1Name);
		  }

		  break;

		case ((int) (eStandardPointFunction.eFunctionSystemZoneAux2)):
		  // Same lookup as the Zone Aux 1 case, reading altZoneAux2Name instead.
		  ushort panelPid2 = Convert.ToUInt16(drFlashHeader["fhdrPid"]);
			string strZone2Name = Convert.ToString(tblSystemData.Rows.Find(this.FindPanelSKID(panelPid2, (int) (eFlashDataTypes.SYSTEMDATA)))["altZoneAux2Name"]);

		  if (string.IsNullOrEmpty(strZone2Name))
		  {
			strDesc.AppendFormat("Zone Aux 2");
		  }
		  else
		  {
			strDesc.AppendFormat(strZone2Name);
		  }

		  break;

		case ((int) (eStandardPointFunction.eFunctionSystemAux1)):
		  strDesc.AppendFormat("Aux 1");
		  break;

		case ((int) (eStandardPointFunction.eFunctionSystemAux2)):
		  strDesc.AppendFormat("Aux 2");
		  break;

		case ((int) (eStandardPointFunction.eFunctionSystemFireDrill)):
		  strDesc.AppendFormat("Fire Drill");
		  break;

		case ((int) (eStandardPointFunction.eFunctionPhotoElectric)):
		  strDesc.AppendFormat("Photo-Duct");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialSmoke)):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialOther)):
		  strDesc.AppendFormat("Photo");
		  break;

		case ((int) (eStandardPointFunction.eFunctionHeatDetector)):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialThermal)):
		  strDesc.AppendFormat("Heat");
		  break;

		case ((int) (eStandardPointFunction.eFunctionIonization)):
		// A function value can arrive as a base function plus the Ionization value, so the sum is
		// matched as its own label and given the same text as the base. The same pattern repeats
		// below for high temp heat, smoke heat and open beam.
		case ((int) eStandardPointFunction.eFunctionAlarmCommercialSmoke + (int) eStandardPointFunction.eFunctionIonization):
		  strDesc.AppendFormat("Ion");
		  break;

		case ((int) (eStandardPointFunction.eFunctionIonizationDuct)):
		  strDesc.AppendFormat("Ion-Duct");
		  break;

		case ((int) (eStandardPointFunction.eFunctionSystemOptionA)):
		case ((int) (eStandardPointFunction.eFunctionNotSystemOptionB)):
		case ((int) (eStandardPointFunction.eFunctionEmergencyResponseCircuit)):
		  strDesc.AppendFormat("Aux-Const");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmAuxResettableSmoke)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxResettableHeat)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxResettableOther)):
		  strDesc.AppendFormat("Aux-Resettable");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmAuxDoorSmoke)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxDoorHeat)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxDoorOther)):
		  strDesc.AppendFormat("Aux-Door");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmAuxCorridorSmoke)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxCorridorHeat)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxCorridorOther)):
		  break;

		case ((int) (eStandardPointFunction.eFunction2WireAgent)):
		  strDesc.AppendFormat("2-Wire");
		  break;

		case ((int) (eStandardPointFunction.eFunction4WireAgent)):
		  strDesc.AppendFormat("4-Wire");
		  break;

		case ((int) (eStandardPointFunction.eFunctionPointTamper)):
		  strDesc.AppendFormat("Tamper");
		  break;

		case ((int) (eStandardPointFunction.eFunctionDuctSuperv)):
		  strDesc.AppendFormat("Superv Photo-Duct");
		  break;

		case ((int) (eStandardPointFunction.eFunctionIonDuctSuperv)):
		  strDesc.AppendFormat("Superv Ion Duct");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAuxTestable)):
		  break;

		case ((int) (eStandardPointFunction.eFunctionSuppressionReleaseSwitch)):
		  strDesc.AppendFormat("Manual Release");
		  break;

		case ((int) (eStandardPointFunction.eFunctionSuppressionReleaseInterlock)):
		  strDesc.AppendFormat("Interloc");
		  break;

		case ((int) (eStandardPointFunction.eFunctionMultiplex)):
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialSmokeAcclimate)):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialOtherAcclimate)):
		  strDesc.AppendFormat("Acclimate");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialThermalHighTemp)):
		case ((int) eStandardPointFunction.eFunctionAlarmCommercialThermalHighTemp + (int) eStandardPointFunction.eFunctionIonization):
		  strDesc.AppendFormat("Heat-High Temp");
		  break;

		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialSmokeHeat)):
		case ((int) eStandardPointFunction.eFunctionAlarmCommercialSmokeHeat + (int) eStandardPointFunction.eFunctionIonization):
		  strDesc.AppendFormat("Photo-Heat");
		  break;

		case ((int) (eStandardPointFunction.eFunctionOpenBeam)):
		case ((int) eStandardPointFunction.eFunctionOpenBeam + (int) eStandardPointFunction.eFunctionIonization):
		  strDesc.AppendFormat("Beam");
		  break;
	  }

	  // The accessory suffix starts with a space and is added after the function label; other
	  // accessory values add nothing.
	  switch (pointAccFunction)
	  {
		case ((int) (eAccessoryType.eSiteAccessoryRelay)):
		  strDesc.AppendFormat(" (Relay Base)");
		  break;

		case ((int) (eAccessoryType.eSiteAccessorySounder)):
		  strDesc.AppendFormat(" (Sounder Base)");
		  break;

		case ((int) (eAccessoryType.eSiteAccessoryDuct)):
		  strDesc.AppendFormat(" (Duct Relay)");
		  break;
	  }

	  return strDesc.ToString();
	}

	/// <summary>
	/// Rewrites numberDescription on every point row carrying this SKId, using
	/// BuildPointIdDescription with each row's own point number. It must be rerun when the slot
	/// number, the loop address or the panel's flashscan setting changes.
	/// </summary>
	public void ChangePointIDDescription(int iSkID)
	{
	  DataTable tblFlashList = this.Tables["point"];
	  StringBuilder sb = new StringBuilder();
	  int i;
	  DataRow[] dr;
	  sb.Length = 0;
	  sb.AppendFormat("{0} = '{1}'", "SKId", iSkID);
	  dr = tblFlashList.Select(sb.ToString());

	  int iCount = dr.Length;
	  if (iCount > 0)
	  {
		for (i = 0; i < dr.Length; i++)
		{
		  // If BuildPointIdDescription fails internally it returns whatever text it had built,
		  // often an empty string, and that value is stored.
		  dr[i]["numberDescription"] = BuildPointIdDescription(iSkID, Convert.ToInt32(dr[i]["number"]));
		}
	  }
	}

	/// <summary>
	/// Returns true only when the function is one of the detector-style functions in the first
	/// group and the accessory value lies within the inclusive range from Sounder to Duct. Every
	/// other combination, including the functions listed in the second group and any function not
	/// listed at all, returns false.
	/// </summary>
	public bool CanEditAccessoryOptions(int pointFunction, int accessoryFunction)
	{
	  // Determine whether or not we should look at the accFunction flag
	  switch (pointFunction)
	  {
		case ((int) (eStandardPointFunction.eFunctionPhotoElectric)):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialSmoke)):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialOther)):
		case ((int) (eStandardPointFunction.eFunctionHeatDetector)):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialThermal)):
		case ((int) (eStandardPointFunction.eFunctionIonization)):
		case ((int) eStandardPointFunction.eFunctionAlarmCommercialSmoke + (int) eStandardPointFunction.eFunctionIonization):
		case ((int) (eStandardPointFunction.eFunctionIonizationDuct)):
		case ((int) (eStandardPointFunction.eFunctionDuctSuperv)):
		case ((int) (eStandardPointFunction.eFunctionIonDuctSuperv)):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialSmokeAcclimate)):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialOtherAcclimate)):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialThermalHighTemp)):
		case ((int) eStandardPointFunction.eFunctionAlarmCommercialThermalHighTemp + (int) eStandardPointFunction.eFunctionIonization):
		case ((int) (eStandardPointFunction.eFunctionAlarmCommercialSmokeHeat)):
		case ((int) eStandardPointFunction.eFunctionAlarmCommercialSmokeHeat + (int) eStandardPointFunction.eFunctionIonization):
		case ((int) (eStandardPointFunction.eFunctionOpenBeam)):
		case ((int) eStandardPointFunction.eFunctionOpenBeam + (int) eStandardPointFunction.eFunctionIonization):
		  // Both ends of the range are inclusive, so an accessory value equal to Sounder or Duct
		  // is accepted.
		  if (accessoryFunction >= (int) eAccessoryType.eSiteAccessorySounder && accessoryFunction <= (int) eAccessoryType.eSiteAccessoryDuct)
		  {
			return true;
		  }

		  break;

		case ((int) (eStandardPointFunction.eFunctionSystemOptionA)):
		case ((int) (eStandardPointFunction.eFunctionNotSystemOptionB)):
		case ((int) (eStandardPointFunction.eFunctionEmergencyResponseCircuit)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxResettableSmoke)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxResettableHeat)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxResettableOther)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxDoorSmoke)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxDoorHeat)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxDoorOther)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxCorridorSmoke)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxCorridorHeat)):
		case ((int) (eStandardPointFunction.eFunctionAlarmAuxCorridorOther)):
		case ((int) (eStandardPointFunction.eFunction2WireAgent)):
		case ((int) (eStandardPointFunction.eFunction4WireAgent)):
		case ((int) (eStandardPointFunction.eFunctionPointTamper)):
		case ((int) (eStandardPointFunction.eFunctionAuxTestable)):
		case ((int) (eStandardPointFunction.eFunctionSuppressionReleaseSwitch)):
		case ((int) (eStandardPointFunction.eFunctionSuppressionReleaseInterlock)):
		case ((int) (eStandardPointFunction.eFunctionMultiplex)):
		  // These functions are named only so that they fall through to the shared false result.
		  break;
	  }

	  return false;
	}

	// ############################################################################
	// ############################################################################
	// ## 
	// ## PickPrettyPoint Functions
	// ## BuildAccessoryOptionDescription - Returns the SST/MST Info, as well - SilenceInh
	// ## BuildPointIdDescription - Returns the pretty S+ address
	public string BuildAccessoryOptionDescription(DataRow drPoint)
	{
	  // Gives "N/A" when CanEditAccessoryOptions rejects the point's function and accessory pair.
	  // Otherwise it gives SST when fSingleStat is set (this wins over fMultiStat), MST when only
	  // fMultiStat is set, and "SYS MAP" when neither flag is set. "-NSIL" is added to SST or MST
	  // when fSilencing is false, so single false, multi true, silencing false gives "MST-NSIL".
	  StringBuilder strDesc = new StringBuilder();
	  int pointFunction = Convert.ToByte(drPoint["function"]);
	  int pointAccFunction = Convert.ToByte(drPoint["accFunction"]);
	  bool bSingleStat = Convert.ToBoolean(drPoint["fSingleStat"]);
	  bool bMultiStat = Convert.ToBoolean(drPoint["fMultiStat"]);
	  bool bSilencable = Convert.ToBoolean(drPoint["fSilencing"]);

	  strDesc.Length = 0;
	  if (CanEditAccessoryOptions(pointFunction, pointAccFunction))
	  {
		if (bSingleStat)
		{
		  strDesc.AppendFormat("SST");
		  if (!bSilencable)
		  {
			strDesc.AppendFormat("-NSIL");
		  }
		}
		else
		{
		  if (bMultiStat)
		  {
			strDesc.AppendFormat("MST");
			if (!bSilencable)
			{
			  strDesc.AppendFormat("-NSIL");
			}
		  }
		  else
		  {
			strDesc.AppendFormat("SYS MAP");
		  }
		}
	  }
	  else
	  {
		strDesc.AppendFormat("N/A");
	  }

	  return strDesc.ToString();
	}

	/// <summary>
	/// Formats a point address from its owner record. It reads the flashHeader row for the data
	/// type and panel, and the panel's SystemData row for the flashscan flag. Any exception,
	/// including a missing row, is caught and its message written to the console; the text built so
	/// far is then returned, often an empty string.
	/// </summary>
	public string BuildPointIdDescription(int SKId, int pointNumber)
	{
	  StringBuilder strDesc = new StringBuilder();
	  int lSlotNumber;
	  DataRow drFlashHeader;
	  int pointDataTypes;
	  DataRow drSD500Led;
	  DataRow drDevice;
	  DataTable tblFlashHeader = this.Tables["flashHeader"];
	  DataTable tblDeviceHeader = this.Tables["deviceHeader"];
	  DataTable tblSD500Led = this.Tables["SD500Led"];
      DataTable tblSystemData = this.Tables["SystemData"];
	  int iPanelPID;
	  bool bTruePointAddressing;
	  try
	  {
		drFlashHeader = tblFlashHeader.Rows.Find(SKId);
		pointDataTypes = Convert.ToUInt16(drFlashHeader["fhdrDataType"]);
		iPanelPID = Convert.ToUInt16(drFlashHeader["fhdrPid"]);
        // The flashscan flag is read for every data type, so a missing SystemData row for the
        // panel fails the whole call, even for formats that do not use the flag.
        bTruePointAddressing = Convert.ToBoolean(tblSystemData.Rows.Find(FindPanelSKID(iPanelPID, (int)eFlashDataTypes.SYSTEMDATA))["flashscan"]);
		switch (pointDataTypes)
		{
		  case ((int) (eFlashDataTypes.SOLABASE)):
			  drDevice = tblDeviceHeader.Rows.Find(SKId);
			  lSlotNumber = Convert.ToUInt16(drDevice["number"]);
			  strDesc.Length = 0;
			  // The slot is the device row's number, padded to two digits, for example 3 gives
			  // "03:".
			  strDesc.AppendFormat("{0:D2}:", lSlotNumber);
			  if (bTruePointAddressing == true)
			  {
				// With flashscan set, numbers up to 159 are sensors shown as S plus three digits,
				// and higher numbers are modules renumbered from 1. For example, 42 gives
				// "03:S042" and 160 gives "03:M001". Without flashscan the raw number is shown, as
				// in "03:P042". The 159 split matches IsPointASensor.
				if (pointNumber <= 159)
				{
				  strDesc.AppendFormat("S{0:D3}", pointNumber);
				}
				else
				{
				  strDesc.AppendFormat("M{0:D3}", pointNumber - 159);
				}
			  }
			  else
			  {
				strDesc.AppendFormat("P{0:D3}", pointNumber);
			  }

			  break;

		  case ((int) (eFlashDataTypes.SD500LED)):
			  // An LED sub point is addressed through its SD500Led row: slot from sbusParent, loop
			  // address from slcAddress, then the point number. For example, parent 2, address 17
			  // and point 5 give "02:P017:05".
			  drSD500Led = tblSD500Led.Rows.Find(SKId);
			  ushort loopAddress = Convert.ToUInt16(drSD500Led["slcAddress"]);
			  lSlotNumber = Convert.ToUInt16(drSD500Led["sbusParent"]);
			  strDesc.Length = 0;
			  strDesc.AppendFormat("{0:D2}:", lSlotNumber);
			  strDesc.AppendFormat("P{0:D3}", loopAddress);
			  strDesc.AppendFormat(":{0:D2}", pointNumber);
			  break;

		  default:
			  // Any other data type uses the device row's number as the slot and the bare point
			  // number, for example "03:042".
			  drDevice = tblDeviceHeader.Rows.Find(SKId);
			  lSlotNumber = Convert.ToUInt16(drDevice["number"]);
			  strDesc.Length = 0;
			  strDesc.AppendFormat("{0:D2}:", lSlotNumber);
			  strDesc.AppendFormat("{0:D3}", pointNumber);
			  break;
		}
	  }
	  catch (Exception e)
	  {
		Console.WriteLine(e.Message);
	  }

	  return strDesc.ToString();
	}

	// ############################################################################
	// ############################################################################
	// Are we a sensor?
	public bool IsPointASensor(int pointNumber)
	{
	  // Point numbers of 159 or less, including zero and negative values, count as sensors; only
	  // numbers above 159 are modules.
	  if (pointNumber > 159)
	  {
		return false;
	  }

	  return true;
	}

	// Are we a module?
	public bool IsPointAModule(int pointNumber)
	{
	  // Always the opposite of IsPointASensor, so the two never disagree about the 159 split.
	  return (bool) !(IsPointASensor(pointNumber));
	}

	/// <summary>
	/// Removes every time schedule of one panel: each flashHeader row with this panel ID and the
	/// TIMESCHEDULE data type, together with its TimeSchedule detail rows. Any exception stops the
	/// loop, rows already removed stay removed, and the exception's type name is stored in
	/// strExecptionError. The result is 1 in every case.
	/// </summary>
	public int DeleteTimeSchedule(int panelId)
	{
	  try
	  {
		DataTable tblFlashHeader = this.Tables["flashHeader"];
		DataTable tblTimeSchedule = this.Tables["TimeSchedule"];
		StringBuilder sb = new StringBuilder();
		int i;
		sb.Length = 0;
		// Both values in the filter are quoted, for example "fhdrPid = '4' AND fhdrDataType =
		// '7'". An unknown panel ID simply selects nothing.
		sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrPid", panelId, "fhdrDataType", (int) eFlashDataTypes.TIMESCHEDULE);
		DataRow[] drFlashHeader = tblFlashHeader.Select(sb.ToString());
		for (i = 0; i < drFlashHeader.Length; i++)
		{
		  sb.Length = 0;
		  // The header's SKId is read into the filter before that header row is removed further
		  // down in the same pass.
		  sb.AppendFormat("{0} = '{1}'", "SKId", drFlashHeader[i]["SKId"]);
		  DataRow[] drPcAccountInfo = tblTimeSchedule.Select(sb.ToString());
		  int j;
		  for (j = 0; j < drPcAccountInfo.Length; j++)
		  {
			tblTimeSchedule.Rows.Remove(drPcAccountInfo[j]);
		  }

		  tblFlashHeader.Rows.Remove(drFlashHeader[i]);
		}
	  }
	  catch (Exception ex)
	  {
		this.strExecptionError = ex.GetType().Name;
	  }

	  return 1;
	}

	/// <summary>
	/// Creates a blank PC account record for a panel, creating the flashHeader and PcAccountInfo
	/// tables first if either is missing. Nothing checks for an existing account, so each call adds
	/// another header and detail pair. It returns 1.
	/// </summary>
	public int AddPcAccount(int panelId)
	{
	  if (!this.Tables.Contains("flashHeader"))
	  {
		this.CreateFlashHeaderTable();
	  }

	  if (!this.Tables.Contains("PcAccountInfo"))
	  {
		this.CreatePcAccountTable();
	  }

	  DataTable tblFlashHeader = this.Tables["flashHeader"];
	  DataTable tblPcAccount = this.Tables["PcAccountInfo"];
	  DataRow drFlashHeader = tblFlashHeader.NewRow();
	  drFlashHeader["fhdrDataType"] = (ushort) eFlashDataTypes.PC_ACCOUNT_INFO;
	  // The header gets fixed values: length 438 and checksum 255, with the PC_ACCOUNT_INFO data
	  // type and the panel ID.
	  drFlashHeader["fhdrLength"] = (uint) 438;
	  drFlashHeader["fhdrChecksum"] = 255;
	  drFlashHeader["fhdrPid"] = panelId;
	  tblFlashHeader.Rows.Add(drFlashHeader);
	  DataRow drPCAccountInfo = tblPcAccount.NewRow();
	  string blankS = "";
	  // The header's SKId is read only after the header row has been added at the line above, and
	  // the account row is linked to the header through that value.
	  drPCAccountInfo["SKId"] = drFlashHeader["SKId"];
	  drPCAccountInfo["name"] = blankS;
	  drPCAccountInfo["contact"] = blankS;
	  drPCAccountInfo["address"] = blankS;
	  drPCAccountInfo["city"] = blankS;
	  drPCAccountInfo["state"] = blankS;
	  drPCAccountInfo["zip"] = blankS;
	  drPCAccountInfo["customerPhone"] = blankS;
	  drPCAccountInfo["panelPhoneLine1"] = blankS;
	  drPCAccountInfo["panelPhoneLine2"] = blankS;
	  drPCAccountInfo["language"] = Convert.ToByte(0);
	  // Daylight saving defaults to starting on the second Sunday of March and ending on the first
	  // Sunday of November.
	  drPCAccountInfo["DSTStartMonth"] = (eMonths.MonthMarch);
	  drPCAccountInfo["DSTStartweek"] = (eMonthWeeks.MonthWeekSecondSunday);
	  drPCAccountInfo["DSTEndMonth"] = (eMonths.MonthNovember);
	  drPCAccountInfo["DSTEndWeek"] = (eMonthWeeks.MonthWeekFirstSunday);

	  tblPcAccount.Rows.Add(drPCAccountInfo);
	  return 1;
	}

	/// <summary>
	/// Removes a panel's PC account: the flashHeader row found through FindPanelSKID, then every
	/// PcAccountInfo row with that SKId. The SKId is held in a local variable, so removing the
	/// header first does not affect the detail lookup. It returns 1.
	/// </summary>
	public int DeletePcAccount(int panelId)
	{
	  DataTable tblFlashHeader = this.Tables["flashHeader"];
	  DataTable tblPcAccount = this.Tables["PcAccountInfo"];
	  StringBuilder sb = new StringBuilder();
	  int SKid = FindPanelSKID(panelId, (int) eFlashDataTypes.PC_ACCOUNT_INFO);
	  DataRow drFlashHeader = tblFlashHeader.Rows.Find(SKid);
	  tblFlashHeader.Rows.Remove(drFlashHeader);
	  sb.Length = 0;
	  sb.AppendFormat("{0} = '{1}'", "SKId", SKid);
	  DataRow[] drPcAccountInfo = tblPcAccount.Select(sb.ToString());
	  int i = 0;
	  if (i < drPcAccountInfo.Length)
	  {
		do
		{
		  tblPcAccount.Rows.Remove(drPcAccountInfo[i]);
		  i++;
		}
		while (i < drPcAccountInfo.Length);
	  }

	  return 1;
	}

	/// <summary>
	/// Removes a panel's system data header, every SystemData row with its SKId, and every
	/// SystemVoice row with that same SKId. It returns 1.
	/// </summary>
	public int DeleteSystemData(int panelId)
	{
	  DataTable tblFlashHeader = this.Tables["flashHeader"];
	  DataTable tblSystemData = this.Tables["SystemData"];
	  int iSystemDataSKID = FindPanelSKID(panelId, (int) eFlashDataTypes.SYSTEMDATA);
	  DataRow drFlashHeader = tblFlashHeader.Rows.Find(iSystemDataSKID);
	  tblFlashHeader.Rows.Remove(drFlashHeader);
	  StringBuilder sb = new StringBuilder();
	  sb.Length = 0;
	  sb.AppendFormat("{0} = '{1}'", "SKId", iSystemDataSKID);
	  DataRow[] drSystemDatas = tblSystemData.Select(sb.ToString());
	  int i = 0;
	  if (i < drSystemDatas.Length)
	  {
		do
		{
		  tblSystemData.Rows.Remove(drSystemDatas[i]);
		  i++;
		}
		while (i < drSystemDatas.Length);
	  }

	  // Remove the voice information that is associated with this panel
	  DataTable tblVoice = this.Tables["SystemVoice"];
	  sb.Length = 0;
	  sb.AppendFormat("{0} = '{1}'", "SKId", iSystemDataSKID);
	  DataRow[] drVoices = tblVoice.Select(sb.ToString());
	  int j = 0;
	  if (j < drVoices.Length)
	  {
		do
		{
		  tblVoice.Rows.Remove(drVoices[j]);
		  j++;
		}
		while (j < drVoices.Length);
	  }

	  return 1;
	}

	/// <summary>
	/// Adds a mapping record for a panel in a fixed order. It creates the header, then a zone 1
	/// cause with three local effects, then a zone 0 cause. Three template default effects follow,
	/// attached to the zone 0 cause; from version 2 on they attach instead to a site-level cause
	/// for siteId, which is reused if one already exists. It returns 1.
	/// </summary>
	public int AddMapping(int panelId, int siteId)
	{
	  DataRow drMappingCause;
	  DataRow drSiteCause;
	  DataRow drCause;
	  DataTable tblMappingCause;
	  int i;
	  int iTemplateDefaultOpgId;
	  DataTable tblMappingEffect;
	  StringBuilder sbFind = new StringBuilder();
	  if (!this.Tables.Contains("flashHeader"))
	  {
		this.CreateFlashHeaderTable();
	  }

	  if (!this.Tables.Contains("OpgMapCause") || !this.Tables.Contains("OpgMapEffect"))
	  {
		this.CreateMappingTable();
	  }

	  DataTable tblFlashHeader = this.Tables["flashHeader"];
	  tblMappingCause = this.Tables["OpgMapCause"];
	  tblMappingEffect = this.Tables["OpgMapEffect"];
	  DataRow drFlashHeader = tblFlashHeader.NewRow();
	  drFlashHeader["fhdrDataType"] = (ushort) eDataTypes.OPGMAPCAUSE;
	  // The mapping header gets fixed values: data type OPGMAPCAUSE, length 8, checksum 255 and
	  // the panel ID.
	  drFlashHeader["fhdrLength"] = (uint) 8;
	  drFlashHeader["fhdrChecksum"] = 255;
	  drFlashHeader["fhdrPid"] = panelId;
	  tblFlashHeader.Rows.Add(drFlashHeader);
	  drMappingCause = tblMappingCause.NewRow();
	  drMappingCause["SKId"] = drFlashHeader["SKId"];
	  drMappingCause["panelId"] = panelId;
	  drMappingCause["zone"] = 1;
	  drMappingCause["site"] = Convert.ToBoolean(false);
	  drMappingCause["pidMatch"] = Convert.ToBoolean(false);
	  tblMappingCause.Rows.Add(drMappingCause);
	  int j;

	  // Fill the local Mapping for Zone #1
	  j = 0;
	  do
	  {
		DataRow drEffect;
		drEffect = tblMappingEffect.NewRow();
		// The cause's opgId is read after the cause row was added, so the effects link to the
		// value the table holds for it by then.
		drEffect["opgId"] = drMappingCause["opgId"];
		drEffect["panelId"] = panelId;
		drEffect["group"] = 1;
		// With j running from 0 to 2, the three local effects get categories 1, 2 and 3, all in
		// group 1.
		switch (j)
		{
		  case 0:
			drEffect["category"] = 1;
			break;

		  case 1:
			drEffect["category"] = 2;
			break;

		  case 2:
			drEffect["category"] = 3;
			break;
		}

		drEffect["cadence"] = 0;
		drEffect["activeOnReset"] = false;
		drEffect["silencing"] = true;
		drEffect["latching"] = false;
		drEffect["silenceInhibitTimer"] = 0;
		drEffect["autoSilenceTimer"] = 0;
		drEffect["autoUnsilenceTimer"] = 0;
		drEffect["startupDelayTimer"] = 0;
		drEffect["sameAsDefault"] = true;
		tblMappingEffect.Rows.Add(drEffect);
		j++;
	  }
	  while (j < 3);
	  drCause = tblMappingCause.NewRow();
	  drCause["SKId"] = drFlashHeader["SKId"];
	  drCause["panelId"] = panelId;
	  drCause["zone"] = 0;
	  drCause["site"] = Convert.ToBoolean(false);
	  drCause["pidMatch"] = Convert.ToBoolean(false);
	  tblMappingCause.Rows.Add(drCause);
	  // The zone 0 cause's opgId is the default owner of the template effects unless the version
	  // check below replaces it.
	  iTemplateDefaultOpgId = Convert.ToInt32(drCause["opgId"]);
	  if (GetVersion() >= 2)
	  {
		sbFind.Length = 0;
		// Looks for an existing site cause: its panelId holds the site ID, with zone 0 and site
		// true. For example, siteId 7 gives "panelId = '7' AND zone = '0' AND site = 'true'". This
		// lets panels of one site share a single site cause.
		sbFind.AppendFormat("{0} = '{1}' AND zone = '0' AND site = 'true'", "panelId", siteId);
		DataRow[] drSiteCauses = tblMappingCause.Select(sbFind.ToString());
		if (drSiteCauses.Length == 0)
		{
		  drSiteCause = tblMappingCause.NewRow();
		  // A new site cause takes the current panel's header SKId but stores the site ID in
		  // panelId.
		  drSiteCause["SKId"] = drFlashHeader["SKId"];
		  drSiteCause["panelId"] = siteId;
		  drSiteCause["zone"] = 0;
		  drSiteCause["site"] = Convert.ToBoolean(true);
		  drSiteCause["pidMatch"] = Convert.ToBoolean(false);
		  tblMappingCause.Rows.Add(drSiteCause);
		}
		else
		{
		  drSiteCause = drSiteCauses[0];
		}

		iTemplateDefaultOpgId = Convert.ToInt32(drSiteCause["opgId"]);
	  }

	  // Fill the Template Defaults
	  i = 0;
	  do
	  {
		DataRow drEffect;
		drEffect = tblMappingEffect.NewRow();
		drEffect["opgId"] = iTemplateDefaultOpgId;
		drEffect["panelId"] = panelId;
		// With i running from 0 to 2, the template defaults become group 1 with category 18, group
		// 998 with category 21, and group 999 with category 17.
		switch (i)
		{
		  case 0:
			drEffect["group"] = 1;
			drEffect["category"] = 18;
			break;

		  case 1:
			drEffect["group"] = 998;
			drEffect["category"] = 21;
			break;

		  case 2:
			drEffect["group"] = 999;
			drEffect["category"] = 17;
			break;
		}

		drEffect["cadence"] = 0;
		drEffect["latching"] = false;
		drEffect["activeOnReset"] = false;
		drEffect["silencing"] = true;
		drEffect["silenceInhibitTimer"] = 0;
		drEffect["autoSilenceTimer"] = 0;
		drEffect["autoUnsilenceTimer"] = 0;
		drEffect["startupDelayTimer"] = 0;
		drEffect["sameAsDefault"] = true;
		tblMappingEffect.Rows.Add(drEffect);
		i++;
	  }
	  while (i < 3);
	  return 1;
	}

	/// <summary>
	/// Finds the first MappingTemplate row with the same category and compares seven fields:
	/// cadence, latching (fLatching in the template), silencing (fSilenceable in the template) and
	/// the four timers. Any difference returns false. When no template row matches, the result is
	/// true. Group and activeOnReset are not compared.
	/// </summary>
	public bool EffectTableEntryMatchesDefault(DataRow dr)
	{
	  DataRow drMapTemplate;

	  // do a look up in the mapping template for this particular cause/event.

	  // If match all flags equal drop through to the bottom and return true.
	  DataTable tblFlashHeader = this.Tables["MappingTemplate"];
	  StringBuilder sb = new StringBuilder();
	  try
	  {
		sb.Length = 0;
		sb.AppendFormat("{0} = '{1}'", "category", dr["category"]);
		DataRow[] drs = tblFlashHeader.Select(sb.ToString());
		if (drs.Length > 0)
		{
		  drMapTemplate = drs[0];
		  // The values are compared as bytes. A null field or a value outside 0 to 255 makes the
		  // conversion throw, which is caught below and gives false.
		  if (Convert.ToByte(drMapTemplate["cadence"]) != Convert.ToByte(dr["cadence"]))
		  {
			return false;
		  }

		  if (Convert.ToBoolean(drMapTemplate["fLatching"]) != Convert.ToBoolean(dr["latching"]))
		  {
			return false;
		  }

		  if (Convert.ToBoolean(drMapTemplate["fSilenceable"]) != Convert.ToBoolean(dr["silencing"]))
		  {
			return false;
		  }

		  if (Convert.ToByte(drMapTemplate["silenceInhibitTimer"]) != Convert.ToByte(dr["silenceInhibitTimer"]))
		  {
			return false;
		  }

		  if (Convert.ToByte(drMapTemplate["autoSilenceTimer"]) != Convert.ToByte(dr["autoSilenceTimer"]))
		  {
			return false;
		  }

		  if (Convert.ToByte(drMapTemplate["autoUnsilenceTimer"]) != Convert.ToByte(dr["autoUnsilenceTimer"]))
		  {
			return false;
		  }

		  if (Convert.ToByte(drMapTemplate["startupDelayTimer"]) != Convert.ToByte(dr["startupDelayTimer"]))
		  {
			return false;
		  }

		  return true;
		}
		else
		{
		  return true;
		}
	  }
	  catch (Exception e)
	  {
		// When any step throws, the message is written to the console and the method falls through
		// to return false.
		Console.WriteLine(e.Message);
	  }

	  return false;
	}
  }
}
