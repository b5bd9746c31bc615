/*
 * Links loose child records in a RIA Services change set to a store sale entity, and exposes the
 * sale's columns as change-tracked properties. AdjustHierarchyForSaving scans the change set four
 * times, once each for instalments, products, exchanges and salespeople. A child qualifies only if
 * it has no parent, carries no association map, and matches this sale on its key fields. Each
 * linked child gets its LojaVenda reference and a map pointing back at this sale's entry index,
 * and the sale's own map gets the children's indices. Each property setter does nothing when the
 * value is unchanged; otherwise it validates, raises the changing notification, stores the value
 * and raises the changed notification, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Xml.Serialization;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    public partial class LojaVenda : Entity
    {
    	/// <summary>
    	/// Returns true if at least one of the four child groups was attached during this call, and
    	/// false if the change set was left untouched. The entity argument must be the change set
    	/// entry that wraps this instance, because its index is written into every child's
    	/// "LojaVenda" association and its Associations map is extended.
    	/// </summary>
    	public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// Starts false and is set to true by whichever of the four blocks links children, so
			// one linked group is enough to return true.
			bool returnValue = false;
			// An instalment qualifies only if it has no LojaVenda yet and both Associations and
			// OriginalAssociations are null. It must also match this sale on PrefixoErpOrigem,
			// CodigoFilial, Terminal and LancamentoCaixa. Children linked earlier now have a
			// parent and an association map, so a second call or another sale's call cannot claim
			// them again.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> parentLojaVendaParcelasChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaParcelas && ((LojaVendaParcelas)e.Entity).LojaVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaParcelas)e.Entity).PrefixoErpOrigem == PrefixoErpOrigem &&((LojaVendaParcelas)e.Entity).CodigoFilial == CodigoFilial &&((LojaVendaParcelas)e.Entity).Terminal == Terminal &&((LojaVendaParcelas)e.Entity).LancamentoCaixa == LancamentoCaixa).ToList();
			// The empty-list check keeps an already populated LojaVendaParcelasList from being
			// replaced. It also prevents a second "LojaVendaParcelasList" key from reaching the
			// Dictionary.Add below, which would throw on a duplicate key.
			if (parentLojaVendaParcelasChanges.Count > 0 && LojaVendaParcelasList.Count() == 0)
			{
				// The matched instalments replace the navigation list in change set order, so the
				// list and the index array built below line up element by element.
				LojaVendaParcelasList = parentLojaVendaParcelasChanges.Select(e => (LojaVendaParcelas)e.Entity).ToList();
				List<int> associations = new List<int>();
				// This position is the number every child will point back to. For example, if the
				// sale is entry 0 and two instalments sit at entries 3 and 5, each instalment gets
				// {"LojaVenda": [0]}. If the entry is not in the collection, IndexOf yields -1 and
				// that is what gets stored.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry change in parentLojaVendaParcelasChanges)
				{
					// Collects each child's position in the change set. With instalments at
					// entries 3 and 5, the sale ends up with "LojaVendaParcelasList" mapped to [3,
					// 5].
					associations.Add(changeSet.ChangeSetEntries.IndexOf(change));
					((LojaVendaParcelas)change.Entity).LojaVenda = this;
					// The filter guarantees this child's Associations was null, so a fresh
					// dictionary is created. It must be a Dictionary because the next line casts
					// to that type in order to Add.
					change.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
					((System.Collections.Generic.Dictionary<string, int[]>)change.Associations).Add("LojaVenda", new int[] { thisIndex });
				}
				// Set once the instalments are wired up, whatever the other three blocks do later.
				returnValue = true;
				// The map is created only when missing, so keys added by an earlier block in this
				// same call survive. Each block adds its own distinct list key.
				if (entity.Associations == null) {
					entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				}
				((System.Collections.Generic.Dictionary<string, int[]>)entity.Associations).Add("LojaVendaParcelasList", associations.ToArray());
			}
			// Products, exchanges and salespeople are matched on PrefixoErpOrigem, CodigoFilial,
			// Ticket and DataVenda instead of the Terminal and LancamentoCaixa pair used for
			// instalments. Parent-less children that share only part of that key are not picked
			// up.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> parentLojaVendaProdutoChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaProduto && ((LojaVendaProduto)e.Entity).LojaVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaProduto)e.Entity).PrefixoErpOrigem == PrefixoErpOrigem &&((LojaVendaProduto)e.Entity).CodigoFilial == CodigoFilial &&((LojaVendaProduto)e.Entity).Ticket == Ticket &&((LojaVendaProduto)e.Entity).DataVenda == DataVenda).ToList();
			// Same guard as for instalments: an existing LojaVendaProdutoList is kept, and the
			// "LojaVendaProdutoList" key is added at most once per successful call.
			if (parentLojaVendaProdutoChanges.Count > 0 && LojaVendaProdutoList.Count() == 0)
			{
				// Replaces the product list with the matched entities, in the same order as the
				// indices gathered below.
				LojaVendaProdutoList = parentLojaVendaProdutoChanges.Select(e => (LojaVendaProduto)e.Entity).ToList();
				List<int> associations = new List<int>();
				// Recomputed per block with the same IndexOf lookup, so every child group points
				// at the same sale index.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// For each product: record its index, set its LojaVenda to this sale, and give it
				// a new single-key map pointing back at thisIndex.
				foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry change in parentLojaVendaProdutoChanges)
				{
					associations.Add(changeSet.ChangeSetEntries.IndexOf(change));
					((LojaVendaProduto)change.Entity).LojaVenda = this;
					change.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
					((System.Collections.Generic.Dictionary<string, int[]>)change.Associations).Add("LojaVenda", new int[] { thisIndex });
				}
				// Any block that links children makes the method report true.
				returnValue = true;
				// The instalment block may already have created this map; in that case the product
				// indices are added next to its key.
				if (entity.Associations == null) {
					entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				}
				((System.Collections.Generic.Dictionary<string, int[]>)entity.Associations).Add("LojaVendaProdutoList", associations.ToArray());
			}
			// Exchanges use the same Ticket and DataVenda key as products, and the same no-parent,
			// no-association conditions.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> parentLojaVendaTrocaChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaTroca && ((LojaVendaTroca)e.Entity).LojaVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaTroca)e.Entity).PrefixoErpOrigem == PrefixoErpOrigem &&((LojaVendaTroca)e.Entity).CodigoFilial == CodigoFilial &&((LojaVendaTroca)e.Entity).Ticket == Ticket &&((LojaVendaTroca)e.Entity).DataVenda == DataVenda).ToList();
			// Linking is skipped when LojaVendaTrocaList already has items, even if unlinked
			// matching exchanges exist in the change set.
			if (parentLojaVendaTrocaChanges.Count > 0 && LojaVendaTrocaList.Count() == 0)
			{
				// The matched exchange entities become the sale's exchange list.
				LojaVendaTrocaList = parentLojaVendaTrocaChanges.Select(e => (LojaVendaTroca)e.Entity).ToList();
				List<int> associations = new List<int>();
				// Each exchange will receive [thisIndex] under "LojaVenda".
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Each exchange gets its parent reference and a fresh back-pointing map, and its
				// own index is appended to the list for the sale.
				foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry change in parentLojaVendaTrocaChanges)
				{
					associations.Add(changeSet.ChangeSetEntries.IndexOf(change));
					((LojaVendaTroca)change.Entity).LojaVenda = this;
					change.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
					((System.Collections.Generic.Dictionary<string, int[]>)change.Associations).Add("LojaVenda", new int[] { thisIndex });
				}
				// Exchanges linked, so the method will return true.
				returnValue = true;
				// The map is reused if earlier blocks created it, so their keys are kept.
				if (entity.Associations == null) {
					entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				}
				((System.Collections.Generic.Dictionary<string, int[]>)entity.Associations).Add("LojaVendaTrocaList", associations.ToArray());
			}
			// Salespeople are filtered with the same key and state conditions as products and
			// exchanges.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> parentLojaVendaVendedoresChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaVendedores && ((LojaVendaVendedores)e.Entity).LojaVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaVendedores)e.Entity).PrefixoErpOrigem == PrefixoErpOrigem &&((LojaVendaVendedores)e.Entity).CodigoFilial == CodigoFilial &&((LojaVendaVendedores)e.Entity).Ticket == Ticket &&((LojaVendaVendedores)e.Entity).DataVenda == DataVenda).ToList();
			// A populated LojaVendaVendedoresList blocks relinking and a duplicate
			// "LojaVendaVendedoresList" key.
			if (parentLojaVendaVendedoresChanges.Count > 0 && LojaVendaVendedoresList.Count() == 0)
			{
				// The matched salesperson entities become the sale's salesperson list.
				LojaVendaVendedoresList = parentLojaVendaVendedoresChanges.Select(e => (LojaVendaVendedores)e.Entity).ToList();
				List<int> associations = new List<int>();
				// Same index lookup as the other blocks.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Each salesperson is tied to this sale, and its change set index is recorded for
				// the sale's association entry.
				foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry change in parentLojaVendaVendedoresChanges)
				{
					associations.Add(changeSet.ChangeSetEntries.IndexOf(change));
					((LojaVendaVendedores)change.Entity).LojaVenda = this;
					change.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
					((System.Collections.Generic.Dictionary<string, int[]>)change.Associations).Add("LojaVenda", new int[] { thisIndex });
				}
				// Salespeople linked; true is returned.
				returnValue = true;
				// Created only when no earlier block made the map.
				if (entity.Associations == null) {
					entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				}
				((System.Collections.Generic.Dictionary<string, int[]>)entity.Associations).Add("LojaVendaVendedoresList", associations.ToArray());
			}
			// True if any of the four groups was attached, false if none matched or every list was
			// already populated.
			return returnValue;
		}



    // To get help about attributes, press F1 in any attribute name.
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.COD_FIDELIDADE_PROGRAMA")]
    [XmlAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "CodFidelidadePrograma")]
    [DisplayAttribute(Name = "Cod Fidelidade Programa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
    [EditableAttribute(true)]
    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.COD_FIDELIDADE_PROGRAMA]")]
                public Nullable<int> CodFidelidadePrograma
                {
                    // Returns the stored value as is; null means no loyalty programme code has
                    // been set.
                    get
                    {
                        return this._CodFidelidadePrograma;
                    }
                    // The lifted != on Nullable<int> treats null and null as equal, while null and
                    // 5, or 5 and 6, count as different. Only a real change triggers validation
                    // and the notifications.
                    set
                    {
                        if ((this._CodFidelidadePrograma != value))
                        {
                            // Validation runs on the incoming value before any notification and
                            // before the field changes, so it sees the old value still in place.
                            this.ValidateProperty("CodFidelidadePrograma", value);
                            // The changing notification comes before the write and the changed
                            // notification after it, so listeners see the old value first and then
                            // the new one.
                            this.RaiseDataMemberChanging("CodFidelidadePrograma");
                            this._CodFidelidadePrograma = value;
                            this.RaiseDataMemberChanged("CodFidelidadePrograma");
                        }
                    }
                }
                
                // To get help about attributes, press F1 in any attribute name.
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.COD_FIDELIDADE_RESGATE")]
                [XmlAttribute()]
                [DataMember(EmitDefaultValue = true, Name = "CodFidelidadeResgate")]
                [DisplayAttribute(Name = "Cod Fidelidade Resgate", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [RoundtripOriginal()]
                [EditableAttribute(true)]
                [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.COD_FIDELIDADE_RESGATE]")]
                public Nullable<int> CodFidelidadeResgate
                {
                    // Returns the stored value as is, including null.
                    get
                    {
                        return this._CodFidelidadeResgate;
                    }
                    set
                    {
                        // Same lifted comparison as CodFidelidadePrograma: null compared with null
                        // counts as unchanged.
                        if ((this._CodFidelidadeResgate != value))
                        {
                            // Same order as every other setter: validate, raise changing, write
                            // the field, raise changed.
                            this.ValidateProperty("CodFidelidadeResgate", value);
                            this.RaiseDataMemberChanging("CodFidelidadeResgate");
                            this._CodFidelidadeResgate = value;
                            this.RaiseDataMemberChanged("CodFidelidadeResgate");
                        }
                    }
                }
                
                // To get help about attributes, press F1 in any attribute name.
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.CODIGO_CLIENTE")]
                [DataMember(EmitDefaultValue = true, Name = "CodigoCliente")]
                [XmlAttribute()]
                [DisplayAttribute(Name = "Codigo Cliente", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [RoundtripOriginal()]
                [EditableAttribute(true)]
                [BeltaroStringLength(14)]
                [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_CLIENTE]")]
                public string CodigoCliente
                {
                    // Returns the field unchanged, with no normalisation, so null and an empty
                    // string stay distinct here.
                    get
                    {
                        return this._CodigoCliente;
                    }
                    set
                    {
                        // String != compares by value, so assigning an equal string held in a
                        // different instance does nothing.
                        if ((this._CodigoCliente != value))
                        {
                            // The length limit declared on this property sits in its attributes;
                            // this call receives the value before it is stored.
                            this.ValidateProperty("CodigoCliente", value);
                            this.RaiseDataMemberChanging("CodigoCliente");
                            this._CodigoCliente = value;
                            this.RaiseDataMemberChanged("CodigoCliente");
                        }
                    }
                }
                
                // To get help about attributes, press F1 in any attribute name.
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.CODIGO_DESCONTO")]
                [DataMember(EmitDefaultValue = true, Name = "CodigoDesconto")]
                [XmlAttribute()]
                [DisplayAttribute(Name = "Codigo Desconto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [RoundtripOriginal()]
                [EditableAttribute(true)]
                [BeltaroStringLength(2)]
                [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_DESCONTO]")]
                public string CodigoDesconto
                {
                    // Returns the stored discount code, which may be null.
                    get
                    {
                        return this._CodigoDesconto;
                    }
                    set
                    {
                        // Unchanged values are ignored by value comparison, so no notifications
                        // fire.
                        if ((this._CodigoDesconto != value))
                        {
                            // Validation precedes the changing, write and changed steps.
                            this.ValidateProperty("CodigoDesconto", value);
                            this.RaiseDataMemberChanging("CodigoDesconto");
                            this._CodigoDesconto = value;
                            this.RaiseDataMemberChanged("CodigoDesconto");
                        }
                    }
                }
                
                // To get help about attributes, press F1 in any attribute name.
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.CODIGO_FILIAL")]
                [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilial")]
                [XmlAttribute()]
                [DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [Key()]
                [RoundtripOriginal()]
                [EditableAttribute(true)]
                [BeltaroStringLength(6)]
                [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_FILIAL]")]
                public string CodigoFilial
                {
                    // CodigoFilial is part of the sale's key and is compared against each child in
                    // AdjustHierarchyForSaving.
                    get
                    {
                        // When the IsNullOrEmpty check passes, the field is overwritten with
                        // string.Empty. A null field therefore reads back as "", and the child
                        // comparisons above see "" rather than null.
                        if ((this._CodigoFilial.IsNullOrEmpty() == true))
                        {
                            // This write bypasses ValidateProperty and the changing and changed
                            // notifications.
                            this._CodigoFilial = string.Empty;
                        }
                        return this._CodigoFilial;
                    }
                    set
                    {
                        // The comparison uses the raw field, which can still be null if the getter
                        // has not run yet. Setting "" over a null field therefore counts as a
                        // change.
                        if ((this._CodigoFilial != value))
                        {
                            // Validation, notification and write follow the same sequence as the
                            // other setters.
                            this.ValidateProperty("CodigoFilial", value);
                            this.RaiseDataMemberChanging("CodigoFilial");
                            this._CodigoFilial = value;
                            this.RaiseDataMemberChanged("CodigoFilial");
                        }
                    }
                }
                
                // To get help about attributes, press F1 in any attribute name.
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.CODIGO_FILIAL_PGTO")]
                [DataMember(EmitDefaultValue = true, Name = "CodigoFilialPgto")]
                [XmlAttribute()]
                [DisplayAttribute(Name = "Codigo Filial Pgto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [RoundtripOriginal()]
                [EditableAttribute(true)]
                [BeltaroStringLength(6)]
                [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_FILIAL_PGTO]")]
                public string CodigoFilialPgto
                {
                    // Returns the payment branch code as stored. Unlike CodigoFilial, a null is
                    // not turned into an empty string.
                    get
                    {
                        return this._CodigoFilialPgto;
                    }
                    set
                    {
                        // Assigning the same string value again is a no-op.
                        if ((this._CodigoFilialPgto != value))
                        {
                            this.ValidateProperty("CodigoFilialPgto", value);
                            this.RaiseDataMemberChanging("CodigoFilialPgto");
                            this._CodigoFilialPgto = value;
                            this.RaiseDataMemberChanged("CodigoFilialPgto");
                        }
                    }
                }
                
                // To get help about attributes, press F1 in any attribute name.
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.CODIGO_TAB_PRECO")]
                [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoTabPreco")]
                [XmlAttribute()]
                [DisplayAttribute(Name = "Codigo Tab Preco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [RoundtripOriginal()]
                [EditableAttribute(true)]
                [BeltaroStringLength(2)]
                [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_TAB_PRECO]")]
                public string CodigoTabPreco
                {
                    // Returns the price table code as stored; this getter applies no default or
                    // empty-string replacement.
                    get
                    {
                        return this._CodigoTabPreco;
                    }
                    set
                    {
                        // Only a different value moves on to validation and the notifications.
                        if ((this._CodigoTabPreco != value))
                        {
                            // Checks run here before the field is touched.
                            this.ValidateProperty("CodigoTabPreco", value);
                            this.RaiseDataMemberChanging("CodigoTabPreco");
                            this._CodigoTabPreco = value;
                            this.RaiseDataMemberChanged("CodigoTabPreco");
                        }
                    }
                }
                
                // To get help about attributes, press F1 in any attribute name.
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.COMISSAO")]
                [DataMember(EmitDefaultValue = true, Name = "Comissao")]
                [XmlAttribute()]
                [DisplayAttribute(Name = "Comissao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [RoundtripOriginal()]
                [EditableAttribute(true)]
                [FunctionalPoint("Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.COMISSAO]")]
                public Nullable<decimal> Comissao
                {
                    // Returns the nullable decimal commission as stored.
                    get
                    {
                        return this._Comissao;
                    }
                    set
                    {
                        // Nullable<decimal> equality is by value, so 1.50m and 1.5m compare equal
                        // and assigning one over the other raises nothing.
                        if ((this._Comissao != value))
                        {
                            // Validation sees the new value before the changing notification.
                            this.ValidateProperty("Comissao", value);
                            this.RaiseDataMemberChanging("Comissao");
                            this._Comissao = value;
                            this.RaiseDataMemberChanged("Comissao");
                        }
                    }
                }
                
                // To get help about attributes, press F1 in any attribute name.
                [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_VENDA.CPF_CGC_ECF")]
                [DataMember(EmitDefaultValue = true, Name = "CpfCgcEcf")]
                [XmlAttribute()]
                [DisplayAttribute(Name = "Cpf Cgc Ecf", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [RoundtripOriginal()]
                [EditableAttribute(true)]
                [BeltaroStringLength(19)]
                [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CPF_CGC_ECF]")]
                public string CpfCgcEcf
                {
                    // Returns the stored value without trimming or formatting.
                    get
                    {
                        return this._CpfCgcEcf;
                    }
                    set
                    {
                        // Unchanged strings skip validation and notifications.
                        if ((this._CpfCgcEcf != value))
                        {
                            // Same sequence as every setter in this class: ValidateProperty,
                            // RaiseDataMemberChanging, field write, RaiseDataMemberChanged.
                            this.ValidateProperty("CpfCgcEcf", value);
                            this.RaiseDataMemberChanging("CpfCgcEcf");
                            this._CpfCgcEcf = value;
                            this.RaiseDataMemberChanged("CpfCgcEcf");
                        }
                    }
                }
            }
}
