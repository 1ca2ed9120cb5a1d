/*
 * Carries the selected panel's id and type, account number, signal format and two phone numbers to
 * the customer dialog.
 */
namespace SyreLix.Ui.CSR
{
    public class UdactMapDetails
    {
        public int SelectedPanelId { get; set; }
        public string SelectedPanelType { get; set; }
        public string AccountNumber { get; set; }
        public string SignalFormat { get; set; }
        public string PrimaryPhoneNumber { get; set; }
        public string SecondaryPhoneNumber { get; set; }
    }
}
