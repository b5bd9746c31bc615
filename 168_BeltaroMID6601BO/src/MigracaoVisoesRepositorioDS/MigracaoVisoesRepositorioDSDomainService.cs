using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.MigracaoVisoesRepositorioDS
{
    /// <summary>
    /// The repository-migration views' domain service, which this folder's authorization attributes
    /// look up in their authorization context (or are handed) for the caller's request headers, and
    /// which the tree lacked: it holds what they read, the headers, as the other services hold them.
    /// </summary>
    public partial class MigracaoVisoesRepositorioDSDomainService : DomainService
    {
        public Dictionary<string, string> Headers { get; set; }
    }
}
