using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    /// <summary>
    /// The part of the receipt-discrepancy entity (LOJA_ENTRADAS_DIF of the POS9508 model) that its
    /// other slices use and hold nowhere: the class attributes, the backing fields, the first data
    /// properties and the change-set hooks the service calls.
    /// </summary>
    [Serializable]
    [global::System.Runtime.Serialization.DataContract(IsReference = false, Name = "LojaEntradasDif")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_ENTRADAS_DIF.FILIAL,LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaEntradasDif,LojaEntradasDif.LojaEntradasProdutoDif];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS_DIF];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LojaEntradasDif
    {
        private string _CgcFornecedor;
        private string _Chavenfe;
        private string _CodigoTabPreco;
        private Nullable<DateTime> _DataEntradaConferida;
        private Nullable<DateTime> _DataParaTransferencia;
        private Nullable<DateTime> _DataSaida;
        private string _DescTipoEntradaSaida;
        private DateTime _Emissao;
        private bool _EntradaCancelada;
        private bool _EntradaConferida;
        private Nullable<int> _EntradaPor;
        private bool _EntradaSemProdutos;
        private Nullable<decimal> _FatorPreco;
        private string _Filial;
        private string _FilialOrigem;
        private string _Fornecedor;
        private Nullable<byte> _LxStatusEntrada;
        private string _NumeroNfTransferencia;
        private string _Obs;
        private Nullable<short> _PedidoStatusLoja;
        private Nullable<decimal> _QtdeNaoConferida;
        private Nullable<decimal> _QtdeTotal;
        private string _Responsavel;
        private string _RomaneioNfSaida;
        private string _RomaneioProduto;
        private string _SerieNfEntrada;
        private string _StatusTransito;
        private string _TipoEntradaSaida;
        private Nullable<decimal> _ValorNaoConferido;
        private Nullable<decimal> _ValorTotal;
        private IEnumerable<LojaEntradasProdutoDif> _LojaEntradasProdutoDifList;
        private VisualStateRule _CgcFornecedorStateRule;
        private VisualStateRule _ChavenfeStateRule;
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _DataEntradaConferidaStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataSaidaStateRule;
        private VisualStateRule _DescTipoEntradaSaidaStateRule;
        private VisualStateRule _EmissaoStateRule;
        private VisualStateRule _EntradaCanceladaStateRule;
        private VisualStateRule _EntradaConferidaStateRule;
        private VisualStateRule _EntradaPorStateRule;
        private VisualStateRule _EntradaSemProdutosStateRule;
        private VisualStateRule _FatorPrecoStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _FilialOrigemStateRule;
        private VisualStateRule _FornecedorStateRule;
        private VisualStateRule _LxStatusEntradaStateRule;
        private VisualStateRule _NumeroNfTransferenciaStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _PedidoStatusLojaStateRule;
        private VisualStateRule _QtdeNaoConferidaStateRule;
        private VisualStateRule _QtdeTotalStateRule;
        private VisualStateRule _ResponsavelStateRule;
        private VisualStateRule _RomaneioNfSaidaStateRule;
        private VisualStateRule _RomaneioProdutoStateRule;
        private VisualStateRule _SerieNfEntradaStateRule;
        private VisualStateRule _StatusTransitoStateRule;
        private VisualStateRule _TipoEntradaSaidaStateRule;
        private VisualStateRule _ValorNaoConferidoStateRule;
        private VisualStateRule _ValorTotalStateRule;
        private LojaEntradasProdutoDifVisualStateRule _LojaEntradasProdutoDifListStateRule;

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CgcFornecedor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cgc Fornecedor", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.CGC_FORNECEDOR")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CGC_FORNECEDOR]")]
        public string CgcFornecedor
        {
            get
            {
                return this._CgcFornecedor;
            }
            set
            {
                if ((this._CgcFornecedor != value))
                {
                    this.ValidateProperty("CgcFornecedor", value);
                    this.RaiseDataMemberChanging("CgcFornecedor");
                    this._CgcFornecedor = value;
                    this.RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Chavenfe", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Chavenfe", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.Chave_nfe")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.Chave_nfe]")]
        public string Chavenfe
        {
            get
            {
                return this._Chavenfe;
            }
            set
            {
                if ((this._Chavenfe != value))
                {
                    this.ValidateProperty("Chavenfe", value);
                    this.RaiseDataMemberChanging("Chavenfe");
                    this._Chavenfe = value;
                    this.RaiseDataMemberChanged("Chavenfe");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoTabPreco", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Tab Preco", Description="", Order=3, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.CODIGO_TAB_PRECO")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco
        {
            get
            {
                return this._CodigoTabPreco;
            }
            set
            {
                if ((this._CodigoTabPreco != value))
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataEntradaConferida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Entrada Conferida", Description="", Order=4, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.DATA_ENTRADA_CONFERIDA")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_ENTRADA_CONFERIDA]")]
        public Nullable<DateTime> DataEntradaConferida
        {
            get
            {
                return this._DataEntradaConferida;
            }
            set
            {
                if ((this._DataEntradaConferida != value))
                {
                    this.ValidateProperty("DataEntradaConferida", value);
                    this.RaiseDataMemberChanging("DataEntradaConferida");
                    this._DataEntradaConferida = value;
                    this.RaiseDataMemberChanged("DataEntradaConferida");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=5, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.DATA_PARA_TRANSFERENCIA")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataSaida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Saida", Description="", Order=6, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.DATA_SAIDA")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_SAIDA]")]
        public Nullable<DateTime> DataSaida
        {
            get
            {
                return this._DataSaida;
            }
            set
            {
                if ((this._DataSaida != value))
                {
                    this.ValidateProperty("DataSaida", value);
                    this.RaiseDataMemberChanging("DataSaida");
                    this._DataSaida = value;
                    this.RaiseDataMemberChanged("DataSaida");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescTipoEntradaSaida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Tipo Entrada Saida", Description="", Order=7, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.DESC_TIPO_ENTRADA_SAIDA")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DESC_TIPO_ENTRADA_SAIDA]")]
        public string DescTipoEntradaSaida
        {
            get
            {
                return this._DescTipoEntradaSaida;
            }
            set
            {
                if ((this._DescTipoEntradaSaida != value))
                {
                    this.ValidateProperty("DescTipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("DescTipoEntradaSaida");
                    this._DescTipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("DescTipoEntradaSaida");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Emissao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Emissao", Description="", Order=8, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.EMISSAO")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.EMISSAO]")]
        public DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="EntradaCancelada", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Entrada Cancelada", Description="", Order=9, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.ENTRADA_CANCELADA")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_CANCELADA]")]
        public bool EntradaCancelada
        {
            get
            {
                return this._EntradaCancelada;
            }
            set
            {
                if ((this._EntradaCancelada != value))
                {
                    this.ValidateProperty("EntradaCancelada", value);
                    this.RaiseDataMemberChanging("EntradaCancelada");
                    this._EntradaCancelada = value;
                    this.RaiseDataMemberChanged("EntradaCancelada");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="EntradaConferida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Entrada Conferida", Description="", Order=10, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.ENTRADA_CONFERIDA")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_CONFERIDA]")]
        public bool EntradaConferida
        {
            get
            {
                return this._EntradaConferida;
            }
            set
            {
                if ((this._EntradaConferida != value))
                {
                    this.ValidateProperty("EntradaConferida", value);
                    this.RaiseDataMemberChanging("EntradaConferida");
                    this._EntradaConferida = value;
                    this.RaiseDataMemberChanged("EntradaConferida");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EntradaPor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Entrada Por", Description="", Order=11, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.ENTRADA_POR")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_POR]")]
        public Nullable<int> EntradaPor
        {
            get
            {
                return this._EntradaPor;
            }
            set
            {
                if ((this._EntradaPor != value))
                {
                    this.ValidateProperty("EntradaPor", value);
                    this.RaiseDataMemberChanging("EntradaPor");
                    this._EntradaPor = value;
                    this.RaiseDataMemberChanged("EntradaPor");
                }
            }
        }

        /// <summary>
        /// Check for fatherless children: discrepancy lines of this record sent in the same change
        /// set without association are linked to it, while it holds no lines.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool addedAssociation = false;
            var childrenFound = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasProdutoDif && ((LojaEntradasProdutoDif)e.Entity).LojaEntradasDif == null && e.Associations == null && e.OriginalAssociations == null && ((LojaEntradasProdutoDif)e.Entity).Filial == this.Filial && ((LojaEntradasProdutoDif)e.Entity).RomaneioProduto == this.RomaneioProduto).ToList();
            if (childrenFound.Count > 0 && LojaEntradasProdutoDifList.Count() == 0)
            {
                LojaEntradasProdutoDifList = childrenFound.Select(e => (LojaEntradasProdutoDif)e.Entity).ToList();
                var childrenIndexes = new List<int>();
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var child in childrenFound)
                {
                    childrenIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((LojaEntradasProdutoDif)child.Entity).LojaEntradasDif = this;
                    child.Associations = new Dictionary<string, int[]>();
                    child.Associations.Add("LojaEntradasDif", new int[] { thisIndex });
                }
                addedAssociation = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaEntradasProdutoDifList", childrenIndexes.ToArray());
            }
            return addedAssociation;
        }

        /// <summary>
        /// Hook the service runs before the change set is saved. Nothing in the tree shows work for
        /// the discrepancy record at this point (its work runs after the save, OnSavedChanges), so
        /// it does nothing, like the other empty hooks of this entity (OnAfterAdd, OnBeforeDelete).
        /// </summary>
        public void OnSavingChanges(LorveRexLojaEntradasDomainService context, ChangeOperation changeOperation)
        {
        }
    }
}
