/*
 * Serves filtered read queries over store transit entries. The generic query checks authorization
 * when IsSecure is not already set. It then turns a serialized list of EntitySearch criteria into
 * a parameterized filter string, applies it to the LOJA_ENTRADAS_DIF set and projects each row
 * into a LojaEntradasDif. The custom JSON query passes its argument unchanged to
 * GetLojaTransitoEntradasByEntitySearch.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Security;
    using System.Security.Cryptography;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Linq.Expressions;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel;

    [EnableClientAccess()]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Métodos Genéricos

        [Query(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorization()]
        [LojaEntradasDifQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            #region Autenticação Automática

            // Automatically generated
            if (!IsSecure)
            {
                // The automatic authorization runs when any context piece is null or the operation
                // name is not in the list. The list and the name are both wrapped in commas so
                // only whole names match: an operation named GetLojaEntradasDif gives
                // ",GetLojaEntradasDif,", which is not a substring of the list.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaEntradasDifByEntitySearchNoAssociations,GetJsonLojaEntradasDifByEntitySearchNoAssociations,").Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // The attribute is created and invoked by hand here, so its Authorize result
                    // decides whether the query may continue.
                    var auth = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        // A refusal ends the call with the result's message, and no query is
                        // built.
                        throw new DomainException(auth.ErrorMessage);
                    }
                    // Once set, IsSecure makes later calls skip this whole check while it stays
                    // true.
                    this.IsSecure = true;
                }
            }

            #endregion

            #region Obtenção de Parâmetros

            // A null or empty argument gives an empty criteria list, which means no filtering
            // rather than an error.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #endregion

            #region Inclusões e Ajustes no EntitySearch

            // The criteria are rewritten against the LojaEntradasDif type before any filter text
            // is produced from them.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasDif), true);

            #endregion

            #region Query da View ou Entidade

            String filters = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Fills the filter text and its parameter list through the ref and the shared list, so
            // their values are supplied separately from the text.
            entitySearch.GetEntityQueryExpression(ref filters, objectParameters);
            // With no criteria the predicate becomes "true", so Where receives a valid expression
            // and keeps every row.
            if (filters.IsNullOrEmpty()) filters = "true";

            // Builds a deferred query; nothing runs against the database here.
            var qr = this.ObjectContext.LOJA_ENTRADAS_DIF.Where(filters, objectParameters.ToArray());

            #endregion

            #region Resultado

            // The projection copies each column into the matching LojaEntradasDif property and
            // stays an IQueryable, so further composition can still be added before execution.
            return qr.Select(entity0 => new LojaEntradasDif
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataSaida = entity0.DATA_SAIDA,
                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                Emissao = entity0.EMISSAO,
                EntradaCancelada = entity0.ENTRADA_CANCELADA,
                EntradaConferida = entity0.ENTRADA_CONFERIDA,
                EntradaPor = entity0.ENTRADA_POR,
                EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                FatorPreco = entity0.FATOR_PRECO,
                Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM,
                Fornecedor = entity0.FORNECEDOR,
                NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                Obs = entity0.OBS,
                PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                PopulouProdutosDif = entity0.POPULOU_PRODUTOS_DIF,
                QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA,
                QtdeTotal = entity0.QTDE_TOTAL,
                Responsavel = entity0.RESPONSAVEL,
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                StatusTransito = entity0.STATUS_TRANSITO,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
                ValorTotal = entity0.VALOR_TOTAL,
            });

            #endregion
        }

        #endregion Métodos Genéricos

        #region Métodos Customizados

        [Query(HasSideEffects = false)]
        [LojaTransitoEntradasQueryCustomAuthorization()]
        [LojaTransitoEntradasQueryCustomAuthorizationAuto()]
        public IQueryable<LojaTransitoEntradas> GetJsonLojaTransitoEntradasByEntitySearch(String serializedEntitySearch)
        {
            // Forwards the serialized criteria as received, so authorization and filtering are
            // those of the called query.
            return GetLojaTransitoEntradasByEntitySearch(serializedEntitySearch);
        }

        #endregion Métodos Customizados
    }
}
