/*
 * Decides whether a panel already holds as many devices of a given type as it may, by counting
 * rows of the dataset's "flashHeader" table that match both the panel ID and a data-type code
 * chosen by the device type. Each supported device type maps to one code and one limit. The answer
 * is true once the count reaches that limit.
 */
namespace BrasaNo {
    using System.Data;
    using System.Runtime.InteropServices;
    using System.Text;

    public partial class DsConfig : DataSet {
        /// <summary>
        /// The U1 attribute marshals the result as a one-byte bool for unmanaged callers. Device
        /// types not listed fall to the default case and return true, so they are always treated as
        /// full.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDeviceQuantityAtMaximum(int panelID, int deviceType, int DeviceID) {
            DataTable table = base.Tables["flashHeader"];
            StringBuilder builder = new StringBuilder();
            switch (deviceType) {
                case 10:
                    builder.Length = 0;
                    // Both values are quoted in the filter, so for panelID 3 it reads
                    // "fhdrDataType = '102' AND fhdrPid = '3'". The limit for this type is 2
                    // matching rows.
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 0x66, "fhdrPid", panelID });
                    return (table.Select(builder.ToString()).Length >= 2);

                case 0x1f:
                    builder.Length = 0;
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 100, "fhdrPid", panelID });
                    // This case and the next five share the limit 63 (0x3f). For example, 63 rows
                    // of data type 100 for the panel give 63 >= 63 and return true, while 62 rows
                    // return false.
                    return (table.Select(builder.ToString()).Length >= 0x3f);

                case 0x21:
                    builder.Length = 0;
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 0x68, "fhdrPid", panelID });
                    return (table.Select(builder.ToString()).Length >= 0x3f);

                case 0x22:
                    builder.Length = 0;
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 0x69, "fhdrPid", panelID });
                    return (table.Select(builder.ToString()).Length >= 0x3f);

                case 0x24:
                    builder.Length = 0;
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 0x6b, "fhdrPid", panelID });
                    return (table.Select(builder.ToString()).Length >= 0x3f);

                case 0x25:
                    builder.Length = 0;
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 0x6c, "fhdrPid", panelID });
                    return (table.Select(builder.ToString()).Length >= 0x3f);

                case 0x2a:
                    builder.Length = 0;
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 0x6e, "fhdrPid", panelID });
                    return (table.Select(builder.ToString()).Length >= 0x3f);

                case 70:
                    builder.Length = 0;
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 0x6d, "fhdrPid", panelID });
                    // Reaching 8 rows breaks out of the switch to the final return true. Fewer
                    // rows return false.
                    if (table.Select(builder.ToString()).Length >= 8) {
                        break;
                    }
                    return false;

                case 0x48:
                    builder.Length = 0;
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 0x70, "fhdrPid", panelID });
                    // A single matching row is enough to reach this limit.
                    return (table.Select(builder.ToString()).Length >= 1);

                case 0x49:
                    builder.Length = 0;
                    builder.AppendFormat("{0} = '{1}' AND {2} = '{3}'", new object[] { "fhdrDataType", 0x71, "fhdrPid", panelID });
                    return (table.Select(builder.ToString()).Length >= 2);

                default:
                    return true;
            }
            // Only the break in the case for device type 70 reaches this line.
            return true;
        }

    }
}
