/*
 * Builds the metadata that links the LojaCfSat entity to the LOJA_CF_SAT entity set of the POS9502
 * model, pairing each entity property with a column name. CreateMetaDataMaps takes the list that
 * the base class produces and finds or creates the entry for "POS9502.LOJA_CF_SAT". It then fills
 * that entry's PropertiesMap with one pairing per column and returns the whole list. Among those
 * pairings, only CODIGO_FILIAL and ID_LOJA_CF_SAT are marked as keys, and none is marked as a
 * foreign key. OnPropertyChanged passes change notifications straight to the base class.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data.Objects.SqlClient;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;

using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlSat {
    /// <summary>
    /// A class that represents a LOJA_CF_SAT entity
    /// </summary>
    public partial class LojaCfSat : Entity {

        /// <summary>
        /// Returns the list from the base class with the LOJA_CF_SAT entry added or extended. That
        /// list is changed in place, not copied, so the caller gets every entry the base produced
        /// plus this entity's maps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // Starting from the base result keeps every entry the base class registers; this
            // override only adds to the list and removes nothing.
            List<EdmEntityMetaData> edmEntityMetaDatas = base.CreateMetaDataMaps();
            // The lookup compares the qualified set name exactly, case included. FirstOrDefault
            // takes the first match, so if the base list held two entries with this name, only the
            // first would get the maps below. A null result means the base registered no entry for
            // this set.
            EdmEntityMetaData edmEntityMetaData = edmEntityMetaDatas.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_CF_SAT").FirstOrDefault();
            // When the base class has no entry for this set, a new one is made here. Otherwise the
            // existing entry is reused and keeps its own CheckExistence and EdmEntityType values,
            // because those are set only in this branch.
            if (edmEntityMetaData == null)
            {
                // CheckExistence is set to true and EdmEntityType points at the LOJA_CF_SAT class;
                // both are set only on an entry created here.
                edmEntityMetaData = new EdmEntityMetaData() { QualifiedEntitySetName = "POS9502.LOJA_CF_SAT", CheckExistence = true, EdmEntityType = typeof(LOJA_CF_SAT) };
                // Adding the entry puts it in the returned list. Because the list holds a
                // reference to the same object, the maps added afterwards appear in it as well, so
                // adding it before the maps are filled is fine.
                edmEntityMetaDatas.Add(edmEntityMetaData);
            }
            // Each map pairs an entity property name (Source) with a column name (Target). The
            // column name is the property name split at its capital letters, joined with
            // underscores and upper-cased, so Source "Obs" gives Target "OBS". PropertiesMap.Add
            // appends: if the entry taken from the base already held maps, these go after them and
            // are not merged with them.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Encargo", Target = "ENCARGO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Desconto", Target = "DESCONTO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            // Multi-word names follow the same rule: "SerieNf" becomes "SERIE_NF", because the
            // capital N starts a new word.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNf", Target = "SERIE_NF", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Terminal", Target = "TERMINAL", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CfNumero", Target = "CF_NUMERO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveCfe", Target = "CHAVE_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataSaida", Target = "DATA_SAIDA", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "StatusCfe", Target = "STATUS_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoOrigem", Target = "TIPO_ORIGEM", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UtcEmissao", Target = "UTC_EMISSAO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            // CodigoFilial is the first of the two maps with IsKey set to true. Only these two key
            // maps also set TargetKeyName, here to an empty string; the non-key maps leave it at
            // its default.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", RelationPropertyName = "LOJA_CF_SAT", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT", TargetKeyName = "" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NotaImpressa", Target = "NOTA_IMPRESSA", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GuidVendaSat", Target = "GUID_VENDA_SAT", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEquipamento", Target = "ID_EQUIPAMENTO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            // IdLojaCfSat is the second key map. Across all 48 maps, IsKey is true only here and
            // on CodigoFilial, and IsFK is false on every map.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdLojaCfSat", Target = "ID_LOJA_CF_SAT", RelationPropertyName = "LOJA_CF_SAT", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT", TargetKeyName = "" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LogStatusCfe", Target = "LOG_STATUS_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NotaCancelada", Target = "NOTA_CANCELADA", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UtcDataSaida", Target = "UTC_DATA_SAIDA", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            // "DataHoraSaida" becomes "DATA_HORA_SAIDA" under the same rule. Names starting with
            // Utc, such as "UtcDataSaida", are separate columns with their own maps.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraSaida", Target = "DATA_HORA_SAIDA", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FinEmissaoCfe", Target = "FIN_EMISSAO_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoEmissaoCfe", Target = "TIPO_EMISSAO_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataCancelamento", Target = "DATA_CANCELAMENTO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataContingencia", Target = "DATA_CONTINGENCIA", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraEmissao", Target = "DATA_HORA_EMISSAO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotalItens", Target = "VALOR_TOTAL_ITENS", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ObsInteresseFisco", Target = "OBS_INTERESSE_FISCO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataAutorizacaoCfe", Target = "DATA_AUTORIZACAO_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorAproxImpostos", Target = "VALOR_APROX_IMPOSTOS", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorImpostoAgregar", Target = "VALOR_IMPOSTO_AGREGAR", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CfNumeroCancelamento", Target = "CF_NUMERO_CANCELAMENTO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            // Letter groups written with one capital count as one word: "ChaveCfeCancelamento"
            // gives "CHAVE_CFE_CANCELAMENTO", so "Cfe" becomes "CFE".
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveCfeCancelamento", Target = "CHAVE_CFE_CANCELAMENTO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaConsumidorFinal", Target = "INDICA_CONSUMIDOR_FINAL", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "InformacaoComplementar", Target = "INFORMACAO_COMPLEMENTAR", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MotivoCancelamentoCfe", Target = "MOTIVO_CANCELAMENTO_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaturezaOperacaoCodigo", Target = "NATUREZA_OPERACAO_CODIGO", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UtcDataAutorizacaoCfe", Target = "UTC_DATA_AUTORIZACAO_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaPresencaComprador", Target = "INDICA_PRESENCA_COMPRADOR", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloAutorizacaoCfe", Target = "PROTOCOLO_AUTORIZACAO_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "JustificativaContingencia", Target = "JUSTIFICATIVA_CONTINGENCIA", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            // Every map repeats RelationPropertyName "LOJA_CF_SAT" and QualifiedEntitySetName
            // "POS9502.LOJA_CF_SAT", matching the entry it is added to. Mapping another column
            // takes one more line of the same shape, with both values set the same way.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloCancelamentoCfe", Target = "PROTOCOLO_CANCELAMENTO_CFE", RelationPropertyName = "LOJA_CF_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT" });
            // The returned list holds every entry the base produced. The first entry named
            // "POS9502.LOJA_CF_SAT" now also carries these 48 maps, appended after any maps it
            // already had.
            return edmEntityMetaDatas;
        }

        /// <summary>
        /// Overrides the change-notification hook but only forwards to the base, so property-change
        /// behaviour for LojaCfSat is whatever Entity provides. Handling for particular property
        /// names, if added below the base call, would run after the base handling.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            // Calling the base keeps the base class's notification handling for this type;
            // dropping this call would silence it, since this override does nothing else.
            base.OnPropertyChanged(e);
        }
    }
}
