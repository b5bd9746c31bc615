/*
 * Declares how the Inventario business object maps to the POS9508 INVENTARIO entity set, and adds
 * hooks for validation and search. CreateMetaDataMaps extends the base metadata list with one
 * entry for that set and its column mappings, with Filial and CodigoInventario as the composite
 * key. OnValidatingChanges reads the stored row with that key through a fresh ExtendedPOS9508
 * context and refuses changes once its stock has been adjusted. OnSearching narrows an export
 * query to counts whose filter and table appear in the ETL repository, using settings from the
 * "Exporting" search entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    public partial class Inventario : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns the base list with the INVENTARIO entry found or created, then fills that
        /// entry's PropertiesMap. The property maps are appended in both cases, so an entry already
        /// supplied by the base class receives them as well.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData entityMetaData = null;
            List<Beltaro.Data.EdmEntityMetaData> entitiesMetaDataMaps = base.CreateMetaDataMaps();

            // Looks the entry up by its qualified set name, so the mapping is attached to one
            // shared entry rather than a second one for the same set.
            if ((entityMetaData = entitiesMetaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9508.INVENTARIO").FirstOrDefault()) == null)
            {
                // A newly created entry has CheckExistence turned off and is bound to the
                // generated INVENTARIO type.
                entityMetaData = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.INVENTARIO),
                    QualifiedEntitySetName = @"POS9508.INVENTARIO"
                };

                entitiesMetaDataMaps.Add(entityMetaData);
            }

            // Each map pairs a business property (Source) with its column (Target). All of them
            // use the same set name and relation name, INVENTARIO.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Obs", Target = @"OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            // Filial is one half of the composite key. The other half is CodigoInventario, further
            // down.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Filial", Target = @"FILIAL", TargetKeyName = @"", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Emissao", Target = @"EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "QtdeTotal", Target = @"QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataAjuste", Target = @"DATA_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Responsavel", Target = @"RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "TodosProdutos", Target = @"TODOS_PRODUTOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DescInventario", Target = @"DESC_INVENTARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ArquivoContagem", Target = @"ARQUIVO_CONTAGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "EstoqueAjustado", Target = @"ESTOQUE_AJUSTADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            // Second key column. Together with FILIAL it identifies one count, matching the lookup
            // in OnValidatingChanges.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodigoInventario", Target = @"CODIGO_INVENTARIO", TargetKeyName = @"", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ResponsavelAjuste", Target = @"RESPONSAVEL_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ValidoEFinalizado", Target = @"VALIDO_E_FINALIZADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = @"DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO", RelationPropertyName = "INVENTARIO" });


            return entitiesMetaDataMaps;
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        /// <summary>
        /// Returns false only when a stored row with this code and branch has ESTOQUE_AJUSTADO set
        /// to true. If no row matches, FirstOrDefault yields false for the bool, so new records
        /// pass.
        /// </summary>
        public bool OnValidatingChanges(LorveRexInventarioDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
            bool canContinue = true;
            var ctx = new Beltaro.POS9508.EDM.ExtendedPOS9508();
            // An empty char array makes TrimEnd remove trailing whitespace. The stored columns are
            // trimmed and then compared case-insensitively. For example, a stored "0001  " matches
            // a CodigoInventario of "0001".
            if (ctx.INVENTARIO.Where(e => e.CODIGO_INVENTARIO.TrimEnd(new char[] { }).Equals(this.CodigoInventario, StringComparison.CurrentCultureIgnoreCase) && e.FILIAL.TrimEnd(new char[]{ }).Equals(this.Filial, StringComparison.CurrentCultureIgnoreCase)).Select(e => e.ESTOQUE_AJUSTADO).FirstOrDefault())
            {
                canContinue = false;
            }
            return canContinue;
        }

        /// <summary>
        /// Rewrites the query through the ref parameter. It is left unchanged when there is no
        /// "Exporting" entry or when CARGA is true.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<Inventario> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The data context is read from the query's "Context" property. The join below builds
            // on it.
            Beltaro.POS9508.EDM.ExtendedPOS9508 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;
            // A null searchList is replaced by an empty list, so searchSetup is then null and
            // neither branch below runs.
            EntitySearch searchSetup = (searchList ?? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool noFilter = false;
            int top = 0;
            if (!searchSetup.IsNullOrEmpty())
            {
                // Unboxing casts: the stored values must be exactly bool and int, or the cast
                // throws.
                noFilter = (bool)searchSetup.GetExpressionValue("CARGA", 1);
                top = (int)searchSetup.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // CARGA set to true means a full load, so the repository filter is skipped and every
            // count stays in the query.
            if (!searchSetup.IsNullOrEmpty() && !noFilter)
            {
                // Only repository rows created at or before this time, and with exactly this
                // version, take part. Take(top) then limits how many distinct filter/table groups
                // are joined; with top at 50, at most 50 groups can match.
                DateTime dtHrLeituraRepositorio = (DateTime)searchSetup.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)searchSetup.GetExpressionValue("VERSAO", 1);
                // Only counts whose FiltroRep and TabelaRep match a grouped INVENTARIO repository
                // entry are kept. The entries are grouped on filter and table, so several
                // rows for one filter, of any ETL type, collapse to one match.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in
                                       (from entityA0 in context.LJ_ETL_REPOSITORIO
                                        where (entityA0.TABELA == "INVENTARIO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                        && entityA0.VERSAO == versao)
                                        orderby entityA0.ID select entityA0)
                                           .GroupBy(rg0 => new { FiltroRep = rg0.FILTRO, TabelaRep = rg0.TABELA })
                                           .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                                           .Take(top)
                                   on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   where (entity1.TABELA == entity0.TabelaRep)
                                   select entity0;
            }
        }
    }
}
