using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidClienteConfigDS;

namespace Beltaro.MID6601.BO.Repositorio.Implementations
{
    /// <summary>
    /// The client configurations' repository that the client-configuration site (client/...) calls: the emitter's
    /// configuration and the emitters linked to a CNPJ are MidClienteConfigRules'; a schedule is the configuration's
    /// MID_CLIENT_CONFIG_AGENDA row (for a CNPJ, of the configuration its emitter is registered in).
    /// </summary>
    public class ClientConfig : InterfaceClientConfig
    {
        public Cadastro GetCadastroConfiguracoes(string cnpj)
        {
            using (var rules = new MidClienteConfigRules())
                return rules.GetConfigCadastro(cnpj);
        }

        public IList<Emissor> GetEmissoresVinculadosAoCNPJ(string cnpjEmissor)
        {
            using (var rules = new MidClienteConfigRules())
                return rules.GetEmissoresVinculadosAoCNPJ(cnpjEmissor);
        }

        public Agenda GetAgendamentoConfiguracoes()
        {
            using (var service = new MidClienteConfigDSDomainService { IsSecure = true })
                return ToAgenda(service.GetMidClientConfigAgenda().OrderBy(a => a.DataAgendamento).FirstOrDefault());
        }

        public Agenda GetAgendamentoConfiguracoesCNPJ(string cnpj)
        {
            using (var service = new MidClienteConfigDSDomainService { IsSecure = true })
            {
                var configuracao = service.GetMidClientConfigCadastro().Where(c => c.CnpjCpfEmissor == cnpj).Select(c => c.IdClientConfig).FirstOrDefault();
                return ToAgenda(service.GetMidClientConfigAgenda().Where(a => a.IdClientConfig == configuracao).OrderBy(a => a.DataAgendamento).FirstOrDefault());
            }
        }

        static Agenda ToAgenda(MidClientConfigAgenda agenda)
        {
            if (agenda == null)
                return null;
            return new Agenda { IdAgenda = agenda.IdClientConfigAgenda, DataAgendamento = agenda.DataAgendamento, CodigoAplicacao = agenda.CodigoAplicacao, URLComunicacao = agenda.UrlComunicacao };
        }
    }
}
