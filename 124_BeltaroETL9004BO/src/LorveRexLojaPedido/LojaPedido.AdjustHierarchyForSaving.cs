#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    #region Entity

    /// <summary>
    /// The 'LojaPedido' entity class.<br/>
    /// Mapped database object: 'Beltaro.POS9508.EDM.POS9508'.<br/>
    /// </summary>
    public partial class LojaPedido : global::Beltaro.Data.Entity
    {

        #region Herding Code

        /// <summary>
        ///     Injects a reference to the parent entity in composition child entities.
        ///     Do not use directly. It is an automatically generated method.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Starts false and becomes true as soon as any one of the six child groups is
            // attached. The return value therefore reports whether this call changed the change
            // set at all.
            var result = false;

            // Candidates must be LojaPedidoProduto entries with no parent reference yet and the
            // same CodigoFilialOrigem and Pedido as this order. They must also carry neither
            // Associations nor OriginalAssociations. Linking sets child.Associations below, so an
            // entry picked here fails this filter on any later call of this method and is attached
            // to at most one parent.
            var childs = changeSet.ChangeSetEntries
                .Where(e => e.Entity is LojaPedidoProduto
                         && ((LojaPedidoProduto)e.Entity).LojaPedido == null
                         && ((LojaPedidoProduto)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
                         && ((LojaPedidoProduto)e.Entity).Pedido == this.Pedido
                         && e.Associations == null
                         && e.OriginalAssociations == null)
                .ToList();

            // Children are attached only when at least one candidate exists and this order's list
            // is still empty. A list that already holds items is left untouched, even if unlinked
            // matching entries remain in the change set.
            if (childs.Count > 0 && this.LojaPedidoProdutoList.Count() == 0)
            {
                // Replaces the list with the candidates in change-set order, so the navigation
                // list and the index array built below line up element for element.
                this.LojaPedidoProdutoList = childs.Select(e => (LojaPedidoProduto)e.Entity).ToList();

                // Associations refers to entries by their position in ChangeSetEntries rather than
                // by object, so positions are collected here.
                var index = new List<int>();
                // The parent's position is looked up once and shared by every child of this group.
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var child in childs)
                {
                    // Example: entries are [0 LojaPedido, 1 Produto, 2 Pgto, 3 Produto], all keyed
                    // to the same filial and pedido. This loop collects 1 and 3, and both Produto
                    // objects get LojaPedido set to this.
                    index.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((LojaPedidoProduto)child.Entity).LojaPedido = this;

                    // The filter already required Associations to be null, so the new dictionary
                    // replaces nothing. Its single entry names the back-reference property.
                    child.Associations = new Dictionary<string, int[]>();
                    // Each child points back at the parent's position, which is 0 in the example
                    // above.
                    child.Associations.Add("LojaPedido", new int[] { parentIndex });
                }
                // Set only inside the branch, so the method reports true only when this group was
                // actually attached.
                result = true;

                // The parent may already carry associations, either from the incoming change set
                // or from an earlier group in this method. The dictionary is therefore created
                // only when missing and otherwise extended.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws if the key already exists, so each list name can be added
                // once per parent entry. In the example the parent ends up with
                // LojaPedidoProdutoList mapped to [1, 3].
                entity.Associations.Add(@"LojaPedidoProdutoList", index.ToArray());
            }
            {
                // The same search, attach and index steps repeat for LojaPedidoPgto. Each group is
                // handled on its own, so an empty or already filled product group does not stop
                // this one.
                var childs1 = changeSet.ChangeSetEntries
                    .Where(e => e.Entity is LojaPedidoPgto
                             && ((LojaPedidoPgto)e.Entity).LojaPedido == null
                             && ((LojaPedidoPgto)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
                             && ((LojaPedidoPgto)e.Entity).Pedido == this.Pedido
                             && e.Associations == null
                             && e.OriginalAssociations == null)
                    .ToList();

                // The guard checks only LojaPedidoPgtoList, whatever the product group did.
                if (childs1.Count > 0 && this.LojaPedidoPgtoList.Count() == 0)
                {
                    // Assigning the whole list here means a partial payment list is never merged
                    // with new candidates.
                    this.LojaPedidoPgtoList = childs1.Select(e => (LojaPedidoPgto)e.Entity).ToList();

                    var index1 = new List<int>();
                    // The parent is looked up again by position; it is the same entry as in the
                    // product group, so the index matches.
                    var parentIndex1 = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var child1 in childs1)
                    {
                        index1.Add(changeSet.ChangeSetEntries.IndexOf(child1));
                        ((LojaPedidoPgto)child1.Entity).LojaPedido = this;

                        child1.Associations = new Dictionary<string, int[]>();
                        // In the example, entry 2 gets LojaPedido mapped to [0].
                        child1.Associations.Add("LojaPedido", new int[] { parentIndex1 });
                    }
                    result = true;

                    if (entity.Associations == null)
                    {
                        entity.Associations = new Dictionary<string, int[]>();
                    }
                    // In the example the parent now also holds LojaPedidoPgtoList mapped to [2],
                    // next to the product key added earlier.
                    entity.Associations.Add(@"LojaPedidoPgtoList", index1.ToArray());
                }
            }
            {
                // LojaPedidoVendedor children are matched on the same two key fields and the same
                // unlinked-entry conditions as the groups above.
                var childs2 = changeSet.ChangeSetEntries
                    .Where(e => e.Entity is LojaPedidoVendedor
                             && ((LojaPedidoVendedor)e.Entity).LojaPedido == null
                             && ((LojaPedidoVendedor)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
                             && ((LojaPedidoVendedor)e.Entity).Pedido == this.Pedido
                             && e.Associations == null
                             && e.OriginalAssociations == null)
                    .ToList();

                // Attaching happens only while LojaPedidoVendedorList is empty; otherwise these
                // entries stay unlinked by this method.
                if (childs2.Count > 0 && this.LojaPedidoVendedorList.Count() == 0)
                {
                    this.LojaPedidoVendedorList = childs2.Select(e => (LojaPedidoVendedor)e.Entity).ToList();

                    var index2 = new List<int>();
                    var parentIndex2 = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var child2 in childs2)
                    {
                        // Index order follows ChangeSetEntries order, matching the list assigned
                        // above.
                        index2.Add(changeSet.ChangeSetEntries.IndexOf(child2));
                        ((LojaPedidoVendedor)child2.Entity).LojaPedido = this;

                        child2.Associations = new Dictionary<string, int[]>();
                        child2.Associations.Add("LojaPedido", new int[] { parentIndex2 });
                    }
                    result = true;

                    if (entity.Associations == null)
                    {
                        entity.Associations = new Dictionary<string, int[]>();
                    }
                    // Adds a LojaPedidoVendedorList key only when this group was attached, so the
                    // parent lacks the key when no sellers matched.
                    entity.Associations.Add(@"LojaPedidoVendedorList", index2.ToArray());
                }
            }
            {
                // LojaPedidoDevolucao children go through the same filter, so return entries
                // already linked elsewhere are skipped.
                var childs3 = changeSet.ChangeSetEntries
                    .Where(e => e.Entity is LojaPedidoDevolucao
                             && ((LojaPedidoDevolucao)e.Entity).LojaPedido == null
                             && ((LojaPedidoDevolucao)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
                             && ((LojaPedidoDevolucao)e.Entity).Pedido == this.Pedido
                             && e.Associations == null
                             && e.OriginalAssociations == null)
                    .ToList();

                // An existing non-empty LojaPedidoDevolucaoList blocks this group, even if new
                // matching returns are in the change set.
                if (childs3.Count > 0 && this.LojaPedidoDevolucaoList.Count() == 0)
                {
                    this.LojaPedidoDevolucaoList = childs3.Select(e => (LojaPedidoDevolucao)e.Entity).ToList();

                    var index3 = new List<int>();
                    var parentIndex3 = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var child3 in childs3)
                    {
                        index3.Add(changeSet.ChangeSetEntries.IndexOf(child3));
                        ((LojaPedidoDevolucao)child3.Entity).LojaPedido = this;

                        child3.Associations = new Dictionary<string, int[]>();
                        child3.Associations.Add("LojaPedido", new int[] { parentIndex3 });
                    }
                    result = true;

                    if (entity.Associations == null)
                    {
                        entity.Associations = new Dictionary<string, int[]>();
                    }
                    // The key name must match the list property name, because the association is
                    // recorded under that string.
                    entity.Associations.Add(@"LojaPedidoDevolucaoList", index3.ToArray());
                }
            }
            {
                // LojaPedidoVenda children are searched with the same key comparison on
                // CodigoFilialOrigem and Pedido.
                var childs4 = changeSet.ChangeSetEntries
                    .Where(e => e.Entity is LojaPedidoVenda
                             && ((LojaPedidoVenda)e.Entity).LojaPedido == null
                             && ((LojaPedidoVenda)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
                             && ((LojaPedidoVenda)e.Entity).Pedido == this.Pedido
                             && e.Associations == null
                             && e.OriginalAssociations == null)
                    .ToList();

                // The guard depends only on LojaPedidoVendaList, so sales can be attached while
                // other groups were skipped.
                if (childs4.Count > 0 && this.LojaPedidoVendaList.Count() == 0)
                {
                    this.LojaPedidoVendaList = childs4.Select(e => (LojaPedidoVenda)e.Entity).ToList();

                    var index4 = new List<int>();
                    var parentIndex4 = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var child4 in childs4)
                    {
                        index4.Add(changeSet.ChangeSetEntries.IndexOf(child4));
                        ((LojaPedidoVenda)child4.Entity).LojaPedido = this;

                        // Each sale entry receives its own dictionary, so later changes to one
                        // child's associations do not touch another's.
                        child4.Associations = new Dictionary<string, int[]>();
                        child4.Associations.Add("LojaPedido", new int[] { parentIndex4 });
                    }
                    result = true;

                    if (entity.Associations == null)
                    {
                        entity.Associations = new Dictionary<string, int[]>();
                    }
                    entity.Associations.Add(@"LojaPedidoVendaList", index4.ToArray());
                }
            }
            {
                // LojaPedidoEntrega is the last of the six groups and follows the identical
                // pattern.
                var childs5 = changeSet.ChangeSetEntries
                    .Where(e => e.Entity is LojaPedidoEntrega
                             && ((LojaPedidoEntrega)e.Entity).LojaPedido == null
                             && ((LojaPedidoEntrega)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
                             && ((LojaPedidoEntrega)e.Entity).Pedido == this.Pedido
                             && e.Associations == null
                             && e.OriginalAssociations == null)
                    .ToList();

                // When neither candidates nor an empty delivery list exist, result keeps whatever
                // earlier groups set.
                if (childs5.Count > 0 && this.LojaPedidoEntregaList.Count() == 0)
                {
                    this.LojaPedidoEntregaList = childs5.Select(e => (LojaPedidoEntrega)e.Entity).ToList();

                    var index5 = new List<int>();
                    var parentIndex5 = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var child5 in childs5)
                    {
                        index5.Add(changeSet.ChangeSetEntries.IndexOf(child5));
                        ((LojaPedidoEntrega)child5.Entity).LojaPedido = this;

                        child5.Associations = new Dictionary<string, int[]>();
                        child5.Associations.Add("LojaPedido", new int[] { parentIndex5 });
                    }
                    result = true;

                    if (entity.Associations == null)
                    {
                        entity.Associations = new Dictionary<string, int[]>();
                    }
                    // After this group, the parent's Associations holds one key per attached
                    // group, between zero and six, and none for skipped groups.
                    entity.Associations.Add(@"LojaPedidoEntregaList", index5.ToArray());
                }
            }
            // Returns false when no candidates matched in any group or every matching list was
            // already filled; otherwise true.
            return result;
        }
        #endregion

        #region Propriedades para o .RIA




        /// <summary>
        /// Nullable text, at most 50 characters according to BeltaroStringLength. RoundtripOriginal
        /// sends the original value back with updates.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CANAL_OMS")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CANAL_OMS]")]
        [DataMember(EmitDefaultValue = true, Name="CanalOms")]
		[global::Beltaro.Tools.BeltaroStringLength(50)]
				[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Canal Oms", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginalAttribute]
        public string CanalOms
        {
            get
            {
				return this._CanalOms;
            }
            set
            {
                // The inequality check skips validation and both notifications when the value is
                // unchanged. Strings compare by content, so assigning an equal string does
                // nothing, while null and an empty string count as different.
                if (this._CanalOms != value)
                {
                    // If ValidateProperty throws, neither notification fires and the field keeps
                    // its old value, because validation precedes the write.
                    ValidateProperty("CanalOms", value);
                    // Changing is raised before the write and Changed after it, so handlers of the
                    // first still see the old value.
                    RaiseDataMemberChanging("CanalOms");
                    this._CanalOms = value;
                    RaiseDataMemberChanged("CanalOms");
                }
            }
        }



        /// <summary>
        /// Non-nullable flag, marked IsRequired for DataMember serialization. Setting it to its
        /// current value raises no events.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CANCELADO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CANCELADO]")]
        [DataMember(EmitDefaultValue = true, IsRequired=true, Name="Cancelado")]
				[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Cancelado", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool Cancelado
        {
            get
            {
				return this._Cancelado;
            }
            set
            {
                if (this._Cancelado != value)
                {
                    // Validated before the write like every other property here, so a rejected
                    // flag leaves _Cancelado as it was.
                    ValidateProperty("Cancelado", value);
                    RaiseDataMemberChanging("Cancelado");
                    this._Cancelado = value;
                    RaiseDataMemberChanged("Cancelado");
                }
            }
        }



        /// <summary>
        /// Nullable int whose lifted inequality treats two nulls as equal and null versus 0 as
        /// different. For example, clearing a stored 0 to null still validates and notifies.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CCF_VENDA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CCF_VENDA]")]
        [DataMember(EmitDefaultValue = true, Name="CcfVenda")]
				[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Ccf Venda", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginalAttribute]
        public System.Nullable<int> CcfVenda
        {
            get
            {
				return this._CcfVenda;
            }
            set
            {
                if (this._CcfVenda != value)
                {
                    // ValidateProperty receives the boxed nullable, so a null value is passed as
                    // null.
                    ValidateProperty("CcfVenda", value);
                    RaiseDataMemberChanging("CcfVenda");
                    this._CcfVenda = value;
                    RaiseDataMemberChanged("CcfVenda");
                }
            }
        }



        /// <summary>
        /// Text limited to 100 characters by BeltaroStringLength, with the same change-only setter
        /// as the other strings.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CHANNEL_ID")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CHANNEL_ID]")]
        [DataMember(EmitDefaultValue = true, Name="ChannelId")]
		[global::Beltaro.Tools.BeltaroStringLength(100)]
				[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Channel Id", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginalAttribute]
        public string ChannelId
        {
            get
            {
				return this._ChannelId;
            }
            set
            {
                if (this._ChannelId != value)
                {
                    // Runs before the change notification, so listeners never observe a value that
                    // failed validation.
                    ValidateProperty("ChannelId", value);
                    RaiseDataMemberChanging("ChannelId");
                    this._ChannelId = value;
                    RaiseDataMemberChanged("ChannelId");
                }
            }
        }



        /// <summary>
        /// Text limited to 14 characters by BeltaroStringLength. An equal string assigned again
        /// causes no validation or events.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CNPJ_ESTABELECIMENTO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CNPJ_ESTABELECIMENTO]")]
        [DataMember(EmitDefaultValue = true, Name="CnpjEstabelecimento")]
		[global::Beltaro.Tools.BeltaroStringLength(14)]
				[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Cnpj Estabelecimento", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginalAttribute]
        public string CnpjEstabelecimento
        {
            get
            {
				return this._CnpjEstabelecimento;
            }
            set
            {
                if (this._CnpjEstabelecimento != value)
                {
                    ValidateProperty("CnpjEstabelecimento", value);
                    RaiseDataMemberChanging("CnpjEstabelecimento");
                    this._CnpjEstabelecimento = value;
                    RaiseDataMemberChanged("CnpjEstabelecimento");
                }
            }
        }



        /// <summary>
        /// Text limited to 2 characters by BeltaroStringLength, with the same change-only setter.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.COD_FORMA_PGTO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.COD_FORMA_PGTO]")]
        [DataMember(EmitDefaultValue = true, Name="CodFormaPgto")]
		[global::Beltaro.Tools.BeltaroStringLength(2)]
				[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Cod Forma Pgto", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginalAttribute]
        public string CodFormaPgto
        {
            get
            {
				return this._CodFormaPgto;
            }
            set
            {
                if (this._CodFormaPgto != value)
                {
                    // The property name passed here must match the member name, so validation
                    // applies the rules declared on CodFormaPgto.
                    ValidateProperty("CodFormaPgto", value);
                    RaiseDataMemberChanging("CodFormaPgto");
                    this._CodFormaPgto = value;
                    RaiseDataMemberChanged("CodFormaPgto");
                }
            }
        }



        /// <summary>
        /// Text limited to 14 characters by BeltaroStringLength. RoundtripOriginal sends the
        /// original value back with updates.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CODIGO_CLIENTE")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CODIGO_CLIENTE]")]
        [DataMember(EmitDefaultValue = true, Name="CodigoCliente")]
		[global::Beltaro.Tools.BeltaroStringLength(14)]
				[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Codigo Cliente", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginalAttribute]
        public string CodigoCliente
        {
            get
            {
				return this._CodigoCliente;
            }
            set
            {
                if (this._CodigoCliente != value)
                {
                    // Validation, Changing, write and Changed keep the same order as in every
                    // setter above. Reordering them would let handlers see an unvalidated value.
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        #endregion
    }
    #endregion
}

#pragma warning restore 1591
