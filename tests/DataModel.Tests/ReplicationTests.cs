/*
 * Checks the copy methods DsConfig uses to replicate a panel, with panel 1 of a new network as the
 * source and panel 2, added through AddPanelforIfp1K, as the target. The copies take the target
 * first and the source second, most of them with the DsConfig to read from, here the same set, and
 * return false when they refuse or find nothing to copy. Map causes are copied before map effects,
 * and the copied effects are then found through the new causes' opgIds.
 */
using System;
using System.Data;
using BrasaNo;
using Xunit;

namespace DataModel.Tests
{
    /// <summary>Replicating a panel into a 1K panel, as the configuration editor does it.</summary>
    public class ReplicationTests
    {
        /// <summary>
        /// 0 from AddPanelforIfp1K means the panel was added.
        /// </summary>
        private static DsConfig NetworkWith1KPanel()
        {
            DsConfig ds = new DsConfig();
            ds.NewNetwork();
            Assert.Equal(0, ds.AddPanelforIfp1K(2, 1));
            return ds;
        }

        [Fact]
        public void CopyDevicePropertiesCopiesTheModuleWithItsPoints()
        {
            DsConfig ds = NetworkWith1KPanel();
            int source = ds.FindDeviceSKID(1, 97);
            // A point name and a location give the copy values to carry.
            DataRow point = ds.Tables["Point"].Select("SKId = " + source + " AND number = 3")[0];
            point["name"] = "Stair 3";
            ds.Tables["deviceHeader"].Rows.Find(source)["location"] = "Basement";

            // The target module gets the same number as the source; afterwards only its SKId is
            // used.
            Assert.True(ds.AddDevice(2, 33, 97) > 0);
            int added = ds.FindDeviceSKID(2, 97);
            // With 31 the copy returns false; with 33, the value the module was added with, it
            // returns true and copies.
            Assert.False(ds.CopyDeviceProperties(source, added, 31, ds));
            Assert.True(ds.CopyDeviceProperties(source, added, 33, ds));

            Assert.Equal(ds.Tables["Point"].Select("SKId = " + source).Length, ds.Tables["Point"].Select("SKId = " + added).Length);
            Assert.Equal("Stair 3", ds.Tables["Point"].Select("SKId = " + added + " AND number = 3")[0]["name"]);
            Assert.Equal("Basement", ds.Tables["deviceHeader"].Rows.Find(added)["location"]);
            Assert.Equal(97, Convert.ToInt32(ds.Tables["deviceHeader"].Rows.Find(added)["number"]));
        }

        [Fact]
        public void CopiedMapEffectsActOnTheNewPanel()
        {
            DsConfig ds = NetworkWith1KPanel();
            // Cadence 3 on the first effect of panel 1's zone 1 cause marks which effects were
            // copied.
            DataRow zone1Cause = ds.Tables["OpgMapCause"].Select("panelId = 1 AND zone = 1 AND site = false")[0];
            ds.Tables["OpgMapEffect"].Select("opgId = " + zone1Cause["opgId"])[0]["cadence"] = 3;

            Assert.True(ds.CopyMapCause(2, 1, ds), "MapCause");
            Assert.True(ds.CopyMapEffect(2, 1));

            // Sorted by opgId so causes[0] is the copy of the zone 1 cause, whose effects carry
            // the marker.
            DataRow[] causes = ds.Tables["OpgMapCause"].Select("panelId = 2 AND site = false", "opgId ASC");
            Assert.Equal(2, causes.Length);
            DataRow[] effects = ds.Tables["OpgMapEffect"].Select("opgId = " + causes[0]["opgId"]);
            Assert.Equal(3, effects.Length);
            // Every copied effect acts on panel 2, not on the source panel 1.
            Assert.All(effects, e => Assert.Equal(2, Convert.ToInt32(e["panelId"])));
            Assert.Contains(effects, e => Convert.ToInt32(e["cadence"]) == 3);
            // A panel with no causes of its own has nothing to copy.
            Assert.False(ds.CopyMapCause(2, 5, ds));
        }

        [Fact]
        public void ReplicatedPanelTakesEverySection()
        {
            DsConfig ds = NetworkWith1KPanel();
            ds.Tables["Zone"].Select("SKId = " + ds.FindZoneSKID(1) + " AND number = 1")[0]["name"] = "Lobby";
            // Commits all pending changes, the rename included, before any copy runs.
            ds.AcceptChanges();

            // The copies of the configuration editor's ReplicatePanel, in its order.
            Assert.True(ds.CopySystemDataProperties(2, 1, ds), "SystemDataProperties");
            Assert.True(ds.CopyPCAccountProperties(2, 1, ds), "PCAccountProperties");
            Assert.True(ds.CopyTimeScheduleProperties(2, 1, ds), "TimeScheduleProperties");
            Assert.True(ds.CopyZonesProperties(2, 1, ds), "ZonesProperties");
            Assert.True(ds.CopyGroupProperties(2, 1, ds), "GroupProperties");
            Assert.True(ds.CopyPhoneLineProperties(2, 1, ds), "PhoneLineProperties");
            Assert.True(ds.CopyTemplate(2, 1, ds), "Template");
            Assert.True(ds.CopyDialerAssignmentProperties(2, 1, ds), "DialerAssignmentProperties");
            Assert.True(ds.CopyEthernetProperties(2, 1, ds), "EthernetProperties");

            Assert.Equal("Lobby", ds.Tables["Zone"].Select("SKId = " + ds.FindZoneSKID(2) + " AND number = 1")[0]["name"]);
            // Single fails if the copy left panel 2 with no SystemData row or with two.
            Assert.Single(ds.Tables["SystemData"].Select("SKId = " + ds.FindPanelSKID(2, 10)));
            foreach (int panel in new[] { 1, 2 })
            {
                // The SKIds of each panel's type-203 flash headers, joined into an IN list, scope
                // the search.
                DataRow[] headers = ds.Tables["flashHeader"].Select("fhdrPid = " + panel + " AND fhdrDataType = 203");
                string inHeaders = string.Join(",", Array.ConvertAll(headers, h => h["SKId"].ToString()));
                // The calibration schedule's own row, which the sensitivity screens read at index 0.
                Assert.Single(ds.Tables["TimeSchedule"].Select("SKId IN (" + inHeaders + ") AND [index] = 0 AND [number] = 2"));
            }
        }

        [Fact]
        public void ReplicatedSiteTakesTheEcsNames()
        {
            // A new network's site 1 carries its ECS set, as an added site does.
            DsConfig ds = NetworkWith1KPanel();
            ds.Tables["ECSNames"].Select("SiteID = 1")[0]["Name"] = "Stair pressurisation";

            // Here the numbers are sites: site 2 takes site 1's ECS names.
            Assert.True(ds.CopyECSNamesProperties(2, 1, ds));

            Assert.Equal("Stair pressurisation", ds.Tables["ECSNames"].Select("SiteID = 2")[0]["Name"]);
            // The source site keeps its four rows.
            Assert.Equal(4, ds.Tables["ECSNames"].Select("SiteID = 1").Length);
        }
    }
}
