using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Microsoft.EntityFrameworkCore;
using Beltaro.MIDe.Client.Core.DAL.Contracts;

namespace Beltaro.MIDe.Client.Core.DAL.Contracts
{
    public partial class GenericDAL<T> : IDAL<T>
    {
    }
}
