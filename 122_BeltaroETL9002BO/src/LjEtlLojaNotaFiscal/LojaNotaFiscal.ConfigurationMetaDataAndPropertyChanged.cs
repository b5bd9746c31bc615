/*
 * Builds the property-to-column mapping metadata for this entity: it takes the metadata list from
 * the base class, finds or creates the entry for the POS9502.LOJA_NOTA_FISCAL entity set, and
 * appends one map per column to that entry. The only state involved is the list returned by the
 * base call and the single entry found or created in it; every map is appended to that entry's
 * PropertiesMap. There are 76 column maps for LOJA_NOTA_FISCAL, three of them flagged as key, plus
 * one map flagged as a foreign key that names POS9502.CLIENTES_VAREJO. The same list is returned,
 * so callers also see every entry the base class put there. The partial class also overrides
 * OnPropertyChanged, which only passes the event arguments on to the base class.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using System.Data;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    public partial class LojaNotaFiscal : Entity
    {
        /// <summary>
        /// Método onde são criados os mapas nomeados da entidade principal e filhas (Generated Code)
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // This one variable holds first the result of the lookup and then, if the lookup
            // missed, the newly created entry. Every Add call below goes through this reference,
            // so all maps land on whichever entry it points to.
            EdmEntityMetaData meta;
            // The base call runs first so that the inherited maps are kept; this method only adds
            // to the list it gets back. If the base returns an empty list, the lookup below finds
            // nothing and a fresh entry is created and appended.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // Metadados para a entidade LOJA_NOTA_FISCAL
            meta = maps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_NOTA_FISCAL").FirstOrDefault();
            // The lookup yields null when no entry has exactly this QualifiedEntitySetName. String
            // == compares ordinally and is case-sensitive, so an entry named
            // "pos9502.LOJA_NOTA_FISCAL" would not match and a second entry would be created. If
            // several entries match, FirstOrDefault picks the first and only that one receives the
            // maps below.
            if (meta == null)
            {
                // A new entry binds the entity set name to the CLR type LOJA_NOTA_FISCAL and sets
                // CheckExistence to true. When the base already supplied a matching entry, this
                // initializer is skipped. The inherited entry then keeps its own EdmEntityType and
                // CheckExistence values, and only its PropertiesMap is extended.
                meta = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(LOJA_NOTA_FISCAL), QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL" };
                // The Add is what makes the new entry reachable from the returned list. Without
                // it, the 77 property maps added below would sit on an object that no caller ever
                // sees.
                maps.Add(meta);
            }
            // From here on, each Add appends one map: Source is the entity property name and
            // Target is the column name, written as the upper-case words of Source joined by
            // underscores. For example, "Obs" becomes "OBS" and "TranspUf" becomes "TRANSP_UF".
            // Plain columns set IsKey and IsFK to false and repeat the parent set in
            // QualifiedEntitySetName and RelationPropertyName. Nothing checks for an existing map
            // with the same Source, so an entry that already held these maps would end up holding
            // them twice.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Obs",
                Target = "OBS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // Pin follows the same plain-column pattern. Target is a literal string and is not
            // derived from Source at runtime, so renaming a property means editing both strings by
            // hand.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Pin",
                Target = "PIN",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Frete",
                Target = "FRETE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Seguro",
                Target = "SEGURO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Emissao",
                Target = "EMISSAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Empresa",
                Target = "EMPRESA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Encargo",
                Target = "ENCARGO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Volumes",
                Target = "VOLUMES",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Desconto",
                Target = "DESCONTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // This is the first of the three key columns of LOJA_NOTA_FISCAL. Only SerieNf,
            // NfNumero and CodigoFilial set IsKey to true. Only these three and the foreign-key
            // map at the end assign TargetKeyName; every other map leaves it at its default.
            // Flipping IsKey on any map changes the set of columns that make up the key.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SerieNf",
                Target = "SERIE_NF",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // ChaveNfe is a plain column despite its name. IsKey is false, so it plays no part in
            // the key formed by SERIE_NF, NF_NUMERO and CODIGO_FILIAL.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ChaveNfe",
                Target = "CHAVE_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // This is the second key column. Together with SERIE_NF and CODIGO_FILIAL, it forms a
            // composite key of three columns. A row is therefore identified by the combination of
            // the three values, not by NF_NUMERO alone.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NfNumero",
                Target = "NF_NUMERO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TranspUf",
                Target = "TRANSP_UF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // CodClifor is mapped as an ordinary column with IsFK false. No relation to another
            // entity set is declared for it here.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodClifor",
                Target = "COD_CLIFOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataSaida",
                Target = "DATA_SAIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PesoBruto",
                Target = "PESO_BRUTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "QtdeTotal",
                Target = "QTDE_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "StatusNfe",
                Target = "STATUS_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // The map entries are laid out by the length of Target and then alphabetically.
            // TRANSP_CGC, for example, sits among the other ten-character targets. Because the
            // list keeps insertion order, this is also the order in which a reader of
            // PropertiesMap meets them.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TranspCgc",
                Target = "TRANSP_CGC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Priorizacao",
                Target = "PRIORIZACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Recebimento",
                Target = "RECEBIMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoOrigem",
                Target = "TIPO_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoVolume",
                Target = "TIPO_VOLUME",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // UtcEmissao, Emissao and DataHoraEmissao each map to their own column. These maps
            // pair names only; nothing here relates these columns to each other or converts
            // between them.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UtcEmissao",
                Target = "UTC_EMISSAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorTotal",
                Target = "VALOR_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MarcaVolume",
                Target = "MARCA_VOLUME",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PesoLiquido",
                Target = "PESO_LIQUIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TpNfDebito",
                Target = "TP_NF_DEBITO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TranspPfPj",
                Target = "TRANSP_PF_PJ",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // This is the third and last key column. It appears among the thirteen-character
            // targets rather than next to the other two keys, because placement follows the layout
            // order and key status comes only from IsKey being true.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // FreteAPagar shows how a single-letter word gets its own segment: Frete, A, Pagar
            // become FRETE_A_PAGAR. Keep that spelling exact when editing.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "FreteAPagar",
                Target = "FRETE_A_PAGAR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NotaImpressa",
                Target = "NOTA_IMPRESSA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "RegistroDpec",
                Target = "REGISTRO_DPEC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TpNfCredito",
                Target = "TP_NF_CREDITO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TranspCidade",
                Target = "TRANSP_CIDADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // LogStatusNfe and StatusNfe are separate maps to separate columns, LOG_STATUS_NFE and
            // STATUS_NFE. Neither is a key.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LogStatusNfe",
                Target = "LOG_STATUS_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NotaCancelada",
                Target = "NOTA_CANCELADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "QtdeCancelada",
                Target = "QTDE_CANCELADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Transportadora",
                Target = "TRANSPORTADORA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // UtcDataSaida, DataSaida and DataHoraSaida likewise map to three independent columns
            // with no link between them in this metadata.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UtcDataSaida",
                Target = "UTC_DATA_SAIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataHoraSaida",
                Target = "DATA_HORA_SAIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "FinEmissaoNfe",
                Target = "FIN_EMISSAO_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TpEnteGoverno",
                Target = "TP_ENTE_GOVERNO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TpOperGoverno",
                Target = "TP_OPER_GOVERNO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TranspEndereco",
                Target = "TRANSP_ENDERECO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorCancelado",
                Target = "VALOR_CANCELADO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "GerarAutomatico",
                Target = "GERAR_AUTOMATICO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // IdIntermediador and PgtoIntermediador are both plain columns. Neither declares a
            // relation to another entity set.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdIntermediador",
                Target = "ID_INTERMEDIADOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SequencialUnico",
                Target = "SEQUENCIAL_UNICO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoEmissaoNfe",
                Target = "TIPO_EMISSAO_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TranspInscricao",
                Target = "TRANSP_INSCRICAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // CodigoClienteFk maps to CODIGO_CLIENTE_FK but has IsFK set to false and names the
            // parent set LOJA_NOTA_FISCAL. Here it is therefore a plain column of the note table.
            // It is a separate map from the CodigoCliente entry at the end, which is the one
            // flagged IsFK.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoClienteFk",
                Target = "CODIGO_CLIENTE_FK",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataCancelamento",
                Target = "DATA_CANCELAMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataContingencia",
                Target = "DATA_CONTINGENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataHoraEmissao",
                Target = "DATA_HORA_EMISSAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorTotalItens",
                Target = "VALOR_TOTAL_ITENS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataRegistroDpec",
                Target = "DATA_REGISTRO_DPEC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PgtoIntermediador",
                Target = "PGTO_INTERMEDIADOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ObsInteresseFisco",
                Target = "OBS_INTERESSE_FISCO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TranspRazaoSocial",
                Target = "TRANSP_RAZAO_SOCIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataAutorizacaoNfe",
                Target = "DATA_AUTORIZACAO_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorAproxImpostos",
                Target = "VALOR_APROX_IMPOSTOS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // SerieNfReferenciada has IsKey false. Only the unsuffixed SerieNf takes part in the
            // key, so the referenced series is stored as an ordinary column.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SerieNfReferenciada",
                Target = "SERIE_NF_REFERENCIADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorImpostoAgregar",
                Target = "VALOR_IMPOSTO_AGREGAR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // NfNumeroReferenciada is the same: an ordinary column, unlike the key column
            // NF_NUMERO.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NfNumeroReferenciada",
                Target = "NF_NUMERO_REFERENCIADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "RedutorCompraGoverno",
                Target = "REDUTOR_COMPRA_GOVERNO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IndicaConsumidorFinal",
                Target = "INDICA_CONSUMIDOR_FINAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "InformacaoComplementar",
                Target = "INFORMACAO_COMPLEMENTAR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MotivoCancelamentoNfe",
                Target = "MOTIVO_CANCELAMENTO_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NaturezaOperacaoCodigo",
                Target = "NATUREZA_OPERACAO_CODIGO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // UtcDataAutorizacaoNfe and DataAutorizacaoNfe map to two distinct columns,
            // UTC_DATA_AUTORIZACAO_NFE and DATA_AUTORIZACAO_NFE, with no relation between them
            // declared here.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UtcDataAutorizacaoNfe",
                Target = "UTC_DATA_AUTORIZACAO_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IndicaPresencaComprador",
                Target = "INDICA_PRESENCA_COMPRADOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ProtocoloAutorizacaoNfe",
                Target = "PROTOCOLO_AUTORIZACAO_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "JustificativaContingencia",
                Target = "JUSTIFICATIVA_CONTINGENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });
            // This is the last map tagged with POS9502.LOJA_NOTA_FISCAL. That brings the count to
            // 76 such maps: 73 plain columns and the three key columns.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ProtocoloCancelamentoNfe",
                Target = "PROTOCOLO_CANCELAMENTO_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL",
                RelationPropertyName = "LOJA_NOTA_FISCAL"
            });

            // This is the only map in the method with IsFK set to true. It is appended to the same
            // meta.PropertiesMap as the column maps, yet its QualifiedEntitySetName and
            // RelationPropertyName both name CLIENTES_VAREJO. The method neither looks up nor
            // creates a separate metadata entry for POS9502.CLIENTES_VAREJO; the relation exists
            // only as this map on the note's entry.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoCliente",
                Target = "CODIGO_CLIENTE",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });

            // The returned list is the same instance the base call produced. It grows by one
            // element only when the lookup missed. When the lookup hit, the count stays the same
            // and the matching entry has been extended in place with all 77 maps.
            return maps;
        }
        
        /// <summary>
        /// The override passes the event arguments, null included, to the base implementation
        /// unchanged. The behaviour is therefore the same as not overriding. Any handling for this
        /// entity's property changes would go here.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The base call must stay. Removing it would drop whatever the base implementation
            // does on each property change for this entity.
            base.OnPropertyChanged(e);
        }
    }
}
