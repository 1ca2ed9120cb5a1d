/*
 * Contract linking a Panel's binary streams to DataRow values, with table creation.
 */
using System.IO;
using System.Data;

namespace PanelInterface.Tables
{
   public interface IPanelTable
   {
      int ReadStruct(Panel panel, BinaryReader reader, DataRow row);
      int WriteStruct(Panel panel, BinaryWriter writer, DataRow row);
      void CreateTable(Panel panel);
   }
}
