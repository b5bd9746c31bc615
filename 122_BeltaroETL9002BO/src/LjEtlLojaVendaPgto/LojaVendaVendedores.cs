/*
 * Represents one row of the LOJA_VENDA_VENDEDORES entity set, linked to a parent LojaVenda through
 * DataVenda, CodigoFilial and Ticket. It is a change-tracked entity: each data property setter
 * validates the new value and raises changing and changed notices, but only when the value really
 * differs. CreateMetaDataMaps tells the data layer which column each property maps to and which
 * five properties form the key. OnAfterAdd fills IdVendedor with a pseudo-random number.
 * OnSavingChanges and OnReplicationImporting both delete and commit every stored row sharing the
 * entity's CodigoFilial, DataVenda and Ticket, and setting Comissao rounds it to two decimals
 * after the change is announced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    /// <summary>
    /// Object: LOJA_VENDA_VENDEDORES
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(EdmName = "Beltaro.POS9502.EDM.POS9502", PrimaryKeys = "LOJA_VENDA_VENDEDORES.CODIGO_FILIAL,LOJA_VENDA_VENDEDORES.DATA_VENDA,LOJA_VENDA_VENDEDORES.ID_VENDEDOR,LOJA_VENDA_VENDEDORES.TICKET,LOJA_VENDA_VENDEDORES.VENDEDOR", IsUpdatable = false)]
    [DataContract(IsReference=false, Name="LojaVendaVendedores")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;
            if (_vendedor == null) _vendedor =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_VENDEDORES as #Alias#  where #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET];EdmEntityName[LOJA_VENDA_VENDEDORES];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    public class LojaVendaVendedores : Entity
    {
        #region Field declarations
        /// <summary>
        /// Backing fields for the mapped columns. Nullable types mark columns that may be null. The
        /// five key properties are CodigoFilial, DataVenda, IdVendedor, Ticket and Vendedor, and
        /// the getters of the three string keys turn a null field into string.Empty.
        /// </summary>
        private bool _Ausente;
        private string _CodigoClienteFk;
        private string _CodigoFilial;
        private decimal? _Comissao;
        private DateTime? _DataParaTransferencia;
        private DateTime _DataVenda;
        private short _IdVendedor;
        private string _Ticket;
        private short? _TipoVendedor;
        private string _Vendedor;
        /// <summary>
        /// Parent reference for the Association on DataVenda, CodigoFilial and Ticket. It is not
        /// part of the column map built in CreateMetaDataMaps.
        /// </summary>
        private LojaVenda _LojaVenda;
        /// <summary>
        /// One VisualStateRule holder per data property. These are excluded from XML and
        /// data-contract serialization and have no column mapping.
        /// </summary>
        private VisualStateRule _AusenteStateRule;
        private VisualStateRule _CodigoClienteFkStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _ComissaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataVendaStateRule;
        private VisualStateRule _IdVendedorStateRule;
        private VisualStateRule _TicketStateRule;
        private VisualStateRule _TipoVendedorStateRule;
        private VisualStateRule _VendedorStateRule;
        #endregion

        #region Pocos Properties

        /// <summary>
        /// Ausente
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Ausente", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ausente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.AUSENTE]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.AUSENTE")]
        public bool Ausente
        {
            get
            {
                return this._Ausente;
            }
            set
            {
                // This is the setter pipeline every data property uses. An equal value is ignored
                // and raises no events. Otherwise ValidateProperty sees the proposed value first,
                // then come the changing notice, the assignment and the changed notice, so
                // changing listeners still read the old value.
                if ((this._Ausente != value))
                {
                    this.ValidateProperty("Ausente", value);
                    this.RaiseDataMemberChanging("Ausente");
                    this._Ausente = value;
                    this.RaiseDataMemberChanged("Ausente");
                }
            }
        }

        /// <summary>
        /// CodigoClienteFk
        /// Property allow null value in DataBase
        /// </summary>
        [DataMember(Name = "CodigoClienteFk", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.CODIGO_CLIENTE_FK")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Cliente Fk", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.CODIGO_CLIENTE_FK]")]
        public string CodigoClienteFk
        {
            get
            {
                return this._CodigoClienteFk;
            }
            set
            {
                // String != compares content, so assigning an equal string held in a different
                // instance does nothing. Null and empty string count as different values, so
                // switching between them raises both notices.
                if ((this._CodigoClienteFk != value))
                {
                    this.ValidateProperty("CodigoClienteFk", value);
                    this.RaiseDataMemberChanging("CodigoClienteFk");
                    this._CodigoClienteFk = value;
                    this.RaiseDataMemberChanged("CodigoClienteFk");
                }
            }
        }

        /// <summary>
        /// CodigoFilial
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(6)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            // The getter has a side effect: a null or empty field is replaced by string.Empty and
            // stored back without any notification, so reading this key never returns null and an
            // unset key reads as empty.
            get
            {
                if (this._CodigoFilial.IsNullOrEmpty())
                {
                    this._CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                // The check uses the raw field, which stays null until the getter is first read.
                // Assigning string.Empty to a never-read field is therefore a change and raises
                // events, while the same assignment after a read is not.
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Comissao
        /// Property allow null value in DataBase
        /// </summary>
        [DataMember(Name = "Comissao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.COMISSAO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Comissao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[9:4];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.COMISSAO]")]
        public decimal? Comissao
        {
            get
            {
                return this._Comissao;
            }
            set
            {
                // Nullable decimal comparison treats null as equal to null and ignores scale. For
                // example, setting 1.50 when 1.5 is stored counts as no change and skips
                // validation and rounding.
                if ((this._Comissao != value))
                {
                    this.ValidateProperty("Comissao", value);
                    this.RaiseDataMemberChanging("Comissao");
                    this._Comissao = value;
                    this.RaiseDataMemberChanged("Comissao");
							// Rounding runs after RaiseDataMemberChanged, so changed listeners see
							// the unrounded value. OnComissaoChanged writes the field directly, so
							// the rounded value triggers no second validation or notice. Example:
							// setting 12.3456 announces 12.3456 and leaves 12.35 stored.
							OnComissaoChanged();
                }
            }
        }

        /// <summary>
        /// DataParaTransferencia
        /// Property allow null value in DataBase
        /// </summary>
        [Display(Name = "Data Para Transferencia", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Nullable DateTime comparison treats two nulls as equal and compares dates by
                // ticks only. A value that differs only in DateTimeKind is therefore treated as
                // unchanged.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// DataVenda
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.DATA_VENDA]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.DATA_VENDA")]
        public DateTime DataVenda
        {
            get
            {
                return this._DataVenda;
            }
            set
            {
                // DataVenda is a non-nullable key, so an entity whose date was never assigned
                // holds DateTime.MinValue. Assigning DateTime.MinValue to it raises nothing.
                if ((this._DataVenda != value))
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        /// <summary>
        /// IdVendedor
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.ID_VENDEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.ID_VENDEDOR")]
        public short IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                // IdVendedor is a key. OnAfterAdd assigns it through this setter, so the
                // GUID-derived number goes through the same validation and notices as a user edit.
                if ((this._IdVendedor != value))
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// Ticket
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(8)]
        [DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ticket", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.TICKET]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.TICKET")]
        public string Ticket
        {
            get
            {
                // Ticket is stored back as empty when null, like CodigoFilial. It is also one of
                // the three values that select rows for deletion in OnSavingChanges, so an unset
                // Ticket matches stored rows whose ticket is empty.
                if (this._Ticket.IsNullOrEmpty())
                {
                    this._Ticket = string.Empty;
                }
                return this._Ticket;
            }
            set
            {
                if ((this._Ticket != value))
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }

        /// <summary>
        /// TipoVendedor
        /// Property allow null value in DataBase
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "TipoVendedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Tipo Vendedor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.TIPO_VENDEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.TIPO_VENDEDOR")]
        public short? TipoVendedor
        {
            get
            {
                return this._TipoVendedor;
            }
            set
            {
                // Null and 0 are different values for a nullable short, so changing TipoVendedor
                // from null to 0 raises both notices.
                if ((this._TipoVendedor != value))
                {
                    this.ValidateProperty("TipoVendedor", value);
                    this.RaiseDataMemberChanging("TipoVendedor");
                    this._TipoVendedor = value;
                    this.RaiseDataMemberChanged("TipoVendedor");
                }
            }
        }

        /// <summary>
        /// Vendedor
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(4)]
        [DataMember(IsRequired = true, Name = "Vendedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Vendedor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.VENDEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey="LOJA_VENDA_VENDEDORES.VENDEDOR")]
        public string Vendedor
        {
            get
            {
                // Vendedor follows the same null-to-empty rule as the other string keys, so an
                // unset Vendedor cannot be told apart from one set to an empty string.
                if (this._Vendedor.IsNullOrEmpty())
                {
                    this._Vendedor = string.Empty;
                }
                return this._Vendedor;
            }
            set
            {
                if ((this._Vendedor != value))
                {
                    this.ValidateProperty("Vendedor", value);
                    this.RaiseDataMemberChanging("Vendedor");
                    this._Vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// Parent Association LojaVenda
        /// </summary>
        [DataMember(Name = "LojaVenda", EmitDefaultValue = true)]
        [Association("FK_LojaVenda_LojaVendaVendedores", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey = true)]
        [SoapIgnore]
        [Include()]
        [XmlIgnore]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        public LojaVenda LojaVenda {
            get { return this._LojaVenda; }
            set {
                // Unlike the mapped properties, the parent reference skips ValidateProperty and
                // the data-member notices and raises only RaisePropertyChanged. Its DataVenda,
                // CodigoFilial and Ticket are not copied onto this entity here.
                if ((this._LojaVenda != value))
                {
                    this._LojaVenda = value;
                    this.RaisePropertyChanged("LojaVenda");
                }
            }
        }
        #endregion

        #region ... CreateMetaDataMaps ...
        
        /// <summary>
        /// Extends the base metadata list with this entity's column map. It reuses the entry for
        /// POS9502.LOJA_VENDA_VENDEDORES if the base list already has one, otherwise it creates and
        /// adds one. It then appends one property map per data property and returns the same list
        /// instance.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() 
        {   List<EdmEntityMetaData> resultSet = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base list has no entry for this set, which
			// triggers creation below.
			var d = resultSet.Where(e=>e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_VENDEDORES").FirstOrDefault();
			if (d==null) {
				// A new entry binds the set name to the LOJA_VENDA_VENDEDORES EDM type, with
				// CheckExistence enabled.
				d= new EdmEntityMetaData() {
					CheckExistence = true,
					EdmEntityType = typeof(LOJA_VENDA_VENDEDORES),
					QualifiedEntitySetName = "POS9502.LOJA_VENDA_VENDEDORES"
				};
				resultSet.Add(d);
			}
			// Ten maps follow, one per data property. IsKey is true for exactly Ticket, Vendedor,
			// DataVenda, IdVendedor and CodigoFilial, matching the PrimaryKeys list on the class,
			// and IsFK is false for all of them. Maps are appended without checking what the entry
			// already holds.
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="Ticket",Target="TICKET",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="Ausente",Target="AUSENTE",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="Comissao",Target="COMISSAO",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="Vendedor",Target="VENDEDOR",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="DataVenda",Target="DATA_VENDA",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="IdVendedor",Target="ID_VENDEDOR",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="CodigoFilial",Target="CODIGO_FILIAL",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="TipoVendedor",Target="TIPO_VENDEDOR",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="CodigoClienteFk",Target="CODIGO_CLIENTE_FK",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
			d.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="DataParaTransferencia",Target="DATA_PARA_TRANSFERENCIA",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9502.LOJA_VENDA_VENDEDORES",RelationPropertyName="LOJA_VENDA_VENDEDORES"});
        
		
			// The caller receives the base list itself, now holding this entity's entry and its
			// ten maps.
			return resultSet;
        }
        # endregion

        #region ... Cliente Logic ...
        /// <summary>
        /// Deletes every stored row that shares this entity's CodigoFilial, DataVenda and Ticket.
        /// It works in a new ExtendedPOS9502 context that it creates here and commits the deletion
        /// in that context straight away.
        /// </summary>
        public void OnSavingChanges(LjEtlLojaVendaPgtoDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
		{
			Beltaro.POS9502.EDM.ExtendedPOS9502 edm = new Beltaro.POS9502.EDM.ExtendedPOS9502();
			// Key values are copied into locals before the query, so the filter captures plain
			// values. The string keys pass through their getters, so a null field becomes empty
			// here.
			string codigoFilial = this.CodigoFilial;
			DateTime dataVenda = this.DataVenda;
			string ticket = this.Ticket;
			// The filter asks for branch and ticket to match ignoring case under the current
			// culture, and for the date to match exactly, so 'f01' and 'F01' select the same rows.
			// ToList loads the matches so List.ForEach can mark each one.
			var vendedoras = edm.LOJA_VENDA_VENDEDORES.Where(it => it.CODIGO_FILIAL.Equals(codigoFilial, StringComparison.CurrentCultureIgnoreCase)
																	&& it.DATA_VENDA == dataVenda
																	&& it.TICKET.Equals(ticket, StringComparison.CurrentCultureIgnoreCase))
																	.ToList();
			
			// Every match is marked for deletion, including the stored row for this same key if
			// one exists. An empty list leaves nothing pending.
			vendedoras.ForEach(item => edm.LOJA_VENDA_VENDEDORES.DeleteObject(item));
			// SaveChanges writes the deletions. With AcceptAllChangesAfterSave the context's
			// tracked state is reset after success, and an exception from the save propagates to
			// the caller.
			edm.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
			edm.AcceptAllChanges();
		}
		/// <summary>
		/// Rounds Comissao to two places with Math.Round's default to-even midpoint rule. For
		/// example, 2.345 becomes 2.34, 2.355 becomes 2.36 and 2.3449 becomes 2.34. A null value is
		/// left as it is.
		/// </summary>
		private void OnComissaoChanged()
		{
			if (this._Comissao.HasValue)
				this._Comissao = Math.Round(this._Comissao.Value, 2);
		}
        /// <summary>
        /// Replication hook that works in the caller's context. It reads the key values from the
        /// incoming entity through GetPropertyValue rather than from this object, deletes every
        /// stored row with the same CodigoFilial, DataVenda and Ticket, saves, and returns the
        /// incoming entity.
        /// </summary>
        public Entity OnReplicationImporting(POS9502.EDM.ExtendedPOS9502 context, Entity entity, out bool valResult, out string review)
		{
			// The outputs are set first and never changed afterwards, so this hook always reports
			// success with an empty review string.
			valResult = true;
			review = String.Empty;

			string codigoFilial = (string)entity.GetPropertyValue("CodigoFilial");
			// These are direct casts, so the incoming entity must carry a DateTime for DataVenda
			// and string values for the other two keys. A null or wrongly typed DataVenda makes
			// the cast throw before any deletion happens.
			DateTime dataVenda = (DateTime)entity.GetPropertyValue("DataVenda");
			string ticket = (string)entity.GetPropertyValue("Ticket");
			var vendedoras = context.LOJA_VENDA_VENDEDORES.Where(it => it.CODIGO_FILIAL.Equals(codigoFilial, StringComparison.CurrentCultureIgnoreCase)
																	&& it.DATA_VENDA == dataVenda
																	&& it.TICKET.Equals(ticket, StringComparison.CurrentCultureIgnoreCase))
																	.ToList();
			// The deletions go into the caller's context and are committed by the SaveChanges
			// below, which also saves any other change already pending in that context.
			vendedoras.ForEach(item => context.LOJA_VENDA_VENDEDORES.DeleteObject(item));
			context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
			context.AcceptAllChanges();
			// The same instance that was passed in is returned, and none of its values are altered
			// here.
			return entity;
		}
		
		/// <summary>
		/// Runs after the entity is added and gives IdVendedor a pseudo-random value in the range 0
		/// to 32767. Only 32768 values are possible, so this step alone does not make the key
		/// distinct.
		/// </summary>
		public void OnAfterAdd()
		{
			// BitConverter.ToInt16 reads the first two GUID bytes in machine byte order, and
			// masking with short.MaxValue (0x7FFF) clears the sign bit. Example on a little-endian
			// machine: bytes 0x34 and 0x92 give 0x9234 (-28108), which masks to 0x1234 = 4660.
			this.IdVendedor = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}

	    public void OnBeforeDelete()
	    {
	    }

        #endregion

        #region ... Metadata Logic ...

        #region Business Control
        /// <summary>
        /// The getter always returns null, and the attributes keep this property out of
        /// data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion

        #region VisualStateRule non mapped fields

        /// <summary>
        /// Each StateRule property holds the VisualStateRule for its matching data property. It
        /// raises only RaisePropertyChanged, not the data-member notices used by mapped columns.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AusenteStateRule
        {
            get
            {
                return this._AusenteStateRule;
            }
            set
            {
                // When != finds the new rule equal to the stored one, nothing is assigned and no
                // event fires. The same holds for every state-rule setter below.
                if ((this._AusenteStateRule != value))
                {
                    this._AusenteStateRule = value;
                    this.RaisePropertyChanged("AusenteStateRule");
                }
            }
        }



        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoClienteFkStateRule
        {
            get
            {
                return this._CodigoClienteFkStateRule;
            }
            set
            {
                if ((this._CodigoClienteFkStateRule != value))
                {
                    this._CodigoClienteFkStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteFkStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    // Changing a state rule never touches the CodigoFilial key value or its
                    // validation. It only notifies binding listeners under the StateRule
                    // property's own name.
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ComissaoStateRule
        {
            get
            {
                return this._ComissaoStateRule;
            }
            set
            {
                if ((this._ComissaoStateRule != value))
                {
                    this._ComissaoStateRule = value;
                    this.RaisePropertyChanged("ComissaoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataVendaStateRule
        {
            get
            {
                return this._DataVendaStateRule;
            }
            set
            {
                if ((this._DataVendaStateRule != value))
                {
                    this._DataVendaStateRule = value;
                    this.RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdVendedorStateRule
        {
            get
            {
                return this._IdVendedorStateRule;
            }
            set
            {
                if ((this._IdVendedorStateRule != value))
                {
                    // IdVendedorStateRule is independent of OnAfterAdd: assigning the ID there
                    // leaves this rule as it was.
                    this._IdVendedorStateRule = value;
                    this.RaisePropertyChanged("IdVendedorStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TicketStateRule
        {
            get
            {
                return this._TicketStateRule;
            }
            set
            {
                if ((this._TicketStateRule != value))
                {
                    this._TicketStateRule = value;
                    this.RaisePropertyChanged("TicketStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoVendedorStateRule
        {
            get
            {
                return this._TipoVendedorStateRule;
            }
            set
            {
                if ((this._TipoVendedorStateRule != value))
                {
                    this._TipoVendedorStateRule = value;
                    this.RaisePropertyChanged("TipoVendedorStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VendedorStateRule
        {
            get
            {
                return this._VendedorStateRule;
            }
            set
            {
                if ((this._VendedorStateRule != value))
                {
                    // VendedorStateRule, the last holder, follows the same rule-only notification
                    // as the others and is not part of the column map in CreateMetaDataMaps.
                    this._VendedorStateRule = value;
                    this.RaisePropertyChanged("VendedorStateRule");
                }
            }
        }
        #endregion

        #endregion
    }
}
