/*
 * Builds small DsConfig accounts in memory and runs them through the version translations. Each
 * test checks the version the result reports and which rows it keeps, drops or renumbers.
 * Version5Account and Version3Account put in just the rows these tests look at. The step from 3 to
 * 2 shows a message box, which a Windows Forms timer closes while the translation waits.
 */
using System.Data;
using System.Linq;
using BrasaNo;
using Xunit;

namespace Translator.Tests
{
    public class TranslationStepTests
    {
        /// <summary>
        /// SKId of the panel-station device in Version5Account; the NAC module uses 8.
        /// </summary>
        private const int PanelStationSKId = 7;

        /// <summary>A version 5 account with a panel station and a NAC module, each with a point.</summary>
        internal static DsConfig Version5Account()
        {
            DsConfig config = new DsConfig();
            // The NetworkComputer row ends with "5" here, where the version 3 accounts below put
            // "3".
            config.Tables["NetworkComputer"].Rows.Add(1, "Account", 0, "", "", "5");
            foreach (int skid in new[] { PanelStationSKId, 8 })
            {
                // Both devices are on panel 1, and each flash header's data type is the device's
                // type, so the two devices differ only in SKId and type.
                byte type = skid == PanelStationSKId ? (byte)DsConfig.eSbusDeviceType.eSbusDevicePanelStation : (byte)DsConfig.eSbusDeviceType.Nac5496Device;
                DataRow header = config.Tables["flashHeader"].NewRow();
                header["SKId"] = skid;
                header["fhdrDataType"] = (ushort)type;
                header["fhdrPid"] = (byte)1;
                config.Tables["flashHeader"].Rows.Add(header);
                // deviceHeader and Point rows share the flash header's SKId, which the test's
                // Select on SKId relies on.
                config.Tables["deviceHeader"].Rows.Add(skid, type, 1);
                config.Tables["Point"].Rows.Add(skid, 1);
            }
            return config;
        }

        [Fact]
        public void Version5To4_DropsPanelStationsWithTheirFlashHeadersAndPoints()
        {
            // The station's rows must be gone from all three tables, while the NAC module keeps
            // its single row in each.
            DsConfig four = Version5Translation.TranslateDowntoToFour(Version5Account());

            Assert.Equal(4, four.GetVersion());
            string ofStation = "SKId = " + PanelStationSKId;
            Assert.Empty(four.Tables["deviceHeader"].Select(ofStation));
            Assert.Empty(four.Tables["flashHeader"].Select(ofStation));
            Assert.Empty(four.Tables["Point"].Select(ofStation));
            Assert.Single(four.Tables["deviceHeader"].Rows);
            Assert.Single(four.Tables["flashHeader"].Rows);
            Assert.Single(four.Tables["Point"].Rows);
        }

        /// <summary>A version 3 account with groups 1 and 1000 and effects on groups 5, 1003, 1003 and 1004.</summary>
        private static DsConfig Version3Account()
        {
            DsConfig config = new DsConfig();
            config.Tables["NetworkComputer"].Rows.Add(1, "Account", 0, "", "", "3");
            DataRow header = config.Tables["flashHeader"].NewRow();
            header["SKId"] = 1;
            header["fhdrDataType"] = (ushort)2004;
            header["fhdrPid"] = (byte)1;
            config.Tables["flashHeader"].Rows.Add(header);
            DataTable groups = config.Tables["Group"];
            // Unlike the 3-to-2 test, this account does not call CreateCurrentVersionColumns;
            // these three Group columns are added directly.
            groups.Columns.Add("systemOverride", typeof(bool));
            groups.Columns.Add("useActivationCadence", typeof(bool));
            groups.Columns.Add("activationCadence", typeof(byte));
            groups.Rows.Add(1, (ushort)1);
            groups.Rows.Add(1, (ushort)1000);
            // 1003 appears twice, so each duplicate must be renumbered on its own; 5 lies below
            // 1003 and must stay.
            foreach (int group in new[] { 5, 1003, 1003, 1004 })
            {
                DataRow effect = config.Tables["OpgMapEffect"].NewRow();
                effect["group"] = group;
                config.Tables["OpgMapEffect"].Rows.Add(effect);
            }
            return config;
        }

        /// <summary>
        /// Version 4 adds output group 1003 for each panel and moves the groups above it up by one;
        /// going back down removes it and moves them back.
        /// </summary>
        [Fact]
        public void Version3To4AndBack_RenumbersTheOutputGroupsAboveTheVersion3Highest()
        {
            DsConfig four = Version4Translation.TranslateUptoToFour(Version3Account());

            Assert.Equal(4, four.GetVersion());
            // Going up adds 1003 after 1000, and effects at 1003 or above move up by one: 1003
            // becomes 1004 and 1004 becomes 1005, while 5 stays.
            Assert.Equal(new[] { 1, 1000, 1003 }, four.Tables["Group"].Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r["number"])));
            Assert.Equal(new[] { 5, 1004, 1004, 1005 }, four.Tables["OpgMapEffect"].Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r["group"])));

            // Going back down must restore the version 3 groups and effect numbers exactly.
            DsConfig three = Version4Translation.TranslateDownToThree(four);

            Assert.Equal(3, three.GetVersion());
            Assert.Equal(new[] { 1, 1000 }, three.Tables["Group"].Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r["number"])));
            Assert.Equal(new[] { 5, 1003, 1003, 1004 }, three.Tables["OpgMapEffect"].Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r["group"])));
        }

        /// <summary>
        /// Version 2 knows the VIP amps that draw on the 7804 expander as VIP amps with that
        /// expander installed; the 7803 ones become plain VIP amps.
        /// </summary>
        [Fact]
        public void Version3To2_SetsThe7804ExpanderOnThe7804AmpsOnly()
        {
            DsConfig three = new DsConfig();
            three.CreateCurrentVersionColumns();
            three.Tables["NetworkComputer"].Rows.Add(1, "Account", 0, "", "", "3");
            three.Tables["deviceHeader"].Rows.Add(7, (byte)DsConfig.eSbusDeviceType.vipDraws7804, 1);
            three.Tables["deviceHeader"].Rows.Add(8, (byte)DsConfig.eSbusDeviceType.vipDraws7803, 2);
            // The translation tells of the converted amps in a message box, answered here.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            answer.Start();

            DsConfig two = Version3Translation.TranslateDownToTwo(three);

            answer.Stop();
            // true.Equals counts DBNull or false as false, so only SKId 7, the vipDraws7804 amp,
            // must read true.
            Assert.Equal(new object[] { true, false }, new[] { 7, 8 }.Select(skid => (object)true.Equals(two.Tables["deviceHeader"].Select("SKId = " + skid)[0]["expander7804Installed"])));
        }

        /// <summary>Version 3 has no group 1003 of version 4, so effects on it go with the group.</summary>
        [Fact]
        public void Version4To3_DropsTheEffectsOfTheRemovedTopGroup()
        {
            DsConfig four = Version4Translation.TranslateUptoToFour(Version3Account());
            // An effect on 1003, the group the up step adds, is added here; going down must drop
            // it while the renumbered effects come back.
            DataRow effect = four.Tables["OpgMapEffect"].NewRow();
            effect["group"] = 1003;
            four.Tables["OpgMapEffect"].Rows.Add(effect);

            DsConfig three = Version4Translation.TranslateDownToThree(four);

            Assert.Equal(new[] { 5, 1003, 1003, 1004 }, three.Tables["OpgMapEffect"].Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r["group"])));
        }
    }
}
