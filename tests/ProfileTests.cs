/*
 * Checks that a mapper built from the payee-link profile alone carries both numbers onto the DTO
 * and back again.
 */
using AutoMapper;
using cyreRen.Domain;
using cyreRen.Domain.DTOs;
using cyreRen.Interface.AutoMapperProfile;
using Xunit;

public class ProfileTests
{
    [Fact]
    public void MapsLinkToDtoAndBack()
    {
        IMapper mMapper = new MapperConfiguration(c => c.AddProfile<cysalinPayeePayee1RELProfile>()).CreateMapper();

        cysalinPayeePayee1RELDTO mDTO = mMapper.Map<cysalinPayeePayee1RELDTO>(new cysalinPayeePayee1REL { cysalinPayeeNo = "A", cysalinPayeeNo1 = "B" });
        cysalinPayeePayee1REL mBack = mMapper.Map<cysalinPayeePayee1REL>(mDTO);

        // Both directions are checked, so a member dropped by either map fails here.
        Assert.Equal(("A", "B"), (mDTO.cysalinPayeeNo, mDTO.cysalinPayeeNo1));
        Assert.Equal(("A", "B"), (mBack.cysalinPayeeNo, mBack.cysalinPayeeNo1));
    }
}
