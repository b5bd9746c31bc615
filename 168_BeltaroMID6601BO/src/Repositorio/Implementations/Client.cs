using System.Collections.Generic;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidClientDs;

namespace Beltaro.MID6601.BO.Repositorio.Implementations
{
    /// <summary>
    /// The client machines' repository that the client-configuration site (client/CheckClient) calls: its check is
    /// MidClientRules' (the machine registered or refreshed, its products' state returned).
    /// </summary>
    public class Client : InterfaceClient
    {
        public IList<DadosRetorno> CheckClient(DadosCheck dados)
        {
            using (var rules = new MidClientRules())
                return rules.CheckClient(dados);
        }
    }
}
