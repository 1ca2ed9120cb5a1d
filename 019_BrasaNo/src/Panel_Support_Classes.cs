/*
 * Defines DataTable-based holders for dialer and phone-line data, none of which declares columns
 * or adds rows. Dialer_Config_Flash builds its four named tables in its constructor, while the
 * phone-line classes and DialerStruct are DataTable subclasses, with DialerStruct naming itself
 * "Dialer".
 */
namespace BrasaNo
{
    #region Dialer Support Classes

    public class Dialer_Config_Flash
    {
        private System.Data.DataTable tblAssignment;
        private System.Data.DataTable tblConfig;
        private System.Data.DataTable tblReceiver;
        private System.Data.DataTable tblReporting;

        /// <summary>
        /// Runs from the constructor, so all four fields are non-null once an instance exists, and
        /// each table starts with no columns or rows.
        /// </summary>
        private void CreateDialerTable()
        {
            tblAssignment = new System.Data.DataTable("DialerAssignment");
            tblConfig = new System.Data.DataTable("DialerConfig");
            tblReceiver = new System.Data.DataTable("DialerReceiver");
            tblReporting = new System.Data.DataTable("DialerReporting");

        }

        public Dialer_Config_Flash()
        {
            this.CreateDialerTable();
        }

    }

    #endregion

    #region Phone Support Classes

    public class Phone_Line_Flash : System.Data.DataTable
    {
        public Phone_Line_Flash()
            : base()
        {

        }

    }


    public class Phone_Line_Options : System.Data.DataTable
    {
        public Phone_Line_Options()
            : base()
        {

        }

    }

    #endregion
}

class DialerStruct : System.Data.DataTable
{
    public DialerStruct()
    {
        this.TableName = "Dialer";
        this.NewRow();
    }
}
