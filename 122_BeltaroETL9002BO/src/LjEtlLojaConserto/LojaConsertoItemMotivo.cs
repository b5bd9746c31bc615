/*
 * Defines the LOJA_CONSERTO_ITEM_MOTIVO entity as a data-bound object keyed on four columns:
 * CodigoFilial, Protocolo, ItemConserto and CodMotivoConserto. It also holds a nullable checksum
 * and a nullable transfer date. Scalar setters skip unchanged values and otherwise call
 * ValidateProperty, RaiseDataMemberChanging, write the field, then call RaiseDataMemberChanged, in
 * that order. CreateMetaDataMaps ties each scalar to its column in the POS9522 model, and
 * OnAfterAdd fills the CodMotivoConserto key with a random value when a row is added. The parent
 * LojaConsertoItem link and the per-field VisualStateRule properties raise only
 * RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    /// <summary>
    /// The publication view is read-only (IsUpdatable false) and keyed on four columns. Its
    /// SubQueryInfo joins to the LOJA_CONSERTO_ITEM parent on only three of them (CODIGO_FILIAL,
    /// PROTOCOLO and ITEM_CONSERTO), so one parent item can match many reason rows. The injected
    /// client code makes GetIdentity swap a null branch code for an empty string, matching what the
    /// CodigoFilial getter returns here.
    /// </summary>
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_CONSERTO_ITEM_MOTIVO.CODIGO_FILIAL,LOJA_CONSERTO_ITEM_MOTIVO.COD_MOTIVO_CONSERTO,LOJA_CONSERTO_ITEM_MOTIVO.ITEM_CONSERTO,LOJA_CONSERTO_ITEM_MOTIVO.PROTOCOLO", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CONSERTO_ITEM_MOTIVO as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.PROTOCOLO == #ParentAlias#.PROTOCOLO && #Alias#.ITEM_CONSERTO == #ParentAlias#.ITEM_CONSERTO];EdmEntityName[LOJA_CONSERTO_ITEM_MOTIVO];EdmParentEntityName[LOJA_CONSERTO_ITEM];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LojaConsertoItemMotivo")]
    public class LojaConsertoItemMotivo : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field for the optional source checksum; null is a valid state distinct from 0,
        /// and the data contract marks it IsRequired false.
        /// </summary>
        private int? _ChecksumOrigem;
        /// <summary>
        /// Gets or sets the 'ChecksumOrigem' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Checksum Origem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.CHECKSUM_ORIGEM")]
        [DataMember(IsRequired=false, Name="ChecksumOrigem", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.CHECKSUM_ORIGEM]")]
        public int? ChecksumOrigem
        {
            get
            {
                return _ChecksumOrigem;
            }
            set
            {
                // The lifted != on int? treats null and null as equal but null and 0 as different.
                // Setting null on an already-null value raises nothing, while going from null to 0
                // counts as a change.
                if (_ChecksumOrigem != value)
                {
                    if ((_ChecksumOrigem.HasValue != value.HasValue) || (_ChecksumOrigem != value))
                    {
                        // Validation comes before either event and before the write, so Changing
                        // listeners still see the old value and the field is written only after
                        // ValidateProperty returns.
                        ValidateProperty("ChecksumOrigem", value);
                        RaiseDataMemberChanging("ChecksumOrigem");
                        _ChecksumOrigem = value;
                        RaiseDataMemberChanged("ChecksumOrigem");
                    }
                }
            }
        }

        /// <summary>
        /// Branch code, limited to six characters by its length attribute; it is the first key
        /// column and one of the three columns shared with the parent LojaConsertoItem.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// Gets or sets the 'CodigoFilial' value.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.CODIGO_FILIAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.CODIGO_FILIAL]")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CodigoFilial
        {
            get
            {
                // Whenever IsNullOrEmpty holds for the backing value, the getter overwrites it
                // with string.Empty, without validation or change events, and returns that.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                     _CodigoFilial = string.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // Compares against the raw field, not the getter. On a new object the field is
                // null, so assigning string.Empty counts as a change and runs validation and both
                // events, even though the getter already reported string.Empty. Once the getter
                // has run, the same assignment does nothing.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Reason code, the fourth key column, marked as an automatic sequence; it is not part of
        /// the parent association and is filled by OnAfterAdd.
        /// </summary>
        private int _CodMotivoConserto;
        /// <summary>
        /// Gets or sets the 'CodMotivoConserto' value.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodMotivoConserto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Motivo Conserto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.COD_MOTIVO_CONSERTO")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.COD_MOTIVO_CONSERTO]")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CodMotivoConserto
        {
            get
            {
                return _CodMotivoConserto;
            }
            set
            {
                // A new object starts at int's default of 0, so assigning 0 before any other value
                // raises nothing and skips validation.
                if (_CodMotivoConserto != value)
                {
                    ValidateProperty("CodMotivoConserto", value);
                    RaiseDataMemberChanging("CodMotivoConserto");
                    _CodMotivoConserto = value;
                    RaiseDataMemberChanged("CodMotivoConserto");
                }
            }
        }

        /// <summary>
        /// Optional date shown with the short date pattern d; null leaves the transfer date unset.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// Gets or sets the 'DataParaTransferencia' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.DATA_PARA_TRANSFERENCIA")]
        [DataMember(IsRequired=false, Name="DataParaTransferencia", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // As with ChecksumOrigem, null to null is no change. DateTime equality compares
                // ticks, so a different time of day on the same date still counts as a change even
                // though only the date is displayed.
                if (_DataParaTransferencia != value)
                {
                    if ((_DataParaTransferencia.HasValue != value.HasValue) || (_DataParaTransferencia != value))
                    {
                        ValidateProperty("DataParaTransferencia", value);
                        RaiseDataMemberChanging("DataParaTransferencia");
                        _DataParaTransferencia = value;
                        RaiseDataMemberChanged("DataParaTransferencia");
                    }
                }
            }
        }

        /// <summary>
        /// Item number within the protocol, held as short so it ranges from -32768 to 32767; it is
        /// a key column and part of the parent link.
        /// </summary>
        private short _ItemConserto;
        /// <summary>
        /// Gets or sets the 'ItemConserto' value.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.ITEM_CONSERTO")]
        [DataMember(IsRequired=true, Name="ItemConserto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Item Conserto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.ITEM_CONSERTO]")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short ItemConserto
        {
            get
            {
                return _ItemConserto;
            }
            set
            {
                if (_ItemConserto != value)
                {
                    ValidateProperty("ItemConserto", value);
                    RaiseDataMemberChanging("ItemConserto");
                    _ItemConserto = value;
                    RaiseDataMemberChanged("ItemConserto");
                }
            }
        }

        /// <summary>
        /// Protocol number; together with CodigoFilial and ItemConserto it identifies the parent
        /// LojaConsertoItem, and alone it is one of the four key columns.
        /// </summary>
        private int _Protocolo;
        /// <summary>
        /// Gets or sets the 'Protocolo' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Protocolo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.PROTOCOLO")]
        [DataMember(IsRequired=true, Name="Protocolo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.PROTOCOLO]")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int Protocolo
        {
            get
            {
                return _Protocolo;
            }
            set
            {
                if (_Protocolo != value)
                {
                    ValidateProperty("Protocolo", value);
                    RaiseDataMemberChanging("Protocolo");
                    _Protocolo = value;
                    RaiseDataMemberChanged("Protocolo");
                }
            }
        }

        /// <summary>
        /// Navigation to the parent item, joined on CodigoFilial, Protocolo and ItemConserto on
        /// both sides. It is excluded from XML and SOAP serialization but kept in the data
        /// contract, and the Include attribute brings it along with query results.
        /// </summary>
        private LojaConsertoItem _LojaConsertoItem;	
		/// <summary>
        /// Gets or sets the 'LojaConsertoItem' value.
        /// </summary>
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaConsertoItem_LojaConsertoItemMotivo", "CodigoFilial,Protocolo,ItemConserto", "CodigoFilial,Protocolo,ItemConserto", IsForeignKey=true)]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [DataMember(Name="LojaConsertoItem", EmitDefaultValue=true)]
        [IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttribute()]
        public LojaConsertoItem LojaConsertoItem
        {
            get
            {
                return _LojaConsertoItem;
            }
            set
            {
                // Compares references, then writes and raises only RaisePropertyChanged, with no
                // validation and no data-member events. The three key properties are not copied
                // from the assigned parent, so they must be set separately to match it.
                if (_LojaConsertoItem != value)
                {
					_LojaConsertoItem = value;
					RaisePropertyChanged("LojaConsertoItem");
                }
            }
        }

        /// <summary>
        /// Takes the list built by the base class, adds this entity's column mapping to it in
        /// place, and returns that same list.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {  
            List<Beltaro.Data.EdmEntityMetaData> retorno = base.CreateMetaDataMaps();
            // Reuses an entry for this entity set when the base already produced one, so the
            // property maps below land on it rather than on a second entry for the same set.
            var entityMap =  retorno.Where(e => e.QualifiedEntitySetName == "POS9522.LOJA_CONSERTO_ITEM_MOTIVO").FirstOrDefault();
            if (entityMap == null)
            {
                // CheckExistence is set to true only on entries created here; an entry found in
                // the base list keeps whatever flags it already had.
                entityMap = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof (Beltaro.POS9522.EDM.LOJA_CONSERTO_ITEM_MOTIVO),
                    QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM_MOTIVO"
                };
                retorno.Add(entityMap);
            }

            // Each map links a property name (Source) to its column (Target). Four of the six
            // (Protocolo, CodigoFilial, ItemConserto and CodMotivoConserto) are flagged IsKey, and
            // none is marked IsFK, although three of them form the parent association.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "Protocolo",
                Target = "PROTOCOLO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM_MOTIVO",
                RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM_MOTIVO",
                RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "ItemConserto",
                Target = "ITEM_CONSERTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM_MOTIVO",
                RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO"
            });
            // The two non-key maps leave TargetKeyName at its default instead of setting an empty
            // string. LojaConsertoItem and the state-rule properties get no map, so only these six
            // scalars reach columns.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "ChecksumOrigem",
                Target = "CHECKSUM_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM_MOTIVO",
                RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "CodMotivoConserto",
                Target = "COD_MOTIVO_CONSERTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM_MOTIVO",
                RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM_MOTIVO",
                RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO"
            });
            return retorno;
        }

        /// <summary>
        /// Assigns through the CodMotivoConserto setter, so the random key is validated and raises
        /// the data-member events like any edit. A Guid whose first four bytes read as int.MinValue
        /// gives int.MinValue &amp; int.MaxValue = 0; if the field already holds 0, nothing is
        /// raised.
        /// </summary>
        public void OnAfterAdd()
        {
            // Assigns a random non-negative key when the row is added, so the record's own
            // generated key is not reused across stations. It takes the first four bytes of a new
            // Guid as an Int32 and masks off the sign bit: bytes giving -5 become 2147483643.
            // Uniqueness depends only on chance, and two values that differ only in the sign
            // bit map to the same code.
            CodMotivoConserto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Returns null on every read and is excluded from both XML and data-contract
        /// serialization, so no business context travels with the entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }


        /// <summary>
        /// Per-field visual rule for ChecksumOrigem. Like the five rules below it, it is excluded
        /// from serialization, so it does not survive when the entity is sent or stored.
        /// </summary>
        private VisualStateRule _ChecksumOrigemStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ChecksumOrigemStateRule
        {
            get
            {
                return _ChecksumOrigemStateRule;
            }
            set
            {
                // Compares references and raises only RaisePropertyChanged, with no validation or
                // data-member events, so changing a rule is not treated as a data edit.
                if (_ChecksumOrigemStateRule != value)
                {
                    _ChecksumOrigemStateRule = value;
                    RaisePropertyChanged("ChecksumOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the branch code; setting it leaves CodigoFilial and its lazy
        /// empty-string handling untouched.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the reason code; OnAfterAdd changes only the key value and never sets
        /// this rule.
        /// </summary>
        private VisualStateRule _CodMotivoConsertoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodMotivoConsertoStateRule
        {
            get
            {
                return _CodMotivoConsertoStateRule;
            }
            set
            {
                if (_CodMotivoConsertoStateRule != value)
                {
                    _CodMotivoConsertoStateRule = value;
                    RaisePropertyChanged("CodMotivoConsertoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the transfer date; it holds display state only and does not affect the
        /// date comparison in DataParaTransferencia's setter.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the item number, one of the three parent-link columns; like the others
        /// it follows the same reference-compare-and-notify pattern.
        /// </summary>
        private VisualStateRule _ItemConsertoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ItemConsertoStateRule
        {
            get
            {
                return _ItemConsertoStateRule;
            }
            set
            {
                if (_ItemConsertoStateRule != value)
                {
                    _ItemConsertoStateRule = value;
                    RaisePropertyChanged("ItemConsertoStateRule");
                }
            }
        }

        /// <summary>
        /// Last of the six rule properties, one for each scalar column; the LojaConsertoItem
        /// navigation has no rule of its own.
        /// </summary>
        private VisualStateRule _ProtocoloStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProtocoloStateRule
        {
            get
            {
                return _ProtocoloStateRule;
            }
            set
            {
                if (_ProtocoloStateRule != value)
                {
                    _ProtocoloStateRule = value;
                    RaisePropertyChanged("ProtocoloStateRule");
                }
            }
        }
    }
}
