using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    /// <summary>
    /// The searches of retail customers (CLIENTES_VAREJO as CrmPfj), with and without their
    /// addresses, as the register's queries and the customer Web API call them.
    /// </summary>
    public partial class POSClienteVarejoDomainService
    {
        /// <summary>Every customer, each with its addresses.</summary>
        [Ignore]
        public IQueryable<CrmPfj> GetCrmPfj()
        {
            return GetCrmPfjByEntitySearch("", "");
        }

        /// <summary>Every customer, without its addresses.</summary>
        [Ignore]
        public IQueryable<CrmPfj> GetCrmPfjNoAssociations()
        {
            return GetCrmPfjByEntitySearchNoAssociations("", "");
        }

        /// <summary>The customers meeting the search, each with its addresses.</summary>
        [Ignore]
        public IQueryable<CrmPfj> GetCrmPfjByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var customers = GetCrmPfjByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList();
            foreach (var customer in customers)
            {
                string codigoPfj = customer.CodigoPfj;
                customer.CrmPfjEnderecoList = GetCrmPfjEndereco().Where(e => e.CodigoPfj == codigoPfj).ToList();
            }
            return customers.AsQueryable();
        }

        /// <summary>
        /// The customers meeting the search (the client's criteria and the JSON filter, joined with
        /// And), without their addresses.
        /// </summary>
        [Ignore]
        public IQueryable<CrmPfj> GetCrmPfjByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CrmPfj), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref entityFilter, parameters, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jFilter.IsNullOrEmpty())
                    entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            return this.DbContext.CLIENTES_VAREJO.Where(entityFilter, parameters.ToArray())
                .Select(entity => new CrmPfj
                {
                    CartaoFidelidade = entity.CARTAO_AFINIDADE,
                    CnpjCpf = entity.CPF_CGC,
                    CodigoPfj = entity.CODIGO_CLIENTE,
                    DataCadastro = entity.CADASTRAMENTO,
                    DataNascimento = entity.ANIVERSARIO,
                    DescPais = entity.PAIS,
                    DescProfissao = entity.PROFISSAO,
                    DescUf = entity.UF,
                    EnderecoEletronico = entity.EMAIL,
                    Logradouro = entity.ENDERECO,
                    LxEstadoCivil = entity.ESTADO_CIVIL,
                    LxSexo = entity.SEXO,
                    LxStatusCrmPfj = entity.STATUS,
                    LxTipoLogradouro = entity.TIPO_LOGRADOURO,
                    RazaoSocialNomeCompleto = entity.CLIENTE_VAREJO,
                    Apelido = entity.APELIDO,
                    Bairro = entity.BAIRRO,
                    Celular = entity.CELULAR,
                    Cep = entity.CEP,
                    ChecksumOrigem = entity.CHECKSUM_ORIGEM,
                    Cidade = entity.CIDADE,
                    CodigoContato = entity.CODIGO_CONTATO,
                    Complemento = entity.COMPLEMENTO,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    Ddd = entity.DDD,
                    DddCelular = entity.DDD_CELULAR,
                    Fax = entity.FAX,
                    IdAcaoCampanha = entity.ID_ACAO_CAMPANHA,
                    IdCrmPfj = entity.ID_CRM_PFJ,
                    LimiteCredito = entity.LIMITE_CREDITO,
                    LimiteCreditoTotal = entity.LIMITE_CREDITO_TOTAL,
                    LxStatusCliente = entity.LX_STATUS_CLIENTE,
                    NaoConsultaCheque = entity.NAO_CONSULTA_CHEQUE,
                    Numero = entity.NUMERO,
                    Obs = entity.OBS,
                    PfPj = entity.PF_PJ,
                    RgIe = entity.RG_IE,
                    SemCredito = entity.SEM_CREDITO,
                    Telefone = entity.TELEFONE,
                    TipoTelefone = entity.TIPO_TELEFONE,
                    UltimaCompra = entity.ULTIMA_COMPRA,
                    Vendedor = entity.VENDEDOR,
                    Filial = entity.FILIAL
                });
        }
    }
}
