/*
 * Holds two strings, cysalinPayeeNo and cysalinPayeeNo1, in a serializable class with no
 * behaviour.
 */
using System;

namespace cyreRen.Domain.DTOs
{
    [Serializable]
    public class cysalinPayeePayee1RELDTO
    {
        public string cysalinPayeeNo { get; set; }
        public string cysalinPayeeNo1 { get; set; }    }
}
