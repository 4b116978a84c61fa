/*
 * Mirrors the DTO's two string properties in the domain namespace, also marked serializable.
 */
using System;
namespace cyreRen.Domain
{
    [Serializable]
    public class cysalinPayeePayee1REL
    {
        public string cysalinPayeeNo { get; set; }
        public string cysalinPayeeNo1 { get; set; }    }
}
