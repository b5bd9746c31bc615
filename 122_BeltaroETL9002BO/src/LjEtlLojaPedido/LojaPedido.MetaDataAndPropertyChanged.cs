/*
 * Builds the metadata that ties the LojaPedido entity to the POS9502.LOJA_PEDIDO entity set, and
 * leaves property-change handling to the base Entity class. CreateMetaDataMaps starts from the
 * base class's list of EdmEntityMetaData. It reuses the entry for POS9502.LOJA_PEDIDO if one
 * exists, otherwise it creates and appends one. It then adds one EdmEntityPropertydMap per mapped
 * property. The key flags mark Pedido plus CodigoFilialOrigem as the key, and a single foreign-key
 * link points to POS9502.CLIENTES_VAREJO.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    public partial class LojaPedido : Entity
    {
    
        #region Metadados
        /// <summary>
        /// Returns the base list with this entity's entry added or extended. There are 61 property
        /// maps in all: 60 plain or key columns of LOJA_PEDIDO, plus one foreign key. Everything is
        /// appended to whichever list object base.CreateMetaDataMaps() hands back, so that list
        /// carries the additions. Each call repeats the whole sequence of Add calls, so the result
        /// depends on the base returning the list in the same state each time.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Calling the base first keeps any maps it defines, for example maps contributed by an
            // inherited entity type. The entries below are layered on top of those rather than
            // replacing them.
            var metaDataMaps = base.CreateMetaDataMaps();
            // The match uses the string == operator, which is an exact, case-sensitive ordinal
            // comparison. "pos9502.loja_pedido" would therefore not match, and a second entry
            // would be created. If several entries share the name, FirstOrDefault picks the
            // earliest one in list order and the others are left untouched.
            var existingMap = metaDataMaps.Where(e => (e.QualifiedEntitySetName == "POS9502.LOJA_PEDIDO")).FirstOrDefault();
            // A null result means the base supplied nothing for this entity set. That is the
            // normal case unless some base type already maps the same set.
            if (existingMap == null)
            {
                // The new entry records the EDM type Beltaro.POS9502.EDM.LOJA_PEDIDO and the same
                // qualified set name used in the lookup. Those two values must stay identical, or
                // the next call's search would not find this entry. CheckExistence is set to true
                // only on this created entry. An entry found in the base list keeps whatever
                // CheckExistence value it already had.
                existingMap = new EdmEntityMetaData()
                {
                   CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO),   
                    QualifiedEntitySetName = "POS9502.LOJA_PEDIDO"
                };
                // The entry is added to the list before any property maps are attached, and
                // existingMap is the same object that now sits in the list. The PropertiesMap.Add
                // calls below are therefore visible through metaDataMaps without a second insert.
                metaDataMaps.Add(existingMap);
            }
            // Each map pairs a Source, the entity property name, with a Target, the upper-case
            // underscore column name. For example, CooDav maps to COO_DAV and SeqEcfCfDav maps to
            // SEQ_ECF_CF_DAV. No Add checks for an existing Source. If the reused entry already
            // held a map named Cre, it would now hold two.
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Cre", Target = "CRE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            // Plain column entries all share the same flag pattern: IsKey false, IsFK false, the
            // set name POS9502.LOJA_PEDIDO and RelationPropertyName LOJA_PEDIDO. Entries that
            // differ from this pattern are noted where they occur.
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Data", Target = "DATA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Frete", Target = "FRETE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Marca", Target = "MARCA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Modelo", Target = "MODELO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            // Pedido is the first of two entries with IsKey set to true. The second is
            // CodigoFilialOrigem further down. Together they form a composite key, so a row is
            // identified by both values and not by the order number alone. Both key entries set
            // TargetKeyName to an empty string, while the plain columns leave it unset.
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CooDav", Target = "COO_DAV", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Desconto", Target = "DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Entregue", Target = "ENTREGUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "TipoEcf", Target = "TIPO_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CanalOms", Target = "CANAL_OMS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Cancelado", Target = "CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CcfVenda", Target = "CCF_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CooVenda", Target = "COO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "PfPjEcf", Target = "PF_PJ_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "ChannelId", Target = "CHANNEL_ID", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "TituloDav", Target = "TITULO_DAV", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CpfCgcEcf", Target = "CPF_CGC_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Observacoes", Target = "OBSERVACOES", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "TipoPedido", Target = "TIPO_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            // VendedorFk carries IsFK = false and the LOJA_PEDIDO set name. Despite its suffix, it
            // is mapped exactly like the plain columns above.
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "VendedorFk", Target = "VENDEDOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataEntrega", Target = "DATA_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DavImpresso", Target = "DAV_IMPRESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "MfAdicional", Target = "MF_ADICIONAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SituacaoOms", Target = "SITUACAO_OMS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "TipoEntrega", Target = "TIPO_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "StatusPedido", Target = "STATUS_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodFormaPgto", Target = "COD_FORMA_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "OperacaoVenda", Target = "OPERACAO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SeqEcfCfDav", Target = "SEQ_ECF_CF_DAV", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SerieNfVenda", Target = "SERIE_NF_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Transportadora", Target = "TRANSPORTADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "NfNumeroVenda", Target = "NF_NUMERO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "OutrasDespesas", Target = "OUTRAS_DESPESAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SituacaoPedido", Target = "SITUACAO_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "UidAtendimento", Target = "UID_ATENDIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdAcaoCampanha", Target = "ID_ACAO_CAMPANHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdIntermediador", Target = "ID_INTERMEDIADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdPedidoOrigem", Target = "ID_PEDIDO_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LxPedidoOrigem", Target = "LX_PEDIDO_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LxStatusPedido", Target = "LX_STATUS_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "PrevisaoRetorno", Target = "PREVISAO_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdEntregaOrigem", Target = "ID_ENTREGA_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LxTipoPreVenda", Target = "LX_TIPO_PRE_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "NaoGravaCpfEcf", Target = "NAO_GRAVA_CPF_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdEquipamentoDav", Target = "ID_EQUIPAMENTO_DAV", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "PgtoIntermediador", Target = "PGTO_INTERMEDIADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DigitacaoEncerrada", Target = "DIGITACAO_ENCERRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CnpjEstabelecimento", Target = "CNPJ_ESTABELECIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            // CodigoFilialOrigem is the second key part paired with Pedido. Any code that looks
            // rows up or matches them through this metadata must supply both values. Removing
            // IsKey here would leave Pedido as the only key property in this map.
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodigoFilialOrigem", Target = "CODIGO_FILIAL_ORIGEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SequencialPreVenda", Target = "SEQUENCIAL_PRE_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdentificacaoCliente", Target = "IDENTIFICACAO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "OutrasDespesasItens", Target = "OUTRAS_DESPESAS_ITENS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            // CodigoFilialRetiradaFk, like VendedorFk, is flagged IsFK = false and uses the
            // LOJA_PEDIDO set name. No relationship is declared for it in this map.
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodigoFilialRetiradaFk", Target = "CODIGO_FILIAL_RETIRADA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO", RelationPropertyName = "LOJA_PEDIDO"});
            // This is the only entry with IsFK set to true. It is also the only one whose
            // QualifiedEntitySetName and RelationPropertyName name another set,
            // POS9502.CLIENTES_VAREJO, instead of LOJA_PEDIDO. It is still stored in the
            // LOJA_PEDIDO entry's PropertiesMap, and this method creates no separate
            // EdmEntityMetaData for CLIENTES_VAREJO.
            existingMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodigoCliente", Target = "CODIGO_CLIENTE", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"});
    
            // The returned list is the base list itself, now holding the LOJA_PEDIDO entry and its
            // 61 property maps alongside anything the base provided.
            return metaDataMaps;
        }
        #endregion
    
        #region Extensibility Method Definitions
        /// <summary>
        /// The override adds no behavior. Every PropertyChangedEventArgs goes unchanged to
        /// Entity.OnPropertyChanged, so notifications, including those for the mapped properties
        /// above, behave exactly as the base defines. The method is the hook for reacting to a
        /// particular e.PropertyName in this class.
        /// </summary>
        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The base call must stay in place. Dropping it would stop the base class from
            // handling change notifications for every property of this entity. Code placed after
            // it runs once the base has finished processing the event.
            base.OnPropertyChanged(e);
        }
        
        #endregion
    }
}
