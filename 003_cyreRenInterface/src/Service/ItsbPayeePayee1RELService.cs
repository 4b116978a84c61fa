/*
 * Declares a service contract whose only operation deletes data matched by two string keys.
 */
using cyreRen.Domain;
using cyreRen.Domain.DTOs;

namespace cyreRen.Interface.Service
{
    public interface ItsbPayeePayee1RELService
    {
        int DeleteDataByKeys(string ptsbPayeeNo, string ptsbPayeeNo1);
    }
}
