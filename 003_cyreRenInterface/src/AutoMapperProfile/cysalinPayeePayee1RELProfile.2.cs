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
        #region Protected Methods

        /// <summary>
        /// Maps are registered through the static Mapper rather than this profile, so both
        /// directions are global and exist once Configure runs.
        /// </summary>
        protected override void Configure()
        {
            // Domain to DTO
            Mapper.CreateMap<cysalinPayeePayee1REL, cysalinPayeePayee1RELDTO>();

            // DTO to Domain
            Mapper.CreateMap<cysalinPayeePayee1RELDTO, cysalinPayeePayee1REL>();
        }

        #endregion
    }
}
