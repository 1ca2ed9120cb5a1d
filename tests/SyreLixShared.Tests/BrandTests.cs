/*
 * Checks the brand, model, signature, product and file-filter strings that clsBrand derives from
 * its cached dongle state and model mask. SetDongle writes that cache through reflection. Dispose
 * calls Dongle after every test, so the cache returns to what a real read gives with no key. The
 * tests share clsBrand's static state, so the collection attribute keeps them from running in
 * parallel with each other.
 */
using System;
using System.Reflection;
using SyreLix.Shared;
using SyreLix.Shared.Properties;
using Xunit;

namespace SyreLixShared.Tests
{
    /// <summary>
    /// The brand, model and file-filter strings that follow from the dongle read. No key is
    /// connected here, so the states that a key would give are put into clsBrand's cache of its
    /// last read; the code behind the key check then runs as it would with that key.
    /// </summary>
    [Collection("clsBrand")]
    public class BrandTests : IDisposable
    {
        /// <summary>
        /// Both fields are private statics, so null is passed as the target; the mask field has an
        /// enum type, so Enum.ToObject turns the int into a value of that type first.
        /// </summary>
        private static void SetDongle(clsBrand.ENUM_DongleState state, int mask)
        {
            Type brand = typeof(clsBrand);
            brand.GetField("_eDongleValue", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, state);
            FieldInfo maskField = brand.GetField("_eDongleValueMask", BindingFlags.NonPublic | BindingFlags.Static);
            maskField.SetValue(null, Enum.ToObject(maskField.FieldType, mask));
        }

        public void Dispose()
        {
            // xUnit calls Dispose after every test on that test's own instance; reading the dongle
            // again restores the no-key state the first test expects.
            clsBrand.Dongle();
        }

        [Fact]
        public void Dongle_WithNoKeyConnected_ReportsNotInstalledAndNoBrand()
        {
            Assert.Equal(clsBrand.ENUM_DongleState.NotInstalled, clsBrand.Dongle());
            Assert.Equal(clsBrand.ENUM_DongleState.NotInstalled, clsBrand.BrandValue);
            Assert.NotEqual(clsBrand.ENUM_DongleState.IFP2000, clsBrand.CurrentBrandValue);
            Assert.Equal("Brand not found", clsBrand.BrandString);
            Assert.Equal(clsSharedProp.eSKSSBrands.SKSS_NONE, clsBrand.SKSSBrand);
            Assert.False(clsBrand.IsPanelSignatureSupported("IFP2K"));
            // With no key, the filter still splices the "Model not found" signature into its one
            // pattern pair.
            Assert.Equal("Config Files(*.Model not foundConfig)|*.Model not foundConfig", clsBrand.PanelModelFilterString(Resources.Config_Ext));
        }

        [Theory]
        [InlineData(clsBrand.ENUM_DongleState.IFP_2000, "Northwind Fire", "IFP-2000", "IFP2K", "5655", clsSharedProp.eSKSSBrands.SKSS_SK)]
        [InlineData(clsBrand.ENUM_DongleState.SYLEFEN_600, "Harbor Alarm", "SYLEFEN-600", "UM600", "SYLEFEN-600PK", clsSharedProp.eSKSSBrands.SKSS_BRARANIX)]
        [InlineData(clsBrand.ENUM_DongleState.SCSS_700, "Summit Safety", "SCSS-700", "ST700", "SCSS-700PK", clsSharedProp.eSKSSBrands.SKSS_PELRATEC)]
        [InlineData(clsBrand.ENUM_DongleState.Win750, "Brand not found", "Model not found", "Model not found", "Product not found", clsSharedProp.eSKSSBrands.SKSS_NONE)]
        public void BrandStrings_FollowTheDongleState(clsBrand.ENUM_DongleState state, string brand, string model, string signature, string product, clsSharedProp.eSKSSBrands skssBrand)
        {
            // Mask 0 adds no other models. Each state maps to its own five strings, and a state
            // with none of its own, such as Win750, gets the not-found text throughout and no SKSS
            // brand.
            SetDongle(state, 0);

            Assert.Equal(brand, clsBrand.BrandString);
            Assert.Equal(model, clsBrand.PanelModelString);
            Assert.Equal(signature, clsBrand.PanelModelSignatureString);
            Assert.Equal(product, clsBrand.SwProductString);
            Assert.Equal(skssBrand, clsBrand.SKSSBrand);
        }

        [Fact]
        public void FilterString_OwnModelFirst_MatchesTheExtensionTheOpenDialogAccepts()
        {
            SetDongle(clsBrand.ENUM_DongleState.IFP_2000, 0);

            string filter = clsBrand.PanelModelFilterString(Resources.History_Ext);
            // The accepted extension is built from the same resource strings, and the config
            // filter for the key's own model must contain it as a pattern.
            string accepted = "." + Resources.clsBrand_SK + Resources.Config_Ext;

            Assert.Equal("History Files(*.IFP2KHistory)|*.IFP2KHistory", filter);
            Assert.Contains("*" + accepted + ")", clsBrand.PanelModelFilterString(Resources.Config_Ext));
        }

        [Fact]
        public void FilterString_AddsOnlyTheModelsTheMaskAllows()
        {
            // Mask 0x04: ST700 only, on an IFP_2000 key.
            SetDongle(clsBrand.ENUM_DongleState.IFP_2000, 0x04);

            // The key's own model comes first, then one pair per model the mask allows, all joined
            // with '|'.
            Assert.Equal("Config Files(*.IFP2KConfig)|*.IFP2KConfig|Config Files(*.ST700Config)|*.ST700Config",
                clsBrand.PanelModelFilterString("Config"));
            Assert.True(clsBrand.IsPanelSignatureSupported("ST700"));
            Assert.False(clsBrand.IsPanelSignatureSupported("UM600"));
        }

        [Fact]
        public void FilterString_OtherModelsOfferTheRequestedFileType()
        {
            // Mask 0x01: IFP2K, on a SYLEFEN_600 key.
            SetDongle(clsBrand.ENUM_DongleState.SYLEFEN_600, 0x01);

            // The requested file type applies to every model listed, here History for both.
            Assert.Equal("History Files(*.UM600History)|*.UM600History|History Files(*.IFP2KHistory)|*.IFP2KHistory",
                clsBrand.PanelModelFilterString("History"));
        }

        [Fact]
        public void FilterString_IgnoresAMaskOutsideTheValidRange()
        {
            // A mask outside the valid range is ignored entirely: only the key's own model is
            // offered, and the model the bit would add is not supported.
            SetDongle(clsBrand.ENUM_DongleState.SYLEFEN_600, 0x08);

            Assert.Equal("Config Files(*.UM600Config)|*.UM600Config", clsBrand.PanelModelFilterString("Config"));
            Assert.False(clsBrand.IsPanelSignatureSupported("IFP2K"));
        }

        [Fact]
        public void SKSSBrand_SetFromAConfiguration_ReplacesTheDongleBrand()
        {
            SetDongle(clsBrand.ENUM_DongleState.IFP_2000, 0);
            try
            {
                // A brand set through the setter takes precedence over the one the dongle state
                // gives.
                clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_SED;
                Assert.Equal(clsSharedProp.eSKSSBrands.SKSS_SED, clsBrand.SKSSBrand);
            }
            finally
            {
                // The override is cleared in finally, so later tests get the dongle's brand again
                // even when the assertion fails.
                typeof(clsBrand).GetField("_eSKSSBrand", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }
    }
}
