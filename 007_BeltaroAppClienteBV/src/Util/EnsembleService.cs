/*
 * Exchanges customer records with a remote CRM web API over HTTP and converts between the local
 * Cliente entity and the Ensemble DTOs. The constructors set the authentication data and then call
 * BuscaDadosBandeira. PostResponse authenticates when needed and stamps the banner and store
 * identifiers on the entity. It then turns the entity into a JSON array through EntityToDTO and
 * Create, posts it, and on success merges the returned record back through DTOToEntity.
 * GetResponse sends a query and converts each returned record with DTOToEntity. The jsonCliente
 * field carries the raw JSON of the last successful query into every entity built afterwards, so
 * one instance keeps state between calls.
 */
using Beltaro.AppCliente.BV.Cliente;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Text;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json;
using Beltaro.AppCliente.BV.Util;
using log4net;
using System.Runtime.Serialization.Json;
using Beltaro.Tools;
using System.Net;
using Beltaro.POSConector.BM;
using System.Globalization;

namespace Beltaro.AppCliente.BV.Util
{
    /// <summary>
    /// UrlBase, isAuthenticated, APIPrefixo and the banner and store fields are not declared here
    /// and come from ServicoBase, which this class extends while implementing IServicoCliente.
    /// </summary>
    public class EnsembleService : ServicoBase, IServicoCliente
    {
        /// <summary>
        /// Holds the raw JSON of the last successful GetResponse and is reset to null on a failed
        /// status. DTOToEntity copies it into JsonCliente, so entities built for a post also
        /// receive it, until PostResponse overwrites that field.
        /// </summary>
        private string jsonCliente = null;
        public EnsembleService()
            : base()
        {
            SetarDadosAutenticacao();

            // Uses the service URL, or the fixed fallback when GetUrlService returns null.
            string urlBase = GetUrlService() ?? "http://crm.example/5.1/";
            SetUrlAutenticacao(urlBase);

            // In both constructors this call comes after the URL and credentials are in place.
            BuscaDadosBandeira();
        }

        public EnsembleService(string urlBase)
            : base()
        {
            // Unlike the parameterless constructor, the caller supplies the base URL, while the
            // authentication URL still comes from GetUrlService or the fallback inside
            // SetarDadosAutenticacao.
            SetUrlBase(urlBase);
            SetarDadosAutenticacao();
            BuscaDadosBandeira();
        }

        /// <summary>
        /// Points authentication at the service URL before the base setup runs, and assigns the
        /// application id only after it.
        /// </summary>
        protected override void SetarDadosAutenticacao()
        {
            var urlAutenticao = GetUrlService() ?? "http://crm.example/5.1/";
            SetUrlAutenticacao(urlAutenticao);

            base.SetarDadosAutenticacao();

            // Set after the base call, so it takes effect over any application id the base setup
            // may assign.
            SetApplicationId("YOUR-APPLICATION-ID");

        }

        /// <summary>
        /// Posts the entity to APIPrefixo plus actionName and returns the service's result DTO. On
        /// HTTP 200 with Resultado true and no error messages, the first returned record replaces
        /// the entity's fields and the raw response goes to JsonCliente. On HTTP 200 with errors
        /// the parsed DTO comes back and the entity is left unchanged. Any other status gives a
        /// failed result with an unavailability message instead of an exception. The HTTP calls
        /// block on .Result.
        /// </summary>
        public RetornoPostDTO PostResponse(Beltaro.AppCliente.BV.Cliente.Cliente entidade, string actionName)
        {

            // The URL is built lazily, only when no base URL was set.
            if (string.IsNullOrWhiteSpace(UrlBase))
                MontarUrl();
            JArray clientesEnsemble = null;

            // Authenticates only while isAuthenticated is false.
            if (!isAuthenticated)
                Autenticar();

            // The stored banner and store identifiers overwrite whatever the caller set, and
            // loyalty intent mirrors IndicaLoyalty. This must happen before Create, because Create
            // copies these fields into the DTO.
            entidade.IdBandeiraRede = _IdBandeiraRede;
            entidade.CodBandeiraRede = _CodBandeiraRede;
            entidade.IdLoja = _IdLoja;
            entidade.FidIntencaoAderir = entidade.IndicaLoyalty;

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(UrlBase);
                AdicionarCabecalhoBeltaro(client);

                // Create replaces the null array with a one-element JSON array, so the body is
                // always a list even for a single customer.
                Create(ref clientesEnsemble, entidade);

                var content = new StringContent(clientesEnsemble.ToString(), Encoding.UTF8, "application/json");

                // UrlBase is absolute, since the Uri constructor above requires that, so
                // HttpClient uses this full address as given and BaseAddress plays no part in it.
                using (HttpResponseMessage response = client.PostAsync(UrlBase + APIPrefixo + actionName, content).Result)
                {
                    string json = string.Empty;
                    // Only status 200 counts as success; other 2xx codes such as 201 take the
                    // failure branch.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        json = response.Content.ReadAsStringAsync().Result;

                        Logg.Debug("Retorno Gravação Cliente Ensemble: " + json);

                        // The body is parsed twice. This pass reads the outcome flags, and the
                        // pass below reads the record itself into CustomerEnsemble with
                        // DataContractJsonSerializer.
                        var retorno = Utils.DeserializeJSon<RetornoPostDTO>(json);

                        if (retorno.Resultado && (retorno.MensagemErro == null || !retorno.MensagemErro.Any()))
                        {

                            // Encoding.Unicode gives UTF-16 bytes, whose encoding
                            // DataContractJsonSerializer detects from the stream.
                            using (MemoryStream stream = new MemoryStream(Encoding.Unicode.GetBytes(json)))
                            {
                                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(CustomerEnsemble));
                                CustomerEnsemble customerEnsemble = ser.ReadObject(stream) as CustomerEnsemble;
                                // Only the first CrmPfjList record is merged, and a missing or
                                // empty list leaves the entity as it was sent.
                                if (customerEnsemble != null && customerEnsemble.CrmPfjList != null && customerEnsemble.CrmPfjList.Length > 0)
                                    entidade.CopyFrom(TrataClienteRetornoSubmit(customerEnsemble.CrmPfjList.First()));
                            }
                            // Assigned after CopyFrom, so the post response stands whatever
                            // CopyFrom copied into this property.
                            entidade.JsonCliente = json;
                        }

                        return retorno;

                    }
                    else
                    {
                        return new RetornoPostDTO
                        {
                            Resultado = false,
                            MensagemErro = new[] { "Problemas no cadastro de fidelidade! Sistema indisponível" }
                        };
                    }
                }
            }

        }

        /// <summary>
        /// Overwrites fields of each JSON object in the array in place from the entity. The array
        /// itself is not replaced.
        /// </summary>
        private void Update(ref JArray clientesEnsemble, Beltaro.AppCliente.BV.Cliente.Cliente entidade)
        {
            foreach (JObject clienteEnsemble in clientesEnsemble)
            {
                clienteEnsemble["RazaoSocialNomeCompleto"] = entidade.NomeCliente;
                clienteEnsemble["PfNome"] = Utils.PrimeiroNome(entidade);
                clienteEnsemble["PfSobrenome"] = Utils.SobreNome(entidade);
                // A missing birth date becomes JSON null here, while EntityToDTO sends an empty
                // string for it.
                clienteEnsemble["DataNascimento"] = entidade.DataNascimento.HasValue ? entidade.DataNascimento.Value.ToString("yyyy-MM-ddTHH:mm:ss") : null;
                // Maps "M" to 1 and every other value to 2, whereas EntityToDTO uses 3 for values
                // other than "M" and "F".
                clienteEnsemble["LxSexo"] = entidade.LxSexo == "M" ? 1 : 2;
                clienteEnsemble["Ddd"] = entidade.Ddd;
                clienteEnsemble["Telefone"] = Utils.SomenteTelefone(entidade);
                clienteEnsemble["DddCelular"] = entidade.DddCelular;
                clienteEnsemble["Celular"] = Utils.SomenteCelular(entidade);
                clienteEnsemble["EnderecoEletronico"] = entidade.Email;
                clienteEnsemble["Cep"] = entidade.Cep;
                clienteEnsemble["LxTipoLogradouroName"] = entidade.TipoLogradouro;
                clienteEnsemble["Logradouro"] = entidade.Logradouro;
                clienteEnsemble["Numero"] = entidade.Numero;
                clienteEnsemble["Complemento"] = entidade.Complemento;
                clienteEnsemble["Bairro"] = entidade.Bairro;
                clienteEnsemble["Cidade"] = entidade.Cidade;
                clienteEnsemble["DescUf"] = entidade.Uf;
                clienteEnsemble["CodLoja"] = entidade.CodLoja;

                clienteEnsemble["IndicaLoyalty"] = entidade.IndicaLoyalty;
                clienteEnsemble["CpfFuncionario"] = entidade.CpfOperCaixa;
                clienteEnsemble["CodBandeiraRede"] = entidade.CodBandeiraRede;
                clienteEnsemble["IdBandeiraRede"] = entidade.IdBandeiraRede;
            }
        }
        /// <summary>
        /// Wraps the DTO from EntityToDTO in a one-element list and serializes it into a JArray
        /// with Json.NET. A blank or "0" CodigoPfj is replaced by CnpjCpf: for example, CodigoPfj
        /// "0" with CnpjCpf "123" sends "123". The banner id and code are copied again from the
        /// entity.
        /// </summary>
        private void Create(ref JArray clientesEnsemble, Beltaro.AppCliente.BV.Cliente.Cliente entidade)
        {

            var cliente = new List<ClienteBaseDTO> { this.EntityToDTO(entidade) };

            if (cliente != null && cliente.Any())
            {
                if (cliente[0] is ClienteEnsembleDTO)
                {
                    string codpfj = ((ClienteEnsembleDTO) cliente[0]).CodigoPfj;
                    ((ClienteEnsembleDTO) cliente[0]).CodigoPfj = string.IsNullOrWhiteSpace(codpfj) || codpfj == "0" ? ((ClienteEnsembleDTO) cliente[0]).CnpjCpf : codpfj;
                    ((ClienteEnsembleDTO)cliente[0]).IdBandeiraRede = entidade.IdBandeiraRede;
                    ((ClienteEnsembleDTO)cliente[0]).CodBandeiraRede = entidade.CodBandeiraRede;
                }
            }

            clientesEnsemble = JArray.FromObject(cliente);
        }

        /// <summary>
        /// Sends a GET to SaleRemoteControlWebApi with urlParameters appended, for example a query
        /// of the form MontarFiltroPesquisa builds. It returns null when the service reports the
        /// customer as not found, or when neither record list has entries. It throws
        /// DomainException with the joined messages when Resultado is false or errors are listed.
        /// On a non-success status it throws DomainException ERRAUT016 or the HttpRequestException
        /// raised by EnsureSuccessStatusCode.
        /// </summary>
        public IEnumerable<Beltaro.AppCliente.BV.Cliente.Cliente> GetResponse(string urlParameters)
        {
            Logg.Debug("UrlParameters: " + urlParameters);

            if (string.IsNullOrWhiteSpace(UrlBase))
                MontarUrl();

            RetornoEnsembleDTO Retorno = null;

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(UrlBase);

                // The path is relative, so it is resolved against BaseAddress. If UrlBase lacks a
                // trailing slash, its last path segment is dropped during that resolution.
                using (HttpResponseMessage response = client.GetAsync("api/SaleRemoteControlWebApi/" + urlParameters).Result)
                {
                    // The body is read before the status check so it can be logged, and so the
                    // failure branch can search it for an error code.
                    string json = response.Content.ReadAsStringAsync().Result;
                    Logg.Debug("Retorno Consulta Cliente Ensemble: " + json);

                    if (response.IsSuccessStatusCode)
                    {
                        ResultClient client1 = JsonConvert.DeserializeObject<ResultClient>(json);
                        // Not-found is checked first, so it returns null even when error messages
                        // are present.
                        if (client1.ClienteNaoEncontrado)
                            return null;

                        if (client1.Resultado && client1.MensagemErro.Count == 0)
                        {
                            // Stored before the conversions below, so every entity DTOToEntity
                            // builds from this response carries this JSON.
                            jsonCliente = json;
                            using (MemoryStream stream = new MemoryStream(Encoding.Unicode.GetBytes(json)))
                            {
                                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(RetornoEnsembleDTO));
                                Retorno = ser.ReadObject(stream) as RetornoEnsembleDTO;
                            }
                        }
                        else
                        {
                            // Joins all messages with CRLF into a single exception text.
                            var erroEnsemble = string.Join("\r\n", client1.MensagemErro);
                            throw new DomainException(erroEnsemble);
                        }
                    }
                    else
                    {
                        // On a non-success status an authentication error code in the body
                        // raises ERRAUT016; any other failure raises the status error.
                        jsonCliente = null;

                        if (json.Contains("ERRAUT0"))
                        {
                            throw new DomainException("ERRAUT016");
                        }
                        // Reached only when no ERRAUT0 code appears. The status is already known
                        // to be unsuccessful here, so this call throws HttpRequestException.
                        response.EnsureSuccessStatusCode();
                    }
                }
            }

            if (Retorno != null)
            {
                // CrmPfjList takes precedence, and ClienteList is used only when CrmPfjList is
                // null or empty.
                if (Retorno.Customer.CrmPfjList != null && Retorno.Customer.CrmPfjList.Any())
                    return TrataCliente(Retorno.Customer.CrmPfjList);
                else if (Retorno.Customer.ClienteList != null && Retorno.Customer.ClienteList.Any())
                    return TrataCliente(Retorno.Customer.ClienteList);
            }

            return null;
        }

        /// <summary>
        /// Builds the ClienteEnsembleDTO sent to the service from a Cliente. It also rewrites the
        /// street text of every address in the entity's own ClienteEnderecoList, so the caller's
        /// entity is changed as a side effect.
        /// </summary>
        public ClienteBaseDTO EntityToDTO(Beltaro.AppCliente.BV.Cliente.Cliente cliente)
        {
          
            string logradouroFmt = cliente.Logradouro;

            // With no street type code, the first word is treated as the type and dropped. For
            // example, "Rua das Flores, 10" becomes "das Flores 10".
            if (!logradouroFmt.IsNullOrEmpty())
            {
                if (!cliente.LxTipoLogradouro.HasValue)
                    logradouroFmt = FormataLogradouro(logradouroFmt);
            }

            // Which rewrite runs depends on the customer's LxTipoLogradouro, not on each address's
            // own code. Because the list is changed in place, a second call without a type code
            // strips another word: "das Flores 10" becomes "Flores 10".
            foreach (var entity in cliente.ClienteEnderecoList)
            {
                if (!entity.Logradouro.IsNullOrEmpty())
                {
                    if (!cliente.LxTipoLogradouro.HasValue)
                        entity.Logradouro = FormataLogradouro(entity.Logradouro);
                    else
                        entity.Logradouro = RemoveTipoENumero(entity);
                }
            }

            // "M" maps to 1, "F" to 2, and anything else, null included, to 3. DTOToEntity maps 1
            // and 2 back but turns 3 into "N".
            int? LxSexo = null;
            switch (cliente.LxSexo)
            {
                case "M":
                    LxSexo = 1;
                    break;
                case "F":
                    LxSexo = 2;
                    break;
                default:
                    LxSexo = 3;
                    break;
            }

            // Dates are formatted as yyyy-MM-ddTHH:mm:ss in local time, and DataAlteracao is
            // always the current time. A missing street type code defaults to 23, which
            // RetornaLogradouroName maps to "Rua". Phone type, address type and marital status are
            // fixed codes. Each address gets delivery type 4, and a negative ItemEndereco becomes
            // IdEndereco 0.
            var dto = new ClienteEnsembleDTO
            {
                // Info Default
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
                FidIntencaoAderir = cliente.IndicaLoyalty,
                IdBandeiraRede = cliente.IdBandeiraRede,
                IdLoja = cliente.IdLoja,
                IdCrmPfj = cliente.IdCrmPfj ?? 0,
                IndicaLoyalty = cliente.IndicaLoyalty,
                Logradouro = logradouroFmt,
                LxSexo = LxSexo,
                LxSexoName = cliente.LxSexo,
                LxTipoLogradouro = cliente.LxTipoLogradouro ?? 23,
                LxTipoLogradouroName = cliente.TipoLogradouro,
                Numero = cliente.Numero,
                Obs = cliente.Obs,
                PfNome = getNome(cliente.NomeCliente),
                PfPj = cliente.PfPj,
                PfSobrenome = getSobreNome(cliente.NomeCliente),
                RazaoSocialNomeCompleto = cliente.NomeCliente,
                RgIe = cliente.RgIe ?? string.Empty,
                Telefone = cliente.Telefone,
                LxTipoTelefone = 1,
                LxTipoTelefoneName = "Residencial",
                LxTipoEndereco = 1,
                LxTipoEnderecoName = "Residencial",
                LxEstadoCivil = 6,
                LxEstadoCivilName = "Outros",
                CrmPfjEnderecoList = cliente.ClienteEnderecoList.Select(entity0 => new ClienteEnderecoUXDTO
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
                    LxTipoEndereco = 4,
                    LxTipoEnderecoName = "Entrega",
                    LxTipoLogradouro = entity0.LxTipoLogradouro ?? 23,
                    LxTipoLogradouroName = "Rua"

                }).ToList()

            };

            // A phone or mobile with no area code gets "11". For example, Telefone "33334444" with
            // an empty Ddd is sent with Ddd "11". Only the DTO changes, not the entity.
            if (!string.IsNullOrWhiteSpace(dto.Telefone) && string.IsNullOrWhiteSpace(dto.Ddd))
                dto.Ddd = "11";
            if (!string.IsNullOrWhiteSpace(dto.Celular) && string.IsNullOrWhiteSpace(dto.DddCelular))
                dto.DddCelular = "11";

            return dto;
        }

        /// <summary>
        /// Drops everything up to the first space and removes commas. Text with no space is
        /// returned unchanged, commas included.
        /// </summary>
        private static string FormataLogradouro(string logradouroFmt)
        {
            var indexLogradouro = logradouroFmt.IndexOf(" ");
            if (indexLogradouro >= 0) logradouroFmt = logradouroFmt.Substring(indexLogradouro).Trim().Replace(",", "");

            return logradouroFmt;
        }

        private string RemoveTipoENumero(ClienteEndereco endereco)
        {
            // Undoes the "type name + street + ', ' + number" form built by DTOToEntity.
            string logradouro = endereco.Logradouro;
            // Type 4 with Numero "100" gives the prefix "Avenida " and the suffix ", 100", so
            // "Avenida Central, 100" becomes "Central". Text not in exactly that form is returned
            // as is.
            string prefixo = RetornaLogradouroName(endereco.LxTipoLogradouro) + " ";
            string sufixo = ", " + endereco.Numero;
            // The length check keeps the substring length from going negative when the prefix and
            // suffix would overlap.
            if (logradouro.Length >= prefixo.Length + sufixo.Length && logradouro.StartsWith(prefixo) && logradouro.EndsWith(sufixo))
                logradouro = logradouro.Substring(prefixo.Length, logradouro.Length - prefixo.Length - sufixo.Length);
            return logradouro;
        }

        /// <summary>
        /// For an 11-character trimmed number, a leading area code is cut away with Right(9), and
        /// for a 10-character number with Right(8). All other lengths are only trimmed, and null
        /// becomes empty. When AsDDD returns null, dddTmp is empty, StartsWith("") is true, and the
        /// cut always happens. StartsWith tests the untrimmed text, so leading spaces stop the cut.
        /// </summary>
        private static string FormatarTelefone(string telefone, string ddd)
        {
            if (!telefone.IsNullOrEmpty() && telefone.Trim().Length > 9 && telefone.Trim().Length == 11)
            {
                string dddTmp = (Utils.AsDDD(ddd, telefone) ?? "").Trim();
                return telefone.StartsWith(dddTmp) ? telefone.Trim().Right(9) : telefone.Trim();
            }

            if (!telefone.IsNullOrEmpty() && telefone.Trim().Length > 8 && telefone.Trim().Length == 10)
            {
                string dddTmp = (Utils.AsDDD(ddd, telefone) ?? "").Trim();
                return telefone.StartsWith(dddTmp) ? telefone.Trim().Right(8) : telefone.Trim();
            }

            return telefone.IsNullOrEmpty() ? "" : telefone.Trim();
        }

        /// <summary>
        /// Converts one service DTO into a Cliente, reading only ClienteEnsembleDTO content through
        /// item. A null dto yields an empty new Cliente. Loyalty data from LoyaltyCustomQuery is
        /// then added, and every result carries the current jsonCliente.
        /// </summary>
        public Beltaro.AppCliente.BV.Cliente.Cliente DTOToEntity(ClienteBaseDTO dto)
        {
            var item = dto as ClienteEnsembleDTO;
            var cliente = new Beltaro.AppCliente.BV.Cliente.Cliente();

            if (dto != null)
            {
                string vLxSexo = string.Empty;
                switch (item.LxSexo)
                {
                    case 1:
                        vLxSexo = "M";
                        break;
                    
                    case 2:
                        vLxSexo = "F";
                        break;

                    default:
                        vLxSexo = "N";
                        break;
                } 

                // A name over 40 trimmed characters is cut with Left(40). A blank store code falls
                // back to ContextStartEvents._CodLoja, and CodFilial gets the same value. Each
                // address's Logradouro is rebuilt as the type name, the street, a comma and the
                // number: type 4, "Central" and "100" give "Avenida Central, 100".
                // RemoveTipoENumero in EntityToDTO undoes this. A missing country becomes
                // "Brasil".
                cliente = new Beltaro.AppCliente.BV.Cliente.Cliente()
                {
                    IdBandeiraRede = item.IdBandeiraRede,
                    CodBandeiraRede = item.CodBandeiraRede,
                    IdCrmPfj = item.IdCrmPfj,
                    Bairro = item.Bairro,
                    DddCelular = (Utils.AsDDD(item.DddCelular, item.Celular) ?? "").Trim(),
                    Celular = FormatarTelefone(item.Celular, (Utils.AsDDD(item.DddCelular, item.Celular) ?? "").Trim()),
                    Ddd = (Utils.AsDDD(item.Ddd, item.Telefone) ?? "").Trim(),
                    Telefone = FormatarTelefone(item.Telefone, (Utils.AsDDD(item.Ddd, item.Telefone) ?? "").Trim()),
                    Cep = item.Cep,
                    Cidade = item.Cidade,
                    CnpjCpf = item.CnpjCpf,
                    CodigoPfj = item.CodigoPfj,
                    FidIntencaoAderir = item.IndicaLoyalty,
                    DataNascimento = item.DataNascimento == null ? default(DateTime?) : Convert.ToDateTime(item.DataNascimento),
                    Pais = item.DescPais,
                    Uf = item.DescUf,
                    Email = item.EnderecoEletronico,
                    LxTipoLogradouro = item.LxTipoLogradouro,
                    Logradouro = item.Logradouro,
                    TipoLogradouro = RetornaLogradouroName(item.LxTipoLogradouro),
                    Obs = item.Obs,
                    NomeCliente = item.RazaoSocialNomeCompleto.IsNullOrEmpty() ? "" : item.RazaoSocialNomeCompleto.Trim().Length > 40 ? item.RazaoSocialNomeCompleto.Left(40) : item.RazaoSocialNomeCompleto,
                    RgIe = item.RgIe,
                    Complemento = item.Complemento,
                    Numero = item.Numero,
                    LxSexo = vLxSexo,
                    SaldoIxrano = 0,
                    DataCadastro = Convert.ToDateTime(item.DataCadastro),
                    CodLoja = item.CodLoja.IsNullOrEmpty() ? ContextStartEvents._CodLoja : item.CodLoja.Trim(),
                    CodFilial = item.CodLoja.IsNullOrEmpty() ? ContextStartEvents._CodLoja : item.CodLoja.Trim(),
                    PfPj = true,
                    JsonCliente = jsonCliente,
                    IndicaLoyalty = item.IndicaLoyalty,
                    ClienteEnderecoList = item.CrmPfjEnderecoList.Select(entity0 => new ClienteEndereco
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
                        ItemEndereco = entity0.IdEndereco.ToString(),

                    }).ToList()
                };
            }

            var fidelidadeIxranoList = new List<FidelidadeIxrano>();

            // Only the first LoyaltyCustomQuery entry supplies the balance and discount
            // parameters. Each value is parsed with the invariant culture and stays 0 when the
            // text does not parse.
            if (item != null && item.LoyaltyCustomQuery != null && item.LoyaltyCustomQuery.Any())
            {
                // vlrMaximoIxranoResg is never parsed; it is only derived from the balance and the
                // parity below.
                decimal vlrPercentualmaximoDesconto = 0,
                        vlrMaximoDesconto = 0,
                        vlrParidadeResgate = 0,
                        saldoIxrano = 0,
                        vlrMultiplicidade = 0,
                        vlrMaximoIxranoResg = 0;

                decimal.TryParse(item.LoyaltyCustomQuery[0].VlrPercentualmaximoDesconto, NumberStyles.Any, CultureInfo.InvariantCulture, out vlrPercentualmaximoDesconto);
                decimal.TryParse(item.LoyaltyCustomQuery[0].VlrMaximoDesconto, NumberStyles.Any, CultureInfo.InvariantCulture, out vlrMaximoDesconto);
                decimal.TryParse(item.LoyaltyCustomQuery[0].VlrParidadeResgate, NumberStyles.Any, CultureInfo.InvariantCulture, out vlrParidadeResgate);
                decimal.TryParse(item.LoyaltyCustomQuery[0].SaldoIxrano, NumberStyles.Any, CultureInfo.InvariantCulture, out saldoIxrano);
                decimal.TryParse(item.LoyaltyCustomQuery[0].VlrMultiplicidade, NumberStyles.Any, CultureInfo.InvariantCulture, out vlrMultiplicidade);

                // Redeemable value is the balance divided by the parity. With saldoIxrano 500 and
                // vlrParidadeResgate 10, vlrMaximoIxranoResg is 50. When the parity is zero or
                // unparsable it stays 0, which also makes the capped discount below 0.
                if (vlrParidadeResgate > 0)
                    vlrMaximoIxranoResg = saldoIxrano == 0 ? 0 : saldoIxrano / vlrParidadeResgate;

                cliente.SaldoIxrano = saldoIxrano;
                // Converts the maximum discount back into points. With vlrMaximoDesconto 30 and
                // parity 10, IxranoMaximos is 300.
                cliente.IxranoMaximos = vlrMaximoDesconto * vlrParidadeResgate;
                // The discount cap is the smaller of the redeemable value and the configured
                // maximum. With 50 and 30 the cap is 30.
                cliente.VlrMaximoDesconto = vlrMaximoIxranoResg < vlrMaximoDesconto ? vlrMaximoIxranoResg : vlrMaximoDesconto;
                cliente.VlrParidadeResgate = vlrParidadeResgate;
                cliente.VlrMultiplicidade = vlrMultiplicidade;
                cliente.VlrPercentualMaximoDesconto = vlrPercentualmaximoDesconto;


                // Unlike the balance, expiring points are gathered from every LoyaltyCustomQuery
                // entry. FidelidadeIxranoList is only assigned once at least one expiring entry
                // exists, so with none it keeps whatever the new Cliente holds.
                foreach (var entity0 in item.LoyaltyCustomQuery)
                {

                    if (entity0.ListaIxranoAVencer != null && entity0.ListaIxranoAVencer.Any())
                    {
                        foreach (IxranoVencerDTO ixranoAVencer in entity0.ListaIxranoAVencer)
                        {
                            // Dots are replaced by commas before Convert.ToDecimal, which parses
                            // with the current culture, so "12.5" is read as "12,5".
                            fidelidadeIxranoList.Add(new FidelidadeIxrano
                            {
                                CnpjCpf = dto.CnpjCpf,
                                DataOcorrencia = Convert.ToDateTime(ixranoAVencer.DataOcorrencia),
                                Ixrano = Convert.ToDecimal(ixranoAVencer.Ixrano.Replace(".", ",") ?? "0")
                            });
                            cliente.FidelidadeIxranoList = fidelidadeIxranoList.AsEnumerable();
                        }
                    }
                }
            }
            return cliente;
        }

        /// <summary>
        /// Runs AutenticarServico(true) first, then the base Autenticar overload with the
        /// credentials, application id and URL that SetarDadosAutenticacao set.
        /// </summary>
        public void Autenticar()
        {
            AutenticarServico(true);

            Autenticar(UserAutenticacao, PwdAutenticacao, ApplicationId, UrlAutenticacao);
        }

        /// <summary>
        /// Converts the DTOs in order through DTOToEntity, so every result shares the same
        /// jsonCliente.
        /// </summary>
        private IEnumerable<Beltaro.AppCliente.BV.Cliente.Cliente> TrataCliente(ClienteBaseDTO[] clientesDTO)
        {
            var clientes = new List<Beltaro.AppCliente.BV.Cliente.Cliente>();
            foreach (var item in clientesDTO)
            {
                clientes.Add(DTOToEntity(item));
            }

            return clientes.AsEnumerable();
        }

        private Beltaro.AppCliente.BV.Cliente.Cliente TrataClienteRetornoSubmit(ClienteEnsembleDTO clienteEnsembleDTO)
        {

            return DTOToEntity(clienteEnsembleDTO);
        }

        /// <summary>
        /// Builds an EnumCrmPfj query string. The name is sent only when no CnpjCpf is given, so
        /// the document number takes precedence. Phone, mobile and RG are sent empty, tipoNomePes
        /// is fixed at 2, and each value is appended as it stands.
        /// </summary>
        private string MontarFiltroPesquisa(Beltaro.AppCliente.BV.Cliente.Cliente entidade)
        {
            string nomeCompleto = !string.IsNullOrWhiteSpace(entidade.CnpjCpf) ? string.Empty : entidade.NomeCliente;
            return "EnumCrmPfj?idRede=" + _IdBandeiraRede +
                "&tipoNomePes=2" +
                "&cnpjCpf=" + entidade.CnpjCpf +
                "&nomeCompleto=" + nomeCompleto +
                "&telefone=" +
                "&celular=" +
                "&rgIe=" +
                "&codBandeiraRede=" + entidade.CodBandeiraRede +
                "&codigoLoja=" + entidade.CodLoja +
                "&cpfFuncionario=" + entidade.CpfOperCaixa;
        }

        /// <summary>
        /// Returns the first space-separated token: "first middle last" gives "first". A leading
        /// space gives an empty first name.
        /// </summary>
        private String getNome(string nome)
        {
            string[] partesNome = nome.Split(' ');
            return partesNome[0];
        }

        /// <summary>
        /// Joins the remaining tokens, each followed by a space. "first middle last" gives "middle
        /// last " with a trailing space, and a single word gives an empty string.
        /// </summary>
        private string getSobreNome(string nome)
        {
            string[] partesNome = nome.Split(' ');
            string sobreNome = "";
            for (int i = 1; i < partesNome.Count(); i++)
            {
                sobreNome += partesNome[i] + " ";
            }
            return sobreNome;
        }

        /// <summary>
        /// Maps street type codes to names. Null and unknown codes fall back to "Rua", the same as
        /// code 23, which EntityToDTO uses as its default.
        /// </summary>
        public string RetornaLogradouroName(int? lxTipoLogradouro)
        {
            var logradouro = "Rua";
            switch (lxTipoLogradouro)
            {
                case 2:
                    logradouro = "Alameda";
                    break;

                case 4:
                    logradouro = "Avenida";
                    break;

                case 10:
                    logradouro = "Estrada";
                    break;

                case 16:
                    logradouro = "Praça";
                    break;

                case 19:
                    logradouro = "Quadra";
                    break;

                case 22:
                    logradouro = "Rodovia";
                    break;

                case 23:
                    logradouro = "Rua";
                    break;

                case 25:
                    logradouro = "Travessa";
                    break;

                default:
                    logradouro = "Rua";
                    break;
            }
            return logradouro;
        }

        /// <summary>
        /// Static logger shared by all instances; it writes the query parameters and the response
        /// bodies at debug level.
        /// </summary>
        public static ILog Logg = LogManager.GetLogger(typeof(EnsembleService));
    }
}
