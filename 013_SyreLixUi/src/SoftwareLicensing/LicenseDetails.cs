/*
 * Filled by ProcessLicenseFile from one matching license feature.
 */
namespace SyreLix.Ui.SoftwareLicensing
{
  public class LicenseDetails
  {
    public string SerialNumber { get;  set; }
    public string Brand { get; set; }
    public string Version { get; set; }
    public string LicenseDate { get; set; }
  }
}
