/*
 * Represents one seller row of a store order, a LOJA_PEDIDO_VENDEDOR record, as a serializable
 * entity whose composite key is CodigoFilialOrigem, IdVendedor, Pedido and Vendedor. Each scalar
 * setter skips unchanged values, validates, then raises changing and changed notifications around
 * the field write. The LojaPedido navigation property ties the row to its parent order through
 * CodigoFilialOrigem and Pedido. CreateMetaDataMaps tells the data layer which column each
 * property maps to. OnAfterAdd fills IdVendedor, and a set of non-serialized VisualStateRule
 * properties carries per-field display rules next to the data.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Data;

    /// <summary>
    /// The SubQueryInfo entry ties a child row to its parent LOJA_PEDIDO row by matching both
    /// CODIGO_FILIAL_ORIGEM and PEDIDO, the same two columns the LojaPedido association uses
    /// further down.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_VENDEDOR as #Alias#  where #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM && #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[LOJA_PEDIDO_VENDEDOR];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="LojaPedidoVendedor")]
    [BeltaroPublicationView(EdmName="Beltaro.POS9508.EDM.POS9508", PrimaryKeys = "LOJA_PEDIDO_VENDEDOR.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_VENDEDOR.ID_VENDEDOR,LOJA_PEDIDO_VENDEDOR.PEDIDO,LOJA_PEDIDO_VENDEDOR.VENDEDOR", IsUpdatable=false)]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;
            if (_vendedor == null) _vendedor =  String.Empty;" )]
    [Serializable()]
    public class LojaPedidoVendedor : Entity
    {
        /// <summary>
        /// These fields hold the raw values of the public properties. Setters compare against these
        /// fields, not against the getters, so the empty-string handling in two of the getters does
        /// not affect change detection.
        /// </summary>
        private bool _Ausente;
        private string _CodigoCliente;
        private string _CodigoFilialOrigem;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private short _IdVendedor;
        private int _Pedido;
        private System.Nullable<short> _TipoVendedor;
        private string _Vendedor;
        /// <summary>
        /// Holds the parent order reference. Its setter does no validation and no data-member
        /// notification.
        /// </summary>
        private LojaPedido _LojaPedido;
        /// <summary>
        /// Holds per-field display rules. None of them is part of the entity key or of the metadata
        /// map.
        /// </summary>
        private VisualStateRule _AusenteStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoFilialOrigemStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdVendedorStateRule;
        private VisualStateRule _PedidoStateRule;
        private VisualStateRule _TipoVendedorStateRule;
        private VisualStateRule _VendedorStateRule;
    
        /// <summary>
        /// A bool can never be null, so the required check here can only see true or false. Default
        /// is false for a new instance.
        /// </summary>
        [DataMember(IsRequired=true, Name="Ausente", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.AUSENTE]")]
        [EditableAttribute(true)]
        [Display(Name= "Ausente", Description= "", Order= 1, AutoGenerateField= true, GroupName= "", ResourceType = null)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.AUSENTE")]
        public bool Ausente
        {
            get
            {
                return this._Ausente;
            }
            set
            {
                // Equal values return early, so assigning the current value neither validates nor
                // raises any event.
                if (this._Ausente != value)
                {
                    // Validation runs before anything is changed. If it throws, the field keeps
                    // its old value and no event fires.
                    this.ValidateProperty("Ausente", value);
                    // Changing is raised while the old value is still stored, and Changed right
                    // after the write, so listeners can read the before and after values in turn.
                    this.RaiseDataMemberChanging("Ausente");
                    this._Ausente = value;
                    this.RaiseDataMemberChanged("Ausente");
                }
            }
        }
    
        [DataMember(Name="CodigoCliente", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.CODIGO_CLIENTE]")]
        [EditableAttribute(true)]
        [Display(Name= "Codigo Cliente", Description= "", Order= 2, AutoGenerateField= true, GroupName= "", ResourceType = null)]
        [BeltaroStringLength(14)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.CODIGO_CLIENTE")]
        public string CodigoCliente
        {
            get
            {
                return this._CodigoCliente;
            }
            set
            {
                // String != compares content, so assigning a new string with the same text is a
                // no-op. Null and empty differ, though, so going from null to "" validates and
                // raises both events.
                if (this._CodigoCliente != value)
                {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
    
        [DataMember(IsRequired=true, Name="CodigoFilialOrigem", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.CODIGO_FILIAL_ORIGEM]")]
        [EditableAttribute(true)]
        [Display(Name= "Codigo Filial Origem", Description= "", Order= 3, AutoGenerateField= true, GroupName= "", ResourceType = null)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(6)]
        [RoundtripOriginalAttribute()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.CODIGO_FILIAL_ORIGEM")]
        public string CodigoFilialOrigem
        {
            get
            {
                // A null or empty field is written over with string.Empty straight into the
                // backing field, bypassing validation and events. A read can therefore change the
                // field with no change notification.
                if (ObjectExtension.IsNullOrEmpty(this._CodigoFilialOrigem))
                    this._CodigoFilialOrigem = string.Empty;
                return this._CodigoFilialOrigem;
            }
            set
            {
                // The comparison uses the raw field. If the field is null and "" is assigned, the
                // values differ and the full validate-and-notify path runs, even though the getter
                // already returned "".
                if (this._CodigoFilialOrigem != value)
                {
                    this.ValidateProperty("CodigoFilialOrigem", value);
                    this.RaiseDataMemberChanging("CodigoFilialOrigem");
                    this._CodigoFilialOrigem = value;
                    this.RaiseDataMemberChanged("CodigoFilialOrigem");
                }
            }
        }
    
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.DATA_PARA_TRANSFERENCIA]")]
        [EditableAttribute(true)]
        [Display(Name= "Data Para Transferencia", Description= "", Order= 4, AutoGenerateField= true, GroupName= "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Nullable comparison is lifted: null against a date counts as a change, while
                // null against null and equal dates count as no change.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
    
        /// <summary>
        /// Flagged as an automatic sequence and as a key. OnAfterAdd writes it through this setter,
        /// so the generated value is validated and announced like a user edit.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdVendedor", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.ID_VENDEDOR]")]
        [EditableAttribute(true)]
        [Display(Name= "Id Vendedor", Description= "", Order= 5, AutoGenerateField= true, GroupName= "", ResourceType = null)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.ID_VENDEDOR")]
        public short IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                // For a short, an unchanged number returns early. For example, setting 4660 twice
                // runs validation only once.
                if (this._IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
    
        /// <summary>
        /// Pedido is one half of both the primary key and the foreign key to LojaPedido.
        /// </summary>
        [DataMember(IsRequired=true, Name="Pedido", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.PEDIDO]")]
        [EditableAttribute(true)]
        [Display(Name= "Pedido", Description= "", Order= 6, AutoGenerateField= true, GroupName= "", ResourceType = null)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.PEDIDO")]
        public int Pedido
        {
            get
            {
                return this._Pedido;
            }
            set
            {
                // Changing Pedido on a row that already has a parent does not update LojaPedido.
                // The two are kept apart and must be set together by the caller.
                if (this._Pedido != value)
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }
    
        [DataMember(Name="TipoVendedor", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.TIPO_VENDEDOR]")]
        [EditableAttribute(true)]
        [Display(Name= "Tipo Vendedor", Description= "", Order= 7, AutoGenerateField= true, GroupName= "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.TIPO_VENDEDOR")]
        public System.Nullable<short> TipoVendedor
        {
            get
            {
                return this._TipoVendedor;
            }
            set
            {
                // Uses the same lifted nullable comparison as DataParaTransferencia, with null
                // treated as a value of its own.
                if (this._TipoVendedor != value)
                {
                    this.ValidateProperty("TipoVendedor", value);
                    this.RaiseDataMemberChanging("TipoVendedor");
                    this._TipoVendedor = value;
                    this.RaiseDataMemberChanged("TipoVendedor");
                }
            }
        }
    
        /// <summary>
        /// Vendedor is limited to four characters and is part of the key, so it is normalized on
        /// read like CodigoFilialOrigem.
        /// </summary>
        [DataMember(IsRequired=true, Name="Vendedor", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.VENDEDOR]")]
        [EditableAttribute(true)]
        [Display(Name= "Vendedor", Description= "", Order= 8, AutoGenerateField= true, GroupName= "", ResourceType = null)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(4)]
        [RoundtripOriginalAttribute()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.VENDEDOR")]
        public string Vendedor
        {
            get
            {
                // Same read-time normalization as CodigoFilialOrigem, so the key part is never
                // handed out as null.
                if (ObjectExtension.IsNullOrEmpty(this._Vendedor))
                    this._Vendedor = string.Empty;
                return this._Vendedor;
            }
            set
            {
                if (this._Vendedor != value)
                {
                    this.ValidateProperty("Vendedor", value);
                    this.RaiseDataMemberChanging("Vendedor");
                    this._Vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }
    
        /// <summary>
        /// Both sides list CodigoFilialOrigem and Pedido in the same order, so this row's pair must
        /// equal the parent's pair. [Include] makes the associated LojaPedido travel with this
        /// entity in domain service results.
        /// </summary>
        [Association("FK_LojaPedido_LojaPedidoVendedor", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey=true)]
        [Display(AutoGenerateField= false)]
        [DataMember(Name="LojaPedido", EmitDefaultValue=true)]
        [Include()]
        [System.Xml.Serialization.SoapIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlAttribute]
        public LojaPedido LojaPedido
        {
            get
            {
                return this._LojaPedido;
            }
            set
            {
                // Compares by reference. Unlike the scalar setters, it skips ValidateProperty and
                // the DataMemberChanging/Changed pair and only raises RaisePropertyChanged.
                if ((this._LojaPedido != value))
                {
                    this._LojaPedido = value;
                    this.RaisePropertyChanged("LojaPedido");
                }
            }
        }

        /// <summary>
        /// Starts from the base class list and reuses a map for the entity set if one is already
        /// there, or creates one. It then appends one property map per scalar property, eight in
        /// all, four of them keys.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when no map has this entity set name, which sends
            // control into the creation branch.
            EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_PEDIDO_VENDEDOR").FirstOrDefault();
            if (map == null)
            {
                // A new map binds this entity to the generated LOJA_PEDIDO_VENDEDOR type under the
                // same qualified set name used in the lookup above, so a later call finds it
                // instead of making another.
                map = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR),
                    QualifiedEntitySetName = @"POS9508.LOJA_PEDIDO_VENDEDOR",
                };
                maps.Add(map);
            }
            
            // Key entries set TargetKeyName to an empty string, while non-key entries leave it
            // unset. The four IsKey entries are Pedido, Vendedor, IdVendedor and
            // CodigoFilialOrigem.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = @"Pedido",
                    Target = @"PEDIDO",
                    TargetKeyName = @"",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = @"POS9508.LOJA_PEDIDO_VENDEDOR",
            		RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
                });
            // Non-key column. Source is the property name on this class and Target is the column
            // name in the POS9508 model.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = @"Ausente",
                    Target = @"AUSENTE",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = @"POS9508.LOJA_PEDIDO_VENDEDOR",
            		RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
                });
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = @"Vendedor",
                    Target = @"VENDEDOR",
                    TargetKeyName = @"",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = @"POS9508.LOJA_PEDIDO_VENDEDOR",
            		RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
                });
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = @"IdVendedor",
                    Target = @"ID_VENDEDOR",
                    TargetKeyName = @"",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = @"POS9508.LOJA_PEDIDO_VENDEDOR",
            		RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
                });
            // TipoVendedor and the other nullable columns map like required ones. Nullability is
            // not recorded in this map.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = @"TipoVendedor",
                    Target = @"TIPO_VENDEDOR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = @"POS9508.LOJA_PEDIDO_VENDEDOR",
            		RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
                });
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = @"CodigoCliente",
                    Target = @"CODIGO_CLIENTE",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = @"POS9508.LOJA_PEDIDO_VENDEDOR",
            		RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
                });
            // The last key column. Together with Pedido, Vendedor and IdVendedor it matches the
            // PrimaryKeys list on the class attribute.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = @"CodigoFilialOrigem",
                    Target = @"CODIGO_FILIAL_ORIGEM",
                    TargetKeyName = @"",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = @"POS9508.LOJA_PEDIDO_VENDEDOR",
            		RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
                });
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = @"DataParaTransferencia",
                    Target = @"DATA_PARA_TRANSFERENCIA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = @"POS9508.LOJA_PEDIDO_VENDEDOR",
            		RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
                });
            // The list that comes back is the base list, with at most one new map added and, in
            // every case, eight new property entries on the matched map.
            return maps;
        }

        /// <summary>
        /// The value is always replaced, with validation and change events raised by the setter,
        /// unless the draw happens to equal the current IdVendedor.
        /// </summary>
        public void OnAfterAdd()
        {
            // Draws a random seller id from the first two bytes of a new Guid, read as a 16-bit
            // integer in machine byte order. For example, bytes 0x34, 0x12 on a little-endian host
            // give 0x1234, which is 4660, and the sign bit of a negative reading is masked off. The
            // result lands in the non-negative short range, so IdVendedor fits the short-typed,
            // key-flagged ID_VENDEDOR column. Being random rather than sequential, two sellers on
            // the same order can draw the same value, so the other key parts (Vendedor, Pedido,
            // CodigoFilialOrigem) carry uniqueness too.
            this.IdVendedor = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        public void OnBeforeDelete() { }

        /// <summary>
        /// Always returns null and is kept out of both serializers, so callers get no business
        /// context from this entity and must handle null.
        /// </summary>
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// This and the following rule properties compare by reference and only raise
        /// RaisePropertyChanged. Being ignored by both serializers, a rule set on one side is not
        /// sent with the entity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AusenteStateRule
        {
            get
            {
                return this._AusenteStateRule;
            }
            set
            {
                if (this._AusenteStateRule !=  value)
                {
                    this._AusenteStateRule = value;
                    this.RaisePropertyChanged("AusenteStateRule");
                }
            }
        }
    
        /// <summary>
        /// Display rule for CodigoCliente. It is swapped whole, with no validation.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                if (this._CodigoClienteStateRule !=  value)
                {
                    this._CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }
    
        /// <summary>
        /// Display rule for the CodigoFilialOrigem key field. Changing it has no effect on the key
        /// value or on identity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialOrigemStateRule
        {
            get
            {
                return this._CodigoFilialOrigemStateRule;
            }
            set
            {
                if (this._CodigoFilialOrigemStateRule !=  value)
                {
                    this._CodigoFilialOrigemStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialOrigemStateRule");
                }
            }
        }
    
        /// <summary>
        /// Display rule for DataParaTransferencia. A null rule is allowed and compares equal to a
        /// null field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule !=  value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
    
        /// <summary>
        /// Display rule for IdVendedor, whose value OnAfterAdd generates.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdVendedorStateRule
        {
            get
            {
                return this._IdVendedorStateRule;
            }
            set
            {
                if (this._IdVendedorStateRule !=  value)
                {
                    this._IdVendedorStateRule = value;
                    this.RaisePropertyChanged("IdVendedorStateRule");
                }
            }
        }
    
        /// <summary>
        /// Display rule for Pedido. Setting the same instance again raises nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PedidoStateRule
        {
            get
            {
                return this._PedidoStateRule;
            }
            set
            {
                if (this._PedidoStateRule !=  value)
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
    
        /// <summary>
        /// Display rule for TipoVendedor. Only a different instance raises a notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoVendedorStateRule
        {
            get
            {
                return this._TipoVendedorStateRule;
            }
            set
            {
                if (this._TipoVendedorStateRule !=  value)
                {
                    this._TipoVendedorStateRule = value;
                    this.RaisePropertyChanged("TipoVendedorStateRule");
                }
            }
        }
    
        /// <summary>
        /// Display rule for Vendedor, the last of the eight per-field rules, one per scalar
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VendedorStateRule
        {
            get
            {
                return this._VendedorStateRule;
            }
            set
            {
                if (this._VendedorStateRule !=  value)
                {
                    this._VendedorStateRule = value;
                    this.RaisePropertyChanged("VendedorStateRule");
                }
            }
        }
    }
}
