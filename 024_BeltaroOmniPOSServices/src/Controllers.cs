using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services
{
    /// <summary>
    /// Controller de fidelidade
    /// </summary>
    public class WebApiFidelidadeApiController : LoyaltyWebApi { }

    /// <summary>
    /// Controller de consulta de estoque
    /// </summary>
    public class WebApiQueryInventoryController : InventoryWebApi { }

    /// <summary>
    /// Controller geral do omni
    /// </summary>
    public class OmniWebApiController : OmniWebApi { }

    /// <summary>
    /// Controller de pedidos de venda
    /// </summary>
    public class LjvPedidoWebApiController : RequestWebApi { }

    /// <summary>
    /// Controller para configurações e tarefas ao servico
    /// </summary>
    public class SetupWebApiController : SetupWebApi { }

    /// <summary>
    /// Controller de upload
    /// </summary>
    public class UploadWebApiController : UploadWebApi { }
}
