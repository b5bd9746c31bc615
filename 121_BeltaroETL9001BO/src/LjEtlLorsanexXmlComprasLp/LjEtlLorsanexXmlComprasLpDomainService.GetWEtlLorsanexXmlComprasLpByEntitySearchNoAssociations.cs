using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Data.Objects; 
using System.Data.SqlClient; 
using System.Linq; 
using System.ServiceModel.DomainServices.Server; 
using System.Transactions; 
using System.ServiceModel.DomainServices.Hosting; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Data; 
using Beltaro.Tools; 
using System.ServiceModel.DomainServices.EntityFramework; 
using System.Linq.Expressions; 
using Beltaro.POS9531.EDM;
 
namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp 
{ 
    #region Domain Service 
    /// <summary>
    /// Representa o mapeamento do domínio de entidade. Isso fornece a capacidade de consultar e Insert/Update/Delete em um determinado domínio de entidade. 
    /// </summary>
    public partial class LjEtlLorsanexXmlComprasLpDomainService
    {
        #region GetWEtlLorsanexXmlComprasLpByEntitySearchNoAssociations 
        /// <summary>
        /// Obtém a instância do objeto WEtlLorsanexXmlComprasLp.<para>Nomes dos campos disponíveis para pesquisa:</para>
        /// CHAVE_NFE (string)<para>CNPJ_FORNECEDOR (string)</para><para>CNPJ_LOJA (string)</para><para>CODIGO_FILIAL (string)</para><para>DATA_AUTORIZACAO_NF (DateTime?)</para><para>DATA_PROCESSADO (DateTime?)</para><para>DATA_RECEBIMENTO (DateTime)</para><para>EMPRESA (int)</para><para>FILE_NAME (string)</para><para>FILIAL (string)</para><para>GSMDADOS (int?)</para><para>ID (int)</para><para>NUMERONF (string)</para><para>PROCESSADO (string)</para><para>PROTOCOLOCO_NF (string)</para><para>REDE_LOJAS (string)</para><para>SERIENF (string)</para><para>XML_FILE (string)</para>
        /// </summary>
        /// <param name="serializedEntitySearch">Uuma serialization de objeto List&lt;EntitySearch&gt;contendo os filtros de pesquisa que serão utilizados na consulta de dados da tabela WEtlLorsanexXmlComprasLp realizado pelo método GetWEtlLorsanexXmlComprasLpByEntitySearchNoAssociations. Este serialization é montado a partir dos campos disponíveis para pesquisa.</param> 
        /// <example>
        ///     List&lt;EntitySearch&gt; entitySearchList = new List&lt;EntitySearch&gt;(); 
        ///     EntitySearch entitySearch = null; 
        ///     //  Layout da instância object[] vide objeto LinkedClause
        ///     object[] vetorObjetos = new object[3];
        ///     vetorObjetos[(int)PositionIndicesSearch.FieldName] = &quot;nome do campo&quot;; 
        ///     vetorObjetos[(int)PositionIndicesSearch.FieldValue] = &quot;valor que será comparado com o campo&quot;; 
        ///     vetorObjetos[(int)PositionIndicesSearch.Method] = ComparisonOperator.Equal; 
        /// 
        ///     //  Layout da instância object[4] vide objeto  LinkedClause
        ///     object[] vetorObjetosUnico = new object[4];
        ///    vetorObjetosUnico[(int)PositionIndicesSearch.FieldName]  = &quot;nome do campo&quot;; 
        ///    vetorObjetosUnico[(int)PositionIndicesSearch.FieldValue] = &quot;primeiro valor que será comparado com o campo&quot;; 
        ///    vetorObjetosUnico[(int)PositionIndicesSearch.Method]     = ComparisonOperator.Equal; 
        ///    vetorObjetosUnico[(int)PositionIndicesSearch.LinkedWith] = LogicalOperator.Or; 
        /// 
        ///     //  Layout da instância object[3] vide objeto LinkedClause
        ///     object[] vetorObjetosMultiplos = new object[3];
        ///     vetorObjetosMultiplos[(int)PositionIndicesSearch.FieldName] =  &quot;nome do campo&quot;; 
        ///     vetorObjetosMultiplos[(int)PositionIndicesSearch.FieldValue] =  &quot;segundo valor que será comparado com o campo&quot;; 
        ///     vetorObjetosMultiplos[(int)PositionIndicesSearch.Method] = ComparisonOperator.Equal; 
        /// 
        /// 
        ///     entitySearch = new EntitySearch(); 
        ///     entitySearch.LinkedClause = LogicalOperator.And; 
        ///     entitySearch.GroupingClause = GroupingOperator.None; 
        ///     entitySearch.LinkedWith = LogicalOperator.None; 
        ///     entitySearch.Values.Add(vetorObjetos); 
        ///     entitySearchList.Add(entitySearch); 
        /// 
        ///     entitySearch = new EntitySearch(); 
        ///     entitySearch.LinkedClause = LogicalOperator.None; 
        ///     entitySearch.GroupingClause = GroupingOperator.OpenGroup; 
        ///     entitySearch.LinkedWith = LogicalOperator.And; 
        ///     entitySearch.Values.Add(vetorObjetosUnico); 
        /// 
        ///     entitySearch.LinkedClause = LogicalOperator.Or; 
        ///     entitySearch.GroupingClause = GroupingOperator.CloseGroup; 
        ///     entitySearch.LinkedWith = LogicalOperator.None; 
        ///     entitySearch.Values.Add(vetorObjetos);
        ///     entitySearchList.Add(entitySearch); 
        /// </example>
        [Query(HasSideEffects = true)]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorization]
        public IQueryable<WEtlLorsanexXmlComprasLp> GetWEtlLorsanexXmlComprasLpByEntitySearchNoAssociations(String serializedEntitySearch) 
        { 
            // Authorization runs only on the first call: once IsSecure is set to true, later calls
            // on this instance skip it.
            if (!IsSecure) 
            { 
                // The declarative authorization attribute applies when the call comes in through
                // this query or its JSON variant. Any other entry point, or a missing
                // authorization or service context, makes the check run here by hand. The leading
                // and trailing commas make the match exact, so a longer operation name that
                // contains one of these names is not accepted.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetWEtlLorsanexXmlComprasLpByEntitySearchNoAssociations,GetJsonWEtlLorsanexXmlComprasLpByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name  + ",")) 
                { 
                    WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute authorizationQueriesAuto = new WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute(); 
                    AuthorizationResult authorizationQueriesAutoResult = authorizationQueriesAuto.Authorize(this); 
                    if(authorizationQueriesAutoResult != AuthorizationResult.Allowed) 
                    { 
                        // A denied check stops the query before any filter is parsed or any data
                        // is read.
                        throw new DomainException(authorizationQueriesAutoResult.ErrorMessage);  
                    } 
                    IsSecure = true; 
                } 
            } 
 
            // A null or empty string means no filters, so every row is returned. A malformed
            // string fails here, before any query is built.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
            String whereSearch = string.Empty; 
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>(); 
            // Field names in the filters are mapped onto the table's own columns. The unmapped
            // list is kept, because the business filter and OnSearching below receive the original
            // entitySearchList.
            List<EntitySearch> entitySearchListRev = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlLorsanexXmlComprasLp), true); 
            // Builds an Entity SQL predicate over the alias "it" and adds the values as
            // ObjectParameters instead of putting them in the text. Every parameter the predicate
            // refers to must be in objectParameterList.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListRev, ref whereSearch, objectParameterList, "", "it", 0); 
            if(whereSearch.IsNullOrEmpty()) 
            { 
                // An empty predicate cannot be passed to Where, so "true" stands in for it and
                // means no restriction.
                whereSearch = "true"; 
            } 
            // The query is only composed here and runs when the caller enumerates it.
            ObjectQuery<W_ETL_LORSANEX_XML_COMPRAS_LP> query = this.ObjectContext.W_ETL_LORSANEX_XML_COMPRAS_LP.Where(whereSearch, objectParameterList.ToArray());
            // FiltroRep and TabelaRep are computed and do not come from stored columns. FiltroRep
            // joins the store tax ID and the invoice key with "{#}". For CNPJ_LOJA "123" and
            // CHAVE_NFE "ABC" it becomes "CNPJ_LOJA=123{#}CHAVE_NFE=ABC". Because of this,
            // filtering on either field in the caller's list depends on the mapping at step 99.
            IQueryable<WEtlLorsanexXmlComprasLp> result =
                query.Select(entity0 => new WEtlLorsanexXmlComprasLp { 
                     ChaveNfe = entity0.CHAVE_NFE,
                     CnpjFornecedor = entity0.CNPJ_FORNECEDOR,
                     CnpjLoja = entity0.CNPJ_LOJA,
                     CodigoFilial = entity0.CODIGO_FILIAL,
                     DataAutorizacaoNf = entity0.DATA_AUTORIZACAO_NF,
                     DataProcessado = entity0.DATA_PROCESSADO,
                     DataRecebimento = entity0.DATA_RECEBIMENTO,
                     Empresa = entity0.EMPRESA,
                     FileName = entity0.FILE_NAME,
                     Filial = entity0.FILIAL,
                     Gsmdados = entity0.GSMDADOS,
                     Id = entity0.ID,
                     Numeronf = entity0.NUMERONF,
                     Processado = entity0.PROCESSADO,
                     ProtocolocoNf = entity0.PROTOCOLOCO_NF,
                     RedeLojas = entity0.REDE_LOJAS,
                     Serienf = entity0.SERIENF,
                     XmlFile = entity0.XML_FILE,
                     FiltroRep = ("CNPJ_LOJA=" + entity0.CNPJ_LOJA + "{#}CHAVE_NFE=" + entity0.CHAVE_NFE),
                     TabelaRep = "LORSANEX_XML_COMPRAS_LP" });
            // Both hooks take the result by ref and may replace it, so they must run after the
            // projection and before the return. The business filter goes first, and OnSearching
            // then sees the narrowed query.
            SetWEtlLorsanexXmlComprasLpBusinessFilter(ref result, entitySearchList); 
            WEtlLorsanexXmlComprasLp.OnSearching(ref result, true, entitySearchList); 
            return result; 
        } 
        #endregion 
    } 
    #endregion 
} 
