/*
 * Serves stock-and-price and product lookups to RIA Services clients by passing filter arguments
 * straight to stored procedures through DbContext.StoredProcedure, and wraps client submissions in
 * a transaction. Each query method builds named, typed parameters from its inputs and returns the
 * stored procedure's result as an IQueryable that clients cannot compose further, because every
 * query is marked IsComposable = false. Submit opens a transaction only when the change set holds
 * inserts, updates or deletes, and commits only if the base submission reports success.
 * ObjectContext exposes the Entity Framework ObjectContext behind DbContext for callers needing
 * that API.
 */
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Linq.Dynamic;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Data;

    #endregion Usings

    /// <summary>
    /// Functional Point Name: 						ArtigoStkPreco
    /// Functional Point Group: 					Prinenex/AppPDV/Categorias/Tabelas/Produto
    /// Functional Point Number: 					16355
    /// Functional Point Type: 						Entidade
    /// Constants prefix: 							ARA
    /// </summary>
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewArtigoStkPrecoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoStkPrecoDomainService : DomainService, IDataServiceContext
    {
        #region Context

        /// <summary>
        /// Gets the ObjectContext associated with this DomainService's DbContext
        /// </summary>
        public new object ObjectContext
        {
            get
            {
                // The cast relies on DbContext implementing IObjectContextAdapter, as Entity
                // Framework's DbContext does; the property is typed object and declared new, so it
                // hides the base member instead of overriding it.
                return ((IObjectContextAdapter)this.DbContext).ObjectContext;
            }
        }

        #endregion Context

        #region Update

        /// <summary>
        /// Overrides the RIA Services submission so that all persisted changes in one change set
        /// commit or roll back together.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Only insert, update and delete entries count; a change set holding none of them, for
            // example only invoke or custom entries, returns true here without opening a
            // transaction or calling base.Submit.
            if (changeSet.ChangeSetEntries.Count(e => e.Operation == DomainOperation.Insert || e.Operation == DomainOperation.Update || e.Operation == DomainOperation.Delete) == 0)
            {
                return true;
            }

            // Required joins an ambient transaction if one exists, otherwise starts one; the
            // five-minute timeout covers the whole submission, and exceeding it aborts the
            // transaction.
            using (var transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.TimeSpan(0, 5, 0)))
            {
                var result = base.Submit(changeSet);
                // When base.Submit returns false, as it does when errors are recorded on the
                // change set, Complete is skipped, so disposing the scope at the end of the using
                // block rolls back every write made during the submission.
                if (result == true)
                {
                    transaction.Complete();
                }

                return result;
            }
        }

        #endregion Update

        #region Methods

        #region ArtigoStkPrecoByCodArtigoCodigoTabPreco

        /// <summary>
        /// Functional Point Code: 						16402
        /// Selection Type: 							By Filter
        /// Inputs: 									CodArtigo, CodigoBarra, CodigoTabPreco, ComEstoque, DescArtigo
        /// Orders: 									DescArtigo
        /// </summary>
        [Query(IsComposable = false)]
        public IQueryable<ArtigoStkPreco> ArtigoStkPrecoByCodArtigoCodigoTabPreco(string codArtigo, string codigoBarra, string codigoTabPreco, bool comEstoque, string descArtigo, IEnumerable<IncludeOption> includes, bool calcularKitArtigos = false /* S20250610009905-2757. Relatório de vendas e Janela de transferência entre lojas, apresentando diferenças em relação ao estoque dos produtos kit simples do cliente, relatórios e informação apresentada diferem das informações não calculadas pela nova rotina, esse novo campo evita recalculos desnecessários para esses relatórios, mantendo outras chamadas com calculo, como SKU */)
        {
            #region Function_Code

            // codigoTabPreco is sent as a fixed-length string, matching the two-character key of
            // LookUpProdutosPrecos.CodigoTabPreco; the other text filters go as variable-length
            // strings and comEstoque as a boolean.
            var retorno = this.DbContext.StoredProcedure<ArtigoStkPreco>("[wms_prc_ListarStkPreco02]",
                              "@cod_artigo".StoredProcedureParameter(DbType.String, codArtigo),
                              "@codigo_barra".StoredProcedureParameter(DbType.String, codigoBarra),
                              "@codigo_tab_preco".StoredProcedureParameter(DbType.StringFixedLength, codigoTabPreco),
                              "@com_estoque".StoredProcedureParameter(DbType.Boolean, comEstoque),
                              "@desc_artigo".StoredProcedureParameter(DbType.String, descArtigo)
                              );

            return retorno;
            #endregion Function_Code
        }

        #endregion ArtigoStkPrecoByCodArtigoCodigoTabPreco

        #region ArtigoStkPrecoByCodigoTabPrecoCodSkuIdSku

        /// <summary>
        /// Functional Point Code: 						16626
        /// Selection Type: 							By Filter
        /// Inputs: 									CodigoTabPreco, CodSku, IdSku
        /// </summary>
        [Query(IsComposable = false)]
        public IQueryable<ArtigoStkPreco> ArtigoStkPrecoByCodigoTabPrecoCodSkuIdSku(string codigoTabPreco, string codSku, int idSku, IEnumerable<IncludeOption> includes)
        {
            #region Function_Code

            // codSku and idSku are both sent on each call; idSku is a non-nullable Int32, so a
            // caller with only a code still has to supply an integer, and how the two are combined
            // is left to the procedure.
            var retorno = this.DbContext.StoredProcedure<ArtigoStkPreco>("[wms_prc_ListarStkPrecoBySku]",
                              "@codigo_tab_preco".StoredProcedureParameter(DbType.StringFixedLength, codigoTabPreco),
                              "@cod_sku".StoredProcedureParameter(DbType.String, codSku),
                              "@id_sku".StoredProcedureParameter(DbType.Int32, idSku)
                              );

            return retorno;
            #endregion Function_Code
        }

        #endregion ArtigoStkPrecoByCodigoTabPrecoCodSkuIdSku

        #region ArtigoStkPrecoByIdArtigo

        /// <summary>
        /// Functional Point Code: 						17257
        /// Selection Type: 							By Filter
        /// Inputs: 									CodigoTabPreco, IdArtigo
        /// </summary>
        [Query(IsComposable = false)]
        public IQueryable<ArtigoStkPreco> ArtigoStkPrecoByIdArtigo(string codigoTabPreco, int idArtigo, IEnumerable<IncludeOption> includes)
        {
            #region Function_Code

            // idArtigo cannot be null, so a value of 0 reaches the procedure as an actual argument
            // rather than as an absent filter.
            var retorno = this.DbContext.StoredProcedure<ArtigoStkPreco>("[wms_prc_ListarStkPrecoByIdArtigo]",
                              "@codigo_tab_preco".StoredProcedureParameter(DbType.StringFixedLength, codigoTabPreco),
                              "@id_artigo".StoredProcedureParameter(DbType.Int32, idArtigo)
                              );

            return retorno;
            #endregion Function_Code
        }

        #endregion ArtigoStkPrecoByIdArtigo

        #region ArtigosByCodArtigoDescArtigoDedicadaOff

        /// <summary>
        /// Functional Point Code: 						17666
        /// Selection Type: 							By Filter
        /// Inputs: 									CodArtigo, DescArtigo
        /// Orders: 									DescArtigo
        /// </summary>
        [Query(IsComposable = false)]
        public IQueryable<Artigos> ArtigosByCodArtigoDescArtigoDedicadaOff(string codArtigo, string descArtigo, IEnumerable<IncludeOption> includes)
        {
            #region Function_Code

            // Unlike the other queries this returns Artigos rows and takes no codigoTabPreco, so
            // nothing price-table specific is passed from this call.
            var retorno = this.DbContext.StoredProcedure<Artigos>("[wms_prc_ListarArtigosByCodArtigoDescArtigoDedicadaOff]",
                              "@cod_artigo".StoredProcedureParameter(DbType.String, codArtigo),
                              "@desc_artigo".StoredProcedureParameter(DbType.String, descArtigo)
                              );

            return retorno;
            #endregion Function_Code
        }

        #endregion ArtigosByCodArtigoDescArtigoDedicadaOff

        #region LookUpProdutosPrecosCodigoTabPreco

        /// <summary>
        /// Functional Point Code: 						20921
        /// Selection Type: 							By Filter
        /// Orders: 									CodigoTabPreco
        /// </summary>
        [Query(IsComposable = false)]
        public IQueryable<LookUpProdutosPrecos> LookUpProdutosPrecosCodigoTabPreco(IEnumerable<IncludeOption> includes)
        {
            #region Function_Code

            // When the access check for function 22908 fails, the method returns null instead of
            // an empty query and the stored procedure is never called, so callers must handle a
            // null result.
            if (ValidarAcessoFuncao(22908, CheckGroupPermission: true) == false)
            {
                return null;
            }

            // The single parameter comes from AreaGenerica.Filial, not from the client, so the
            // client has no argument to change which rows are listed.
            var retorno = this.DbContext.StoredProcedure<LookUpProdutosPrecos>("[wms_prc_PesquisarTabelasPrecoByFilial]",
            "@Filial".StoredProcedureParameter(DbType.Int32, AreaGenerica.Filial)
            );


            return retorno;
            #endregion Function_Code
        }

        #endregion LookUpProdutosPrecosCodigoTabPreco
        #endregion Methods

    }
}
