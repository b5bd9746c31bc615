/*
 * Extends the partial Inventario entity with three hooks for the ETL layer. CreateMetaDataMaps
 * tells the mapping layer how each Inventario property lines up with a column of the
 * POS9522.INVENTARIO entity set, with Filial and CodigoInventario as the key. OnValidatingChanges
 * reads the stored INVENTARIO row with that key and refuses the change once that row's stock has
 * been adjusted. OnSearching narrows a query when the search list carries an Exporting entry whose
 * CARGA value is false, keeping only rows that appear in the LJ_ETL_REPOSITORIO log for the
 * requested version and read time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Business.Tools;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public partial class Inventario : Entity
    {
        /// <summary>
        /// Starts from the base maps. If the base already produced a POS9522.INVENTARIO entry, it
        /// is reused so the property maps below land on that single entry. Otherwise a new entry is
        /// added, bound to the INVENTARIO type with CheckExistence set.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
                EdmEntityMetaData mainEntity;

                List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

                // FirstOrDefault yields null when the base list has no entry for this set, which
                // is the case handled just below.
                mainEntity = result.Where(e => e.QualifiedEntitySetName == "POS9522.INVENTARIO").FirstOrDefault(); 
                if (mainEntity == null)
                {
                    mainEntity = new EdmEntityMetaData()
                    {
                        CheckExistence = true,
                        EdmEntityType = typeof(global::Beltaro.POS9522.EDM.INVENTARIO),
                        QualifiedEntitySetName = "POS9522.INVENTARIO"
                    };

                    result.Add(mainEntity);
                }

                // Each Source names a property of this class and each Target names the column it
                // feeds. The entries are appended to whatever PropertiesMap already holds on the
                // found entry.
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                // Filial and CodigoInventario are the only entries with IsKey true, so together
                // they form the composite key used to match rows.
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataAjuste", Target = "DATA_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TodosProdutos", Target = "TODOS_PRODUTOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescInventario", Target = "DESC_INVENTARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ArquivoContagem", Target = "ARQUIVO_CONTAGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EstoqueAjustado", Target = "ESTOQUE_AJUSTADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoInventario", Target = "CODIGO_INVENTARIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ResponsavelAjuste", Target = "RESPONSAVEL_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValidoEFinalizado", Target = "VALIDO_E_FINALIZADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO", RelationPropertyName = "INVENTARIO" });

                return result;
        }

        /// <summary>
        /// Only forwards to the base implementation; no property gets extra handling here.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Returns true when the change may proceed. It returns false once the stored row with the
        /// same CodigoInventario and Filial has ESTOQUE_AJUSTADO set, so an adjusted inventory is
        /// treated as closed to changes.
        /// </summary>
        public bool OnValidatingChanges(LjEtlInventarioDomainService context, ChangeOperation changeOperation)
        {
            bool emP = true;
            var extendedPOS9522 = new ExtendedPOS9522();
            // Stored key columns are trimmed with TrimEnd and an empty array, which strips
            // trailing white space. They are then compared case-insensitively under the current
            // culture, so a stored "ABC  " matches "abc". If no row matches, FirstOrDefault
            // returns false for the bool and the change is allowed.
            bool ajustado =
                (from e in extendedPOS9522.INVENTARIO
                 where e.CODIGO_INVENTARIO.TrimEnd(new char[] { }).Equals(this.CodigoInventario, StringComparison.CurrentCultureIgnoreCase) &&
                 e.FILIAL.TrimEnd(new char[] { }).Equals(this.Filial, StringComparison.CurrentCultureIgnoreCase)
                 select e.ESTOQUE_AJUSTADO).FirstOrDefault();

            if (ajustado)
            {
                emP = false;
            }

            return emP;
        }

        /// <summary>
        /// Rewrites searchDefinition in place through the ref parameter. Without an Exporting entry
        /// in searchList, or when that entry's CARGA value is true, the query is left as it came
        /// in.
        /// </summary>
        public static void OnSearching(
ref IQueryable<global::Beltaro.ETL9002.BO.LjEtlInventario.Inventario> searchDefinition,
            bool noAssociations, 
            List<EntitySearch> searchList)
        {
            // The context is read from the query's Context property by name. The as cast leaves it
            // null if that value is not an ExtendedPOS9522.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9522;
            // Only the first entry named Exporting is used; any later ones are ignored.
            var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool isReportCsv = false;
            int takeRowsCsv = 0;

            if (!exportingSearch.IsNullOrEmpty())
            {
                // Both values are read from the expression at position 1 and cast directly. CARGA
                // decides below whether the repository join is applied, and PAGINACAO_TAKE is the
                // count passed to Take.
                isReportCsv = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
                takeRowsCsv = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // The join runs only for an Exporting search whose CARGA value is false. A true value
            // skips the filtering entirely, even though both values were already read.
            if (!exportingSearch.IsNullOrEmpty() && !isReportCsv)
            {
                {
                    // Holds the read time and version taken from the Exporting search; they bound
                    // which repository log entries count. For example, with VERSAO "2", only
                    // INVENTARIO entries logged for version "2" at or before DATA_HORA_CRIACAO
                    // take part in the join.
                    var valorEstatico = new
                    {
                        dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1),
                        versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1),
                    };

                    // Keeps only rows whose FiltroRep and TabelaRep match a log entry for
                    // INVENTARIO with the requested VERSAO, created at or before the read time.
                    // The GroupBy collapses repeated log entries for the same filter and
                    // table, so each row joins at most once per distinct filter. Take(takeRowsCsv)
                    // caps the number of log groups, not rows; with takeRowsCsv = 0 the result is
                    // empty.
                    searchDefinition = searchDefinition
                                .Join(
                                (from entityA0 in context.LJ_ETL_REPOSITORIO
                                 where (entityA0.TABELA == "INVENTARIO")
                                && (entityA0.DATA_HORA_CRIACAO <= valorEstatico.dtHrLeituraRepositorio)
                                && (entityA0.VERSAO == valorEstatico.versao)
                                 select entityA0).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(takeRowsCsv)
                                , entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
                                , entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                , (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 })
                                .Where(joined => (joined.entity1.TABELA == joined.entity0.TabelaRep))
                                .Select(joined => joined.entity0);

                }

            }
        }
    }
}
