/*
 * Talks to an HTTP customer API on top of ServicoBase. PostResponse sends one customer as a JSON
 * array to APIPrefixo plus an action name. GetResponse queries api/SaleRemoteControlWebApi/ and
 * turns the reply into Cliente entities. Both build the base URL through MontarUrl when none is
 * set yet. EntityToDTO and DTOToEntity translate between Cliente and ClienteUXDTO, normalising
 * street names, sex codes, area codes, phone and name lengths. GetResponse keeps the raw JSON of
 * its last successful reply in jsonCliente, and DTOToEntity copies that text into every entity it
 * builds, so mapping results depend on the most recent lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.ServiceModel.DomainServices.Server;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Beltaro.Tools;
using Beltaro.AppCliente.BV.Cliente;
using Beltaro.POSConector.BM;

namespace Beltaro.AppCliente.BV.Util
{
    public class UXService : ServicoBase, IServicoCliente
    {
        /// <summary>
        /// Holds the raw body of the last successful lookup. It is reset to null on a non-success
        /// status but not on a "customer not found" reply.
        /// </summary>
        private string jsonCliente = null;
        public UXService()
        {
            // Only the authentication URL is set here. The base URL stays empty, so the first
            // request builds it through MontarUrl.
            var UXServiceURL = GetUrlService() ?? "http://crm-service.example/5.1/";
            SetUrlAutenticacao(UXServiceURL);

            SetarDadosAutenticacao();
            // The boolean result is ignored. If it is false, the store fields stay 0 or null, and
            // PostResponse sends those values.
            BuscaDadosBandeira();
        }

        /// <summary>
        /// The authentication URL is left unset, so Autenticar passes an empty urlAuth and
        /// ServicoBase falls back to this base URL. A blank urlBase is ignored, and MontarUrl fills
        /// the base URL later.
        /// </summary>
        public UXService(string urlBase)
        {
            SetUrlBase(urlBase);
            SetarDadosAutenticacao();
            BuscaDadosBandeira();
        }

        protected override void SetarDadosAutenticacao()
        {
            // Base values are applied first, so only the application id is replaced; the user name
            // and password come from the base.
            base.SetarDadosAutenticacao();

            // NOTE: Para o DUX, o App Id deve ser fixo.
            SetApplicationId("00000000-0000-0000-0000-000000000000");
        }

        public RetornoPostDTO PostResponse(Cliente.Cliente entidade, string actionName)
        {
            if (string.IsNullOrWhiteSpace(UrlBase))
                MontarUrl();

            // These assignments change the caller's entity, not a copy.
            entidade.IdBandeiraRede = _IdBandeiraRede;
            entidade.CodBandeiraRede = _CodBandeiraRede;
            entidade.IdLoja = _IdLoja;

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(UrlBase);
                AdicionarCabecalhoBeltaro(client);

                // The call resolves to UXService.EntityToDTO, the full mapping, because the
                // compile-time type here is UXService.
                List<ClienteBaseDTO> entidadesDTO = new List<ClienteBaseDTO>() { EntityToDTO(entidade) };
                JArray array = JArray.FromObject(entidadesDTO);
                var content = new StringContent(array.ToString(), System.Text.Encoding.UTF8, "application/json");

                using (HttpResponseMessage response = client.PostAsync(UrlBase + APIPrefixo + actionName, content).Result)
                {
                    var xml = response.Content.ReadAsStringAsync().Result;
                    // The body is deserialized whatever the status code is. Errors are detected
                    // only through its contents.
                    var ret = Utils.DeserializeJSon<RetornoPostDTO>(xml);

                    // This check runs before Resultado is tested, so any body containing "ERRAUT0"
                    // surfaces as ERRAUT016. Other failures join the server messages with CRLF.
                    if (xml.Contains("ERRAUT0"))
                    {
                        throw new DomainException("ERRAUT016");
                    }
                    else if (!ret.Resultado)
                    {
                        throw new DomainException("Erro ao cadastrar cliente: " + string.Join("\r\n", ret.MensagemErro));
                    }

                    return ret;
                }

            }
        }

        /// <summary>
        /// Returns null when the customer is not found; a failed call raises. Callers must treat
        /// null as "no result", not as an empty list.
        /// </summary>
        public IEnumerable<Beltaro.AppCliente.BV.Cliente.Cliente> GetResponse(string urlParameters)
        {
            if (string.IsNullOrWhiteSpace(UrlBase))
                MontarUrl();

            RetornoUXDTO model = null;
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(UrlBase);
                // urlParameters is appended to the relative path as given, without escaping, and
                // resolved against BaseAddress.
                using (HttpResponseMessage response = client.GetAsync(@"api/SaleRemoteControlWebApi/" + urlParameters).Result)
                {
                    var xml = response.Content.ReadAsStringAsync().Result;
                    if (response.IsSuccessStatusCode)
                    {
                        // This first pass reads only the flags and messages. The full model is
                        // parsed again below with DataContractJsonSerializer.
                        var ret = JsonConvert.DeserializeObject<ResultClient>(xml);
                        if (ret.ClienteNaoEncontrado)
                            return null;

                        // Success needs Resultado true and an empty message list. Otherwise every
                        // message is joined with CRLF into one DomainException.
                        if (ret.Resultado && ret.MensagemErro.Count == 0)
                        {
                            jsonCliente = xml;
                            // The string is turned into UTF-16 (Unicode) bytes for the
                            // DataContractJsonSerializer reader.
                            using (MemoryStream ms = new MemoryStream(System.Text.UnicodeEncoding.Unicode.GetBytes(xml)))
                            {
                                DataContractJsonSerializer dcjs = new DataContractJsonSerializer(typeof(RetornoUXDTO));
                                model = dcjs.ReadObject(ms) as RetornoUXDTO;
                            }
                        }
                        else
                        {
                            string erro = string.Join("\r\n", ret.MensagemErro);
                            throw new DomainException(erro);
                        }
                    }
                    else
                    {
                        jsonCliente = null;
                        // An authentication error body becomes ERRAUT016. Any other failure status
                        // makes EnsureSuccessStatusCode throw HttpRequestException.
                        if (xml.Contains("ERRAUT0"))
                        {
                            throw new DomainException("ERRAUT016");
                        }
                        response.EnsureSuccessStatusCode();
                    }
                }
            }

            if (model != null)
            {
                // CrmPfjList is used first and ClienteList only when that is null or empty. When
                // both are empty, null is returned, the same as for "not found".
                if (model.Customer.CrmPfjList != null && model.Customer.CrmPfjList.Length > 0)
                {
                    var clientesDTO = model.Customer.CrmPfjList;
                    return TrataCliente(clientesDTO);
                }
                else if (model.Customer.ClienteList != null && model.Customer.ClienteList.Length > 0)
                {
                    var clientesDTO = model.Customer.ClienteList;
                    return TrataCliente(clientesDTO);
                }
            }
            return null;
        }

        public ClienteBaseDTO EntityToDTO(Beltaro.AppCliente.BV.Cliente.Cliente cliente)
        {
            // Conversão para o Tipo Endereço e Story #34076
            string logrFormt = cliente.Logradouro;
            // The leading word is stripped only when the street contains the TipoLogradouro text.
            // For example, "Rua Augusta, 100" with type "Rua" becomes "Augusta 100".
            if (!logrFormt.IsNullOrEmpty())
            {
                if (logrFormt.Contains(cliente.TipoLogradouro))
                    logrFormt = FormataLogradouro(logrFormt);
            }

            // Entries of the caller's address list are changed in place without the type check.
            // Mapping the same entity twice strips another word, so "Augusta 100" would become
            // "100".
            foreach (var end in cliente.ClienteEnderecoList)
            {
                if (!end.Logradouro.IsNullOrEmpty())
                    end.Logradouro = FormataLogradouro(end.Logradouro);
            }

            #region LxSexo
            int? sexo = null;
            // "M" maps to 1 and "F" to 2; any other value, including null, maps to 3.
            switch (cliente.LxSexo)
            {
                case "M":
                    sexo = 1;
                    break;
                case "F":
                    sexo = 2;
                    break;
                default:
                    sexo = 3; // Não informado
                    break;
            }
            #endregion

            // Dates use yyyy-MM-ddTHH:mm:ss. DataAlteracao is the current local time, and a
            // missing birth date becomes "". A null id becomes 0 and a null street type becomes
            // 23. Phone and address types are fixed at 1 "Residencial", and marital status at 6
            // "Outros". First name and surname are split from NomeCliente. Each address is typed
            // Entrega; a negative ItemEndereco becomes 0, and a non-numeric one makes int.Parse
            // throw FormatException.
            var clt = new ClienteUXDTO()
            {
                Bairro = cliente.Bairro,
                Celular = cliente.Celular,
                Cep = cliente.Cep,
                Cidade = cliente.Cidade,
                CnpjCpf = cliente.CnpjCpf,
                CodBandeiraRede = cliente.CodBandeiraRede,
                CodigoPfj = cliente.CodigoPfj,
                CodLoja = cliente.CodLoja,
                Complemento = cliente.Complemento,
                CpfFuncionario = cliente.CpfOperCaixa,
                DataAlteracao = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
                DataCadastro = cliente.DataCadastro.ToString("yyyy-MM-ddTHH:mm:ss"),
                DataNascimento = cliente.DataNascimento == null ? "" : cliente.DataNascimento.Value.ToString("yyyy-MM-ddTHH:mm:ss"),
                Ddd = cliente.Ddd,

                DddCelular = cliente.DddCelular,
                DescPais = cliente.Pais,
                DescUf = cliente.Uf,
                EnderecoEletronico = cliente.Email,
                Filial = cliente.Filial,
                IdLoja = cliente.IdLoja,
                IdBandeiraRede = cliente.IdBandeiraRede,
                IdCrmPfj = (int)(cliente.IdCrmPfj ?? 0),
                IndicaLoyalty = cliente.IndicaLoyalty,
                Logradouro = logrFormt,
                LxSexo = sexo,
                LxSexoName = cliente.LxSexo,
                LxTipoLogradouro = cliente.LxTipoLogradouro == null ? 23 : cliente.LxTipoLogradouro, //  ou 23 (Veja o: Beltaro.AppCliente.BV.Cliente.TipoLogradouro) enum TipoLogradouro
                LxTipoLogradouroName = cliente.TipoLogradouro,
                Numero = cliente.Numero,
                Obs = cliente.Obs,
                PfNome = getNome(cliente.NomeCliente),
                PfPj = cliente.PfPj,
                PfSobrenome = getSobreNome(cliente.NomeCliente),
                RazaoSocialNomeCompleto = cliente.NomeCliente,
                RgIe = cliente.RgIe ?? String.Empty,

                Telefone = cliente.Telefone,
                LxTipoTelefone = 1, //Ref. Enum: TipoTelefone: case Residencial
                LxTipoTelefoneName = "Residencial",
                LxTipoEndereco = 1, //Ref. Enum: TipoEndereco: case Residencial
                LxTipoEnderecoName = "Residencial",
                LxEstadoCivil = 6,
                LxEstadoCivilName = "Outros",
                CrmPfjEnderecoList = cliente.ClienteEnderecoList.Select(entity0 => new ClienteEnderecoUXDTO()
                {
                    IdCrmPfj = cliente.IdCrmPfj ?? 0,
                    IdCep = null,
                    Cep = entity0.Cep,
                    Logradouro = entity0.Logradouro,
                    Numero = entity0.Numero,
                    Complemento = entity0.Complemento,
                    Bairro = entity0.Bairro,
                    DescPais = entity0.Pais,
                    Cidade = entity0.Cidade,
                    DescUf = entity0.Uf,
                    IdEndereco = int.Parse(entity0.ItemEndereco) < 0 ? 0 : int.Parse(entity0.ItemEndereco),
                    LxTipoEndereco = (int)TipoEndereco.Entrega,
                    LxTipoEnderecoName = TipoEndereco.Entrega.ToString(),
                    LxTipoLogradouro = entity0.LxTipoLogradouro ?? 23,
                    LxTipoLogradouroName = TipoLogradouro.Rua.ToString(),
                }).ToList()
            };

            // A phone without an area code gets "11". The same rule applies to the mobile number
            // below.
            if (!string.IsNullOrWhiteSpace(clt.Telefone) && string.IsNullOrWhiteSpace(clt.Ddd))
                clt.Ddd = "11";

            if (!string.IsNullOrWhiteSpace(clt.Celular) && string.IsNullOrWhiteSpace(clt.DddCelular))
                clt.DddCelular = "11";

            return clt;
        }

        private static string FormataLogradouro(string logradouroFmt)
        {
            // The text up to the first space is dropped, then the rest is trimmed and commas
            // removed. Input without a space is returned unchanged, commas included.
            int index = logradouroFmt.IndexOf(" ");
            if (index >= 0)
                logradouroFmt = logradouroFmt.Substring(index).Trim().Replace(",", "");

            return logradouroFmt;
        }

        public Beltaro.AppCliente.BV.Cliente.Cliente DTOToEntity(ClienteBaseDTO dto)
        {
            // Any dto that is not a ClienteUXDTO, or null, produces an empty Cliente.
            var item = dto as ClienteUXDTO;

            #region LxSexo
            string lxSexo = string.Empty;
            // 1 maps to "M", 2 to "F", and any other value, including null, to "N".
            switch (item?.LxSexo)
            {
                case 1:
                    lxSexo = "M";
                    break;
                case 2:
                    lxSexo = "F";
                    break;
                default: { lxSexo = "N"; }
                    break;
            }
            #endregion
            // Phones are trimmed and cut to their first 9 characters. Area codes come from
            // Utils.AsDDD, with null becoming "". Names longer than 40 characters are cut to 40. A
            // blank CodLoja falls back to ContextStartEvents._CodLoja. PfPj is always true. Each
            // address line is rebuilt as "<type name> <street>, <number>", so type Avenida,
            // "Paulista" and "1000" give "Avenida Paulista, 1000". A missing country becomes
            // "Brasil".
            return item == null ? new Beltaro.AppCliente.BV.Cliente.Cliente() : new Beltaro.AppCliente.BV.Cliente.Cliente()
            {
                IdBandeiraRede = item.IdBandeiraRede,
                CodBandeiraRede = item.CodBandeiraRede,
                IdCrmPfj = item.IdCrmPfj,
                Bairro = item.Bairro,
                DddCelular = (Utils.AsDDD(item.DddCelular, item.Celular) ?? "").Trim(),
                Celular = item.Celular.IsNullOrEmpty() ? "" : item.Celular.Trim().Length > 9 ? item.Celular.Trim().Left(9) : item.Celular.Trim(),
                Telefone = item.Telefone.IsNullOrEmpty() ? "" : item.Telefone.Trim().Length > 9 ? item.Telefone.Trim().Left(9) : item.Telefone.Trim(),
                Cep = item.Cep,
                Cidade = item.Cidade,
                CnpjCpf = item.CnpjCpf,
                CodigoPfj = item.CodigoPfj,
                DataNascimento = item.DataNascimento == null ? default(DateTime?) : Convert.ToDateTime(item.DataNascimento),
                Pais = item.DescPais,
                Uf = item.DescUf,
                Email = item.EnderecoEletronico,
                LxTipoLogradouro = item.LxTipoLogradouro,
                Logradouro = item.Logradouro,
                TipoLogradouro = item.LxTipoLogradouroName == null ? RetornaLogradouroName(item.LxTipoLogradouro) : item.LxTipoLogradouroName,
                Obs = item.Obs,
                NomeCliente = item.RazaoSocialNomeCompleto.IsNullOrEmpty() ? "" : item.RazaoSocialNomeCompleto.Trim().Length > 40 ? item.RazaoSocialNomeCompleto.Left(40) : item.RazaoSocialNomeCompleto,
                RgIe = item.RgIe,
                Ddd = (Utils.AsDDD(item.Ddd, item.Telefone) ?? "").Trim(),
                Complemento = item.Complemento,
                Numero = item.Numero,
                LxSexo = lxSexo,
                SaldoIxrano = System.Decimal.Zero,
                DataCadastro = Convert.ToDateTime(item.DataCadastro),
                CodFilial = item.CodLoja.IsNullOrEmpty() ? ContextStartEvents._CodLoja : item.CodLoja.Trim(),
                CodLoja = item.CodLoja.IsNullOrEmpty() ? ContextStartEvents._CodLoja : item.CodLoja.Trim(),
                PfPj = true,
                JsonCliente = jsonCliente,
                IndicaLoyalty = item.IndicaLoyalty,
                ClienteEnderecoList = item.CrmPfjEnderecoList.Select(entity0 => new Beltaro.AppCliente.BV.Cliente.ClienteEndereco()
                {
                    CodigoPfj = item.CodigoPfj,
                    Cep = entity0.Cep,
                    LxTipoLogradouro = entity0.LxTipoLogradouro,
                    Logradouro = RetornaLogradouroName(entity0.LxTipoLogradouro) + " " + entity0.Logradouro + ", " + entity0.Numero,
                    Numero = entity0.Numero,
                    Complemento = entity0.Complemento,
                    Bairro = entity0.Bairro,
                    Pais = entity0.DescPais ?? "Brasil",
                    Cidade = entity0.Cidade,
                    Uf = entity0.DescUf,
                    ItemEndereco = entity0.IdEndereco.ToString()
                }).ToList()
            };
        }

        public void Autenticar()
        {
            // Marks authentication as pending first, so isAuthenticated stays false unless the
            // call below gets a success response.
            AutenticarServico(true);
            Autenticar(UserAutenticacao, PwdAutenticacao, ApplicationId, UrlAutenticacao);
        }

        private IEnumerable<Cliente.Cliente> TrataCliente(ClienteBaseDTO[] clientesDTO)
        {
            // A null array yields an empty sequence, not null.
            List<Beltaro.AppCliente.BV.Cliente.Cliente> clts = new List<Beltaro.AppCliente.BV.Cliente.Cliente>();
            if (clientesDTO != null)
            {
                foreach (var dto in clientesDTO)
                {
                    clts.Add(DTOToEntity(dto));
                }
            }

            return clts.AsEnumerable();
        }

        private string getNome(string nome)
        {
            // Returns the first space-separated token; for example, "Maria da Silva" gives
            // "Maria".
            string[] splitNome = nome.Split(' ');
            return splitNome[0];
        }

        private string getSobreNome(string nome)
        {
            // Every remaining token is followed by a space, so "Maria da Silva" gives "da Silva "
            // with a trailing space. A single-word name gives "", and consecutive spaces add extra
            // spaces.
            string[] splitNome = nome.Split(' ');
            string sobrenome = "";
            for (int i = 1; i < splitNome.Count(); i++)
            {
                sobrenome += splitNome[i] + " ";
            }
            return sobrenome;
        }

        public string RetornaLogradouroName(int? lxTipoLogradouro)
        {
            // Null or any code not listed below returns "Rua". Listed codes return the enum
            // member's name, for example "Praça".
            string logradouroName = "Rua";

            switch (lxTipoLogradouro)
            {
                case (int)TipoLogradouro.Alameda:
                    logradouroName = TipoLogradouro.Alameda.ToString();
                    break;
                case (int)TipoLogradouro.Avenida:
                    logradouroName = TipoLogradouro.Avenida.ToString();
                    break;
                case (int)TipoLogradouro.Estrada:
                    logradouroName = TipoLogradouro.Estrada.ToString();
                    break;
                case (int)TipoLogradouro.Praça:
                    logradouroName = TipoLogradouro.Praça.ToString();
                    break;
                case (int)TipoLogradouro.Quadra:
                    logradouroName = TipoLogradouro.Quadra.ToString();
                    break;
                case (int)TipoLogradouro.Rodovia:
                    logradouroName = TipoLogradouro.Rodovia.ToString();
                    break;
                case (int)TipoLogradouro.Rua:
                    logradouroName = TipoLogradouro.Rua.ToString();
                    break;
                case (int)TipoLogradouro.Travessa:
                    logradouroName = TipoLogradouro.Travessa.ToString();
                    break;
            }
            return logradouroName;
        }
    }
}
