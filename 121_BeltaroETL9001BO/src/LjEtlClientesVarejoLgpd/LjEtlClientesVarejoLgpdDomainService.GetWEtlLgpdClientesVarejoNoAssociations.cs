/*
 * Exposes a query that returns retail-customer LGPD ETL rows as flat WEtlLgpdClientesVarejo
 * objects, with no associated entities loaded. The method first runs an authorization check unless
 * the service is already marked secure or the current operation is one of two listed query names.
 * It then projects the W_ETL_LGPD_CLIENTES_VAREJO entity set and stamps each row with a
 * replication filter and table name. Finally it lets the OnSearching hook reshape the query, and
 * returns it without executing it.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using System;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Authentication;
    using System.Security.Principal;
    using System.Web;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Business.Tools;
    using Globalization = System.Globalization;
    using System.ServiceModel.DomainServices.EntityFramework;

    using Beltaro.Data;
    using System.Transactions;

    using Beltaro.POS9531.EDM;

    using System.Xml.Linq; using System.Runtime.Serialization; using System.IO; using System.Xml; using System.Xml.XPath; 
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531> , IDataServiceContext
    {

        [Query(HasSideEffects = true)]
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto]
        [WEtlLgpdClientesVarejoQueryCustomAuthorization]
        public IQueryable<WEtlLgpdClientesVarejo> GetWEtlLgpdClientesVarejoNoAssociations() {

              System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;

        if (!IsSecure)
        {
            // The name list and the probe both carry leading and trailing commas, so only whole
            // names match. For operation GetWEtlLgpdClientesVarejo the probe
            // ",GetWEtlLgpdClientesVarejo," is not a substring, so authorization runs. A null
            // authorization context, service context or operation also sends control into the
            // check.
            if (AuthorizationContext == null
                  || ServiceContext == null
                  || ServiceContext.Operation == null
                 || !",GetWEtlLgpdClientesVarejoNoAssociations,GetJsonWEtlLgpdClientesVarejoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")
                )
            {
                // The auto authorization attribute is evaluated directly against this service
                // instance. Any result other than Allowed throws, carrying the attribute's error
                // message.
                authorizationResult = new WEtlLgpdClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marking the instance secure makes later calls on the same service skip this
                // whole block.
                IsSecure = true;
            }

        }



  // The Select only composes an expression, so the database is not queried until the caller
  // enumerates the result. Each property is copied column for column. FiltroRep is built per row,
  // so a CODIGO_CLIENTE of 123 gives "CODIGO_CLIENTE=123", paired with the fixed table name
  // CLIENTES_VAREJO.
  IQueryable<WEtlLgpdClientesVarejo> query = ((System.Data.Objects.ObjectSet<Beltaro.POS9531.EDM.W_ETL_LGPD_CLIENTES_VAREJO>)this.ObjectContext.W_ETL_LGPD_CLIENTES_VAREJO).Select(entity0 => new WEtlLgpdClientesVarejo() {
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
            FiltroRep = "CODIGO_CLIENTE=" + entity0.CODIGO_CLIENTE,
            TabelaRep = "CLIENTES_VAREJO",
        });
  // The query is passed by reference, so any query the hook assigns replaces the projection and is
  // what gets returned.
  WEtlLgpdClientesVarejo.OnSearching(ref query, true, null);
  return query;
        }

    }
}
