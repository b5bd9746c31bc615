/*
 * Reads and saves customers through a local CRM web API, using the URL and header handling
 * inherited from ServicoBase. Both request methods call MontarUrl first when UrlBase is blank,
 * then load the authentication headers before each request, and they block on .Result. GetResponse
 * sends a GET, deserializes the reply into RetornoPOS7DTO with DataContractJsonSerializer, and
 * maps the first non-empty list of customers to Cliente objects through DTOToEntity. PostResponse
 * maps a Cliente with EntityToDTO, wraps it in a one-element JSON array, posts it to the named
 * action and deserializes the reply as RetornoPostDTO.
 */
using Beltaro.AppCliente.BV.Cliente;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Runtime.Serialization.Json;
using Beltaro.MobHelper;
using System.Net.Http.Headers;

namespace Beltaro.AppCliente.BV.Util
{
	public class POS7Service : ServicoBase, IServicoCliente
	{
        /// <summary>
        /// UrlBase is left unset and SetarDadosAutenticacao is not called here. The first request
        /// builds the URL through MontarUrl.
        /// </summary>
        public POS7Service() { }

        /// <summary>
        /// When a base URL is given, the requests do not call MontarUrl.
        /// </summary>
        public POS7Service(string urlBase)
        {
            this.SetUrlBase(urlBase);
            this.SetarDadosAutenticacao();
        }

        public RetornoPostDTO PostResponse(Cliente.Cliente entidade, string actionName)
        {

            if (string.IsNullOrWhiteSpace(this.UrlBase))
                this.MontarUrl();

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(this.UrlBase);

                // This runs before AdicionarCabecalhoBeltaro, on every request rather than once
                // per instance.
                this.CarregarCabecalhoAutenticacaoComLocalServiceBus();
                AdicionarCabecalhoBeltaro(client);

                var listaDto = new List<ClienteBaseDTO> { this.EntityToDTO(entidade) };
                // The API receives a list even when a single customer is posted.
                var objetoJson = JArray.FromObject(listaDto);
                var content = new System.Net.Http.StringContent(
                    objetoJson.ToString(),
                    Encoding.UTF8, "application/json");

                using (HttpResponseMessage resp = client.PostAsync(this.UrlBase + this.APIPrefixo + actionName, content).Result)
                {
                    // The body is deserialized whatever the status code, so error replies are also
                    // parsed as RetornoPostDTO.
                    string retorno = resp.Content.ReadAsStringAsync().Result;
                    var dto = Utils.DeserializeJSon<RetornoPostDTO>(retorno);
                    return dto;
                }
            }
        }

        public IEnumerable<Cliente.Cliente> GetResponse(string urlParameters)
        {
            if (string.IsNullOrWhiteSpace(this.UrlBase))
                this.MontarUrl();

            RetornoPOS7DTO resultado = null;

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(this.UrlBase);

                this.CarregarCabecalhoAutenticacaoComLocalServiceBus();
                AdicionarCabecalhoBeltaro(client);

                // The relative path is resolved against BaseAddress. This relies on UrlBase ending
                // with "/".
                using (var response = client.GetAsync(this.APIPrefixo + urlParameters).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var resposta = response.Content.ReadAsStringAsync().Result;
                        // The text is re-encoded as UTF-16, which the JSON reader detects from the
                        // bytes.
                        using (var mem = new MemoryStream(Encoding.Unicode.GetBytes(resposta)))
                        {
                            var ser = new DataContractJsonSerializer(typeof(RetornoPOS7DTO));
                            resultado = ser.ReadObject(mem) as RetornoPOS7DTO;
                        }
                    }
                    else
                    {
                        string erro = response.Content.ReadAsStringAsync().Result;
                        // Error bodies that contain "ERRAUT0" become a DomainException with the
                        // fixed code "ERRAUT016". Any other failure throws HttpRequestException
                        // from EnsureSuccessStatusCode.
                        if (erro.Contains("ERRAUT0"))
                        {
                            throw new System.ServiceModel.DomainServices.Server.DomainException("ERRAUT016");
                        }
                        response.EnsureSuccessStatusCode();
                    }
                }
            }

            if (resultado != null)
            {
                // CrmPfjList wins when both lists are filled.
                if (resultado.CrmPfjList != null && resultado.CrmPfjList.Length > 0)
                {
                    var ret = resultado.CrmPfjList;
                    return this.TrataCliente(ret);
                }
                else if (resultado.ClienteList != null && resultado.ClienteList.Length > 0)
                {
                    var ret = resultado.ClienteList;
                    return this.TrataCliente(ret);
                }
            }
            // Returns null when nothing was parsed or both lists are empty, never an empty
            // sequence.
            return null;
        }

        public ClienteBaseDTO EntityToDTO(Cliente.Cliente cliente)
        {
            var dto = new ClientePOS7DTO
            {
                Bairro = cliente.Bairro,
                DddCelular = cliente.DddCelular,

                Celular = cliente.Celular,
                Cep = cliente.Cep,
                Cidade = cliente.Cidade,
                CnpjCpf = cliente.CnpjCpf,
                DescPais = cliente.Pais,
                DescUf = cliente.Uf,
                EnderecoEletronico = cliente.Email,
                LxTipoLogradouro = cliente.TipoLogradouro,
                Logradouro = cliente.Logradouro,
                Obs = cliente.Obs,
                RazaoSocialNomeCompleto = cliente.NomeCliente,
                RgIe = cliente.RgIe,
                Ddd = cliente.Ddd,
                Telefone = cliente.Telefone
            };

            // A code of "0", spaces included, is sent as empty. CodigoPfj must not be null,
            // because Trim is called on it.
            dto.CodigoPfj = cliente.CodigoPfj.Trim() == "0" ? string.Empty : cliente.CodigoPfj;
            dto.Complemento = cliente.Complemento;
            dto.Numero = cliente.Numero;
            dto.CartaoFidelidade = cliente.CartaoFidelidade;
            dto.Filial = cliente.Filial;
            // An empty TipoVarejo is sent as null, and a null one passes through unchanged.
            dto.TipoVarejo = cliente.TipoVarejo != "" ? cliente.TipoVarejo : null;
         

            // Dates are sent as ISO-style text. A missing birth date or last purchase becomes "",
            // not null.
            dto.DataNascimento = cliente.DataNascimento.HasValue ? cliente.DataNascimento.Value.ToString("yyyy-MM-dd") : string.Empty;
            dto.DataCadastro = cliente.DataCadastro.ToString("yyyy-MM-ddTHH:mm:ss");
            // DataAlteracao is always the local time at which the mapping runs.
            dto.DataAlteracao = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            dto.LxSexo = cliente.LxSexo;
            dto.PermiteAlterarNaLoja = cliente.PermiteAlterarNaLoja;
            dto.DescontoVenda = cliente.DescontoVenda;
            dto.PfPj = cliente.PfPj;
            dto.UltimaCompra = cliente.UltimaCompra.HasValue ? cliente.UltimaCompra.Value.ToString("yyyy-MM-ddTHH:mm:ss") : string.Empty; 
            dto.TipoTelefone = cliente.TipoTelefone;

            var clientedto = dto;
            var enderecoPOS7 = new List<ClienteEnderecoBaseDTO>();
            // ClienteEnderecoList must not be null, or the foreach throws.
            foreach (var item in cliente.ClienteEnderecoList)
            {
                enderecoPOS7.Add(new ClienteEnderecoBaseDTO
                {
                    Bairro = item.Bairro,
                    Cep = item.Cep,
                    Cidade = item.Cidade,
                    Complemento = item.Complemento,
                    Logradouro = item.Logradouro,
                    Numero = item.Numero,
                    DescPais = item.Pais,
                    DescUf = item.Uf,
                    ItemEndereco = item.ItemEndereco,
                    Nome = item.Nome,
                    CodigoPfj = item.CodigoPfj
                });
            }
            clientedto.CrmPfjEnderecoList = enderecoPOS7;

            // When a phone number is present but its area code is blank, the fixed default is
            // filled in. Example: Telefone "34567890" with Ddd "" gets Ddd "11". The same rule
            // applies to the mobile number below.
            if (!string.IsNullOrWhiteSpace(clientedto.Telefone) && string.IsNullOrWhiteSpace(clientedto.Ddd))
                clientedto.Ddd = "11";

            if (!string.IsNullOrWhiteSpace(clientedto.Celular) && string.IsNullOrWhiteSpace(clientedto.DddCelular))
                clientedto.DddCelular = "11";

            return clientedto;
        }

        /// <summary>
        /// Only a ClientePOS7DTO is mapped. Any other DTO type, or null, returns null.
        /// </summary>
        public Cliente.Cliente DTOToEntity(ClienteBaseDTO dto)
        {


            var clientepos7 = dto as ClientePOS7DTO;
            Cliente.Cliente cliente = null;
            var enderecoList = new List<ClienteEndereco>();

            if (clientepos7 != null)
            {
                var dataNascimento = (DateTime?)null;
                var dataUltimaCompra = (DateTime?)null;
                // Only null means no date. Any other text, an empty string included, must parse in
                // the current culture, or Convert.ToDateTime throws.
                if (clientepos7.DataNascimento != null)
                    dataNascimento = Convert.ToDateTime(clientepos7.DataNascimento);
                if (clientepos7.UltimaCompra != null) 
                    dataUltimaCompra = Convert.ToDateTime(clientepos7.UltimaCompra);

                cliente = new Cliente.Cliente
                {
                    IdCrmPfj = clientepos7.IdCrmPfj,
                    Bairro = clientepos7.Bairro,
                    DddCelular = (Utils.AsDDD(clientepos7.DddCelular, clientepos7.Celular) ?? "").Trim(),
                    Celular = (clientepos7.Celular ?? "").Trim(),
                    Cep = clientepos7.Cep,
                    Cidade = clientepos7.Cidade,
                    CnpjCpf = clientepos7.CnpjCpf,
                    CodigoPfj  = clientepos7.CodigoPfj,
                    Pais = clientepos7.DescPais,
                    Uf = clientepos7.DescUf,
                    Email = clientepos7.EnderecoEletronico,
                    TipoLogradouro = clientepos7.LxTipoLogradouro,
                    Logradouro = clientepos7.Logradouro,
                    Obs = clientepos7.Obs,
                    NomeCliente = clientepos7.RazaoSocialNomeCompleto,
                    RgIe = clientepos7.RgIe,
                    Complemento = clientepos7.Complemento,
                    SaldoIxrano = 0,
                    Filial = clientepos7.Filial,
                    DataNascimento =dataNascimento,
                    Telefone = (clientepos7.Telefone ?? "").Trim(),
                    Ddd = (Utils.AsDDD(clientepos7.Ddd, clientepos7.Telefone) ?? "").Trim(),
                    Numero = clientepos7.Numero,
                    TipoVarejo = clientepos7.TipoVarejo,
                    DataCadastro = Convert.ToDateTime(clientepos7.DataCadastro),
                    LxSexo = clientepos7.LxSexo,
                    PfPj = clientepos7.PfPj,
                    PermiteAlterarNaLoja = clientepos7.PermiteAlterarNaLoja,
                    DescontoVenda = clientepos7.DescontoVenda,
                    UltimaCompra = dataUltimaCompra,
                    TipoTelefone = clientepos7.TipoTelefone
                };

                // A null address list in the DTO gives the entity an empty list rather than null.
                if (clientepos7.CrmPfjEnderecoList != null)
                {
                    foreach (var item in clientepos7.CrmPfjEnderecoList)
                    {
                        enderecoList.Add(new ClienteEndereco
                        {
                            Bairro = item.Bairro,
                            Cep = item.Cep,
                            Cidade = item.Cidade,
                            Complemento = item.Complemento,
                            Logradouro = item.Logradouro,
                            Numero = item.Numero,
                            Pais = item.DescPais,
                            Uf = item.DescUf,
                            ItemEndereco = item.ItemEndereco,
                            Nome = item.Nome,
                            CodigoPfj = item.CodigoPfj                            
                        });
                    }
                }
                cliente.ClienteEnderecoList = enderecoList;
            }
            return cliente;
        }

        /// <summary>
        /// Both overloads delegate to AutenticarServico(false).
        /// </summary>
        public void Autenticar()
        {
            AutenticarServico(false);
        }

        public void Autenticar(string usuario, string pwd, string appId)
        {
            AutenticarServico(false);
        }

        /// <summary>
        /// Each DTO is mapped independently. A DTO that is not a ClientePOS7DTO adds a null entry
        /// to the result.
        /// </summary>
        private IEnumerable<Cliente.Cliente> TrataCliente(ClienteBaseDTO[] dto)
        {
            var cliente = new List<Cliente.Cliente>();
            if (dto != null)
            {
                foreach (var item in dto)
                    cliente.Add(DTOToEntity(item));
            }
            return cliente.AsEnumerable();
        }

        private decimal getDescontoVenda(string tipoVarejo)
        {
            return default(decimal);
        }

        protected override void MontarUrl()
        {
            var prefixo = isHttps ? "https" : "http";
            var hostName = AuthHelper.GetLocalService().TrimEnd();

            var novaUrl = string.Format("{0}://{1}:{2}/", prefixo, hostName, 1710);
            SetUrlBase(novaUrl);
        }

        public string RetornaLogradouroName(int? lxTipoLogradouro)
        {
            return "Rua";
        }

        /// <summary>
        /// Has no leading slash, so it is appended directly after UrlBase, which ends with "/".
        /// </summary>
        protected override string APIPrefixo
        {
            get { return "CrmPfjWebAPI/"; }
        }
    }
}
