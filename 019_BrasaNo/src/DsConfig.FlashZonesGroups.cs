/*
 * Loads and saves this DataSet from a panel flash image and edits the zone and group tables held
 * in it. Reading finds the data through an Int32 offset stored after a two-byte header and hands
 * the reader to ReadFlashStruct; writing hands a writer to WriteFlashStruct from position zero. A
 * panel's zones and groups hang off a flashHeader row whose fhdrDataType is 2003 or 2004, and that
 * row's SKId links them, so lookups by panel go through flashHeader first. Adding creates that
 * header on demand, and deleting all rows of a kind also removes it. Deleting one zone or group
 * also clears the OpgMapCause, OpgMapEffect or OpgTemplate entries tied to it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices; // For marshalling
using System.Windows.Forms;
using System.IO;

namespace BrasaNo
{
	public partial class DsConfig : System.Data.DataSet 
	{
		//
		// Methods
		//

		// Constructor

		public DsConfig(Stream strm, int PanelId)
		{
			// Unlike the other two constructors, this one does not call CreateEmptyTables before
			// reading, and the bool result of ReadFlash is discarded.
			ReadFlash(strm, PanelId);
		}

		public DsConfig(string s)		// s Specifies a file name
		{
			CreateEmptyTables();
			// Always reads as panel 1; a file that does not exist leaves the empty tables
			// untouched because ReadFlash(string) checks File.Exists first.
			ReadFlash(s, 1);
		}


		public DsConfig() // Instantiate a DataSet with initial DataTables
		{
			CreateEmptyTables();  
		}

		public void ReadFlash( String s, int PanelId )
		{
			const int TO_PNL_MSG_ID_LEN = 2; // only used by implicit header

			// A missing file is silently ignored; neither an exception nor a return value signals
			// it.
			if (System.IO.File.Exists(s))
			{
				byte[] buffer = new byte[TO_PNL_MSG_ID_LEN+sizeof(int)];

				BinaryReader binReader = new BinaryReader(System.IO.File.Open(s, 
					FileMode.Open));

				try
				{
					// Image layout is two header bytes, then a little-endian Int32 giving the
					// absolute offset of the flash data. For example, bytes h0 h1 10 00 00 00 give
					// offset 16, so reading resumes at byte 16.
					int bytesRead = binReader.Read(buffer, 0, TO_PNL_MSG_ID_LEN);			// read the header
					int offset = binReader.ReadInt32();			// read the flashOffset
					binReader.BaseStream.Seek(offset, System.IO.SeekOrigin.Begin);	// go to data
					ReadFlashStruct(binReader, PanelId);
				}

				catch (EndOfStreamException e)
				{
					// A truncated image ends the read early and keeps whatever ReadFlashStruct had
					// filled in; other exception types still propagate after the finally block
					// closes the file.
					Console.WriteLine("{0} caught and ignored. Using default values.", e.GetType().Name);
				}

				finally
				{
					// Closing the reader also closes the FileStream opened above.
					binReader.Close();
				}
			}
		}

		//If you need to read multiple structs from a file, BinaryReader also provides the more 
		// general constructor BinaryReader(Stream), because Stream contains a Position property 
		// that you can modify.
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ReadFlash( Stream strm, int PanelId )
		{
			const int TO_PNL_MSG_ID_LEN = 2;	// only used by implicit header
			bool retVal = true;
			// The reader is never closed, so the caller keeps ownership of the stream and it stays
			// open after return.
			BinaryReader binReader = new BinaryReader(strm);

			// Rewinds whatever the stream's current position, so the stream must be seekable.
			binReader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);		// start at beginning

			byte[] buffer = new byte[TO_PNL_MSG_ID_LEN+sizeof(int)];

			try
			{
				int bytesRead = binReader.Read(buffer, 0, TO_PNL_MSG_ID_LEN);			// read the header
				int offset = binReader.ReadInt32();			// read the flashOffset
				binReader.BaseStream.Seek(offset, System.IO.SeekOrigin.Begin);	// go to data
				if (PanelId == 0)
				{
					// Panel 0 images carry one extra byte at the data offset, so their struct
					// starts one byte later than for other panels.
					byte temp = binReader.ReadByte(); // skip one extra byte in the panel 0 image
				}
				// A false from ReadFlashStruct is passed on, while an EndOfStreamException below
				// leaves retVal true.
				if (!ReadFlashStruct(binReader, PanelId))
					retVal = false;
			}

			catch (EndOfStreamException e)
			{
				Console.WriteLine("{0} caught and ignored. Using default values.", e.GetType().Name);
			}

			return retVal;
		}


		public void WriteFlash( String s, int PanelId )
		{
			BinaryWriter binWriter = new BinaryWriter(System.IO.File.Open(s, 
				FileMode.OpenOrCreate));

			// OpenOrCreate does not truncate, so the file is cut to the written length below.
			binWriter.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);		// start at beginning

			WriteFlashStruct(binWriter, PanelId);
			// Flush pushes buffered bytes to the FileStream first, so Position counts every byte
			// written before SetLength uses it.
			binWriter.Flush();
			binWriter.BaseStream.SetLength(binWriter.BaseStream.Position);

			binWriter.Close();
		}

		//If you need to write multiple structs into a stream, BinaryWriter provides the alternate
		// constructor BinaryWriter(Stream), because Stream has a Position property. You can then use 
		// the Position property to set the starting byte offset where the write methods commence.
		[return: MarshalAs(UnmanagedType.U1)]
		public bool WriteFlash( Stream strm, int PanelId )
		{
			bool retVal = true;
			// Assigns the binWriter member instead of a local and neither flushes nor closes it,
			// so the caller's stream stays open and the writer stays reachable after return.
			binWriter = new BinaryWriter(strm);
			binWriter.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);		// start at beginning

			// Nothing truncates the stream here, unlike WriteFlash(string), so any bytes past the
			// written length remain.
			if (!WriteFlashStruct(binWriter, PanelId))
				retVal = false;

			return retVal;
		}


		public int FindZoneSKID(int panelId)
		{
			int skId = -1;
			DataTable tmp = Tables["flashHeader"];
			StringBuilder sb = new StringBuilder();
			sb.Length = 0;
			// For panel 3 the filter reads fhdrDataType = '2003' AND fhdrPid = '3'.
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrDataType", 2003, "fhdrPid", panelId);
			DataRow[] rows = tmp.Select(sb.ToString());
			// Only an exactly single zone header for the panel yields its SKId; no match or
			// duplicate headers both give -1.
			if (rows.Length == 1)
				skId = Convert.ToInt32(rows[0]["SKId"]);

			return skId;
		}


		public int FindGroupSKID(int panelId)
		{
			int skId = -1;
			DataTable tmp = Tables["flashHeader"];
			StringBuilder sb = new StringBuilder();
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrDataType", 2004, "fhdrPid", panelId);
			DataRow[] rows = tmp.Select(sb.ToString());
			// Same exactly-one rule as FindZoneSKID, applied to the group header type 2004.
			if (rows.Length == 1)
				skId = Convert.ToInt32(rows[0]["SKId"]);

			return skId;
		}


		public int Find1stVoiceGroup(int panelId)
		{
			int id;
			int ret = 0;
			DataTable tmp = Tables["Group"];
			StringBuilder sb = new StringBuilder();
			int gskid = FindGroupSKID(panelId);
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", gskid, "voice", true);
			DataRow[] rows = tmp.Select(sb.ToString());
			int i = 0;
			// Rows are walked in the order Select returns them, and the inner loop checks whether
			// each number lies in 1..999; the first such row wins. For rows numbered 1000 then 5,
			// the first is passed over and 5 is returned, even if a later row has a smaller
			// number. With no match the result stays 0.
			if (i < rows.Length)
				while (ret <= 0)
				{
					DataRow curr = rows[i];
					id = 1;
					do
					{
						if (id == Convert.ToInt32(curr["number"]))
						{
							ret = id;
							break;
						}
						id++;
					}while (id <= 999);
					if (++i >= rows.Length)
						break;
				}
			return ret;

		}


		public int AddZone(int panelId, int start, int count)
		{
			DataRow zoneRow;
			StringBuilder sb = new StringBuilder();

			// The header and zone tables are created on demand, so zones can be added to a DataSet
			// built without them.
			if (!Tables.Contains("flashHeader"))
				CreateFlashHeaderTable();

			if (!Tables.Contains("Zone"))
				CreateZoneTable();

			DataTable dth = Tables["flashHeader"];
			DataTable dt = Tables["Zone"];

			int skId = FindZoneSKID(panelId);
			if (skId < 0)
			{
				DataRow dr = dth.NewRow();

				dr["fhdrDataType"] = 2003;
				dr["fhdrLength"] = 9u;
				dr["fhdrChecksum"] = 0xFF;
				dr["fhdrPid"] = panelId;

				// SKId is read before the row is added, so the column must already hold a value
				// from NewRow; this becomes the key shared by the panel's zone rows.
				skId = Convert.ToInt32(dr["SKId"]);
				dth.Rows.Add(dr);
			}

			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}'", "SKId", skId);
			// i counts zones already under this header and caps the total at 999 per panel.
			int i = dt.Select(sb.ToString()).Length;
			int c = 0;

			if (0 < count)
			{
				int id = start;
				do
				{
					sb.Length = 0;
					sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", skId, "number", id);
					// Adding stops at the first number already in use rather than skipping it, and
					// also past zone 999 or at 999 zones. For start 5 and count 3 with zone 6
					// present, only zone 5 is added and 1 is returned.
					if (dt.Select(sb.ToString()).Length != 0 || id > 999 || i >= 999)
						break;

					zoneRow = dt.NewRow();
					zoneRow["SKId"] = skId;

					zoneRow["number"] = id;

					zoneRow["detectType"] = (byte) 0;
					zoneRow["delay"] = 15;
					zoneRow["daySensitivity"] = 35;
					zoneRow["nightSensitivity"] = 25;
					zoneRow["heatSensitivity"] = 150;
					zoneRow["stationCadence"] = (byte) 0;

					sb.Length = 0;
					// Every new zone gets the same fixed defaults above; only the number and this
					// name differ, e.g. ZONE_12 for id 12.
					sb.AppendFormat("ZONE_{0}", id.ToString()); // default name;
					zoneRow["name"] = sb;

					zoneRow["local"] = false;

					dt.Rows.Add(zoneRow);
					c++;
					id++;
					i++;
				}while (c < count);
			}

			// Returns how many zones were added, 0 when count is not positive or the first number
			// is taken.
			return c;
		}


		public int DeleteZone(int panelId, int zoneID)
		{
			int ret = 0;
			StringBuilder sb = new StringBuilder();
			DataTable flh = Tables["flashHeader"];
			DataTable zon = Tables["Zone"];
			DataTable omc = Tables["OpgMapCause"];
			DataTable ome = Tables["OpgMapEffect"];
			int skId = FindZoneSKID(panelId);

			try
			{
				// skId must be positive; the -1 from FindZoneSKID (no header or several) and 0
				// both leave ret at 0.
				if (skId > 0)
				{
					// A negative zoneID removes every zone of the panel and then its zone header,
					// but only if at least one zone existed; a header with no zones stays. Zone 1
					// cannot be removed on its own and yields -1.
					if (zoneID < 0)
					{
						sb.Length = 0;
						sb.AppendFormat("{0} = '{1}'", "SKId", skId);
						DataRow[] rows = zon.Select(sb.ToString());
						if (rows.Length != 0)
						{
							ret = 1;
							for (int i = 0; i < rows.Length; i++)
								zon.Rows.Remove(rows[i]);

							sb.Length = 0;
							sb.AppendFormat("{0} = '{1}'", "SKId", skId);
							rows = flh.Select(sb.ToString());
							if (rows.Length != 0)
								flh.Rows.Remove(rows[0]);
						}
					}
					else if (zoneID == 1)
						return -1;
					else
					{
						// Any other number, 0 included, removes the matching zone row and sets ret
						// to 1 if one was found.
						sb.Length = 0;
						sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", skId, "number", zoneID);
						DataRow[] rows = zon.Select(sb.ToString());
						if (rows.Length != 0)
						{
							zon.Rows.Remove(rows[0]);
							ret = 1;
						}

						// The cause mapping is cleared even when no zone row was found. Only the
						// first OpgMapCause row for the panel and zone is removed, together with
						// every OpgMapEffect row sharing its opgId.
						sb.Length = 0;
						sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "panelId", panelId, "zone", zoneID);
						DataRow[] omcRows = omc.Select(sb.ToString());
						if (omcRows.Length > 0)
						{
							int opgId = Convert.ToInt32(omcRows[0]["opgId"]);
							omc.Rows.Remove(omcRows[0]);

							sb.Length = 0;
							sb.AppendFormat("{0} = '{1}'", "opgId", opgId);
							DataRow[] omeRows = ome.Select(sb.ToString());
							for (int i = 0; i < omeRows.Length; i++)
								ome.Rows.Remove(omeRows[i]);
						}
					}
				}
			}
			catch (Exception e)
			{
				// Exceptions are only logged, and ret reports whatever had been removed before the
				// throw.
				Console.WriteLine(e.Message);
			}
			return ret;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ZoneIsReferencedByPoint(int panelId, int zoneID)
		{
			StringBuilder sb = new StringBuilder();
			int i;
			DataTable flh = Tables["flashHeader"];
			DataTable devh = Tables["deviceHeader"];
			DataTable point = Tables["Point"];
			try
			{
				sb.Length = 0;
				sb.AppendFormat("{0} = '{1}'", "fhdrPid", panelId);
				DataRow [] panels = flh.Select(sb.ToString());
				if (panels.Length != 0)
				{
					// Every flashHeader row of the panel is tried, whatever its data type. A
					// header counts only if deviceHeader has rows under the same SKId; Point rows
					// under that SKId with the given zone then make the zone referenced.
					for (i = 0; i < panels.Length; i++)
					{
						int skId = Convert.ToInt32(panels[i]["SKId"]);
						sb.Length = 0;
						sb.AppendFormat("{0} = '{1}'", "SKId", skId);
						DataRow [] devices = devh.Select(sb.ToString());
						if (devices.Length != 0)
						{
							sb.Length = 0;
							sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", skId, "zone", zoneID);
							DataRow[] points = point.Select(sb.ToString());
							if (points.Length != 0)
							{
								return true;
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// Errors such as a missing table, where Tables returns null and Select then
				// throws, are logged and reported as false.
				Console.WriteLine(e.Message);
			}
			return false;
		}

		public void CreateReleasingZoneDefaults(int panelId, int zoneID)
		{
			StringBuilder sb = new StringBuilder();
			DataTable flt = Tables["flashHeader"];
			DataTable grp = Tables["Group"];
			DataTable omc = Tables["OpgMapCause"];
			DataTable ome = Tables["OpgMapEffect"];

			// AddGroup with start 2 and count 3 adds three unused numbers from 2 upward, so groups
			// 2, 3 and 4 exist afterwards, whether new or already present, unless the group limit
			// stops it.
			AddGroup(panelId, 2, 3); // create default groups for releasing
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrDataType", 2004, "fhdrPid", panelId);
			// There is no try block, so a missing header or group makes the [0] index throw
			// IndexOutOfRangeException to the caller.
			int grpskid = Convert.ToInt32(flt.Select(sb.ToString())[0]["SKId"]);					
	
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", grpskid, "number", 2);
			DataRow group2Row = grp.Select(sb.ToString())[0];			
			sb.Length = 0;
			sb.AppendFormat("GRP2 Release Alarm");
			// The names of groups 2, 3 and 4 are overwritten on every call, even for groups that
			// already had their own names.
			group2Row["name"] = sb;
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", grpskid, "number", 3);
			DataRow group3Row = grp.Select(sb.ToString())[0];			
			sb.Length = 0;
			sb.AppendFormat("GRP3 Release Alert");
			group3Row["name"] = sb;
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", grpskid, "number", 4);
			DataRow group4Row = grp.Select(sb.ToString())[0];			
			sb.Length = 0;
			sb.AppendFormat("GRP4 Release Circuit");
			group4Row["name"] = sb;
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrDataType", 2001, "fhdrPid", panelId);

			// The cause row is keyed to the panel's type-2001 header, not to the zone header.
			DataRow headerRow = flt.Select(sb.ToString())[0];
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "panelId", panelId, "zone", zoneID);
			DataRow[] omcRows = omc.Select(sb.ToString());
			DataRow causeRow;
			// An existing cause mapping for the zone is reused, so repeated calls add no second
			// cause row.
			if (omcRows.Length > 0)
				causeRow = omcRows[0];			
			else
			{
				causeRow = omc.NewRow();
				causeRow["SKId"] = headerRow["SKId"];
				causeRow["panelId"] = panelId;
				causeRow["zone"] = zoneID;			
				omc.Rows.Add(causeRow);
			}
			sb.Length = 0;
			// opgId is read from the cause row after it was added, so a new row relies on that
			// column filling itself in. Each effect below is added only if no row with the same
			// opgId, category, panel and group exists, which keeps the method repeatable.
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}' AND {4} = '{5}' AND {6} = '{7}'", "opgId", causeRow["opgId"], "category", 3, "panelId", panelId, "group", 2);
			if (ome.Select(sb.ToString()).Length <= 0)
			{
				DataRow alarmEffectRow = ome.NewRow();
				alarmEffectRow["opgId"] = causeRow["opgId"];
				alarmEffectRow[ "panelId" ] = panelId;
				alarmEffectRow[ "group" ] = 2;
				alarmEffectRow[ "category" ] = 3;
				alarmEffectRow[ "cadence" ] = 0;
				alarmEffectRow[ "latching" ] = true;
				alarmEffectRow[ "activeOnReset" ] = false;
				alarmEffectRow[ "silencing" ] = false;
				alarmEffectRow[ "silenceInhibitTimer" ] = 0;
				alarmEffectRow[ "autoSilenceTimer" ] = 0;
				alarmEffectRow[ "autoUnsilenceTimer" ] = 0;
				alarmEffectRow[ "startupDelayTimer" ] = 0;
				alarmEffectRow[ "sameAsDefault" ] = false;
				ome.Rows.Add(alarmEffectRow);
			}
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}' AND {4} = '{5}' AND {6} = '{7}'", "opgId", causeRow["opgId"], "category", 7, "panelId", panelId, "group", 3);
			if (ome.Select(sb.ToString()).Length <= 0)
			{
				// The three effects differ only in their group and category pairs (2 and 3, 3 and
				// 7, 4 and 8), in latching (off only for group 3) and in sameAsDefault (on only
				// for group 3).
				DataRow alertEffectRow = ome.NewRow();
				alertEffectRow["opgId"] = causeRow["opgId"];
				alertEffectRow["panelId"] = panelId;
				alertEffectRow["group"] = 3;
				alertEffectRow["category"] = 7;
				alertEffectRow["cadence"] = 0;
				alertEffectRow["latching"] = false;
				alertEffectRow["activeOnReset"] = false;
				alertEffectRow["silencing"] = false;
				alertEffectRow["silenceInhibitTimer"] = 0;
				alertEffectRow["autoSilenceTimer"] = 0;
				alertEffectRow["autoUnsilenceTimer"] = 0;
				alertEffectRow["startupDelayTimer"] = 0;
				alertEffectRow["sameAsDefault"] = true;
				ome.Rows.Add(alertEffectRow);
			}
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}' AND {4} = '{5}' AND {6} = '{7}'", "opgId", causeRow["opgId"], "category", 8, "panelId", panelId, "group", 4);
			if (ome.Select(sb.ToString()).Length <= 0)
			{
				DataRow supervisoryEffectRow = ome.NewRow();
				supervisoryEffectRow["opgId"] = causeRow["opgId"];
				supervisoryEffectRow["panelId"] = panelId;
				supervisoryEffectRow["group"] = 4;
				supervisoryEffectRow["category"] = 8;
				supervisoryEffectRow["cadence"] = 0;
				supervisoryEffectRow["latching"] = true;
				supervisoryEffectRow["activeOnReset"] = false;
				supervisoryEffectRow["silencing"] = false;
				supervisoryEffectRow["silenceInhibitTimer"] = 0;
				supervisoryEffectRow["autoSilenceTimer"] = 0;
				supervisoryEffectRow["autoUnsilenceTimer"] = 0;
				supervisoryEffectRow["startupDelayTimer"] = 0;
				supervisoryEffectRow["sameAsDefault"] = false;
				ome.Rows.Add(supervisoryEffectRow);
			}
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrDataType", 115, "fhdrPid", panelId);			
			// Point settings go under the panel's type-115 header, which must exist or the [0]
			// index throws.
			int pointSkId = Convert.ToInt32(flt.Select(sb.ToString())[0]["SKId"]);
			// Entries 1, 2 and 3 receive identical type and function arguments, and
			// AssignPointGroup is then called with 2, 3 and 4, the numbers of the groups set up
			// above.
			AssignPointTypeNFunctionSelections(pointSkId, 1, 4, 0, 0, false, true);
			AssignPointGroup(pointSkId, 1, 2);
			AssignPointTypeNFunctionSelections(pointSkId, 2, 4, 0, 0, false, true);
			AssignPointGroup(pointSkId, 2, 3);
			AssignPointTypeNFunctionSelections(pointSkId, 3, 4, 0, 0, false, true);
			AssignPointGroup(pointSkId, 3, 4);
		}

		public int FindPanelSKID(int panelId, int flashId)
		{
			int skId = -1;
			DataTable tmp = Tables["flashHeader"];
			StringBuilder sb = new StringBuilder();
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrPid", panelId, "fhdrDataType",flashId);
			DataRow[] rows = tmp.Select(sb.ToString());
			// Unlike FindZoneSKID and FindGroupSKID, this accepts the first of several matches and
			// returns -1 only when none match.
			if (rows.Length > 0)
				skId = Convert.ToInt32(rows[0]["SKId"]);

			return skId;
		}


		public int FindDeviceSKID(int panelId, int deviceId)
		{
			StringBuilder sb = new StringBuilder();
			int ret = -1;
			DataTable flh = Tables["flashHeader"];
			DataTable dvh = Tables["deviceHeader"];
	
			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}'", "number", deviceId);
			DataRow[] devSKIDS = dvh.Select(sb.ToString());
			// Several deviceHeader rows may carry this number, so each one's SKId is checked
			// against flashHeader for the panel. The first SKId with exactly one panel header
			// wins; otherwise the result is -1.
			for (int i = 0; i < devSKIDS.Length; i++)
			{
				sb.Length = 0;
				sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId",devSKIDS[i]["SKId"], "fhdrPid", panelId);
				DataRow [] panels = flh.Select(sb.ToString());
				if (panels.Length == 1)
				{
					ret = Convert.ToInt32(panels[0]["SKId"]);
					break;
				}
			}
			return ret;
		}


		public int AddGroup(int panelId, int start, int count)
		{
			StringBuilder sb = new StringBuilder();

			if (!Tables.Contains("flashHeader"))
				CreateFlashHeaderTable();

			if (!Tables.Contains("Group"))
				CreateGroupTable();

			DataTable dth = Tables["flashHeader"];
			DataTable dt = Tables["Group"];

			int skId = FindGroupSKID(panelId);
			if (skId < 0)
			{
				// With no group header yet, one is created as type 2004 and seeded with groups 998
				// to 1002, of which only 998 and 999 are visible.
				DataRow dr = dth.NewRow();
				dr["fhdrDataType"] = 2004;
				dr["fhdrLength"] = 5u;
				dr["fhdrChecksum"] = 0xFF;
				dr["fhdrPid"] = panelId;

				skId = Convert.ToInt32(dr["SKId"]);
				dth.Rows.Add(dr);

				// Add in the temporary groups
				for (int gid = 998; gid <= 1002; ++gid)
				{
					DataRow tgr = dt.NewRow();

					tgr["SKId"] = skId;
					tgr["number"] = gid;

					tgr["voice"] = false;
					tgr["which788xSwitchLED"] = DBNull.Value;
					tgr["nameIndex"] = (byte) 0;

					sb.Length = 0;
					sb.AppendFormat("GROUP_{0}", gid.ToString());	// default name
					tgr["name"] = sb;

					if (gid <= 999)
						tgr["visible"] = true;
					else
						tgr["visible"] = false;

					dt.Rows.Add(tgr);
				}
			}

			sb.Length = 0;
			sb.AppendFormat("{0} = '{1}'", "SKId", skId);
			// s counts the groups already under the header, seeded ones included, and no group is
			// added once s reaches 1002.
			int s =  dt.Select(sb.ToString()).Length;
			int i = start;
			int c = 0;

			if (0 < count)
				while (i <= 999)
				{
					sb.Length = 0;
					sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", skId, "number", i);
					// Unlike AddZone, used numbers are skipped rather than ending the loop. For
					// start 2 and count 3 with group 3 present, groups 2, 4 and 5 are added and 3
					// is returned. Numbers above 999 are never added here, and 998 and 999 are
					// already taken after seeding.
					if (dt.Select(sb.ToString()).Length == 0 && i <= 1002 && s < 1002)
					{
						DataRow tgr1 = dt.NewRow();
						tgr1["SKId"] = skId;
						tgr1["number"] = i;
						tgr1["voice"] = false;
						tgr1["which788xSwitchLED"] = DBNull.Value;
						tgr1["nameIndex"] = (byte) 0;
						sb.Length = 0;
						sb.AppendFormat("GROUP_{0}", i.ToString());		// default name
						tgr1["name"] = sb;
						tgr1["visible"] = true;
						dt.Rows.Add(tgr1);
						c++;
						s++;
					}
					i++;
					if (c >= count)
						break;
				}
			// Returns the number added, which falls below count when free numbers up to 999 run
			// out; with count 0 the header and seed groups may still have been created.
			return c;

		}


		public int DeleteGroup(int panelId, int groupID)
		{
			int ret = 0;
			StringBuilder sb = new StringBuilder();
			DataTable flh = Tables["flashHeader"];
			DataTable grp = Tables["Group"];
			DataTable ome = Tables["OpgMapEffect"];
			DataTable opg = Tables["OpgTemplate"];

			try
			{
				int skId = FindGroupSKID(panelId);
				if (skId > 0)
				{
					// Same rules as DeleteZone: skId must be positive, a negative groupID removes
					// all groups and the header if any group existed, and group 1 alone is refused
					// with -1.
					if (groupID < 0)
					{
						sb.Length = 0;
						sb.AppendFormat("{0} = '{1}'", "SKId", skId);
						DataRow[] rows = grp.Select(sb.ToString());
						if (rows.Length != 0)
						{
							ret = 1;
							for (int i = 0; i < rows.Length; i++)
								grp.Rows.Remove(rows[i]);

							sb.Length = 0;
							sb.AppendFormat("{0} = '{1}'", "SKId", skId);
							rows = flh.Select(sb.ToString());
							if (rows.Length != 0)
								flh.Rows.Remove(rows[0]);
						}
					}
					else if (groupID == 1)
						return -1;
					else
					{
						sb.Length = 0;
						sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", skId, "number", groupID);
						DataRow[] rows = grp.Select(sb.ToString());
						if (rows.Length != 0)
						{
							grp.Rows.Remove(rows[0]);
							ret = 1;
						}

						// Effects for the group are removed by panel and group number, whether or
						// not the group row existed.
						sb.Length = 0;
						sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "panelId", panelId, "group", groupID);
						rows = ome.Select(sb.ToString());
						for (int i = 0; i < rows.Length; i++)
							ome.Rows.Remove(rows[i]);

						// The panel's type-2002 header locates its OpgTemplate rows, which hold
						// one flag column per group; for group 7 the column is opg7, and it is set
						// to false in every row.
						int opgskid = FindPanelSKID(panelId, 2002);
						sb.Length = 0;
						sb.AppendFormat("{0} = '{1}'", "SKId", opgskid);
						DataRow[] opgrows = opg.Select(sb.ToString());
						if (opgrows.Length != 0)
						{
							sb.Length = 0;
							sb.AppendFormat("{0}{1}", "opg", groupID);
							for (int i = 0; i < opgrows.Length; i++)
								opgrows[i][sb.ToString()] = false;
						}
					}
				}
			}
			catch (Exception e)
			{
				// If the template has no column for this group, the indexer throws and lands here
				// after the group and its effects are already gone, so ret can still be 1.
				Console.WriteLine(e.Message);
			}
			return ret;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GroupIsReferencedByPoint(int panelId, int groupID)
		{
			StringBuilder sb = new StringBuilder();
			int i;
			DataTable flh = Tables["flashHeader"];
			DataTable devh = Tables["deviceHeader"];
			DataTable point = Tables["Point"];
			try
			{
				sb.Length = 0;
				sb.AppendFormat("{0} = '{1}'", "fhdrPid", panelId);
				DataRow [] panels = flh.Select(sb.ToString());
				if (panels.Length != 0)
				{
					for (i = 0; i < panels.Length; i++)
					{
						int skId = Convert.ToInt32(panels[i]["SKId"]);
						sb.Length = 0;
						sb.AppendFormat("{0} = '{1}'", "SKId", skId);
						DataRow [] devices = devh.Select(sb.ToString());
						if (devices.Length != 0)
						{
							sb.Length = 0;
							// Same walk as ZoneIsReferencedByPoint, but points are matched by
							// comparing their opg column with the group number.
							sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", skId, "opg", groupID);
							DataRow[] points = point.Select(sb.ToString());
							if (points.Length != 0)
							{
								return true;
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsDeviceVipPeripheral(int deviceType)
		{
			// True only for device types 70, 72 and 73; any other value, negative ones included,
			// gives false.
			switch (deviceType)
			{
				case 70:
				case 72:
				case 73:
				{
					  return true;
				}
	
				default:
				{
					  return false;
				} 
			} 
		}
	} 
} 
