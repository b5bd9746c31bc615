#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using System.ComponentModel;

    /// <summary>
    /// Class representing the LojaPedido Business Object
    /// </summary>
    public partial class LojaPedido : Beltaro.Data.Entity
    {
        /// <summary>
        /// Create Class mapping resources
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base result keeps any entries the base Entity already defines.
            // This method only adds to that list and later returns the same instance, so the
            // caller sees the base entries and the LOJA_PEDIDO entry together.
            var metaStore = base.CreateMetaDataMaps();

            // The lookup uses the qualified set name, the same literal that every property map
            // below repeats. FirstOrDefault returns the first match or null, so if the base list
            // ever held two entries with this name, only the first would receive the maps added
            // here.
            var metaEntity = metaStore.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_PEDIDO").FirstOrDefault();
            // When the base supplies no entry for this set, one is built here, so the rest of the
            // method can rely on metaEntity being non-null. When the base does supply one, that
            // object is reused and its PropertiesMap is extended rather than replaced, so any maps
            // it already holds stay in place alongside the ones added below.
            if (metaEntity == null)
            {
                // The new entry ties the set name to the EDM type POS9508.EDM.LOJA_PEDIDO and sets
                // CheckExistence to false. The property maps are not part of this initializer;
                // they are added afterwards, so one code path fills both a fresh entry and an
                // entry taken from the base list.
                metaEntity = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(POS9508.EDM.LOJA_PEDIDO),
                    QualifiedEntitySetName = "POS9508.LOJA_PEDIDO"
                };
                // This Add makes the freshly built entry part of the returned list. Without it,
                // the maps below would be attached to an object that the caller never receives.
                metaStore.Add(metaEntity);
            }

            // Every map below sets the same QualifiedEntitySetName and RelationPropertyName and
            // pairs a Source property name with a Target column name. In each pair the Target is
            // the Source split at its capital letters, joined with underscores and upper-cased.
            // For example, Cre gives CRE here, and CooDav further down gives COO_DAV.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Cre",
                Target = "CRE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // Obs maps to OBS. A separate Observacoes map further down goes to OBSERVACOES, so the
            // two source names stay distinct and neither entry stands in for the other.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Obs",
                Target = "OBS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Data",
                Target = "DATA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Frete",
                Target = "FRETE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Marca",
                Target = "MARCA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Modelo",
                Target = "MODELO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // Pedido is the first of the two maps with IsKey true; the other is
            // CodigoFilialOrigem. Key entries are also the only ones that set TargetKeyName, while
            // every other map leaves it unassigned. Together these two flags mark two columns of
            // LOJA_PEDIDO as key, so changing either one changes which columns this metadata
            // reports as key.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Pedido",
                Target = "PEDIDO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // CooDav becomes COO_DAV because each inner capital starts a new underscore-separated
            // word in the target. Every multi-word source in this list is converted the same way.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CooDav",
                Target = "COO_DAV",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // LxHash maps to LX_HASH. The Lx prefix is treated like any other word, as it is in
            // LxPedidoOrigem, LxStatusPedido and LxTipoPreVenda below.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxHash",
                Target = "LX_HASH",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Desconto",
                Target = "DESCONTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Entregue",
                Target = "ENTREGUE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoEcf",
                Target = "TIPO_ECF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Vendedor",
                Target = "VENDEDOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CanalOms",
                Target = "CANAL_OMS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Cancelado",
                Target = "CANCELADO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CcfVenda",
                Target = "CCF_VENDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CooVenda",
                Target = "COO_VENDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // PfPjEcf shows that short two-letter words are split the same way: Pf, Pj and Ecf
            // give PF_PJ_ECF.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PfPjEcf",
                Target = "PF_PJ_ECF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // ChannelId maps to CHANNEL_ID and is a plain value like its neighbours. IsFK stays
            // false here, as it does on every map, so nothing in this list is declared as a
            // foreign key.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ChannelId",
                Target = "CHANNEL_ID",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "QtdeTotal",
                Target = "QTDE_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TituloDav",
                Target = "TITULO_DAV",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // CpfCgcEcf splits into three words, which gives CPF_CGC_ECF.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CpfCgcEcf",
                Target = "CPF_CGC_ECF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Observacoes",
                Target = "OBSERVACOES",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoPedido",
                Target = "TIPO_PEDIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // ValorTotal gives VALOR_TOTAL. Like QtdeTotal above, this two-word source keeps both
            // of its words in the target.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorTotal",
                Target = "VALOR_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataEntrega",
                Target = "DATA_ENTREGA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DavImpresso",
                Target = "DAV_IMPRESSO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MfAdicional",
                Target = "MF_ADICIONAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SituacaoOms",
                Target = "SITUACAO_OMS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoEntrega",
                Target = "TIPO_ENTREGA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "StatusPedido",
                Target = "STATUS_PEDIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // CodFormaPgto gives COD_FORMA_PGTO. Abbreviated words such as Cod and Pgto are
            // carried over unchanged apart from being upper-cased.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodFormaPgto",
                Target = "COD_FORMA_PGTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // CodigoCliente is mapped as a plain column with IsFK false, like the other Codigo and
            // Id names in this list.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoCliente",
                Target = "CODIGO_CLIENTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "OperacaoVenda",
                Target = "OPERACAO_VENDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // SeqEcfCfDav gives SEQ_ECF_CF_DAV. In this four-word case every capital opens a new
            // word, including the one in the two-letter Cf.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SeqEcfCfDav",
                Target = "SEQ_ECF_CF_DAV",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SerieNfVenda",
                Target = "SERIE_NF_VENDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Transportadora",
                Target = "TRANSPORTADORA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NfNumeroVenda",
                Target = "NF_NUMERO_VENDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "OutrasDespesas",
                Target = "OUTRAS_DESPESAS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SituacaoPedido",
                Target = "SITUACAO_PEDIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // UidAtendimento gives UID_ATENDIMENTO. Uid counts as one word because only its first
            // letter is a capital.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UidAtendimento",
                Target = "UID_ATENDIMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoTabPreco",
                Target = "CODIGO_TAB_PRECO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdAcaoCampanha",
                Target = "ID_ACAO_CAMPANHA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdIntermediador",
                Target = "ID_INTERMEDIADOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdPedidoOrigem",
                Target = "ID_PEDIDO_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxPedidoOrigem",
                Target = "LX_PEDIDO_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxStatusPedido",
                Target = "LX_STATUS_PEDIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PrevisaoRetorno",
                Target = "PREVISAO_RETORNO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdEntregaOrigem",
                Target = "ID_ENTREGA_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // LxTipoPreVenda gives LX_TIPO_PRE_VENDA. Pre and Venda are separate words in the
            // source, so they are also separated in the target.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxTipoPreVenda",
                Target = "LX_TIPO_PRE_VENDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NaoGravaCpfEcf",
                Target = "NAO_GRAVA_CPF_ECF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdEquipamentoDav",
                Target = "ID_EQUIPAMENTO_DAV",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // PgtoIntermediador is a different column from IdIntermediador above. Both share the
            // Intermediador word, but each maps to its own target.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PgtoIntermediador",
                Target = "PGTO_INTERMEDIADOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DigitacaoEncerrada",
                Target = "DIGITACAO_ENCERRADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CnpjEstabelecimento",
                Target = "CNPJ_ESTABELECIMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // CodigoFilialOrigem is the second key and uses the same IsKey and TargetKeyName
            // settings as Pedido. CodigoFilialRetirada, a few entries down, shares the Codigo and
            // Filial words but is not a key, so take care not to mix the two up when editing
            // flags.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoFilialOrigem",
                Target = "CODIGO_FILIAL_ORIGEM",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // SequencialPreVenda is a plain column and is separate from the SeqEcfCfDav map above.
            // The two targets differ, so neither entry covers the other.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SequencialPreVenda",
                Target = "SEQUENCIAL_PRE_VENDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdentificacaoCliente",
                Target = "IDENTIFICACAO_CLIENTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // OutrasDespesasItens adds a third word to the OutrasDespesas name above and has its
            // own target, OUTRAS_DESPESAS_ITENS. The shorter map does not cover it.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "OutrasDespesasItens",
                Target = "OUTRAS_DESPESAS_ITENS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // CodigoFilialRetirada is mapped with IsKey false, unlike CodigoFilialOrigem just
            // above it.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoFilialRetirada",
                Target = "CODIGO_FILIAL_RETIRADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // DataParaTransferencia is the last map added. With it this method adds sixty-one maps
            // in all for LOJA_PEDIDO, and two of them are keys.
            metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO",
                RelationPropertyName = "LOJA_PEDIDO"
            });
            // Returns the same list instance that base.CreateMetaDataMaps produced, not a new one.
            // It now holds the LOJA_PEDIDO entry with every map appended above.
            return metaStore;
        }

        /// <summary>
        /// Called when property changed.
        /// </summary>
        /// <param name="e">Arguments from event.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Passes each property change straight to the base Entity with no extra handling.
            // LojaPedido therefore adds no reaction of its own to property changes here; any
            // per-property logic would sit before or after this call.
            base.OnPropertyChanged(e);
        }
    }
}

#pragma warning restore 1591
