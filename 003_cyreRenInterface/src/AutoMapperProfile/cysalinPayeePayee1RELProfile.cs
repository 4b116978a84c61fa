#region Using Directives

using AutoMapper;
using cyreRen.Domain;
using cyreRen.Domain.DTOs;

#endregion

namespace cyreRen.Interface.AutoMapperProfile
{
    /// <summary>
    /// Properties map by matching names in both directions.
    /// </summary>
    public class cysalinPayeePayee1RELProfile : Profile
    {
        #region Constructors

        /// <summary>
        /// Both directions are made by this profile, so they exist in every configuration that
        /// adds it.
        /// </summary>
        public cysalinPayeePayee1RELProfile()
        {
            // Domain to DTO
            CreateMap<cysalinPayeePayee1REL, cysalinPayeePayee1RELDTO>();

            // DTO to Domain
            CreateMap<cysalinPayeePayee1RELDTO, cysalinPayeePayee1REL>();
        }

        #endregion
    }
}
