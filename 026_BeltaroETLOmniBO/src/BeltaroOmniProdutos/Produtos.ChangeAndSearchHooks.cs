// ReSharper disable InconsistentNaming
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Objects;

    /// <summary>
    /// Entidade para acesso a publicação de <see cref="Produtos"/>
    /// </summary>
    public partial class Produtos : Beltaro.Data.Entity
    {
        /// <summary>
        /// Método chamado quando uma propriedade é alterada
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Only forwards to the base class.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Without an Exporting entry in searchList, searchDefinition is returned unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<Produtos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's Context property, and the join below uses its
            // LJ_ETL_REPOSITORIO set only when an export request is present.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP;

            //Filtros Dimensionais
            var exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            int paginacao = 0;

            if (!exporting.IsNullOrEmpty())
            {
                
                // The page size comes from the PAGINACAO_TAKE value of the export request and
                // stays 0 when no request is present; the cast assumes the stored value is an int.
                paginacao = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            if (!exporting.IsNullOrEmpty())
            {
                // Only repository records created up to this moment and of this version are
                // considered, so later records are left out of this export.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exporting.GetExpressionValue("VERSAO", 1);

                // The join keeps a product only when its FiltroRep and TabelaRep match a grouped
                // repository row, so products with no matching record for this version and time
                // are dropped. The grouping yields one row per FILTRO and TABELA, and
                // Take(paginacao) limits those grouped rows, not the products; with a take of 50,
                // at most 50 filter groups can match.
                searchDefinition = 
                    (from entity0 in searchDefinition
                     join entity1 in (
                                        context.LJ_ETL_REPOSITORIO.Where(
                                            entityA0 => entityA0.TABELA == "OMNI_PRODUTOS" 
                                           && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                            && entityA0.VERSAO == versao
                                        ).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new
                                         {
                                             FiltroRep = entityA0.FILTRO,
                                             TabelaRep = entityA0.TABELA
                                         }
                                         )
                                         .Select(rg0 =>
                                          new
                                          {
                                              FILTRO = rg0.Key.FiltroRep,
                                              TABELA = rg0.Key.TabelaRep
                                          }
                                         )
                                         .Take(paginacao)


                                      ) on new { entity0.FiltroRep, entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                     where entity1.TABELA == entity0.TabelaRep
                     select entity0);
            }
        }
    }
}
