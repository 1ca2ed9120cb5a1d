/*
 * Reads a license file and, when its features carry a supported CLSS brand, returns the brand,
 * serial number, version and issue date; otherwise it returns null. Checks run in order: non-empty
 * file, Ethernet host id, feature versions, brand. The version check only sets msg and does not
 * return, so a later brand match can still return details. msg keeps the last text written, and
 * when no brand is found the no-brand text replaces earlier ones.
 */
using FlxDotNetClient;
using FlxDotNetClient.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace SyreLix.Ui.SoftwareLicensing
{
  public sealed class FlexNetLicensing
  {
    public static LicenseDetails ProcessLicenseFile(string fileFullName, out string msg, out bool isBrandInfoAvailable)
    {
      isBrandInfoAvailable = false;
      msg = string.Empty;
      LicenseDetails licenseDetailsObj = null;

      try
      {
        // The bytes are read only to test for an empty file; the licensing library reads the file
        // again by path. A missing file throws and ends in the catch.
        var licenseText = File.ReadAllBytes(fileFullName);
        if (licenseText == null || licenseText.Length == 0)
        {
          msg = SyreLix.Ui.FlexeraStack.RBStrings.InvalidLicenseFile;
          return null;
        }

        using (ILicensing licensing = LicensingFactory.GetLicensing(IdentityClient.IdentityData))
        {
          ICapabilityResponse responseDetails = licensing.LicenseManager.GetResponseDetails(fileFullName);

          // Needs at least one host id and a non-empty Ethernet host id list; licenseDetailsObj is
          // still null here.
          if (responseDetails == null || !(responseDetails.HostIds?.Count > 0) || responseDetails.HostIds[HostIdEnum.NameHostIdEthernet].Count <= 0)
          {
            msg = SyreLix.Ui.FlexeraStack.RBStrings.InvalidLicenseFileForHostId;
            return licenseDetailsObj;
          }

          var featureVersion = 0;
          var featureVersions = responseDetails.FeatureCollection?.Select(s => s.Version.Trim())?.Distinct();
          if (featureVersions == null)
          {
            msg = SyreLix.Ui.FlexeraStack.RBStrings.InvalidLicenseFile;
            return null;
          }

          foreach (var version in featureVersions)
          {
            // A failed parse leaves 0, which equals NotSupported: "1" passes as V1, "2" fails
            // IsDefined, and "abc" becomes 0 and fails the second test.
            Int32.TryParse(version, out featureVersion);
            var id = featureVersion;

            if (!Enum.IsDefined(typeof(SupportedFeatureVerions), featureVersion))
            {
              msg = SyreLix.Ui.FlexeraStack.RBStrings.NotSupportedLicenseVersion;
            }

            if (id == (int)SupportedFeatureVerions.NotSupported)
            {
              msg = SyreLix.Ui.FlexeraStack.RBStrings.NotSupportedLicenseVersion;
            }
          }

          var supportedFeatureNames = new List<string>();
          var features = responseDetails.FeatureCollection?.Distinct();
          if (features == null)
          {
            msg = SyreLix.Ui.FlexeraStack.RBStrings.InvalidLicenseFile;
            return null;
          }

          foreach (var feature in features)
          {
            // For "CLSS_IFP_75" the split gives an empty string and "IFP_75", so the second part
            // is looked up; names without "CLSS_" give one part and are skipped. A later match
            // overwrites an earlier one.
            supportedFeatureNames = feature.Name.Split(new string[] { "CLSS_" }, StringSplitOptions.None).ToList();
            if (supportedFeatureNames.Count > 1)
            {
              string brand = string.Empty;
              if (FlexeraStack.RebrandInfo.SupportedBrandInLicense.TryGetValue(supportedFeatureNames[1], out brand))
              {
                licenseDetailsObj = new LicenseDetails();
                licenseDetailsObj.Brand = brand;
                // Takes the first Ethernet host id of the matching feature.
                licenseDetailsObj.SerialNumber = feature.HostIds[HostIdEnum.NameHostIdEthernet][0];
                licenseDetailsObj.Version = feature.Version;
                licenseDetailsObj.LicenseDate = feature.Issued.ToString();
                isBrandInfoAvailable = true;
              }
            }
          }

          if (!isBrandInfoAvailable)
          {
            msg = SyreLix.Ui.FlexeraStack.RBStrings.InvalidLicenseFileNoBrandData;
          }
        }
      }
      catch (Exception)
      {
        // Any exception returns whatever licenseDetailsObj held at that point.
        msg = SyreLix.Ui.FlexeraStack.RBStrings.InvalidLicenseFile;
      }
      return licenseDetailsObj;
    }
    private enum SupportedFeatureVerions
    {
      NotSupported, V1
    }

    private const int TOLLARANCE = 43200;
    private const int FREEQUENCY = 43200;
    public readonly static string ProgramDataHoneywellPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar + "Honeywell" + Path.DirectorySeparatorChar;
    private readonly static string TrustedStoragePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar + @"Honeywell\Workstation" + Path.DirectorySeparatorChar;
    private readonly static string TempTrustedStoragePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar + @"Honeywell\WorkstationTemp" + Path.DirectorySeparatorChar;
    public readonly static string UID = string.Empty;

  }
}
