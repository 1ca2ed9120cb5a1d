/*
 * Writes a small XML configuration to a temporary .skc file and runs it through the importer and
 * then the converter. The first test checks how members group into sites and which modules and
 * points are kept; the second checks that conversion keeps member order and each panel's loop
 * type; the third checks that a missing or unreadable file fails with no sites.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using IxdaRen.Software.Framework.FireSystems.ObjectModel;
using PelsaRa.Classes;
using PelsaRa.Models;
using Xunit;
using static SyreLix.Shared.clsSharedProp;

namespace PelsaRa.Tests
{
    public class ImporterTests
    {
        // Three panels of a TORVIBEX2 (.skc) file in two sites, the third back in the first site after
        // a panel of the second; the first has a module with a used and an unused point. The second
        // panel's loop is SD (flashScan false), the others' IDP.
        const string Config = @"<NewDataSet>
  <NetworkMember><name>Lobby</name><siteNumber>1</siteNumber><panelId>3</panelId><panelType>7</panelType></NetworkMember>
  <NetworkMember><name>Annex</name><siteNumber>4</siteNumber><panelId>5</panelId><panelType>7</panelType></NetworkMember>
  <NetworkMember><name>Stair</name><siteNumber>1</siteNumber><panelId>6</panelId><panelType>7</panelType></NetworkMember>
  <NetworkSite><siteNumber>1</siteNumber><name>Main Site</name></NetworkSite>
  <NetworkSite><siteNumber>4</siteNumber><name>North</name></NetworkSite>
  <SystemData><SKId>1</SKId><flashScan>true</flashScan></SystemData>
  <SystemData><SKId>2</SKId><flashScan>false</flashScan></SystemData>
  <SystemData><SKId>3</SKId><flashScan>true</flashScan></SystemData>
  <flashHeader><SKId>4</SKId><fhdrPid>3</fhdrPid><fhdrDataType>10</fhdrDataType></flashHeader>
  <deviceHeader><SKId>4</SKId><number>2</number><location>Hall</location><type>10</type>
    <expander7804Installed>false</expander7804Installed><expander7816Installed>false</expander7816Installed><classA>true</classA></deviceHeader>
  <Point><SKId>4</SKId><number>1</number><type>2</type><function>5</function><accFunction>0</accFunction><nameIndex>0</nameIndex><name>Pull</name>
    <fSingleStat>false</fSingleStat><fMultiStat>false</fMultiStat><fSilencing>true</fSilencing><fLatching>true</fLatching><fSupervise>true</fSupervise><visible>true</visible><zone>7</zone></Point>
  <Point><SKId>4</SKId><number>2</number><type>0</type><function>0</function><accFunction>0</accFunction><nameIndex>0</nameIndex><name></name>
    <fSingleStat>false</fSingleStat><fMultiStat>false</fMultiStat><fSilencing>false</fSilencing><fLatching>false</fLatching><fSupervise>false</fSupervise><visible>true</visible></Point>
</NewDataSet>";

        /// <summary>
        /// Each call writes to a new temp path named by a Guid, so the tests never share a file.
        /// </summary>
        static string WriteFile(string contents, string extension)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            File.WriteAllText(path, contents);
            return path;
        }

        [Fact]
        public void ImportsAnSkcFileIntoSitesOfPanelsWithTheirModulesAndPoints()
        {
            // The framework's transformer reads no such file, so the importer reads it as TORVIBEX2.
            IImportResult result = new SilentKnightImporter().Import(WriteFile(Config, ".skc"));

            Assert.True(result.Success);
            Assert.Equal(PanelBrandType.IxdaRen, result.Brand);
            // Stair comes after Annex yet joins Lobby in site 1, which gives two sites, not three.
            Assert.Equal(2, result.ImportedSites.Sites.Count);
            SiteImport site = result.ImportedSites.Sites[0];
            Assert.Equal(1, site.ID);
            Assert.Equal("Main Site", site.Name);
            Assert.Equal(new[] { 3, 6 }, site.Panels.Select(p => p.PanelID));
            PanelImport panel = site.Panels[0];
            Assert.Equal("Lobby", panel.Name);
            // panelType 7 in the file is imported as the IFP2000 model.
            Assert.Equal(PanelModels.IFP2000, panel.Model);
            Assert.Equal("IFP2000", panel.ModelName);
            // SystemData rows follow the member order. SKId 1, with flashScan true, gives Lobby
            // protocol 1, and SKId 2, with flashScan false, gives Annex protocol 0.
            Assert.Equal(1, panel.GeneralParamImport.SLCProtocol);
            Assert.Equal("Hall", Assert.Single(panel.Modules).Name);
            // Of the two points on module 2, only the first is imported; the second has type 0, no
            // name and no zone.
            PointImport point = Assert.Single(panel.Points);
            Assert.Equal(7, point.Zone);
            // Module is the deviceHeader number, 2.
            Assert.Equal(2, point.Module);

            SiteImport north = result.ImportedSites.Sites[1];
            Assert.Equal(4, north.ID);
            PanelImport annex = Assert.Single(north.Panels);
            Assert.Equal(5, annex.PanelID);
            Assert.Equal(0, annex.GeneralParamImport.SLCProtocol);
            // The header with SKId 4 names panel 3 through fhdrPid, so Annex, panel 5, gets no
            // module.
            Assert.Empty(annex.Modules);
        }

        [Fact]
        public void ConvertingAnImportedFileKeepsEachPanelsLoopTypeWhenASitesPanelsAreNotListedTogether()
        {
            // converted starts as an empty file that the converter then writes into.
            string file = WriteFile(Config, ".skc"), converted = WriteFile("", ".skc");
            IImportResult result = new SilentKnightImporter().Import(file);
            // An empty string is the successful result; the third argument is another new .txt
            // file.
            Assert.Equal("", new TORVIBEX2ToHFSSConverter(file).ConvertTORVIBEXConfigToHFSSConfig(converted, result, WriteFile("", ".txt")));

            var config = new DataSet();
            config.ReadXml(converted);
            // Members stay in file order and are not regrouped by site.
            Assert.Equal(new[] { "Lobby", "Annex", "Stair" }, config.Tables["NetworkMember"].Rows.Cast<DataRow>().Select(r => r["name"]));
            // bSlcFamily follows flashScan for each member: true gives IDP and false gives SD.
            Assert.Equal(new[] { (int)eDeviceProtocol.IDP, (int)eDeviceProtocol.SD, (int)eDeviceProtocol.IDP },
                config.Tables["SystemData"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["bSlcFamily"])));
        }

        [Fact]
        public void AMissingOrUnreadableFileFailsWithTheBrandAndNoSites()
        {
            var importer = new SilentKnightImporter();
            // No file is written at this path.
            IImportResult missing = importer.Import(Path.Combine(Path.GetTempPath(), "absent.skc"));
            Assert.False(missing.Success);
            // Even a failed result reports the brand.
            Assert.Equal(PanelBrandType.IxdaRen, missing.Brand);

            IImportResult unreadable = new SilentKnightImporter().Import(WriteFile("not a configuration", ".skc"));
            Assert.False(unreadable.Success);
            // On failure, Sites is an empty list.
            Assert.Empty(unreadable.ImportedSites.Sites);
        }
    }
}
