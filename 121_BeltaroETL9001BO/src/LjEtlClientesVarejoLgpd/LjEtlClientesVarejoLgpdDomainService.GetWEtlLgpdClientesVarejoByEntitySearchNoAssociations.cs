/*
 * Serves a client-callable, side-effecting query that returns retail customer rows from the
 * W_ETL_LGPD_CLIENTES_VAREJO view, filtered by a serialized list of search criteria. It runs an
 * explicit authorization check once per service instance, turns the criteria into a parameterized
 * predicate string, and projects each row into a WEtlLgpdClientesVarejo. The composed query then
 * passes through a business-filter hook and a searching hook, each of which can replace it, before
 * it is returned unexecuted.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    [EnableClientAccess]
    [LjEtlClientesVarejoLgpdDomainServiceCustomAuthorization]
    [DomainIdentifier(("ProcessorOverviewLjEtlClientesVarejoLgpdDomainService"), CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto]
        [WEtlLgpdClientesVarejoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlLgpdClientesVarejo> GetWEtlLgpdClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Once IsSecure is set, later calls on this instance skip the check.
            if (!IsSecure)
            {
                // The commas around the operation name force an exact match against the list, so a
                // name such as GetWEtlLgpdClientesVarejoByEntitySearch does not match. The
                // explicit check runs when either context or the operation is null, or when the
                // name is not listed.
                if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetWEtlLgpdClientesVarejoByEntitySearchNoAssociations,GetJsonWEtlLgpdClientesVarejoByEntitySearchNoAssociations,".Contains((Char.ToString(',')) + ServiceContext.Operation.Name + (Char.ToString(','))))))
                {
                    var authorizationResult = new WEtlLgpdClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with that result's error
                    // message.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // A null or empty argument becomes an empty criteria list, which applies no filter.
            var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var listObjectPramenter = new List<ObjectParameter>();
            // Criteria field names are mapped to the entity's data keys before the predicate is
            // built.
            var entitySearchNormalized = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlLgpdClientesVarejo), true);
            entitySearchNormalized.GetEntityQueryExpression(ref entityQueryExpression, listObjectPramenter);
            // Without criteria the predicate text stays empty, so "true" is used to make Where
            // accept every row.
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = @"true";
            }
            var w_ETL_LGPD_CLIENTES_VAREJO = ObjectContext.W_ETL_LGPD_CLIENTES_VAREJO.Where(entityQueryExpression, listObjectPramenter.ToArray());
            // FiltroRep and TabelaRep are not columns. For example, a row whose CODIGO_CLIENTE is
            // 00042 gets FiltroRep "CODIGO_CLIENTE=00042" and TabelaRep "CLIENTES_VAREJO".
            var query = w_ETL_LGPD_CLIENTES_VAREJO.Select(entity0 => new WEtlLgpdClientesVarejo { Aniversario = entity0.ANIVERSARIO, Apelido = entity0.APELIDO, Bairro = entity0.BAIRRO, Cadastramento = entity0.CADASTRAMENTO, CartaoAfinidade = entity0.CARTAO_AFINIDADE, Celular = entity0.CELULAR, Cep = entity0.CEP, Cidade = entity0.CIDADE, ClienteVarejo = entity0.CLIENTE_VAREJO, CodigoCliente = entity0.CODIGO_CLIENTE, CodigoContato = entity0.CODIGO_CONTATO, Complemento = entity0.COMPLEMENTO, Conceito = entity0.CONCEITO, CpfCgc = entity0.CPF_CGC, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Ddd = entity0.DDD, DddCelular = entity0.DDD_CELULAR, Email = entity0.EMAIL, Empresa = entity0.EMPRESA, Endereco = entity0.ENDERECO, EstadoCivil = entity0.ESTADO_CIVIL, Fax = entity0.FAX, Filial = entity0.FILIAL, FilialOrig = entity0.FILIAL_ORIG, LimiteCredito = entity0.LIMITE_CREDITO, LimiteCreditoTotal = entity0.LIMITE_CREDITO_TOTAL, NaoConsultaCheque = entity0.NAO_CONSULTA_CHEQUE, Numero = entity0.NUMERO, Obs = entity0.OBS, Pais = entity0.PAIS, PfPj = entity0.PF_PJ, Pontualidade = entity0.PONTUALIDADE, Profissao = entity0.PROFISSAO, RgIe = entity0.RG_IE, SemCredito = entity0.SEM_CREDITO, Sexo = entity0.SEXO, Status = entity0.STATUS, Telefone = entity0.TELEFONE, TipoBloqueio = entity0.TIPO_BLOQUEIO, TipoLogradouro = entity0.TIPO_LOGRADOURO, TipoTelefone = entity0.TIPO_TELEFONE, TipoVarejo = entity0.TIPO_VAREJO, Uf = entity0.UF, UltimaCompra = entity0.ULTIMA_COMPRA, Vendedor = entity0.VENDEDOR, FiltroRep = (("CODIGO_CLIENTE=") + entity0.CODIGO_CLIENTE), TabelaRep = "CLIENTES_VAREJO", });
            // Both hooks take the query by ref and may replace it. They receive the original
            // criteria, not the normalized list.
            SetWEtlLgpdClientesVarejoBusinessFilter(ref query, entitySearch);
            WEtlLgpdClientesVarejo.OnSearching(ref query, true, entitySearch);
            return query;
        }
        
    }
}
