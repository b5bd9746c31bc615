/*
 * Builds the column mapping metadata for the LOJA_VENDA sales table as a partial part of the
 * LojaVenda entity. CreateMetaDataMaps takes the list produced by the base Entity, finds or
 * creates the entry for the set named "Omni_Stage_ERP.LOJA_VENDA", and appends one property map
 * per column, each pairing an entity property name (Source) with a column name (Target). Four maps
 * carry IsKey = true and form the composite key; no map is marked as a foreign key. The list is
 * returned to the caller with this entry included, while OnPropertyChanged only defers to the base
 * class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq;
using Beltaro.Data;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    #region Microsoft.LightSwitch.Generated

    public partial class LojaVenda : Entity
    {
        /// <summary>
        /// Extends the base metadata rather than replacing it, so any entity sets the base already
        /// describes stay in the returned list next to LOJA_VENDA.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is the one that gets changed and returned, so every entry the base
            // produced is kept and only the LOJA_VENDA entry is created or extended.
            var entityMetaDataList = base.CreateMetaDataMaps();
            // Matching is by exact, case-sensitive string equality on the qualified set name;
            // FirstOrDefault takes the first match, so if the base list held two entries with this
            // name, only the first would get the maps below, and null means no entry exists yet.
            var entityMetaData = entityMetaDataList.Where(e => (e.QualifiedEntitySetName == "Omni_Stage_ERP.LOJA_VENDA")).FirstOrDefault();
            // Covers the case where the base list has no LOJA_VENDA entry; without it, the
            // PropertiesMap calls below would throw a NullReferenceException on the null
            // reference.
            if (entityMetaData == null)
            {
                // A new entry is bound to the generated LOJA_VENDA EDM type and gets
                // CheckExistence = true; an entry found in the base list keeps whatever type and
                // flags it already had, since none of those fields are set here.
                entityMetaData = new EdmEntityMetaData{EdmEntityType=typeof(global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA), CheckExistence=true, QualifiedEntitySetName="Omni_Stage_ERP.LOJA_VENDA"};
                // The new entry is added to the list before any maps are attached; because the
                // same object is then filled in below, the maps show up in the returned list
                // without a second Add.
                entityMetaDataList.Add(entityMetaData); 
            }

            // Each map repeats the same qualified set name and RelationPropertyName as the entry
            // that holds it, and every map in this method sets IsFK = false. Non-key maps leave
            // TargetKeyName unset, while the four key maps set it explicitly.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Fator", Target = "FATOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // Ticket is one of four key columns. The others are PrefixoErpOrigem (ID_BELTARO),
            // DataVenda (DATA_VENDA) and CodigoFilial (CODIGO_FILIAL). A sale row is matched only
            // by all four together, so two sales with the same ticket number but a different
            // branch, date or ID_BELTARO are separate rows. Changing any IsKey flag changes how
            // rows are matched.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // The source name and the column name differ here: PrefixoErpOrigem is written to
            // ID_BELTARO, not to a column named after the property. It is part of the composite
            // key.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // Periodo maps to PERIODO only; PeriodoFechamento further down is a separate property
            // with its own column, PERIODO_FECHAMENTO, so the two values travel independently.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Periodo", Target = "PERIODO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Comissao", Target = "COMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Desconto", Target = "DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // Terminal and TerminalPgto, like CodigoFilial and CodigoFilialPgto, are separate
            // maps; only CodigoFilial is part of the key, so a differing payment terminal or
            // payment branch does not turn a sale into a different row.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Vendedor", Target = "VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // Column names follow the property name split at each capital letter and upper-cased,
            // e.g. QtdeItem becomes QTDE_ITEM and ValorIpi becomes VALOR_IPI; the mapping is
            // spelled out in full per map, so renaming a property requires editing its Source
            // string here too.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="QtdeItem", Target = "QTDE_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="ValorIpi", Target = "VALOR_IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // DataVenda is the only date among the key maps; DataDigitacao, DataHoraCancelamento
            // and DataParaTransferencia are ordinary columns and do not take part in matching
            // rows.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="ValorPago", Target = "VALOR_PAGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // Source and Target are plain strings, so a typo in either is not caught at compile
            // time and only shows up when the map is used against the entity or the table.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CpfCgcEcf", Target = "CPF_CGC_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="ValorTiket", Target = "VALOR_TIKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="ValorTroca", Target = "VALOR_TROCA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="GerenteLoja", Target = "GERENTE_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // CodigoFilial is the last of the four key maps. Any map added with IsKey = true would
            // widen the composite key, and every existing row match would then depend on that
            // extra column as well.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="TerminalPgto", Target = "TERMINAL_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // DataDigitacao is a separate column from DataVenda and is not a key, so two records
            // that differ only in DataDigitacao still match the same row.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="DataDigitacao", Target = "DATA_DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="OperacaoVenda", Target = "OPERACAO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CodigoDesconto", Target = "CODIGO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="GerentePeriodo", Target = "GERENTE_PERIODO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="TicketImpresso", Target = "TICKET_IMPRESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="ValorCancelado", Target = "VALOR_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="IdAcaoCampanha", Target = "ID_ACAO_CAMPANHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="LancamentoCaixa", Target = "LANCAMENTO_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="QtdeTrocaTotal", Target = "QTDE_TROCA_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // ValorVendaBruta is mapped as a stored value like the other amounts; nothing in this
            // method computes or checks it against ValorPago, Desconto or ValorCancelado.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="ValorVendaBruta", Target = "VALOR_VENDA_BRUTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // CodigoFilialPgto is not a key even though it holds a branch code; only CodigoFilial
            // on the key map above decides which row a sale belongs to.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CodigoFilialPgto", Target = "CODIGO_FILIAL_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PeriodoFechamento", Target = "PERIODO_FECHAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="IdMotivoDevolucao", Target = "ID_MOTIVO_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="TotalQtdeCancelada", Target = "TOTAL_QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // The loyalty-related maps from here down (codes, NSU values, quantities and times)
            // are plain non-key columns, each sent under its own upper-cased name.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CodFidelidadeResgate", Target = "COD_FIDELIDADE_RESGATE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="NsuAcumuloFidelidade", Target = "NSU_ACUMULO_FIDELIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="NsuResgateFidelidade", Target = "NSU_RESGATE_FIDELIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="QtdeIxranoAcumulados", Target = "QTDE_IXRANO_ACUMULADOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="QtdeIxranoResgatados", Target = "QTDE_IXRANO_RESGATADOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CodFidelidadePrograma", Target = "COD_FIDELIDADE_PROGRAMA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // HoraAcumuloFidelidade and HoraResgateFidelidade each get their own column, separate
            // from any date column, since no map combines two properties into one Target.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="HoraAcumuloFidelidade", Target = "HORA_ACUMULO_FIDELIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="HoraResgateFidelidade", Target = "HORA_RESGATE_FIDELIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="SugestaoCodFormaPgto", Target = "SUGESTAO_COD_FORMA_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            // TerminalVendaSuspensa and TerminalVerndaSuspensa are different Source names, each
            // mapped to its own column, so they are two independent entries and dropping either
            // one leaves the other in place.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="TerminalVendaSuspensa", Target = "TERMINAL_VENDA_SUSPENSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{Source="TerminalVerndaSuspensa", Target = "TERMINAL_VERNDA_SUSPENSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA"});



            // The returned list is the base list itself, now holding the LOJA_VENDA entry; a
            // caller that keeps the entry object sees the maps added above.
            return entityMetaDataList;
        }

        /// <summary>
        /// Adds no behaviour of its own: the event args are passed straight to the base, so
        /// property change handling for LojaVenda is the same as for any Entity.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Keeping this call is what preserves the base notification; removing it would
            // silently stop change handling for every property of this entity.
            base.OnPropertyChanged(e);
        }
    }

    #endregion Microsoft.LightSwitch.Generated
}
