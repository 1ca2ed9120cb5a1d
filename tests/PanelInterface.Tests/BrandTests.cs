/*
 * Checks that a brand lists its panel models in a fixed order, with matching PanelType values and
 * brands, and that Panel.GetPanelType maps known model text to a type and any other text to none.
 */
using System.Linq;
using PanelInterface;
using PanelInterface.Branding;
using SyreLix.Shared;
using Xunit;
using static BrasaNo.DsConfig;

namespace PanelInterface.Tests
{
    public class BrandTests
    {
        [Fact]
        public void ListPanelsSupported_GivesEachModelOfTheBrandWithItsPanelType()
        {
            IBrand brand = new DALLAVIA();

            var panels = brand.ListPanelsSupported();

            // Names and types are compared in the listed order, so reordering the models fails the
            // test.
            Assert.Equal(new[] { "DALLAVIA-2100", "DALLAVIA-300", "DALLAVIA-75" }, panels.Select(p => p.StrPanelType).ToArray());
            Assert.Equal(new[] { PanelType.IFP2100E_DALLAVIA, PanelType.IFP300_DALLAVIA, PanelType.IFP75E_DALLAVIA }, panels.Select(p => p.PanelType).ToArray());
            // The brand matches what the loaded panel list reports for the same models.
            Assert.All(panels, p => Assert.Equal(new Panel().GetBrandFromType(p.PanelType), p.Brand));
        }

        [Fact]
        public void GetPanelType_UnknownText_GivesNone()
        {
            Assert.Equal(PanelType.IFP300, Panel.GetPanelType("IFP-300"));
            // Text that names no known model gives PanelType.none.
            Assert.Equal(PanelType.none, Panel.GetPanelType("IFP-9999"));
        }
    }
}
