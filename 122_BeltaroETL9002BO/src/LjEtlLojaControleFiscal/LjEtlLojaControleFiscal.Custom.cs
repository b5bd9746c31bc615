using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    public partial class LojaControleFiscal
    {
        public partial class LojaControleFiscalTarifasVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Ocorre no momento de algum campo modificado
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Alguma propriedade foi alterada
            /// </summary>
            /// <param name="e"></param>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The handler is read once for the null test and again for the call. A subscriber
                // that is removed between the two reads could leave it null.
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }

            /// <summary>
            /// Informa que o campo foi alterado
            /// </summary>
            /// <param name="propertyName"></param>
            protected void RaisePropertyChanged(String propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
        }

        //*** Custom Code *** 
        public static void OnSearching(ref System.Linq.IQueryable<LojaControleFiscal> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            #region Código inicial da carga completa (devera ser descomentado se for replicada)
            ///** gerado pelo Beltaro.ETL9501.Criador.Repositorio para operação de Exportação (não remova este comentário) **/

            ////Obtendo a referencia do DataContext
            ExtendedPOS9522 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9522;
            ////Obtendo o parametro de importação
            EntitySearch exportingEntry = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // With no "Exporting" entry in the search list, both stay at their defaults and the
            // query is left unfiltered.
            bool isCarga = false;
            int rowsReplicationBlock = 0;

            if (!exportingEntry.IsNullOrEmpty())
            {
                // These casts throw if CARGA or PAGINACAO_TAKE is missing or of another type.
                isCarga = (Boolean)exportingEntry.GetExpressionValue("CARGA");
                rowsReplicationBlock = (int)exportingEntry.GetExpressionValue("PAGINACAO_TAKE");
            }

            // Full load (CARGA true) exports every row. Otherwise only rows listed in the
            // repository are kept.
            if ((!exportingEntry.IsNullOrEmpty()) && (!isCarga))
            {
                ////----Identificando a última data de leitura do repositorio (não remova este comentário)----
                var cutDateVersion = new
                {
                    dtHrLeituraRepositorio = (DateTime)exportingEntry.GetExpressionValue("DATA_HORA_CRIACAO"),
                    versao = (string)exportingEntry.GetExpressionValue("VERSAO")
                };

                // The repository rows are narrowed to this table, to entries created up to the
                // cut-off time, and to the given version. They are then grouped by filter
                // and table so that each row appears once, and limited to PAGINACAO_TAKE
                // groups. With a take of 0 nothing is exported.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in
                                       (from repositorio in context.LJ_ETL_REPOSITORIO
                                        where
                                            repositorio.TABELA == "LOJA_CONTROLE_FISCAL" &&
                                            repositorio.DATA_HORA_CRIACAO <= cutDateVersion.dtHrLeituraRepositorio &&
                                            repositorio.VERSAO == cutDateVersion.versao
                                        orderby repositorio.ID
                                        group new { repositorio.FILTRO, repositorio.TABELA } by new { FiltroRep = repositorio.FILTRO, TabelaRep = repositorio.TABELA } into rg
                                        select new { rg.Key.FiltroRep, rg.Key.TabelaRep }).Take(rowsReplicationBlock)
                                    on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FiltroRep, TabelaRep = entity1.TabelaRep }
                                   where entity1.TabelaRep == entity0.TabelaRep
                                   select entity0;
            }
            #endregion
        }
        //*** Custom Code ***

        public Beltaro.Data.Entity OnReplicationImporting(ExtendedPOS9522 context, Beltaro.Data.Entity entity, out bool valResult, out string review)
        {
            // Import never rejects a row here. The only change made is to SerieNf.
            valResult = true;
            review = string.Empty;

            //Forçando a serie do replicador

            var sql = "Select Valor_Atual from Parametros where parametro = 'SERIE_CUPOM_FISCAL'";

            // If the parameter row is missing, SerieNf falls back to "CF". Unlike on save, the
            // value read here is not trimmed.
            var resultAux = context.ExecuteStoreQuery<string>(sql, null).FirstOrDefault();
            entity.SetPropertyValue("SerieNf", resultAux ?? "CF");

            sql = string.Empty;
            resultAux = string.Empty;

            return entity;
        }


        /// <summary>
        /// Aciona ações do modulo ao se adicionar uma entidade
        /// </summary>
        public void OnAfterAdd()
        {
            // CfInicial gets a random non-negative int taken from a new Guid.
            CfInicial = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Ecf comes from a separate Guid. The sign bit is masked off, so the value is never
            // negative.
            Ecf = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        /// <summary>
        /// Aciona ações do modulo no cliente ao se preparar para excluir uma entidade
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }

        /// <summary>
        /// Executado durante a operação de salvar
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changeOperation"></param>
        public void OnSavingChanges(LjEtlLojaControleFiscalDomainService context, ChangeOperation changeOperation)
        {
            try
            {
                string param;
                using (var ctx = new ExtendedPOS9502())
                {
                    // The parameter is read from the POS9502 context, not the one the import uses.
                    // TrimEnd with no characters strips trailing whitespace before the name
                    // comparison.
                    var paramQry = ctx.PARAMETROS.Where(e => e.PARAMETRO.TrimEnd(new char[] { }).Equals("SERIE_CUPOM_FISCAL")).Select(e => e.VALOR_ATUAL);
                    param = paramQry.FirstOrDefault();
                }

                // Trimming removes padding from a fixed-width parameter value. A missing row falls
                // back to "CF".
                this.SerieNf = (param ?? "CF").Trim();
            }
            catch (Exception ex)
            {
                // Any failure, including a failed connection, is rethrown as DomainException with
                // the full message chain, so the save fails instead of keeping the old series.
                throw new DomainException(ex.GetCompleteMessage());
            }
        }
    }
}
