namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Tools;

    // The declarations of the business filters that MidProcessoServidorDSDomainService.SetBusinessFilterAndPaged.cs implements
    // and the Estado and Gpcon queries call.
    public partial class MidProcessoServidorDSDomainService
    {
        partial void SetMidProcessoServidorEstadoBusinessFilter(ref IQueryable<MidProcessoServidorEstado> query, List<EntitySearch> entitySearchList);

        partial void SetMidProcessoServidorGpconBusinessFilter(ref IQueryable<MidProcessoServidorGpcon> query, List<EntitySearch> entitySearchList);
    }
}
