namespace NorsaRex
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Text;

	public partial class DsConfig : DataSet
	{
		/// <summary>
		/// Performs a test for allowed point type and point function combinations. This will determine if a point of a
		/// certain type is allowed for the specified point number.
		/// </summary>
		/// <param name="SKId">This is the System Integration key to find the correct panel by.</param>
		/// <param name="PointNumber">The physical point number of a point on a panel.</param>
		/// <param name="PointType">This describes the type of point.</param>
		/// <param name="PointFunction">This describes the type of function the point performs.</param>
		/// <returns>boolean</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPointTypeAndFunctionAllowed_589x(int SKId, int PointNumber, int PointType, int PointFunction)
		{
			int pft = 0;
			System.Text.StringBuilder strFilter;
			// Get the point array from the in memory data set
			DataTable pta = this.Tables["point"];
			object[] values;
			DataRow pRow;
			DataRow pRowp;

			strFilter = new StringBuilder();
			switch (PointType)
			{
				// Smoke Detector
				case 0:
					// 3X action functions and FF reset function are valid on points 1-40
					// Everything else is valid
					pft = 1;
					break;
				// Heat Detector
				case 1:
					//9X action fuctions in valid on points 1-2
					//Everything else is valid
					if (PointNumber <= 6 && ((PointFunction < 55) || (PointFunction > 61)))
					{
						pft = 1;
					}
					break;
				// Pull Station
				case 2:
					//FF reset function is valid on points 1, 3, 5
					//Everything else is valid
					if (PointNumber <= 6)
					{
						// Subtracting 30 maps the cases to functions 30, 31, 73 and 255; for
						// example, function 73 lands on case 43. Any other function leaves pft at
						// 0, so points 1-6 reject it.
						switch (PointFunction - 30)
						{
							case 0:
								pft = 1;
								break;
							case 1:
							case 43:
								if ((PointNumber == 1) || (PointNumber == 3) || (PointNumber == 5))
								{
									pft = 1;
								}
								break;
							case 225:
								pft = 1;
								break;
						}
					}
					break;
				// Water Flow
				case 3:
				// System Trouble
				case 7:
				// Pulse Counter
				case 8:
					//All functions are valid
					//Therefore default is valid
					break;
				// Flame Detector
				case 4:
					//3X action functions and FF reset function are valid on points 1, 3, 5
					//Everything else is valid
					if (PointNumber <= 6)
					{
						pft = 1;
					}
					break;
				// Miscellaneous
				case 5:
					//Only on points 7-40
					if (PointNumber > 6)
					{
						pft = 1;
					}
					break;
				// Signal Silence
				case 6:
					//9X action fuctions and FF deset are alid on points 1, 2, 5
					//Everything else is valid
					if (PointNumber <= 6)
					{
						pft = 1;
					}
					break;
				// Duct
				case 9:
					//9X action fuctions are alid on points 1, 3, 5
					//Everything else is valid
					if (PointNumber <= 6)
					{
						if (PointNumber % 2 != 0)
						{
							if ((PointFunction < 55) || (PointFunction > 61))
							{
								pft = 1;
							}
						}
					}
					break;
				// Fire Alarm Queue
				case 10:
					//FF reset function is valid on points 1-5
					//Queue Trouble functions is valid on points 1, 4
					//Everything else is valid
					if (PointNumber <= 6)
					{
						// Same offset as the pull station switch: cases 0, 1, 43 and 225 stand for
						// functions 30, 31, 73 and 255. Functions outside those four are rejected
						// on points 1-6.
						switch (PointFunction - 30)
						{
							case 0:
								if (PointNumber % 2 != 0)
								{
									pft = 1;
								}
								break;
							case 1:
							case 43:
								if ((PointNumber == 1) || (PointNumber == 4))
								{
									pft = 1;
								}
								break;
							case 225:
								//Battery trouble
								if (PointNumber % 2 != 0 || (PointNumber == 4))
								{
									pft = 1;
								}
								break;
						}
					}
					break;
				// Aux Relay
				case 11:
					//9X action fuctions are valid on points 1, 3, 5
					//Everything else is valid
					if (PointNumber <= 6)
					{
						if (PointNumber % 2 != 0)
						{
							pft = 1;
						}
					}
					break;
			}

			// Check to see if an action requires a queue point
			if (PointType != 0)
			{
				if (PointNumber >= 2)
				{
					strFilter.Length = 0;
					values = new object[4] { "SKId", SKId, "number", PointNumber - 1 };
					// The filter compares the values as quoted strings, for example "SKId = '12'
					// AND number = '4'", and relies on DataTable.Select converting the quoted text
					// to the column type.
					strFilter.AppendFormat("{0} = '{1}' AND {2} = '{3}'", values);
					// Indexing [0] requires a row for this panel with the number one below; if the
					// filter matches nothing, the call throws instead of returning false.
					pRow = pta.Select(strFilter.ToString())[0];
					//if the lower sibling point has a 31 or 73 function set the valid flag to zero
					if (Convert.ToUInt16(pRow["type"]) == 2 && (Convert.ToUInt16(pRow["function"]) == 31 || Convert.ToUInt16(pRow["function"]) == 73))
					{
						//turn off the valid flag
						pft = 0;
					}
					else
					{
						// A lower sibling of type 9 to 11 clears the flag, so this point cannot be
						// used on its own whatever its type allowed above.
						if (Convert.ToUInt16(pRow["type"]) >= 9 && Convert.ToUInt16(pRow["type"]) <= 11)
						{
							pft = 0;
						}
					}
				}

				// Check to see if an action requires a queue point
				if (PointNumber >= 3)
				{
					strFilter.Length = 0;
					values = new object[4] { "SKId", SKId, "number", PointNumber - 2 };
					strFilter.AppendFormat("{0} = '{1}' AND {2} = '{3}'", values);
					// Like the single-step lookup, this expects a row two numbers below to exist
					// for the same SKId.
					pRowp = pta.Select(strFilter.ToString())[0];
					//if the 2 lower sibling point a queue with 31 or 73 then it's not valid
					if (Convert.ToUInt16(pRowp["type"]) == 10 && (Convert.ToUInt16(pRowp["function"]) == 31 || Convert.ToUInt16(pRowp["function"]) == 73))
					{
						// This returns at once rather than clearing pft, so no type on this point
						// can override it.
						return false;
					}
				}
			}

			// Check to see if the point type was valid
			if (pft != 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This function tests for allowed point type and point function combinations. This will determine if a point of a
		/// certain type is alowed for the specified point number.
		/// </summary>
		/// <param name="PointNumber">The physical point number of a point on a panel.</param>
		/// <param name="PointType">This describes the type of point.</param>
		/// <param name="PointFunction">This describes the type of function the point performs.</param>
		/// <returns>boolean</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPointTypeAndFunctionAllowed_5880(int PointNumber, int PointType, int PointFunction)
		{
			// Points above 40 and points 1-40 follow different rules. For example, type 1 with
			// function 50 passes on point 41 but fails on point 12.
			if (PointNumber > 40)
			{
				// Above point 40 only type 0, or type 1 outside functions 55-61, is valid
				if (PointType != 0 && (PointType != 1 || ((PointFunction >= 55) && (PointFunction <= 61))))
				{
					return false;
				}
			}
			else if (PointType != 0 && PointType != 4)
			{
				// Points 1-40 only allow types 0 and 4
				return false;
			}
			return true;
		}

		/// <summary>
		/// This function tests for allowed point type and point function combinations. This will determine if a point of a
		/// certain type is alowed for the specified point number.
		/// </summary>
		/// <param name="flashscan">True if flashscan configuration.</param>
		/// <param name="PointType">This describes the type of point.</param>
		/// <param name="PointFunction">This describes the type of function the point performs.</param>
		/// <returns>boolean</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPointTypeAndFunctionAllowed_5815([MarshalAs(UnmanagedType.U1)] bool flashscan, int PointType, int PointFunction)
		{
			// Types not listed here, including 3, 5, 6 and 9-11, are always rejected.
			// PointFunction is never examined.
			switch (PointType)
			{
				case 0:
				// Smoke
				case 1:
				// Heat
				case 2:
				// Pull Station
				case 7:
				// System Trouble
				case 8:
				// Pulse
				case 12:
				// Reserved
				case 14:
					// Fire Alarm Panel
					break;
				// Types 4 and 13 are valid only when flashscan is false.
				case 4:
				// Flame
				case 13:
					// Trouble
					if (flashscan)
					{
						return false;
					}
					break;
				default:
					return false;
			}
			return true;
		}

		/// <summary>
		/// This function tests for allowed point type and point function combinations. This will determine if a point of a
		/// certain type is allowed for the specified point number.
		/// </summary>
		/// <param name="PointNumber">The physical point number of a point on a panel.</param>
		/// <param name="PointType">This describes the type of point.</param>
		/// <returns>boolean</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPointTypeAndFunctionAllowed_5865(int PointNumber, int PointType)
		{
			// Smoke Detector
			// 3X action functions and FF reset function are valid on points 1-30
			// Everything else is valid
			switch (PointNumber <= 30)
			{
				// The guard applies only to the true case. Any point above 30 falls to default and
				// fails, whatever the type.
				case true when PointType == 0 || PointType == 4:
					break;
				default:
					return false;
			}
			return true;
		}

		/// <summary>
		/// This function tests for allowed point type and point function combinations. This will determine if a point of a
		/// certain type is alowed for the specified point number.
		/// </summary>
		/// <param name="SKId">This is the System Integration key to find the correct panel by.</param>
		/// <param name="PointNumber">The physical point number of a point on a panel.</param>
		/// <param name="PointType">This describes the type of point.</param>
		/// <returns>boolean</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPointTypeAndFunctionAllowed_5496(int SKId, int PointNumber, int PointType)
		{
			int pft = 0;
			// Get the point array from the in memory data set
			System.Data.DataTable pta = this.Tables["point"];
			System.Text.StringBuilder strFilter;
			object[] values;

			strFilter = new StringBuilder();

			// Points 1-4 are checked per type. From point 5 upward only types 0 and 5 set the
			// flag.
			if (PointNumber <= 4)
			{
				switch (PointType)
				{
					// Smoke Detector
					case 0:
					case 6:
						// 3X action function (control-by-event functions) are allowed.
						pft = 1;
						break;
					// Heat Detector
					case 1:
					// Pull Station
					case 2:
					// Water Flow
					case 3:
					// Pump Control
					case 5:
					// Flame Detector
					case 7:
					// Duct
					case 8:
					// Fan Shutdown
					case 9:
					// Fire Alarm Queue
					case 10:
						// No 3X action functions allowed.
						// (default: pft = 0 is set above, no need to set)
						break;
					// Miscellaneous
					case 4:
						// 3X action function (and reset function) is allowed on points 3 and 4.
						pft = 1;
						break;
					// Aux Relay
					case 11:
						// 3X action functions are only allowed in the first point of a pair.
						if (PointNumber % 2 != 0)
						{
							pft = 1;
						}
						break;
				}
			}
			// 3X action functions are allowed on points 5-40;
			// except aux relays can have them on the even-numbered points.
			else
			{
				if (PointType == 0 || PointType == 5)
				{
					// Smoke Detector.
					pft = 1;
				}
			}

			// Check to see if an action requires a queue point
			// If the point is the Queue Point type, then bypass this check
			if (PointType != 0)
			{
				if (PointNumber >= 2)
				{
					strFilter.Length = 0;
					values = new object[4] { "SKId", SKId, "number", PointNumber - 1 };
					strFilter.AppendFormat("{0} = '{1}' AND {2} = '{3}'", values);
					// If the point one below is type 11, this point is rejected; the row must
					// exist, or Select(...)[0] throws.
					if (Convert.ToUInt16(pta.Select(strFilter.ToString())[0]["type"]) == 11)
					{
						return false;
					}
				}
			}

			// Check to see if the point type was valid
			if (pft != 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This function tests for allowed point type and point function combinations. This will determine if a point of a
		/// certain type is alowed for the specified point number.
		/// </summary>
		/// <param name="PointNumber">The physical point number of a point on a panel.</param>
		/// <param name="PointType">This describes the type of point.</param>
		/// <param name="PointFunction">This describes the type of function the point performs.</param>
		/// <returns>boolean</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPointTypeAndFunctionAllowed_7800(int PointNumber, int PointType, int PointFunction)
		{
			// Point number validity test
			switch (PointNumber <= 8)
			{
				// Valid Point Type / Point Number Combination
				// Control Related Point Type / Point Function Combinations
				case true when PointType == 0 || PointType == 4 && (PointFunction == 0 || PointFunction == 255):
					break;
				default:
					return false;
			}
			return true;
		}


		/// <summary>
		/// This function tests for allowed point type and point function combinations. This will determine if a point of a
		/// certain type is alowed for the specified point number.
		/// </summary>
		/// <param name="PointNumber">The physical point number of a point on a panel.</param>
		/// <param name="PointType">This describes the type of point.</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPointTypeAndFunctionAllowed_5881(int PointNumber, int PointType)
		{
			// Smoke Detector
			// 3X action functions and FF reset function are valid on points 1-80
			// Everything else is valid
			if (PointNumber <= 80)
			{
				switch (PointType)
				{
					// Smoke Detector
					case 0:
						return true;
					// Miscellaneous
					case 4:
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Switch the SLC protocol (EEPROM/FLASH), since the current protocol (flash/eeprom)
		/// is no longer valid.
		/// </summary>
		/// <param name="panelId">This is the System Integration key to find the correct panel by.</param>
		public void SwitchSLCProtocol(int panelId)
		{
			System.Text.StringBuilder strFilter;
			object[] values;
			DataTable flashHeaderTable;
			DataTable deviceHeaderTable;
			DataRow[] flashHeaderRows;
			int i;
			int deviceNumber;
			int deviceSKId;

			// Get the Flash Header and Device Header tables from the in
			// memory data set
			flashHeaderTable = this.Tables["flashHeader"];
			deviceHeaderTable = this.Tables["deviceHeader"];
			strFilter = new StringBuilder();
			strFilter.Length = 0;
			// Only flash header rows of data type 104 for this panel are rebuilt.
			values = new object[4] { "fhdrPid", panelId, "fhdrDataType", 104 };
			strFilter.AppendFormat("{0} = '{1}' AND {2} = '{3}'", values);
			flashHeaderRows = flashHeaderTable.Select(strFilter.ToString());

			for (i = 0; i < flashHeaderRows.Length; i++)
			{
				// The flash header SKId is used as the primary key of deviceHeader. Find returns
				// null when no device row has that key, and the indexer then throws.
				deviceSKId = (int)Convert.ToUInt32(flashHeaderRows[i]["SKId"]);
				deviceNumber = Convert.ToByte(deviceHeaderTable.Rows.Find(deviceSKId)["number"]);
				// The device is deleted and then added with the same number and type 33. The order
				// matters because the add depends on the old entry being gone.
				DeleteDevice(panelId, 33, deviceNumber);
				AddDevice(panelId, 33, deviceNumber);
			}
		}

		/// <summary>
		/// Get the version of the configuration.
		/// </summary>
		/// <returns>int</returns>
		public int GetVersion()
		{
			DataTable dtableNetworkComputer;
			DataRow rowNetworkComputer;
			int result;

			// -1 means the table is missing, has no rows, or has a null flashVersion. Callers
			// cannot tell these three cases apart.
			if (this.Tables.Contains("NetworkComputer"))
			{
				dtableNetworkComputer = this.Tables["NetworkComputer"];
				if (dtableNetworkComputer.Rows.Count > 0)
				{
					rowNetworkComputer = dtableNetworkComputer.Rows[0];
					if (rowNetworkComputer["flashVersion"] != System.DBNull.Value)
					{
						// Convert.ToInt16 throws OverflowException for stored values outside
						// -32768..32767.
						result = Convert.ToInt16(rowNetworkComputer["flashVersion"]);
					}
					else
					{
						result = -1;
					}
				}
				else
				{
					result = -1;
				}
			}
			else
			{
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Set the version of the configuration.
		/// </summary>
		/// <param name="newVersion">This is the new version of the configuration.</param>
		public int SetVersion(int newVersion)
		{
			DataTable dtableNetworkComputer;
			DataRow rowNetworkComputer;
			int result;

			if (this.Tables.Contains("NetworkComputer"))
			{
				dtableNetworkComputer = this.Tables["NetworkComputer"];
				if (dtableNetworkComputer.Rows.Count > 0)
				{
					rowNetworkComputer = dtableNetworkComputer.Rows[0];
					// The value is written before being read back, so an out-of-range newVersion,
					// such as 40000, is stored and then throws in the Int16 conversion below.
					rowNetworkComputer["flashVersion"] = newVersion;
					result = Convert.ToInt16(rowNetworkComputer["flashVersion"]);
				}
				else
				{
					result = -1;
				}
			}
			else
			{
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Return the current software version of the configuration.
		/// </summary>
		/// <returns>int</returns>
		public int DefaultVersion()
		{
			// This constant is separate from flashVersion and does not read the dataset.
			return 5;
		}

		/// <summary>
		/// Add cause details to the dataset for panel.
		/// </summary>
		public void AddCauseDetails()
		{
			bool site = true;
			System.Text.StringBuilder strFilter;
			DataRow linkRow;
			int mapRowIndex;
			int sysIndex;
			int netMemberRowIndex;
			int panelID;
			int panelIDsku;
			int siteid;
			DataRow flashdev;
			DataRow tempRow;
			int index;
			int siteidsku;
			DataRow netMemberRow;
			DataRow netSite;
			int flashdevindex;
			int netsiteindex;

			strFilter = new System.Text.StringBuilder();

			DataTable dtableFlashHeader = this.Tables["flashHeader"];
			DataTable dtableOpgMapCause = this.Tables["OpgMapCause"];
			DataTable dtableNetworkMember = this.Tables["NetworkMember"];
			DataTable dtableNetworkSite = this.Tables["NetworkSite"];

			// All site causes must be type panel (because that's what protocol claims they are)
			for (mapRowIndex = 0; mapRowIndex < dtableOpgMapCause.Rows.Count; mapRowIndex++)
			{
				linkRow = dtableOpgMapCause.Rows[mapRowIndex];
				if (Convert.ToInt16(linkRow["zone"]) == 0 && linkRow["site"] == System.DBNull.Value)
				{
					linkRow["site"] = false;
				}
			}

			// Scan through the network table, for each panel entry that doesn't
			// already have a type=panel entry in opgcause, add one.
			for (sysIndex = 0; sysIndex < dtableNetworkMember.Rows.Count; sysIndex++)
			{
				panelIDsku = Convert.ToInt16(dtableNetworkMember.Rows[sysIndex]["panelId"]); ;
				// The search stops at the first zone 0, non-site row for this panel. After the
				// loop, an index below Rows.Count means such an entry already exists.
				for (netMemberRowIndex = 0; netMemberRowIndex < dtableOpgMapCause.Rows.Count; netMemberRowIndex++)
				{
					linkRow = dtableOpgMapCause.Rows[netMemberRowIndex];
					// Rows with a nonzero zone and a null site reach Convert.ToBoolean(DBNull),
					// which throws, because only zone 0 rows were defaulted above.
					if (Convert.ToInt16(linkRow["panelId"]) == panelIDsku && Convert.ToInt16(linkRow["zone"]) == 0 && Convert.ToBoolean(linkRow["site"]) == false)
					{
						break;
					}
				}
				if (netMemberRowIndex < dtableOpgMapCause.Rows.Count)
				{
					continue;
				}
				// If no flash header of type 2001 exists for the panel, the new entry keeps SKId
				// 0.
				panelID = 0;
				for (flashdevindex = 0; flashdevindex < dtableFlashHeader.Rows.Count; flashdevindex++)
				{
					flashdev = dtableFlashHeader.Rows[flashdevindex];
					if (Convert.ToInt16(flashdev["fhdrPid"]) == panelIDsku && Convert.ToInt16(flashdev["fhdrDataType"]) == 2001) /* DT_PANEL_DATA */
					{
						panelID = Convert.ToInt16(flashdev["SKId"]);
						break;
					}
				}
				// Rows added here are counted by later searches, so a panelId that appears twice
				// in NetworkMember gets only one entry.
				linkRow = dtableOpgMapCause.NewRow();
				linkRow["SKId"] = panelID;
				linkRow["panelId"] = panelIDsku;
				linkRow["zone"] = 0;
				linkRow["site"] = false;
				linkRow["pidMatch"] = false;
				dtableOpgMapCause.Rows.Add(linkRow);
			}

			// Now do it again for sites.
			for (netsiteindex = 0; netsiteindex < dtableNetworkSite.Rows.Count; netsiteindex++)
			{
				siteidsku = Convert.ToInt16(dtableNetworkSite.Rows[netsiteindex]["siteNumber"]);
				// Site entries are matched on panelId holding the site number with site true, so a
				// panel and a site sharing a number do not collide.
				for (index = 0; index < dtableOpgMapCause.Rows.Count; index++)
				{
					tempRow = dtableOpgMapCause.Rows[index];
					if (Convert.ToInt16(tempRow["panelId"]) == siteidsku && Convert.ToInt16(tempRow["zone"]) == 0 && Convert.ToBoolean(tempRow["site"]) == site)
					{
						break;
					}
				}
				if (index < dtableOpgMapCause.Rows.Count)
				{
					continue;
				}
				// Site entries always get SKId 0.
				siteid = 0;
				tempRow = dtableOpgMapCause.NewRow();
				tempRow["SKId"] = siteid; // entry exists until protocol is revised to support site SKId's.
				tempRow["panelId"] = siteidsku;
				tempRow["zone"] = 0;
				tempRow["site"] = true;
				tempRow["pidMatch"] = false;
				dtableOpgMapCause.Rows.Add(tempRow);
			}

			// AcceptChanges marks every row in the dataset as unchanged, not only the rows added
			// here, so earlier pending edits lose their modified state.
			this.AcceptChanges();
		}

		/// <summary>
		/// Add a site entry into the OpgMapCause table.
		/// </summary>
		/// <param name="SiteID">This describes the site Id.</param>
		public void AddSiteMapping(int SiteID)
		{
			DataRow linkRow;
			DataTable dtableOpgMapCause;

			dtableOpgMapCause = this.Tables["OpgMapCause"];

			// Unlike AddCauseDetails, this does not check for an existing entry, so repeated calls
			// add duplicate site rows.
			linkRow = dtableOpgMapCause.NewRow();
			linkRow["SKId"] = 0;
			linkRow["panelId"] = SiteID;
			linkRow["zone"] = 0;
			linkRow["site"] = true;
			linkRow["pidMatch"] = false;
			dtableOpgMapCause.Rows.Add(linkRow);
			// This commits all pending changes across the whole dataset, not just this row.
			this.AcceptChanges();
		}
	}
}
