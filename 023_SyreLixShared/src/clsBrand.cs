/*
 * Reads a brand value and a panel-model bit mask from a hardware key through the Hasp read call,
 * caches both in static fields, and derives from them the brand, model names, product text,
 * file-dialog filters and support checks. Dongle fills the cache, and BrandValue can overwrite the
 * brand directly. Every string property and IsPanelSignatureSupported read the cached fields.
 * Before Dongle runs or BrandValue is set, they see NotInstalled and a zero mask, so they return
 * their not-found texts or false. CurrentBrandValue and SKSSBrand each keep their own nullable
 * override, which falls back to the key.
 */
using System.Windows.Forms;

namespace SyreLix.Shared
{
    public class clsBrand
    {
        /// <summary>
        /// Bits of the key's second read, one per panel model, which can be combined: 0x05 means
        /// IFP2K and ST700. UNUSED (0x08) serves only as an exclusive upper bound, so a mask counts
        /// only when it is 1 to 7.
        /// </summary>
        private enum ENUM_PanelModelFlag : int
        {
            IFP2K = 0x01,
            UM600 = 0x02,
            ST700 = 0x04,
            UNUSED = 0X08
        }
        /// <summary>
        /// Aliases share a number with an earlier member, so comparing against either name is the
        /// same test.
        /// </summary>
        public enum ENUM_DongleState
        {
            NotInstalled = 0, //START, END, Hard coded 
            SK5580_90 = 1, //START, END, Hard coded
            ACAS = 2, //START, END, Hard coded
            IFP_2000 = 3, //START, END, Hard coded
            SYLEFEN_600 = 4, //START, END, Hard coded
            SCSS_700 = 5, //START, END, Hard coded
            Win4821 = 137,
            Win750 = 138,
            // Brands of panels and configurations, which no key holds.
            NONE = 6,
            NOT_TO_BE_BRANDED = 7,
            SK_DONGLE = 8,
            IFP2100E_DALLAVIA = 9,
            IFP300_DALLAVIA = 10,
            IFP75E_DALLAVIA = 11,
            Evlaren_DONGLE = 12,
            EVRIREX7075E = 13,
            Sylefen_Dongle = 14,
            Pelratec_Dongle = 15,
            eESD_DONGLE = 16,
            DALLAVIA = 17,
            DALLAVIA_UL = 18,
            DALLAVIA_EN = 19,
            EVRIREX = 20,
            SED = 21,
            ESD = 22,
            UNCSPC = 24,
            Zenvolia = 25,
            DRAROTIA = 26,
            Carrier = 27,
            GradualDomus = 28,
            SCHNEIDER = 29,
            MORLEY = 30,
            SK_1000 = 31,
            DS = 32,
            STATE_IXDAREN = 33,
            STATE_IXDAREN_FP = 34,
            STATE_CYVOVO = 35,
            STATE_FENNOVEL = 36,
            STATE_EVLAREN = 37,
            STATE_DALLAVIA = 38,
            STATE_DALLAVIA_FPEMBEDED = 39,
            STATE_DALLAVIA_FPEMBEDED_POSEMBEDED = 40,
            // Other spellings of the values above.
            NONE_DETECTED = NotInstalled,
            none = NONE,
            IFP2000 = IFP_2000,
            Manitoba = IFP_2000,
            SYLEFEN = SYLEFEN_600,
            BRARANIX = SYLEFEN_600,
            Pelratec = SCSS_700,
            EVLAREN = Evlaren_DONGLE
        }

        /// <summary>
        /// SKSS2 is the same number as Version3; clsSharedProp.iFlashVersion starts at Version2.
        /// </summary>
        public enum ENUM_SKSS_Version
        {
            Version2=0x0002,
            Version3=0x0003,
            Version4=0x0004,
            SDWRGX=0x0005,
            SKSS2=Version3
        }

        /// <summary>
        /// Brand from the key's first read, or whatever BrandValue last set; all name and support
        /// lookups switch on it. It starts as 0, NotInstalled.
        /// </summary>
        private static ENUM_DongleState _eDongleValue;
        /// <summary>
        /// Model mask from the key's second read; it stays 0 until Dongle runs, and 0 turns the
        /// mask checks off.
        /// </summary>
        private static ENUM_PanelModelFlag _eDongleValueMask;
        /// <summary>
        /// Null until CurrentBrandValue is first read or set; once it holds a value, that property
        /// no longer calls Dongle, and later writes to BrandValue do not change it.
        /// </summary>
        private static ENUM_DongleState? _eCurrentBrandValue;
        /// <summary>
        /// Null until SKSSBrand is set; after that, SKSSBrand ignores the key's brand.
        /// </summary>
        private static clsSharedProp.eSKSSBrands? _eSKSSBrand;

        /// <summary>
        /// Model number of the panel type last set on a configuration.
        /// </summary>
        public static string oldModelType;

        public static ENUM_DongleState Dongle()
        {
            int iVendorID = 0;
            int iFeatureID = 0;
            int iPassWord1 = 0;
            int iPassWord2 = 0;
            int iPassWord3 = 0;
            int iPassWord4 = 0;
            int iStatus = 0;
            // All integer password and ID arguments are 0; the two reads differ only in the number
            // boxed into objPassWord1, 0 for the brand and 1 for the mask, and the same boxed
            // objects go to both calls.
            object objPassWord1 = iPassWord3;
            object objPassWord2 = iPassWord4;
            object objStatus = iStatus;

            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.HASP_READ, iPassWord1, iPassWord2, iVendorID, iFeatureID, objPassWord1, objPassWord2, objStatus, null);

            // Unboxing to the enum works because its underlying type is int; a number outside the
            // listed members is kept as is.
            _eDongleValue = (ENUM_DongleState)objPassWord2; //return dongle value SK5580_90 = 1, ACAS = 2, IFP_2000 = 3, SYLEFEN_600 = 4, SCSS_700 = 5

            // Selects the second read; this code passes objPassWord2 from the first read in again
            // unchanged.
            objPassWord1 = (int)1;

            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.HASP_READ, iPassWord1, iPassWord2, iVendorID, iFeatureID, objPassWord1, objPassWord2, objStatus, null);

            // Stored even when out of range; the 1 to 7 check happens where the mask is used.
            _eDongleValueMask = (ENUM_PanelModelFlag)objPassWord2;

            // Only the brand is returned; the mask is reached only through PanelModelFilterString
            // and IsPanelSignatureSupported.
            return _eDongleValue;
        }

        /// <summary>
        /// Reads or replaces the cached brand without touching the key, the mask or
        /// CurrentBrandValue; setting it changes every name property and the brand-match part of
        /// IsPanelSignatureSupported.
        /// </summary>
        public static ENUM_DongleState BrandValue
        {
            get { return _eDongleValue; }
            set { _eDongleValue = value; }
        }

        /// <summary>
        /// The brand the program works under: read from the dongle on first use, and replaced by
        /// the brand of a loaded configuration when one is set.
        /// </summary>
        public static ENUM_DongleState CurrentBrandValue
        {
            get
            {
                // The first read calls Dongle, which also refreshes the cached brand and mask; a
                // set before any read skips the key entirely.
                if (_eCurrentBrandValue == null)
                    _eCurrentBrandValue = Dongle();
                return _eCurrentBrandValue.Value;
            }
            set { _eCurrentBrandValue = value; }
        }

        /// <summary>
        /// Maps the cached dongle value to a brand; everything not a panel model, including
        /// NotInstalled, gives SKSS_NONE. Once a configuration's panel sets a brand, that brand
        /// is returned instead.
        /// </summary>
        public static clsSharedProp.eSKSSBrands SKSSBrand
        {
            set { _eSKSSBrand = value; }
            get
            {
                if (_eSKSSBrand != null)
                    return _eSKSSBrand.Value;

                clsSharedProp.eSKSSBrands eBrand = clsSharedProp.eSKSSBrands.SKSS_NONE;

                // Example: a key value of 4 (SYLEFEN_600, also named BRARANIX) gives
                // SKSS_BRARANIX.
                switch (_eDongleValue)
                {
                    case ENUM_DongleState.IFP_2000:
                        eBrand = clsSharedProp.eSKSSBrands.SKSS_SK;
                        break;

                    case ENUM_DongleState.SYLEFEN_600:
                        eBrand = clsSharedProp.eSKSSBrands.SKSS_BRARANIX;
                        break;

                    case ENUM_DongleState.SCSS_700:
                        eBrand = clsSharedProp.eSKSSBrands.SKSS_PELRATEC;
                        break;

                    default:
                        eBrand = clsSharedProp.eSKSSBrands.SKSS_NONE;
                        break;
                }

             return eBrand;
            }
        }


        public static string BrandString
        {
            get
            {
                // Kept for NotInstalled, for every value that is not one of the three panel
                // models, and before Dongle has run.
                string strRetVal = "Brand not found";
                switch (_eDongleValue)
                {
                    case ENUM_DongleState.IFP_2000:
                        strRetVal = "Northwind Fire";
                        break;

                    case ENUM_DongleState.SYLEFEN_600:
                        strRetVal = "Harbor Alarm";
                        break;

                    case ENUM_DongleState.SCSS_700:
                        strRetVal = "Summit Safety";
                        break;

                }
                return strRetVal;
            }
        }

        public static string PanelModelString
        {
            get
            {
                string strRetVal = "Model not found";
                switch (_eDongleValue)
                {
                    case ENUM_DongleState.IFP_2000:
                        strRetVal = "IFP-2000";
                        break;

                    case ENUM_DongleState.SYLEFEN_600:
                        strRetVal = "SYLEFEN-600";
                        break;

                    case ENUM_DongleState.SCSS_700:
                        strRetVal = "SCSS-700";
                        break;

                }
                return strRetVal;
            }
        }

        /// <summary>
        /// The signatures equal the ENUM_PanelModelFlag names and are the exact, case-sensitive
        /// texts IsPanelSignatureSupported compares; PanelModelFilterString uses them as extension
        /// prefixes.
        /// </summary>
        public static string PanelModelSignatureString
        {
            get
            {
                string strRetVal = "Model not found";
                switch (_eDongleValue)
                {
                    case ENUM_DongleState.IFP_2000:
                        strRetVal = "IFP2K";
                        break;

                    case ENUM_DongleState.SYLEFEN_600:
                        strRetVal = "UM600";
                        break;

                    case ENUM_DongleState.SCSS_700:
                        strRetVal = "ST700";
                        break;
                }
                return strRetVal;
            }
        }
        public static string PanelModelFilterString(string fileType)
        {
            string strRetVal;
            string strTypeUM600;
            string strTypeIFP2K;
            string strTypeST700;
            // Builds a filter in the WinForms file dialog format (description and pattern pairs
            // joined by "|"), starting with the brand's own model. fileType follows the signature
            // with no dot, so "cfg" with IFP_2000 gives "cfg Files(*.IFP2Kcfg)|*.IFP2Kcfg".
            strRetVal = fileType + " Files(*." + PanelModelSignatureString + fileType + ")|*." + PanelModelSignatureString + fileType;

            // Other models are added only when the mask is 1 to 7. Each branch tests just the two
            // models that are not the brand's own, so for those the mask bit alone decides.
            // IFP_2000 with mask 0x04 appends "|cfg Files(*.ST700cfg)|*.ST700cfg"; with mask 0x01
            // nothing is appended.
            if (_eDongleValueMask > 0 && _eDongleValueMask < ENUM_PanelModelFlag.UNUSED)
            {
                strTypeIFP2K = "IFP2K";
                strTypeUM600 = "UM600";
                strTypeST700="ST700";
                if (_eDongleValue == ENUM_DongleState.IFP_2000)
                {
                    if(IsPanelSignatureSupported(strTypeUM600))
                    strRetVal = strRetVal + "|" + fileType + " Files(*." + strTypeUM600 + fileType + ")|*." + strTypeUM600 + fileType;
                    if (IsPanelSignatureSupported(strTypeST700))
                        strRetVal = strRetVal + "|" + fileType + " Files(*." + strTypeST700 + fileType + ")|*." + strTypeST700 + fileType;
                }
                else if (_eDongleValue == ENUM_DongleState.SYLEFEN_600)
                {
                    if (IsPanelSignatureSupported(strTypeIFP2K))
                        strRetVal = strRetVal + "|" + fileType + " Files(*." + strTypeIFP2K + fileType + ")|*." + strTypeIFP2K + fileType;
                    if (IsPanelSignatureSupported(strTypeST700))
                        strRetVal = strRetVal + "|" + fileType + " Files(*." + strTypeST700 + fileType + ")|*." + strTypeST700 + fileType;
                }
                else if (_eDongleValue == ENUM_DongleState.SCSS_700)
                {
                    if (IsPanelSignatureSupported(strTypeIFP2K))
                        strRetVal = strRetVal + "|" + fileType + " Files(*." + strTypeIFP2K + fileType + ")|*." + strTypeIFP2K + fileType;
                    if (IsPanelSignatureSupported(strTypeUM600))
                        strRetVal = strRetVal + "|" + fileType + " Files(*." + strTypeUM600 + fileType + ")|*." + strTypeUM600 + fileType;

                }




            
            }
            // With a zero or out-of-range mask, or a brand outside the three models, the result is
            // only the first pair.
            return strRetVal;
        }

        public static string SwProductString
        {
            get
            {
                // Same three-way switch as the other name properties; every other brand keeps this
                // text.
                string strRetVal = "Product not found";
                switch (_eDongleValue)
                {
                    case ENUM_DongleState.IFP_2000:
                        strRetVal = "5655";
                        break;

                    case ENUM_DongleState.SYLEFEN_600:
                        strRetVal = "SYLEFEN-600PK";
                        break;

                    case ENUM_DongleState.SCSS_700:
                        strRetVal = "SCSS-700PK";
                        break;

                }
                return strRetVal;
            }
        }

        public static bool IsPanelSignatureSupported(string PanelSignature)
        {
            bool boolPanelSupported = false;
            // The model that matches the cached brand is granted first, whatever the mask holds.
            if ((PanelSignature == "IFP2K") && (_eDongleValue == ENUM_DongleState.IFP_2000))
                boolPanelSupported = true;
            else if ((PanelSignature == "UM600") && (_eDongleValue == ENUM_DongleState.SYLEFEN_600))
                boolPanelSupported = true;
            else if ((PanelSignature == "ST700") && (_eDongleValue == ENUM_DongleState.SCSS_700))
                boolPanelSupported = true;


            // Only when that failed and the mask is 1 to 7 does the model's own bit decide. With
            // brand SCSS_700 and mask 0x03, "ST700" passes by brand, and "IFP2K" and "UM600" pass
            // by bits 0x01 and 0x02. With mask 0x08 or more, only the brand's own model passes,
            // and any other text returns false.
            if ((!boolPanelSupported)&&(_eDongleValueMask > 0 && _eDongleValueMask < ENUM_PanelModelFlag.UNUSED))
            {
                if ((PanelSignature == "IFP2K") && ((_eDongleValueMask & ENUM_PanelModelFlag.IFP2K) == ENUM_PanelModelFlag.IFP2K))
                    boolPanelSupported = true;
                else if ((PanelSignature == "UM600") && ((_eDongleValueMask & ENUM_PanelModelFlag.UM600) == ENUM_PanelModelFlag.UM600))
                    boolPanelSupported = true;
                else if ((PanelSignature == "ST700") && ((_eDongleValueMask & ENUM_PanelModelFlag.ST700) == ENUM_PanelModelFlag.ST700))
                    boolPanelSupported = true;
            
            }

            return boolPanelSupported;
        }
    }

}
