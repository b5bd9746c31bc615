/*
 * Extends the generic repository for Model.GuiaPrevidenciaSocial with a query for the guides of a
 * given batch entity.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IGuiaPrevidenciaSocialRepository : IRepository<Model.GuiaPrevidenciaSocial>
    {
        List<Model.GuiaPrevidenciaSocial> RecuperarGuiasPrevidenciaSocialLote(Model.LoteGuiaPrevidenciaSocial loteGuiaPrevidenciaSocial);
    }
}
