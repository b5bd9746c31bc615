namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    #region Referências
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    #endregion

    /// <summary>
    /// Serviço de domínio para a troca de dados com os aplicativos de interface (telas), com implementações de customizações do desenvolvedor.
    /// </summary>
    // ATENÇÃO: Esta classe é um serviço de domínio destinado para a implementação de qualquer lógica de negócio personalizado.
    //          Ou seja, esta mesma informação deverá ser informada no arquivo de designer do serviço de domínio gerado, para que os
    //          códigos gerados pelo processo de compilação possam realizar chamadas a customizações do desenvolvedor.
    public partial class LjEtlNfeDomainService
    {
        #region Consultas de Entidades STSaldoEstoque

        /// <summary>
        /// Obtém uma instância IQueryable(Of VwEtlControleSaldoSt) contendo todas as entidades VwEtlControleSaldoSt.
        /// </summary>
        /// <returns>Retorna uma lista de instâncias da entidade VwEtlControleSaldoSt.</returns>
        [VwEtlControleSaldoStQueryCustomAuthorizationAuto()]
        [VwEtlControleSaldoStQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<VwEtlControleSaldoSt> GetVwEtlControleSaldoStByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Autorização de Consulta
            // AVISO: A alteração deste código poderá afetar a geração dos arquivos de designer.
            // Adicionando Autorização de Consulta para Métodos de Consulta
            if (!IsSecure)
            {
                // CustomGeneratedQuery
                if ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (",GetVwEtlControleSaldoStByEntitySearchNoAssociations,GetJsonVwEtlControleSaldoStByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == true))
                {
                }
                else
                {
                    // Execução do método VwEtlControleSaldoStQueryCustomAuthorizationAuto.Authorize
                    System.ComponentModel.DataAnnotations.AuthorizationResult _queryAuthorizationResult = new VwEtlControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before it is built, and the
                    // attribute's message is sent to the client as a DomainException.
                    if (_queryAuthorizationResult != AuthorizationResult.Allowed)
                    {
                        // A failed check leaves IsSecure unchanged, so a later call on this
                        // service instance runs the check again.
                        throw new DomainException(_queryAuthorizationResult.ErrorMessage);
                    }
                    // Once the check passes, IsSecure skips it for the rest of this service
                    // instance. When the operation name is one of the two listed query methods,
                    // this block is skipped entirely and IsSecure is not set. In that case the
                    // check is left to the authorization attributes on the method.
                    IsSecure = true;
                }
            }
            #endregion

            // AVISO: A alteração deste código poderá afetar a geração dos arquivos de designer.
            // Adicionando criação de instância da pesquisa no código corrente
            List<EntitySearch> _entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            #region Automação de Pesquisa - Entidades
            // AVISO: A alteração deste código poderá afetar a geração dos arquivos de designer.
            // Definição dos parâmetros da cláusula WHERE para o método SearchVwEtlControleSaldoStByEntitySearch
            string funcClause = String.Empty;
            // The ObjectParameter values are kept apart from the clause text, so search values are
            // sent as query parameters and are not concatenated into the Entity SQL.
            List<ObjectParameter> paramItems = new List<ObjectParameter>();
            // Field names in the search are remapped to the data-key form for VwEtlControleSaldoSt
            // before the WHERE text is built. The result goes in a separate list, so _entitySearch
            // stays unchanged for the business filter and OnSearching.
            List<EntitySearch> esNew = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(VwEtlControleSaldoSt), true);
            // funcClause and paramItems are filled together. Each parameter name placed in the
            // clause text must have a matching ObjectParameter in the list, or Where fails when
            // the query runs.
            ObjectContextExtensions.GetEntityQueryExpression(esNew, ref funcClause, paramItems);
            if (funcClause.IsNullOrEmpty())
            {
                // With an empty search the clause stays empty, and ObjectQuery.Where does not
                // accept an empty predicate. "true" keeps the query valid and matches every row,
                // so only the "P" filter and the business filter limit the result.
                funcClause = "true";
            }
            #endregion


            #region Selecionar RowID
            // AVISO: A alteração deste código poderá afetar a geração dos arquivos de designer.
            ObjectQuery<VW_ETL_CONTROLE_SALDO_ST> ret1 = this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST.Where(funcClause, paramItems.ToArray());

            // Filtra os registros cujo COD_TABELA_FILHA seja "P"
            ParameterExpression item = Expression.Parameter(typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST), "_xyz");
            // Only rows whose COD_TABELA_FILHA equals "P" are returned. This filter is built as an
            // expression tree, so it runs in the database together with the WHERE clause built
            // from the search string, and the caller cannot widen it through the serialized
            // search.
            IQueryable<Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST> rowIdQuery = System.Linq.Queryable.Where(ret1, Expression.Lambda<Func<Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST, Boolean>>(Expression.Equal(Expression.Property(item, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("COD_TABELA_FILHA").GetGetMethod()), Expression.Constant("P", typeof(System.String))), new ParameterExpression[] { item }));
            // Para cada entidade recupera valores primitivos
            ParameterExpression entity = Expression.Parameter(typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST), "_xyz");
            // Inicializa a expressão RowId
            MemberInitExpression loadItem = Expression.MemberInit(
            Expression.New(typeof(VwEtlControleSaldoSt).GetConstructor(new Type[] { })),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_AjusteManual", new Type[] { typeof(System.Boolean) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("AJUSTE_MANUAL").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_BaseImposto", new Type[] { typeof(System.Decimal) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("BASE_IMPOSTO").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_BaseImpostoUltNota", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("BASE_IMPOSTO_ULT_NOTA").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_CodTabelaFilha", new Type[] { typeof(System.String) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("COD_TABELA_FILHA").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_CorItem", new Type[] { typeof(System.String) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("COR_ITEM").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_DataFechamento", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("DATA_FECHAMENTO").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_DataParaTransferencia", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("DATA_PARA_TRANSFERENCIA").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_DataReprocessado", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("DATA_REPROCESSADO").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_Empresa", new Type[] { typeof(System.Int32) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("EMPRESA").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_Filial", new Type[] { typeof(System.String) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("FILIAL").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_Id", new Type[] { typeof(System.Int32) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("ID").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_IdImposto", new Type[] { typeof(System.Byte) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("ID_IMPOSTO").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_Item", new Type[] { typeof(System.String) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("ITEM").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_MediaBaseImposto", new Type[] { typeof(System.Decimal) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("MEDIA_BASE_IMPOSTO").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_QtdeTotal", new Type[] { typeof(System.Int32) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("QTDE_TOTAL").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_Tamanho", new Type[] { typeof(System.String) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("TAMANHO").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_ValorUnIcmsSubstituto", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("VALOR_UN_ICMS_SUBSTITUTO").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_ValorUnIcmsSubstitutoUltNota", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA").GetGetMethod())),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_FiltroRep", new Type[] { typeof(System.String) }), Expression.Add(Expression.Constant("ID=", typeof(string)), Expression.Call(Expression.Call(null, typeof(SqlFunctions).GetMethod("StringConvert", new Type[] { typeof(Nullable<System.Decimal>) }), new Expression[] { Expression.Convert(Expression.Convert(Expression.Property(entity, typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST).GetProperty("ID").GetGetMethod()), typeof(decimal), typeof(decimal).GetMethod("op_Implicit", new Type[] { typeof(int) })), typeof(decimal?)) }), typeof(string).GetMethod("Trim", new Type[] { })), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) }))),
            Expression.Bind(typeof(VwEtlControleSaldoSt).GetMethod("set_TabelaRep", new Type[] { typeof(System.String) }), Expression.Constant("CONTROLE_SALDO_ST", typeof(string)))
            );
            // Realiza a query com a expressão RowId
            IQueryable<VwEtlControleSaldoSt> finalQuery = System.Linq.Queryable.Select(rowIdQuery, Expression.Lambda<Func<Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST, VwEtlControleSaldoSt>>(loadItem, new ParameterExpression[] { entity }));

            #endregion

            #region Aplicar Filtro de Segurança do Entity Designer - Entidades
            // The business filter is applied after the projection, so it sees VwEtlControleSaldoSt
            // members rather than the EDM columns. It receives the search list as deserialized,
            // not the esNew list with remapped fields.
            SetVwEtlControleSaldoStBusinessFilter(ref finalQuery, _entitySearch);
            #endregion

            #region Executar métodos customizados - Entidades
            // AVISO: A alteração deste código poderá afetar a geração dos arquivos de designer.
            // Evento VwEtlControleSaldoStOnSearching(...) adicionado e disponível para customizações
            VwEtlControleSaldoSt.OnSearching(ref finalQuery, true, _entitySearch);
            #endregion

            // The query is returned without running, so WCF RIA Services can add the client's
            // paging and sorting before it goes to the database. Because of this, errors in the
            // built clause only appear when the query is enumerated.
            return finalQuery;
        }
        #endregion
        
    }
}
