/*
 * Exposes repair-order records ("LojaConserto") as a query that clients can filter with a
 * serialized list of search criteria. The method first runs an authorization check, then turns the
 * criteria into an Entity SQL predicate with parameters, and builds a deferred query that nests
 * each order's items and each item's reasons. Business filters and search hooks may then replace
 * that query before it is returned.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto {
  [LjEtlLojaConsertoDomainServiceCustomAuthorization]
  [EnableClientAccess()]
  public partial class LjEtlLojaConsertoDomainService {
    [Query(HasSideEffects = true)]
    [LojaConsertoQueryCustomAuthorization]
    [LojaConsertoQueryCustomAuthorizationAuto]
    public IQueryable<LojaConserto> GetLojaConsertoByEntitySearch(string serializedEntitySearch) {
      // auto generated domain query security with config "GetLojaConsertoByEntitySearch" parameter
      if ((!(IsSecure))
        && ((((AuthorizationContext == null)
        || (ServiceContext == null))
        || (ServiceContext.Operation == null))
        || (",GetLojaConsertoByEntitySearch,GetJsonLojaConsertoByEntitySearch,".Contains((("," + ServiceContext.Operation.Name) + ",")) == false))) {
        // This check runs only when the call is not already marked secure and either a context is
        // missing or the operation name is not in the comma-wrapped list. For example, operation
        // "GetLojaConsertoByEntitySearch" becomes ",GetLojaConsertoByEntitySearch,", is found in
        // the list, and skips the check. A call under any other operation name is authorized here.
        AuthorizationResult result = new LojaConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        // Marking the instance secure makes later calls on this instance skip the check.
        IsSecure = true;
      }
      // A null or empty string gives an empty criteria list, so no filter is applied.
      List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
      string entityQueryExpression = string.Empty;
      // Prepare query parameters
      List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
      // Convert EntitySearch Fields 1st!!!
      List<EntitySearch> entitySearchFilterByCompany = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConserto), true);
      // This appends predicate text that uses the alias "it" to entityQueryExpression and adds a
      // parameter for each value to objectParameterList. It uses the converted criteria, not the
      // raw ones.
      ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterByCompany, ref entityQueryExpression, objectParameterList, "", "it", 0);
      // With no criteria the expression stays empty. "true" keeps the Where call valid and matches
      // every row.
      if (entityQueryExpression.IsNullOrEmpty()) {
        entityQueryExpression = "true";
      }
      // Nothing runs yet; the query executes only when it is enumerated. Rows are ordered by
      // DATA_PARA_TRANSFERENCIA. FiltroRep joins the key fields: PROTOCOLO 15 with filial "01"
      // gives "PROTOCOLO=15{#}CODIGO_FILIAL=01". Trim removes the left padding that StringConvert
      // adds.
      var queryGetLojaConsertoByEntitySearch = 
        from entity0 in this.ObjectContext.LOJA_CONSERTO.Where(entityQueryExpression, objectParameterList.ToArray())
        orderby
          entity0.DATA_PARA_TRANSFERENCIA
        select 
          new LojaConserto {
            ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
            CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
            CodigoFilial = entity0.CODIGO_FILIAL,
            DataCancelamento = entity0.DATA_CANCELAMENTO,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            DataProtocolo = entity0.DATA_PROTOCOLO,
            MotivoCancelamentoFk = entity0.MOTIVO_CANCELAMENTO_FK,
            NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA,
            Protocolo = entity0.PROTOCOLO,
            SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
            VendedorFk = entity0.VENDEDOR_FK,
            FiltroRep = "PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)(decimal)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
            TabelaRep = "LOJA_CONSERTO",
            LojaConsertoItemList = 
              from entity1 in ObjectContext.LOJA_CONSERTO_ITEM
              where
                ((entity1.PROTOCOLO == entity0.PROTOCOLO) && 
                (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL))
              select 
                new LojaConsertoItem {
                  // Items belong to an order when both PROTOCOLO and CODIGO_FILIAL match the
                  // parent row.
                  ChecksumOrigem = entity1.CHECKSUM_ORIGEM,
                  CodigoFilial = entity1.CODIGO_FILIAL,
                  CorProdutoFk = entity1.COR_PRODUTO_FK,
                  DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                  DataRetornoReal = entity1.DATA_RETORNO_REAL,
                  DescItemConserto = entity1.DESC_ITEM_CONSERTO,
                  ItemConserto = entity1.ITEM_CONSERTO,
                  NfNumeroDevolucao = entity1.NF_NUMERO_DEVOLUCAO,
                  NfNumeroRemessa = entity1.NF_NUMERO_REMESSA,
                  Obs = entity1.OBS,
                  PrecoLiquido = entity1.PRECO_LIQUIDO,
                  PrevisaoRetorno = entity1.PREVISAO_RETORNO,
                  ProdutoFk = entity1.PRODUTO_FK,
                  Protocolo = entity1.PROTOCOLO,
                  Qtde = entity1.QTDE,
                  SerieNfDevolucao = entity1.SERIE_NF_DEVOLUCAO,
                  SerieNfRemessa = entity1.SERIE_NF_REMESSA,
                  StatusConsertoFk = entity1.STATUS_CONSERTO_FK,
                  Tamanho = entity1.TAMANHO,
                  LojaConsertoItemMotivoList = 
                    from entity2 in ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO
                    where
                      (((entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL) && 
                      (((System.Int32)(entity2.ITEM_CONSERTO)) == ((System.Int32)(entity1.ITEM_CONSERTO)))) && 
                      (entity2.PROTOCOLO == entity1.PROTOCOLO))
                    select 
                      new LojaConsertoItemMotivo {
                        // Reasons match their item on filial, protocol and ITEM_CONSERTO, with
                        // both sides cast to Int32 before comparing.
                        ChecksumOrigem = entity2.CHECKSUM_ORIGEM,
                        CodigoFilial = entity2.CODIGO_FILIAL,
                        CodMotivoConserto = entity2.COD_MOTIVO_CONSERTO,
                        DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                        ItemConserto = entity2.ITEM_CONSERTO,
                        Protocolo = entity2.PROTOCOLO
                      }
                }
          };
      // This registers this method, identified through an expression pointing at it, with the flag
      // set to true, after the query is built.
      ObjectContextExtensions.SetMethodFilter(this, GetMethodInfo(() => this.GetLojaConsertoByEntitySearch(default(string))), true);
      // The query is passed by ref, so the business filter can replace it. It receives the
      // original criteria, not the field-converted ones.
      SetLojaConsertoBusinessFilter(ref queryGetLojaConsertoByEntitySearch, entitySearch);
      // The search hook also takes the query by ref and may change it again before it is returned.
      LojaConserto.OnSearching(ref queryGetLojaConsertoByEntitySearch, false, entitySearch);
      return queryGetLojaConsertoByEntitySearch;
    }
  }
}
