/*
 * Keeps a running number per year in the table cyreRenSystemNo and returns the next one, using a
 * single batched SQL command on a connection opened and disposed within each call.
 */
using System;
using System.Data.Common;
using twqdtts1.DataSet;
using twqdcommon635;
using ToolsFun;
using System.Data.SqlClient;
using TelteTec;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
namespace cyreRen.DAT
{
   public class cyreRen01
   {
       public cyreRen01()
       {
       }

       /// <summary>
       /// Hands out the next system number of the year, counting each year on its own from 1, in
       /// the table cyreRenSystemNo of the database that the connection text names.
       /// </summary>
       public int getSystemNo(int tmpDefault_Year, string tmpConnectionTxt)
       {
           using (DbConnection tmpConnection = DbProviderFactories.GetFactory("System.Data.SqlClient").CreateConnection())
           {
               tmpConnection.ConnectionString = tmpConnectionTxt;
               tmpConnection.Open();
               DbCommand tmpCommand = tmpConnection.CreateCommand();
               // The UPDATE runs first, so an existing row goes up by one. The INSERT adds the row
               // starting at 1 only when the year has none, and the SELECT then reads the result.
               // A row holding 7 returns 8; a new year returns 1.
               tmpCommand.CommandText = @"
UPDATE cyreRenSystemNo SET SystemNo = SystemNo + 1 WHERE Default_Year = @Default_Year;
INSERT INTO cyreRenSystemNo (Default_Year, SystemNo)
    SELECT @Default_Year, 1
    WHERE NOT EXISTS (SELECT 1 FROM cyreRenSystemNo WHERE Default_Year = @Default_Year);
SELECT SystemNo FROM cyreRenSystemNo WHERE Default_Year = @Default_Year;
";
               DbParameter tmpParameter = tmpCommand.CreateParameter();
               tmpParameter.ParameterName = "@Default_Year";
               // This one parameter serves all three statements in the batch.
               tmpParameter.Value = tmpDefault_Year;
               tmpCommand.Parameters.Add(tmpParameter);
               // The UPDATE and INSERT return no rows, so ExecuteScalar takes its value from the
               // final SELECT.
               return Convert.ToInt32(tmpCommand.ExecuteScalar());
           }
       }
   }
}
