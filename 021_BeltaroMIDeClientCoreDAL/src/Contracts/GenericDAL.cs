using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Tools.Logger;
using Microsoft.EntityFrameworkCore;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX.Settings.DAO;

namespace Beltaro.MIDe.Client.Core.DAL.Contracts
{
    public partial class GenericDAL<T> : IDAL<T>
    {
    }
}
