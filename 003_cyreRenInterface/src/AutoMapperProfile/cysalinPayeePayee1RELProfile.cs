using AutoMapper;
using cyreRen.Domain;
using cyreRen.Domain.DTOs;

namespace cyreRen.Interface.AutoMapperProfile
{
    public class cysalinPayeePayee1RELProfile : Profile
    {
        /// <summary>
        /// Both directions are registered so records can be mapped to and from their transfer form.
        /// </summary>
        protected override void Configure()
        {
            Mapper.CreateMap<cysalinPayeePayee1REL, cysalinPayeePayee1RELDTO>();
            Mapper.CreateMap<cysalinPayeePayee1RELDTO, cysalinPayeePayee1REL>();
        }
    }
}
