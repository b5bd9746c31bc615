/*
 * Serves a read-only query that exposes each row of the W_ETL_LGPD_CLIENTES_VAREJO entity set as a
 * WEtlLgpdClientesVarejo object. The method first runs an authorization gate driven by the shared
 * IsSecure flag, which it sets once a check passes. It then builds a deferred LINQ to Entities
 * projection that copies every column and adds two fields naming the source table and a key filter
 * for that row. The query then passes through the WEtlLgpdClientesVarejo.OnSearching hook, which
 * may replace it, before it is returned to the caller.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    #region Usings

    using System;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;

    #endregion Usings

    /// <summary>
    /// Representa o ProcessorOverview do domínio.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoLgpdDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlClientesVarejoLgpdDomainServiceCustomAuthorization]
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region "Propriedades"

        #region WEtlLgpdClientesVarejo

        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query over POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto]
        [WEtlLgpdClientesVarejoQueryCustomAuthorization]
        public IQueryable<WEtlLgpdClientesVarejo> GetWEtlLgpdClientesVarejo()
        {
            // Once a check has passed, IsSecure stays true, so later calls on this service
            // instance skip the gate.
            if (!this.IsSecure)
            {
                // The explicit check runs when any context is missing or when the current
                // operation is not one of the two listed names. Both sides are wrapped in commas
                // so only whole names match: "GetWEtlLgpdClientesVarejo" becomes
                // ",GetWEtlLgpdClientesVarejo," and is found, while a prefix such as "GetWEtl"
                // becomes ",GetWEtl," and is not.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetWEtlLgpdClientesVarejo,GetJsonWEtlLgpdClientesVarejo,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new WEtlLgpdClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query here, so no database
                        // access happens.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Only the query is built here, and nothing runs against the database yet. FiltroRep
            // holds the row key as text, so CODIGO_CLIENTE "123" gives "CODIGO_CLIENTE=123", and
            // TabelaRep is the same constant on every row.
            IQueryable<WEtlLgpdClientesVarejo> iQueryable = this.ObjectContext.W_ETL_LGPD_CLIENTES_VAREJO.Select(entity0 => new WEtlLgpdClientesVarejo()
            {
                Aniversario = entity0.ANIVERSARIO,
                Apelido = entity0.APELIDO,
                Bairro = entity0.BAIRRO,
                Cadastramento = entity0.CADASTRAMENTO,
                CartaoAfinidade = entity0.CARTAO_AFINIDADE,
                Celular = entity0.CELULAR,
                Cep = entity0.CEP,
                Cidade = entity0.CIDADE,
                ClienteVarejo = entity0.CLIENTE_VAREJO,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoContato = entity0.CODIGO_CONTATO,
                Complemento = entity0.COMPLEMENTO,
                Conceito = entity0.CONCEITO,
                CpfCgc = entity0.CPF_CGC,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Ddd = entity0.DDD,
                DddCelular = entity0.DDD_CELULAR,
                Email = entity0.EMAIL,
                Empresa = entity0.EMPRESA,
                Endereco = entity0.ENDERECO,
                EstadoCivil = entity0.ESTADO_CIVIL,
                Fax = entity0.FAX,
                Filial = entity0.FILIAL,
                FilialOrig = entity0.FILIAL_ORIG,
                LimiteCredito = entity0.LIMITE_CREDITO,
                LimiteCreditoTotal = entity0.LIMITE_CREDITO_TOTAL,
                NaoConsultaCheque = entity0.NAO_CONSULTA_CHEQUE,
                Numero = entity0.NUMERO,
                Obs = entity0.OBS,
                Pais = entity0.PAIS,
                PfPj = entity0.PF_PJ,
                Pontualidade = entity0.PONTUALIDADE,
                Profissao = entity0.PROFISSAO,
                RgIe = entity0.RG_IE,
                SemCredito = entity0.SEM_CREDITO,
                Sexo = entity0.SEXO,
                Status = entity0.STATUS,
                Telefone = entity0.TELEFONE,
                TipoBloqueio = entity0.TIPO_BLOQUEIO,
                TipoLogradouro = entity0.TIPO_LOGRADOURO,
                TipoTelefone = entity0.TIPO_TELEFONE,
                TipoVarejo = entity0.TIPO_VAREJO,
                Uf = entity0.UF,
                UltimaCompra = entity0.ULTIMA_COMPRA,
                Vendedor = entity0.VENDEDOR,
                FiltroRep = string.Concat("CODIGO_CLIENTE=", entity0.CODIGO_CLIENTE),
                TabelaRep = "CLIENTES_VAREJO"
            });
            // The query is passed by ref, so the hook can swap in a filtered or reshaped query
            // that this method then returns.
            WEtlLgpdClientesVarejo.OnSearching(ref iQueryable, false, null);
            // The query is returned unexecuted, so any further operators applied to it are
            // composed before it runs.
            return iQueryable;
        }

        #endregion

        #endregion
    }
}
