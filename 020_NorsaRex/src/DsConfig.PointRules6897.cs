/*
 * Decides whether a point of a given type and function may sit at a given number for one SKId. A
 * switch on the type sets an allow flag from rules on the point number and function code. Rows in
 * the "point" table one and two numbers back can then veto that result. Type 0 returns true before
 * any table lookup. Other types return true only if their own rule granted and no earlier row
 * vetoes.
 */
using System;
using System.Data;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Text;

namespace NorsaRex {
	public partial class DsConfig : DataSet {
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPointTypeAndFunctionAllowed_6897(int SKId, int PointNumber, int PointType, int PointFunction) {
			// Allow flag: it starts at 0, so types 3, 7, 8 and any value outside 0–11 are always
			// refused.
			int num = 0;
			DataTable dataTable = Tables["point"];
			StringBuilder stringBuilder = new StringBuilder();
			switch (PointType) {
				case 0:
					return true;
				case 1:
					// Functions 55 through 61 are excluded, and only points 1–8 qualify.
					if (PointNumber <= 8 && (PointFunction < 55 || PointFunction > 61)) {
						num = 1;
					}
					break;
				case 2:
					if (PointNumber <= 8) {
						// The offset maps functions 30, 31, 73 and 255 to cases 0, 1, 43 and 225;
						// for example, function 73 gives 73 - 30 = 43.
						switch (PointFunction - 30) {
							case 0:
								num = 1;
								break;
							case 1:
								if (PointNumber == 1 || PointNumber == 3 || PointNumber == 5 || PointNumber == 7) {
									num = 1;
								}
								break;
							case 43:
								if (PointNumber == 1 || PointNumber == 3 || PointNumber == 5 || PointNumber == 7) {
									num = 1;
								}
								break;
							case 225:
								num = 1;
								break;
						}
					}
					break;
				case 3:
					break;
				case 4:
					if (PointNumber <= 8) {
						num = 1;
					}
					break;
				case 5:
					if (PointNumber > 8) {
						num = 1;
					}
					break;
				case 6:
					if (PointNumber <= 8) {
						num = 1;
					}
					break;
				case 7:
					break;
				case 8:
					break;
				case 9:
					if (PointNumber <= 8 && PointNumber % 2 != 0 && (PointFunction < 55 || PointFunction > 61)) {
						num = 1;
					}
					break;
				case 10:
					if (PointNumber <= 8) {
						switch (PointFunction - 30) {
							case 0:
								if (PointNumber % 2 != 0) {
									num = 1;
								}
								break;
							case 1:
								// Type 10 with function 31 or 73 is allowed only at points 1 and
								// 4.
								if (PointNumber == 1 || PointNumber == 4) {
									num = 1;
								}
								break;
							case 43:
								if (PointNumber == 1 || PointNumber == 4) {
									num = 1;
								}
								break;
							case 225:
								if (PointNumber % 2 != 0 || PointNumber == 4) {
									num = 1;
								}
								break;
						}
					}
					break;
				case 11:
					if (PointNumber <= 8 && PointNumber % 2 != 0) {
						num = 1;
					}
					break;
			}
			if (PointNumber >= 2) {
				stringBuilder.Length = 0;
				stringBuilder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", SKId, "number", PointNumber - 1);
				// Select(...)[0] throws if the table has no row for that SKId and number.
				DataRow dataRow = dataTable.Select(stringBuilder.ToString())[0];
				// A previous point of type 2 with function 31 or 73, or of types 9–11, clears the
				// flag.
				if ((Convert.ToUInt16(dataRow["type"]) == 2 && Convert.ToUInt16(dataRow["function"]) == 31) || (Convert.ToUInt16(dataRow["type"]) == 2 && Convert.ToUInt16(dataRow["function"]) == 73)) {
					num = 0;
				}
				else if (Convert.ToUInt16(dataRow["type"]) >= 9 && Convert.ToUInt16(dataRow["type"]) <= 11) {
					num = 0;
				}
			}
			if (PointNumber >= 3) {
				stringBuilder.Length = 0;
				stringBuilder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", SKId, "number", PointNumber - 2);
				DataRow dataRow2 = dataTable.Select(stringBuilder.ToString())[0];
				// A type 10 point two numbers back with function 31 or 73 refuses outright.
				if ((Convert.ToUInt16(dataRow2["type"]) == 10 && Convert.ToUInt16(dataRow2["function"]) == 31) || (Convert.ToUInt16(dataRow2["type"]) == 10 && Convert.ToUInt16(dataRow2["function"]) == 73)) {
					return false;
				}
			}
			if (num == 0)
				return false;
			return true;
		}
	}
}
