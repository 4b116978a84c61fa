// Stand-in for the maker's MyLibrary: merges a caller's SQL parts into a base text; a null or empty part changes nothing.
namespace MyLibrary
{
    public static class SqlExtensions
    {
        private const string WHERE = "WHERE 1 = 1";

        public static string SelectExtension(this string pSQL, string pSELECT, string pWHERE, string pORDER)
        {
            if (!string.IsNullOrEmpty(pSELECT))
            {
                int mStar = pSQL.IndexOf('*');
                pSQL = pSQL.Substring(0, mStar) + pSELECT + pSQL.Substring(mStar + 1);
            }
            if (!string.IsNullOrEmpty(pORDER))
            {
                pSQL = pSQL.Substring(0, pSQL.IndexOf("ORDER BY") + "ORDER BY".Length) + " " + pORDER;
            }
            return Where(pSQL, pWHERE);
        }

        public static string DeleteSqlExtension(this string pSQL, string pWHERE)
        {
            return Where(pSQL, pWHERE);
        }

        public static string UpdateSqlExtension(this string pSQL, string pSET, string pWHERE)
        {
            if (!string.IsNullOrEmpty(pSET))
            {
                int mSet = pSQL.IndexOf("SET") + "SET".Length;
                pSQL = pSQL.Substring(0, mSet) + " " + pSET + "\n    " + pSQL.Substring(pSQL.IndexOf("FROM", mSet));
            }
            return Where(pSQL, pWHERE);
        }

        private static string Where(string pSQL, string pWHERE)
        {
            return string.IsNullOrEmpty(pWHERE) ? pSQL : pSQL.Replace(WHERE, WHERE + " AND (" + pWHERE + ")");
        }
    }
}
