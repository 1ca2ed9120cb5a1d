/*
 * Tests DsConfig's table model on small networks built by NewNetwork, most with a second panel
 * added. They check XML and panel image round trips, including panel 0's network image, which
 * carries an extra byte. They also cover translation to version 2, adding a PC account to an empty
 * image, point type rules on the SLC, and deletes that must touch only the addressed zone, device
 * or LED module. Each test builds its own DsConfig, so no state passes between tests.
 */
using System;
using System.Data;
using System.IO;
using BrasaNo;
using Xunit;

namespace DataModel.Tests
{
    public class DsConfigTests
    {
        /// <summary>
        /// Panel 1 comes from NewNetwork and panel 2 from AddPanel, which the tests expect to
        /// return 0 here; later tests look up panel 2's zone and device 97 structures.
        /// </summary>
        private static DsConfig NewNetworkWithSecondPanel()
        {
            DsConfig ds = new DsConfig();
            ds.NewNetwork();
            Assert.Equal(0, ds.AddPanel(2, 1));
            return ds;
        }

        [Fact]
        public void NewNetworkSavedAsXmlReadsBack()
        {
            DsConfig ds = NewNetworkWithSecondPanel();
            // GetTempFileName creates an empty file that WriteXml overwrites; the finally block
            // deletes it even when an assertion fails.
            string file = Path.GetTempFileName();
            try
            {
                ds.WriteXml(file);
                DsConfig read = new DsConfig();
                read.ReadXml(file);

                // Two members (panels 1 and 2) but a single site, so adding a panel joins the
                // existing site rather than making a new one.
                Assert.Equal(2, read.Tables["NetworkMember"].Rows.Count);
                Assert.Single(read.Tables["NetworkSite"].Rows);
                Assert.Equal(ds.Tables["Point"].Rows.Count, read.Tables["Point"].Rows.Count);
                // FindZoneSKID and FindDeviceSKID answer -1 when nothing is found, as the last
                // assertion of the flash test relies on.
                Assert.NotEqual(-1, read.FindZoneSKID(2));
                Assert.NotEqual(-1, read.FindDeviceSKID(2, 97));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>The image as the panel returns it: message id, offset of the data, data.</summary>
        private static MemoryStream PanelImage(byte[] structures)
        {
            // The offset 6 is the 2-byte message id plus the 4-byte offset itself, so the
            // structures start right after this header; Flush pushes the writer's bytes into the
            // stream before it is returned.
            MemoryStream image = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(image);
            bw.Write((ushort)0x1234);
            bw.Write(6);
            bw.Write(structures);
            bw.Flush();
            return image;
        }

        [Fact]
        public void FlashImageWrittenAndReadBackKeepsThePanel()
        {
            DsConfig ds = NewNetworkWithSecondPanel();
            Assert.Equal(2, ds.AddZone(2, 5, 2));
            // Zone rows belong to a panel's zone structure through SKId, so the filter pairs that
            // structure with the zone number.
            DataRow zone = ds.Tables["Zone"].Select("SKId = " + ds.FindZoneSKID(2) + " AND number = 5")[0];
            zone["name"] = "Lobby";

            MemoryStream written = new MemoryStream();
            Assert.True(ds.WriteFlash(written, 2));

            DsConfig read = new DsConfig();
            // WriteFlash writes only the structures, so the test wraps them in the header a panel
            // would send before ReadFlash parses them.
            Assert.True(read.ReadFlash(PanelImage(written.ToArray()), 2));

            int zoneSKId = read.FindZoneSKID(2);
            // The SKId is looked up again in the read model, because the ids of a fresh DsConfig
            // need not match those of the written one.
            Assert.Equal(3, read.Tables["Zone"].Select("SKId = " + zoneSKId).Length);
            Assert.Equal("Lobby", read.Tables["Zone"].Select("SKId = " + zoneSKId + " AND number = 5")[0]["name"]);
            int slcSKId = read.FindDeviceSKID(2, 97);
            Assert.Equal(ds.Tables["Point"].Select("SKId = " + ds.FindDeviceSKID(2, 97)).Length,
                read.Tables["Point"].Select("SKId = " + slcSKId).Length);
            Assert.Equal(8, read.Tables["SystemVoice"].Rows.Count);
            // Panel 1's structures were not part of panel 2's image.
            Assert.Equal(-1, read.FindZoneSKID(1));
        }

        [Fact]
        public void NetworkImageOfPanelZeroHoldsTheMembers()
        {
            DsConfig ds = NewNetworkWithSecondPanel();
            MemoryStream written = new MemoryStream();
            Assert.True(ds.WriteFlash(written, 0));

            // Panel 0's image has one byte more than PanelImage writes, between the header and the
            // structures, yet its offset field still reads 6.
            MemoryStream image = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(image);
            bw.Write((ushort)0);
            bw.Write(6);
            bw.Write((byte)0);  // the extra byte of the panel 0 image
            bw.Write(written.ToArray());
            bw.Flush();

            DsConfig read = new DsConfig();
            Assert.True(read.ReadFlash(image, 0));
            Assert.Equal(2, read.Tables["NetworkMember"].Rows.Count);
            // The network computer's account must come back as the string the network was created
            // with.
            Assert.Equal("123456", read.Tables["NetworkComputer"].Rows[0]["account"]);
        }

        [Fact]
        public void TranslationToV2MovesTheSystemEventsOfEveryPanelCauseRowToTheSite()
        {
            DsConfig ds = NewNetworkWithSecondPanel();
            DataTable causes = ds.Tables["OpgMapCause"];
            DataTable effects = ds.Tables["OpgMapEffect"];
            // Panel 1's first panel cause row has no system event; the two added after it each have one.
            foreach (DsConfig.eEventCategories category in new[] { DsConfig.eEventCategories.SysGen_PrealarmCategory, DsConfig.eEventCategories.SysGenTroubleCategory })
            {
                // The effect row copies whatever opgId the new cause row holds, tying each added
                // event to that cause row.
                DataRow cause = causes.Rows.Add(null, null, 1, 0, false, false);
                DataRow effect = effects.NewRow();
                effect["opgId"] = cause["opgId"];
                effect["panelId"] = 1;
                effect["group"] = 1;
                effect["category"] = category;
                effects.Rows.Add(effect);
            }
            // Panel 1's site row is the cause row with zone 0 and site set; translation should
            // move the events onto its opgId.
            object siteOpg = causes.Select("panelId = 1 AND zone = 0 AND site = true")[0]["opgId"];

            Assert.True(ds.TranslateTo(2));
            // Two effects under the site's opgId with category 22 or 23 are expected, one for each
            // cause row added above.
            Assert.Equal(2, effects.Select("opgId = " + siteOpg + " AND category IN (22, 23)").Length);
        }

        [Fact]
        public void AddPcAccountOfAnEmptyPanelImageAddsTheAccount()
        {
            // An empty stream still yields a model for panel 1, and AddPcAccount returns 1 and
            // adds one row to it.
            DsConfig ds = new DsConfig(new MemoryStream(), 1);

            Assert.Equal(1, ds.AddPcAccount(1));
            Assert.Single(ds.Tables["PcAccountInfo"].Rows);
        }

        [Fact]
        public void InternalSlcRefusesANotificationPointUnderFlashScan()
        {
            DsConfig ds = new DsConfig();
            ds.NewNetwork();
            int slc = ds.FindDeviceSKID(1, 97);

            // The same SLC takes a photo detector but refuses a notification output, so the check
            // depends on both type and function.
            Assert.True(ds.IsPointTypeAndFunctionAllowed(slc, 1, (int)DsConfig.ePointType.Detector, (int)DsConfig.ePointFunction.FuncDetPhoto));
            Assert.False(ds.IsPointTypeAndFunctionAllowed(slc, 1, (int)DsConfig.ePointType.Notification, (int)DsConfig.ePointFunction.NotificationOutput));
        }

        [Fact]
        public void AddZoneStopsAtANumberInUse()
        {
            DsConfig ds = new DsConfig();
            ds.NewNetwork();

            // Starting at zone 1 adds nothing and returns 0, while starting at 2 returns 2; zone 1
            // then cannot be deleted, and DeleteZone answers -1.
            Assert.Equal(0, ds.AddZone(1, 1, 3));
            Assert.Equal(2, ds.AddZone(1, 2, 2));
            Assert.Equal(-1, ds.DeleteZone(1, 1));
        }

        [Fact]
        public void DeletingAVoiceModuleRemovesItsVoiceRowOnly()
        {
            DsConfig ds = new DsConfig();
            ds.NewNetwork();
            // The third argument is the address, the one FindDeviceSKID takes, so the two modules
            // sit at 5 and 6.
            Assert.Equal(1, ds.AddDevice(1, 72, 5));
            Assert.Equal(1, ds.AddDevice(1, 73, 6));
            int vcm = ds.FindDeviceSKID(1, 5);

            Assert.Equal(1, ds.DeleteDevice(1, 72, 5));
            // Voice780x rows are keyed by the device's SKId; only the deleted module's row may go.
            Assert.Empty(ds.Tables["Voice780x"].Select("SKId = " + vcm));
            Assert.Single(ds.Tables["Voice780x"].Select("SKId = " + ds.FindDeviceSKID(1, 6)));
        }

        [Fact]
        public void DeletingAnLedModuleAtAnotherAddressKeepsTheModule()
        {
            DsConfig ds = new DsConfig();
            ds.NewNetwork();
            int slc = ds.FindDeviceSKID(1, 97);
            // Deleting at address 4 names no module here, so the LED row and every Point row must
            // stay.
            Assert.NotEqual(0, ds.AddSD500Led(slc, 3));
            int points = ds.Tables["Point"].Rows.Count;

            ds.DeleteSD500Led(slc, 4);

            Assert.Single(ds.Tables["SD500Led"].Rows);
            Assert.Equal(points, ds.Tables["Point"].Rows.Count);
        }
    }
}
