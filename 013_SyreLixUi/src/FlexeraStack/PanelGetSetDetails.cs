/*
 * Plain data holders: panel license and type values kept as strings, an integer Status, and a
 * PanelFeatures object carrying one password flag.
 */
namespace SyreLix.Ui.FlexeraStack
{
  public class PanelGetSetDetails
  {
    public string LicenseVersion { get; set; }
    public string LicenseDate { get; set; }
    public string SerialNumber { get; set; }
    public string HardwareType { get; set; }
    public string CurrentPanelType { get; set; }
    public string NewPanelType { get; set; }
    public int Status { get; set; }
    public PanelFeatures FeaturesObj { get; set; }
  }

  public class PanelFeatures
  {
    public bool IsDefaultPasswordChanged { get; set; }
  }
}
