using System;
using System.Data;
using System.Text;
using SyreLix.Utility;

namespace Translator
{
  /// <summary>
  /// This class provides the method to translate the xml for version 4 and version 5.
  /// </summary>
  /// <remarks>Version5Translation</remarks>
  public static class Version5Translation
  {
    /// <summary>
    /// This method translates from version 5 to version 4. In addition to translation
    /// some db objects that are not supported in version 4 are deleted.
    /// </summary>
    public static SkInteropPanelv4.DsConfig TranslateDowntoToFour(object AccountFile)
    {
      SkInteropPanelv4.DsConfig objC4 = new SkInteropPanelv4.DsConfig();
      try
      {
        //Cast the db as Version 5 instance so that nulls are properly handled.
        NorsaRex.DsConfig objC5 = (NorsaRex.DsConfig)AccountFile;

        // The source object is changed in place: the version number and the removals below are
        // also seen by the caller's version 5 instance.
        objC5.Tables["NetworkComputer"].Rows[0]["flashVersion"] = 4;

        //get all devices we need to remove
        DataRow[] drDevice = objC5.Tables["deviceHeader"].Select("type = " + Convert.ToUInt16(NorsaRex.DsConfig.eSbusDeviceType.eSbusDevicePanelStation));

        StringBuilder sb = new StringBuilder();

        if (drDevice.Length > 0)
        {
          //created a filter for flashes and points to delete
          sb.Append("[SKId] IN ( ");

          int itx = 0;
          for (int i = 0; i < drDevice.Length; i++)
          {
            itx++;
            sb.Append("'" + Convert.ToInt32(drDevice[i]["SKId"]) + "'");
            // itx counts the ids written so far; a comma follows every id but the last, e.g. three
            // devices give '1','2','3'.
            if (itx != drDevice.Length)
            {
              sb.Append(",");
            }
          }
          sb.Append(" )");

          // The same SKId filter picks the flashes and the points of the removed devices, so they
          // go before their device rows.
          DataRow[] filteredFlashes = objC5.Tables["flashHeader"].Select(sb.ToString());

          foreach (DataRow tmr in filteredFlashes)
          {
            objC5.Tables["flashHeader"].Rows.Remove(tmr);
          }

          DataRow[] filteredPoints = objC5.Tables["Point"].Select(sb.ToString());

          foreach (DataRow ta in filteredPoints)
          {
            objC5.Tables["Point"].Rows.Remove(ta);
          }

          foreach (DataRow y in drDevice)
          {
            objC5.Tables["deviceHeader"].Rows.Remove(y);
          }
        }

        // The tables generated in the version 4 instance are dropped so that the copied version 5
        // tables, including their data, take their place.
        objC4.Tables.Clear();

        foreach (DataTable table in objC5.Tables)
        {
          // Rows are committed before copying so the copy carries no pending deletes or edits.
          table.AcceptChanges();
          objC4.Tables.Add(table.Copy());
        }
      }
      catch (Exception e)
      {
        // On any failure the error is logged and the version 4 instance is returned as it stands,
        // possibly empty.
        clsLogger.LogMessageToFile(e);
      }
      return objC4;
    }

    /// <summary>
    /// This method translates the version 4 xml to version5 xml. There
    /// is no other reformatting of db items.
    /// </summary>
    public static NorsaRex.DsConfig TranslateUptoToFive(object AccountFile)
    {
      NorsaRex.DsConfig objC5 = new NorsaRex.DsConfig();
      SkInteropPanelv4.DsConfig objC4 = (SkInteropPanelv4.DsConfig)AccountFile;

      // As with the downgrade, this sets the version on the caller's version 4 instance as well.
      objC4.Tables["NetworkComputer"].Rows[0]["flashVersion"] = 5;

      objC5.Tables.Clear();

      foreach (DataTable table in objC4.Tables)
      {
        table.AcceptChanges();
        objC5.Tables.Add(table.Copy());
      }
      return objC5;
    }
  }
}
