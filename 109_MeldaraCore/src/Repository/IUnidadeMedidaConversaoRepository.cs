/*
 * Repository contract for UnidadeMedidaConversao, adding one query that lists conversions for a
 * given Item.
 */
using Meldara.Core.Model;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IUnidadeMedidaConversaoRepository : IRepository<UnidadeMedidaConversao>
    {
        List<UnidadeMedidaConversao> RecuperarConversoesUnidadeMedidaItem(Item item);        
    }
}
