/*
 * Serves a query that turns a serialized list of search criteria into a filtered, ordered
 * projection of vale-produto rows. Unless the call is already marked secure, it first runs an
 * authorization check. It then deserializes the criteria, remaps their field names, builds an
 * Entity SQL where clause with parameters, and projects each row into wLjValeProduto with a
 * replication key. The query is passed by reference through a business filter and an OnSearching
 * hook, either of which may replace it, before being returned.
 */
using Beltaro.POS9522.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
    public partial class LjEtlLjValeProdutoDomainService
    {
        #region Consultas
        [wLjValeProdutoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [wLjValeProdutoQueryCustomAuthorizationAuto]
        public IQueryable<wLjValeProduto> GetwLjValeProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizationResult wLjValeProdutoQueryCustomAuthorizationAutoIsAuthorized;
            if (!IsSecure)
            {
                // Wrapping the operation name in commas makes only whole listed names match. For
                // example, the name becomes ",GetwLjValeProdutoByEntitySearchNoAssociations," and
                // is found, so the automatic check is skipped here.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (",GetwLjValeProdutoByEntitySearchNoAssociations,GetJsonwLjValeProdutoByEntitySearchNoAssociations,".Contains(string.Format(",{0},", ServiceContext.Operation.Name))))
                {
                }
                else
                {
                    wLjValeProdutoQueryCustomAuthorizationAutoIsAuthorized = new wLjValeProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (wLjValeProdutoQueryCustomAuthorizationAutoIsAuthorized != AuthorizationResult.Allowed)
                        throw new DomainException(wLjValeProdutoQueryCustomAuthorizationAutoIsAuthorized.ErrorMessage);
                    // Marking the instance secure lets later code on this instance that reads
                    // IsSecure skip this check.
                    IsSecure = true;
                }
            }
            // Null or empty input gives an empty list, which adds no criteria and so matches every
            // row.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Field names are remapped for wLjValeProduto before the clause is built, since
            // GetEntityQueryExpression reads the remapped list.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(wLjValeProduto), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereClause, parameters);
            // An empty clause becomes "true" so Where still gets a valid predicate that keeps all
            // rows.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // FiltroRep joins the four key columns with "{#}". For example, EMPRESA 1, ITEM 2,
            // LANCAMENTO 30 and SUB_ITEM 4 give "EMPRESA=1{#}ITEM=2{#}LANCAMENTO=30{#}SUB_ITEM=4".
            // Trim removes the leading padding that StringConvert adds.
            var items =
                ObjectContext.W_ETL_CTB_VALE_PRODUTO
                .Where(whereClause, parameters.ToArray())
                .OrderBy(entity0 => entity0.EMPRESA)
                .ThenBy(entity0 => entity0.LANCAMENTO)
                .ThenBy(entity0 => entity0.ITEM)
                .ThenBy(entity0 => entity0.SUB_ITEM)
                .Select(entity0 => new wLjValeProduto
                {
                    ChaveRetaguarda = entity0.CHAVE_RETAGUARDA,
                    ChequeCartao = entity0.CHEQUE_CARTAO,
                    CodigoCliente = entity0.CODIGO_CLIENTE,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Documento = entity0.DOCUMENTO,
                    Emissao = entity0.EMISSAO,
                    Empresa = entity0.EMPRESA,
                    Filial = entity0.FILIAL,
                    Item = entity0.ITEM,
                    Lancamento = entity0.LANCAMENTO,
                    Localidade = entity0.LOCALIDADE,
                    NumeroTitulo = entity0.NUMERO_TITULO,
                    SubItem = entity0.SUB_ITEM,
                    ValorEmAberto = entity0.VALOR_EM_ABERTO,
                    ValorOriginal = entity0.VALOR_ORIGINAL,
                    Vencimento = entity0.VENCIMENTO,
                    FiltroRep = (("EMPRESA=" + SqlFunctions.StringConvert((decimal?)(entity0.EMPRESA)).Trim()) + "{#}ITEM=") + SqlFunctions.StringConvert((decimal?)(entity0.ITEM)).Trim() + "{#}LANCAMENTO=" + SqlFunctions.StringConvert((decimal?)(entity0.LANCAMENTO)).Trim() + "{#}SUB_ITEM=" + SqlFunctions.StringConvert((decimal?)(entity0.SUB_ITEM)).Trim(),
                    TabelaRep = "CTB_AVISO_LANCAMENTO"
                }
            );
            // Items is passed by ref, so the filter can swap in a narrower query that the hook and
            // caller then receive.
            SetwLjValeProdutoBusinessFilter(ref items, entitySearchList);
            wLjValeProduto.OnSearching(ref items, true, entitySearchList);
            return items;
        }
        #endregion
    }
}
