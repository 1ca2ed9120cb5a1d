/*
 * Checks, on a freshly loaded dsConfigDefaults per test, how codes map to the en-US text of
 * look-up rows, what unknown or null codes return, how the fill methods expose the rows, and how
 * alternate zone aux names from a DsConfig rename aux inputs for one panel. Expected texts come
 * from the tables themselves, so the tests pin which row a code selects, not its wording.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Dal.v5.Schemas;
using Xunit;

namespace ConfigDefaults.Tests
{
    /// <summary>
    /// dsConfigDefaults as the screens and reports use it: Initialize loads the look-up rows,
    /// Fill_Values numbers them from their enum members, and the Get_*/Fill_* methods read them.
    /// </summary>
    public class ConfigDefaultsTests
    {
        private static dsConfigDefaults Loaded()
        {
            dsConfigDefaults ds = new dsConfigDefaults();
            ds.Initialize();
            ds.Fill_Values();
            return ds;
        }

        /// <summary>
        /// Select returns an empty array for a key with no row, so [0] throws and the test errors
        /// rather than failing an assertion.
        /// </summary>
        private static string Text(DataTable table, string primaryKey)
        {
            return (string)table.Select("PrimaryKey = '" + primaryKey + "'")[0]["en-US"];
        }

        [Fact]
        public void Lookups_return_the_text_of_the_row_the_enum_value_names()
        {
            dsConfigDefaults ds = Loaded();

            // Each code is cast to the type its getter takes: byte for point functions, months and
            // categories, int for the queue status and operation.
            Assert.Equal(Text(ds.Point_Function, "FuncDetPhoto"), ds.Get_Point_Function_String((byte)DsConfig.ePointFunction.FuncDetPhoto));
            Assert.Equal(Text(ds.Q_Status_Type, "PROCESSING"), ds.Get_QueueStatus_String((int)CyneNor.EnumStatus.PROCESSING));
            Assert.Equal(Text(ds.Q_Operation_Type, "GET_BRAND"), ds.Get_QueueOperation_String((int)SkPanel.ENUM_OPERATIONTYPE.GET_BRAND));
            Assert.Equal(Text(ds.DST_StartMonth, "MonthMarch"), ds.Get_DST_StartMonth_String((byte)DsConfig.eMonths.MonthMarch));
            // Get_Event_Categories_String compares against a quoted value.
            Assert.Equal(Text(ds.Event_Categories, "ZoneDetectorCategory"), ds.Get_Event_Categories_String((byte)DsConfig.eEventCategories.ZoneDetectorCategory));
            Assert.Equal("Yes", ds.Get_Yes_No_String(1));
        }

        [Fact]
        public void Unknown_codes_give_what_each_method_gives_for_them()
        {
            dsConfigDefaults ds = Loaded();

            Assert.Null(ds.Get_Point_Status_String(250));
            Assert.Null(ds.Get_Yes_No_String(null));
            Assert.Null(ds.Get_Event_Categories_String(null));
            Assert.Null(ds.Get_Station_Cadence_String(null));
            // The test pins 2 as the answer both for a text with no row and for an index below
            // zero.
            Assert.Equal(2, ds.GetECS_DeviceTimerValue("no such text"));
            Assert.Equal(2, ds.GetECS_DeviceTimerIndex(-1));
            // A code with no member comes back unchanged as text, while a known one, such as the
            // value of Never, gives the member name.
            Assert.Equal("17", ds.GetECSAutoResetTimeType("17"));
            Assert.Equal("Never", ds.GetECSAutoResetTimeType(((int)DsConfig.eECSAutoResetTime.Never).ToString()));
        }

        [Fact]
        public void List_fills_pair_each_text_with_its_value()
        {
            dsConfigDefaults ds = Loaded();
            List<string> values = new List<string>();
            List<string> texts = new List<string>();

            ds.Fill_Sensitivity(ref values, ref texts);

            // values[1] needs at least two rows; its text must sit at index 1 of texts, so the two
            // lists have to stay in step.
            int i = texts.IndexOf(ds.Get_Sensitivity_String(values[1]));
            Assert.Equal(ds.Sensitivity.Rows.Count, texts.Count);
            Assert.Equal(1, i);
        }

        [Fact]
        public void Combo_fills_bind_the_table_showing_the_language_column()
        {
            dsConfigDefaults ds = Loaded();
            ComboBox combo = new ComboBox();

            ds.Fill_IDP_APT_Detector(combo);

            Assert.Same(ds.IDP_APT_Detector, combo.DataSource);
            Assert.Equal("en-US", combo.DisplayMember);
            Assert.Equal("Value", combo.ValueMember);
        }

        /// <summary>A configuration whose panel 3 renames its first alternate zone aux point.</summary>
        private static DsConfig ConfigRenamingAux1(string name)
        {
            DsConfig config = new DsConfig();
            DataTable header = config.Tables.Contains("flashHeader") ? config.Tables["flashHeader"] : config.Tables.Add("flashHeader");
            DataTable system = config.Tables.Contains("SystemData") ? config.Tables["SystemData"] : config.Tables.Add("SystemData");
            // A column added by name alone is a string column; tables and columns are added only
            // where the DsConfig does not already have them.
            foreach (string column in new[] { "fhdrPid", "fhdrDataType", "SKId" })
                if (!header.Columns.Contains(column)) header.Columns.Add(column);
            foreach (string column in new[] { "SKId", "altZoneAux1Name", "altZoneAux2Name" })
                if (!system.Columns.Contains(column)) system.Columns.Add(column);
            DataRow h = header.NewRow();
            // SKId 40 ties this header row, for panel 3 (fhdrPid), to the SystemData row below;
            // the empty altZoneAux2Name leaves the second aux point unnamed.
            h["fhdrPid"] = 3; h["fhdrDataType"] = (ushort)DsConfig.flashDataType.SystemDataType; h["SKId"] = 40;
            header.Rows.Add(h);
            DataRow s = system.NewRow();
            s["SKId"] = 40; s["altZoneAux1Name"] = name; s["altZoneAux2Name"] = "";
            system.Rows.Add(s);
            return config;
        }

        [Fact]
        public void Alternate_zone_aux_names_replace_the_aux_inputs_for_that_panel_only()
        {
            dsConfigDefaults ds = Loaded();
            ds.dsConfiguration = ConfigRenamingAux1("Smoke Control");

            ds.CreateAltZoneAuxNames(3);
            ComboBox combo = new ComboBox();
            ds.Fill_APT_Contact_Input(combo, 3);

            DataTable bound = (DataTable)combo.DataSource;
            // The renamed texts are expected in a per-panel copy named APT_Contact_Input3, with
            // CityTypeAuxInput6 keeping the shared text and the shared table left unchanged.
            Assert.Equal("APT_Contact_Input3", bound.TableName);
            Assert.Equal("Smoke Control", bound.Select("PrimaryKey = 'CityTypeAuxInput5'")[0]["en-US"]);
            Assert.Equal(Text(ds.APT_Contact_Input, "CityTypeAuxInput6"), bound.Select("PrimaryKey = 'CityTypeAuxInput6'")[0]["en-US"]);
            Assert.NotEqual("Smoke Control", Text(ds.APT_Contact_Input, "CityTypeAuxInput5"));
        }

        [Fact]
        public void With_a_panel_the_lookups_read_the_configuration_the_panel_holds_now()
        {
            dsConfigDefaults ds = Loaded();
            PanelInterface.Panel panel = new PanelInterface.Panel();
            ds.Initialize(panel);

            // The configuration is set on the panel only after Initialize, so the expected text
            // shows it is read when CreateAltZoneAuxNames runs.
            panel.OLDDSCONFIG = ConfigRenamingAux1("Stair Pressure");
            ds.CreateAltZoneAuxNames(3);

            Assert.Equal("Stair Pressure", ds.Tables["APT_Contact_Input3"].Select("PrimaryKey = 'CityTypeAuxInput5'")[0]["en-US"]);
        }
    }
}
