/*
 * Covers three unrelated pieces: the clsLang text tables, import of a configuration file into a
 * Network of panels, modules and points, and the setup actions that record folders in the current
 * user's registry and run a driver installer. The import test writes its XML to a .skc temp file
 * because the importer goes by extension. The installer test runs Install then Uninstall against a
 * temporary target and reads the driver installer's log of the arguments it was run with.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using DeploymentActions;
using IxnoTix;
using Microsoft.Win32;
using SyreLix.Lang;
using Xunit;

namespace Leaf.Tests
{
    public class LangTests
    {
        [Fact]
        public void KeysTurnIntoTextOnceInitialized()
        {
            // Must come before strGetValue, which turns the key into its en-US text.
            clsLang.vInitialize("en-US");
            Assert.Equal("Contact", clsLang.strGetValue(clsLang.SKSS_CONTACT));
            // The ECS and EVS wordings of one text are different keys.
            Assert.NotEqual(clsLang.GET_SKSS_ECSEVENTS(true), clsLang.GET_SKSS_ECSEVENTS(false));
        }
    }

    public class ImportTests
    {
        /// <summary>
        /// Point 2 has function 0 and is the one the import drops; point 1 carries zone 7.
        /// </summary>
        const string Config = @"<NewDataSet>
  <NetworkMember><name>Lobby</name><siteNumber>1</siteNumber><panelId>3</panelId><panelType>7</panelType></NetworkMember>
  <NetworkSite><siteNumber>1</siteNumber><name>Main Site</name></NetworkSite>
  <SystemData><flashScan>true</flashScan></SystemData>
  <flashHeader><SKId>4</SKId><fhdrPid>3</fhdrPid><fhdrDataType>TORVIBEX_5824</fhdrDataType></flashHeader>
  <deviceHeader><SKId>4</SKId><number>2</number><location>Hall</location><type>1</type>
    <expander7804Installed>false</expander7804Installed><expander7816Installed>false</expander7816Installed><classA>true</classA></deviceHeader>
  <Point><SKId>4</SKId><number>1</number><type>2</type><function>5</function><accFunction>0</accFunction><nameIndex>0</nameIndex><name>Pull</name>
    <fSingleStat>false</fSingleStat><fMultiStat>false</fMultiStat><fSilencing>true</fSilencing><fLatching>true</fLatching><fSupervise>true</fSupervise><visible>true</visible><zone>7</zone></Point>
  <Point><SKId>4</SKId><number>2</number><type>0</type><function>0</function><accFunction>0</accFunction><nameIndex>0</nameIndex><name></name>
    <fSingleStat>false</fSingleStat><fMultiStat>false</fMultiStat><fSilencing>false</fSilencing><fLatching>false</fLatching><fSupervise>false</fSupervise><visible>true</visible></Point>
</NewDataSet>";

        [Fact]
        public void ImportsPanelsModulesAndUsedPointsOfAnSkcFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".skc");
            File.WriteAllText(path, Config);
            Network network = new TORVIBEX2Import().ImportFromFile(path);
            Panel panel = Assert.Single(network.Panels);
            Assert.Equal("Main Site", panel.SiteName);
            Assert.Equal(3, panel.PanelID);
            Assert.Equal("6820", panel.PanelTypeDescription);
            Assert.Equal(1, panel.SLCProtocol);
            Assert.Equal("Hall", Assert.Single(panel.Modules).Name);
            // The point with function 0 is empty and left out.
            Point point = Assert.Single(panel.Points);
            Assert.Equal(7, point.Zone);
            // Module is the deviceHeader number 2, not the shared SKId 4.
            Assert.Equal(2, point.Module);
        }

        [Fact]
        public void OtherExtensionsAndMissingFilesAreRefused()
        {
            // config.xml does not exist, yet it gives null rather than an exception, so the
            // extension is checked before the file is opened.
            Assert.Null(new TORVIBEX2Import().ImportFromFile("config.xml"));
            Assert.Throws<FileNotFoundException>(() => new TORVIBEX2Import().ImportFromFile(Path.Combine(Path.GetTempPath(), "absent.skc")));
        }
    }

    public class InstallerTests
    {
        [Fact]
        public void InstallRecordsTheFoldersAndRunsTheDriverInstallerThenUninstallRemovesIt()
        {
            // Ends in a separator so target plus a file name, as compared below, forms a path.
            string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(target);
            // The driver installer is copied from the test output folder so Install finds it in
            // the target.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "haspdinst.exe"), target + "haspdinst.exe");
            // Redirected for this process only and not restored afterwards.
            Environment.SetEnvironmentVariable("PROGRAMFILES", Path.Combine(Path.GetTempPath(), "Program Files"));

            // The test is the setup host: Mono's InstallContext does not parse "/Target=" itself.
            var installer = new InstallerActions { Context = new InstallContext() };
            installer.Context.Parameters["Target"] = target;
            installer.Install(new Hashtable());
            // OpenSubKey returns null if Install made no key, which the next line would hit.
            RegistryKey settings = Registry.CurrentUser.OpenSubKey("SOFTWARE\\IxdaRen by Honeywell\\SKSS-2\\Settings");
            Assert.Equal(target, settings.GetValue("Path"));
            Assert.Equal(target + "Queue.dat", settings.GetValue("QFilename"));

            installer.Uninstall(new Hashtable());
            settings = Registry.CurrentUser.OpenSubKey("SOFTWARE\\IxdaRen by Honeywell\\SKSS-2\\Settings");
            // The key stays after Uninstall; only HaspLocation is gone.
            Assert.Null(settings.GetValue("HaspLocation"));
            // One log line per run: -i from Install, then -r from Uninstall.
            Assert.Equal(new[] { "-i", "-r" }, File.ReadAllLines(target + "haspdinst.log"));
        }
    }
}
