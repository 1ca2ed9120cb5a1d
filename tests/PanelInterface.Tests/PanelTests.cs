/*
 * Each test starts from a fresh Panel and checks the rows the facade leaves in its data tables.
 * The record readers are fed a hand-made flashHeader row and a memory stream rather than a panel.
 * The record sizes are read by reflection from the non-public flash types in Panel's assembly. One
 * test reads the static DeviceConstants, which hold whatever the last
 * UpdateMinMaxConstantsForPanel call left there.
 */
using System;
using System.Linq;
using PanelInterface;
using Xunit;
using static BrasaNo.DsConfig;

namespace PanelInterface.Tests
{
    /// <summary>
    /// The configuration edits as the program makes them: a new network (panel 1 on site 1), its
    /// model chosen, then zones and points through the Panel facade.
    /// </summary>
    public class PanelTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so this load runs before each
        /// test and no test depends on another to have loaded the texts.
        /// </summary>
        public PanelTests()
        {
            // The program loads its texts at start; the banner of a new panel comes from them.
            SyreLix.Lang.clsLang.vInitialize("en-US");
        }

        private static Panel NewAccount(PanelType panelType)
        {
            // NewNetwork has to come first: it creates the panel 1 on site 1 that UpdatePanel then
            // gives the model.
            Panel panel = new Panel();
            panel.NewNetwork();
            panel.UpdatePanel(1, 1, panelType, false);
            return panel;
        }

        [Fact]
        public void AddZoneToCauseTable_AddsTheZonesAndTheirCauseRows()
        {
            // With panel 1 on the IFP300 model, the call asks for 2 zones starting at zone 5,
            // which gives zones 5 and 6, with 250 as the highest zone allowed, as the assertions
            // below check.
            Panel panel = NewAccount(PanelType.IFP300);
            int added = 0;

            Assert.True(panel.AddZoneToCauseTable(1, 2, 5, ref added, 250, PanelType.IFP300));

            // The ref argument reports how many zones were actually created.
            Assert.Equal(2, added);
            Assert.True(panel.ZoneExists(5, 1));
            Assert.True(panel.ZoneExists(6, 1));
            // Counts the cause-table rows of panel 1 whose zone is 5 or 6, so each added zone must
            // bring exactly one row.
            Assert.Equal(2, panel.GetMapCauseByPanelID(1, null).Count(r => new[] { 5, 6 }.Contains(Convert.ToInt32(r["zone"]))));
        }

        [Fact]
        public void AddZoneToCauseTable_PastTheModelsLastZone_IsRefused()
        {
            Panel panel = NewAccount(PanelType.IFP300);
            int added = 0;

            // A single zone at 251 lies one past the limit of 250, so the call returns false and,
            // as the next line checks, leaves no zone behind.
            Assert.False(panel.AddZoneToCauseTable(1, 1, 251, ref added, 250, PanelType.IFP300));
            Assert.False(panel.ZoneExists(251, 1));
        }

        [Fact]
        public void AssignPoint_TypeFunctionAndZone_AreStoredOnThePoint()
        {
            Panel panel = NewAccount(PanelType.IFP300);
            // The key of module 97 on panel 1; its point 1 is the one configured below.
            int slc = panel.FindDeviceSKID(1, 97);
            int pointType = (int)Enums.ePointType.Detector;
            int function = (int)Enums.ePointFunction.FuncDetPhoto;

            // The allowed check runs first, so a failure here shows the model refusing the pair
            // rather than the assignment losing it.
            Assert.True(panel.IsPointTypeAndFunctionAllowed(slc, 1, pointType, function, (int)PanelType.IFP300));
            Assert.True(panel.AssignPointTypeNFunctionSelections(slc, 1, pointType, function, 0, true, true, 0, PanelType.IFP300));
            Assert.True(panel.AssignPointZone(slc, 1, 1));

            // Single fails the test if point 1 is missing or appears twice.
            var point = panel.GetPointBySKIDPointID(slc, 1, false).Single();
            Assert.Equal(pointType, Convert.ToInt32(point["type"]));
            Assert.Equal(function, Convert.ToInt32(point["function"]));
            Assert.Equal(1, Convert.ToInt32(point["zone"]));
        }

        [Fact]
        public void AssignPointZone_ToAZoneThePanelLacks_IsRefused()
        {
            Panel panel = NewAccount(PanelType.IFP300);
            int slc = panel.FindDeviceSKID(1, 97);

            // Zone 42 was never added to the new panel, so the assignment returns false.
            Assert.False(panel.AssignPointZone(slc, 1, 42));
        }

        [Fact]
        public void UpdatePanel_ToAnSEDModel_SetsNightSensitivityOnThatPanelsZonesOnly()
        {
            Panel panel = NewAccount(PanelType.IFP300);
            // Panel 2 joins site 1 and, as the later NotEmpty check relies on, comes with zones of
            // its own.
            panel.AddPanel(2, 1);
            int zonesOfPanel1 = panel.FindZoneSKID(1);
            var zones = panel.GetZoneBySKIDs(new System.Collections.Generic.List<int> { zonesOfPanel1 });
            Assert.NotEmpty(zones);
            // Panel 1's zones are set to 50 first, so the final check can tell whether panel 2's
            // model change reached them.
            foreach (var zone in zones)
                zone["nightSensitivity"] = 50;

            // Only panel 2 moves to the SED model: its zones must read 35 afterwards, while panel
            // 1's keep the 50 set above.
            panel.UpdatePanel(2, 1, PanelType.ESD6820EPS, false);

            Assert.All(panel.GetZoneBySKIDs(new System.Collections.Generic.List<int> { zonesOfPanel1 }), zone => Assert.Equal(50, Convert.ToInt32(zone["nightSensitivity"])));
            var zonesOfPanel2 = panel.GetZoneBySKIDs(new System.Collections.Generic.List<int> { panel.FindZoneSKID(2) });
            Assert.NotEmpty(zonesOfPanel2);
            Assert.All(zonesOfPanel2, zone => Assert.Equal(35, Convert.ToInt32(zone["nightSensitivity"])));
        }

        [Fact]
        public void UpdateMinMaxConstantsForPanel_PushesTheLimitsOfThePanelsModel()
        {
            Panel panel = NewAccount(PanelType.IFP75E);

            // DeviceConstants are static fields, so they hold the values of the most recent call
            // in the process; they are read right after this call for the IFP75E.
            panel.UpdateMinMaxConstantsForPanel(1);

            Assert.Equal(125, Panel.DeviceConstants.generalAlarmGrp);
            Assert.Equal(150, Panel.DeviceConstants.maxpointsperSLC);
        }

        /// <summary>A custom cadence record holds four cadences of ten bytes: duration, length and pattern.</summary>
        [Fact]
        public void CustomCadenceReadStruct_FillsTheFourCadencesOfTheRecord()
        {
            Panel panel = NewAccount(PanelType.IFP75E);
            // NewRow builds a header without adding it to the table; the test fills only SKId and
            // fhdrLength.
            System.Data.DataRow header = panel.OLDDSCONFIG.Tables["flashHeader"].NewRow();
            header["SKId"] = 900;
            header["fhdrLength"] = 40;
            // The bytes 1 to 40 make every position distinct, so a byte read into the wrong
            // cadence or column shows in the comparison.
            byte[] record = Enumerable.Range(1, 40).Select(b => (byte)b).ToArray();

            // ReadStruct reports success with 0, as asserted next.
            int result = new Tables.CustomCadence().ReadStruct(panel, new System.IO.BinaryReader(new System.IO.MemoryStream(record)), header);

            Assert.Equal(0, result);
            // The rows for SKId 900 are taken in number order, and the first two columns of each
            // are skipped. The remaining ten bytes per row, four rows in all, must join back into
            // the 40-byte record.
            Assert.Equal(record, panel.OLDDSCONFIG.Tables["CustomCadence"].Select("SKId = 900", "number").SelectMany(row => row.ItemArray.Skip(2).Cast<byte>()));
        }

        /// <summary>
        /// A comm expander record's body, past the device header, holds the port settings, the
        /// printer's off-line supervision, two bytes of site bits and the flags.
        /// </summary>
        [Fact]
        public void CommExpanderReadStruct_FillsThePortAndSitesOfTheRecord()
        {
            Panel panel = NewAccount(PanelType.IFP75E);
            System.Data.DataRow header = panel.OLDDSCONFIG.Tables["flashHeader"].NewRow();
            header["SKId"] = 900;
            header["fhdrLength"] = 62;
            // The test expects bytes 3, 8, 1 and 2 in the port columns. Of the site bytes 0x05 and
            // 0x80, bits 0 and 2 of the first should set Site1 and Site3, and bit 7 of the second
            // should set Site16, leaving Site2 clear.
            byte[] record = { 3, 8, 1, 2, 1, 0x05, 0x80, 3 };

            int result = new Tables.CommExpander().ReadStruct(panel, new System.IO.BinaryReader(new System.IO.MemoryStream(record)), header);

            Assert.Equal(0, result);
            System.Data.DataRow port = panel.OLDDSCONFIG.Tables["CommExpander"].Select("SKId = 900").Single();
            // The values are compared as boxed objects, so the port columns must hold byte and the
            // flags bool; an int 3 would not equal the (byte)3 expected here.
            Assert.Equal(new object[] { (byte)3, (byte)8, (byte)1, (byte)2, true, true, true, true, false, true, true },
                new[] { "baudRate", "dataBits", "stopBits", "parity", "SuperviseParallelPort", "EnableEventLogging", "SerialPrinterInUse", "Site1", "Site2", "Site3", "Site16" }.Select(column => port[column]));
        }

        /// <summary>
        /// A system record with nothing assigned: a 6-byte header, a WORD and four BYTEs, then 40 + 20 + 20
        /// four-byte characters and a byte after each text.
        /// </summary>
        [Fact]
        public void SystemFlashSizeOf_OfAFreshRecord_CountsEveryField()
        {
            // The type is looked up by its full name; if it is renamed, GetType returns null and
            // the test fails on the next line.
            Type systemFlash = typeof(Panel).Assembly.GetType("PanelInterface.PanelFiles.system_flash");

            // Passing true lets Activator use a non-public constructor. SizeOf must return an int
            // to equal the boxed 335, which is 6 + 2 + 4 + (40 + 20 + 20) × 4 + 3 for the three
            // texts.
            Assert.Equal(335, systemFlash.GetMethod("SizeOf").Invoke(Activator.CreateInstance(systemFlash, true), null));
        }

        /// <summary>A zone block with nothing assigned: a 6-byte header, 999 zones of 11 bytes and 999 names of 26 four-byte characters.</summary>
        [Fact]
        public void ZoneFlashSizeOf_OfAFreshRecord_CountsTheZoneNames()
        {
            Type zoneFlash = typeof(Panel).Assembly.GetType("PanelInterface.PanelFiles.zone_flash");

            // 6 + 999 × 11 + 999 × 26 × 4 = 6 + 10989 + 103896 = 114891.
            Assert.Equal(114891, zoneFlash.GetMethod("SizeOf").Invoke(Activator.CreateInstance(zoneFlash, true), null));
        }

        /// <summary>A phone line record with nothing assigned: a 6-byte header and two channels of 14 bytes.</summary>
        [Fact]
        public void PhoneLineFlashSizeOf_OfAFreshRecord_CountsBothChannels()
        {
            Type phoneLineFlash = typeof(Panel).Assembly.GetType("PanelInterface.PanelFiles.phone_line_flash");

            // 6 + 2 × 14 = 34.
            Assert.Equal(34, phoneLineFlash.GetMethod("SizeOf").Invoke(Activator.CreateInstance(phoneLineFlash, true), null));
        }
    }
}
