/*
 * Declares creating a meter and listing the meters of one user.
 */
using System.Collections.Generic;

namespace Zenvoza.Common
{
    public interface IMeterRepository
    {
        ZenvozaMeter CreateNewMeter(ZenvozaMeter meterToCreate);
        List<ZenvozaMeter> GetMetersForUser(string userId);
    }
}
