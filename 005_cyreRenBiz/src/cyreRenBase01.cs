/*
 * Passes the year and connection text unchanged to cyreRen01.getSystemNo and returns its number.
 */
namespace cyreRen.Biz
{
    public class cyreRenBase01
    {
        public int getSystemNo(int tmpDefault_Year, string tmpConnectionTxt)
        {
            // A new instance is made on every call, so this class keeps no state.
            return new cyreRen.DAT.cyreRen01().getSystemNo(tmpDefault_Year, tmpConnectionTxt);
        }
    }
}
