// Stand-in: empty namespaces, compiled into the DAT project only, for the maker's libraries and Crystal
// Reports that cyreRen01.cs names and never calls.
namespace twqdtts1.DataSet { }
namespace twqdcommon635 { }
namespace ToolsFun { }
namespace TelteTec { }
namespace CrystalDecisions.Windows.Forms { }
namespace CrystalDecisions.Shared { }
namespace CrystalDecisions.CrystalReports.Engine { }
