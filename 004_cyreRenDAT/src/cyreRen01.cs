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
   /// <summary>
   /// Holds no state; the public parameterless constructor only allows creating instances.
   /// </summary>
   public class cyreRen01
   {
       public cyreRen01()
       {
       }
   }
}
