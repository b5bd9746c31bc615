/*
 * Defines the business entity for one row of the COMPRAS_STATUS table, with six data properties,
 * one visual-state rule per property, and a method that maps the properties to the table's
 * columns. Every data property setter does nothing when the value is unchanged; otherwise it
 * validates, raises a changing notification, writes the field and raises a changed notification,
 * in that order. StatusCompra is the entity key, and its getter can replace the stored field with
 * String.Empty. CreateMetaDataMaps adds to the list built by the base class: it reuses or creates
 * the entry for POS9503.COMPRAS_STATUS and appends one property-to-column map per property. The
 * state-rule properties are not serialized and only raise PropertyChanged; the two hooks have
 * empty bodies, and BusinessControl always returns null.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    
    /// <summary>
    /// No documentation available.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ComprasStatus];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS_STATUS];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name="ComprasStatus", IsReference=false)]
    [Serializable()]
    [BeltaroPublicationView("COMPRAS_STATUS.STATUS_COMPRA", "Beltaro.POS9503.EDM.POS9503", false)]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_statusCompra == null) _statusCompra =  String.Empty;")]
    public class ComprasStatus : Beltaro.Data.Entity
    {
        /// <summary>
        /// Nullable because the column allows nulls (IsNull[true]); null means no transfer date is
        /// set.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private string _DescStatusCompra;
        /// <summary>
        /// The two bool fields start as false, so a new entity reports false for EnviaFornecedor
        /// and VerificarVerba until they are set.
        /// </summary>
        private bool _EnviaFornecedor;
        private string _StatusAprovacao;
        /// <summary>
        /// Backing field for the key; it can hold null until the StatusCompra getter or setter
        /// writes it.
        /// </summary>
        private string _StatusCompra;
        private bool _VerificarVerba;
        /// <summary>
        /// Per-property visual-state rules, kept apart from the data values and reached only
        /// through the *StateRule properties near the end of the class.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescStatusCompraStateRule;
        private VisualStateRule _EnviaFornecedorStateRule;
        private VisualStateRule _StatusAprovacaoStateRule;
        private VisualStateRule _StatusCompraStateRule;
        private VisualStateRule _VerificarVerbaStateRule;

        #region Properties

        /// <summary>
        /// No documentation available.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField("COMPRAS_STATUS.DATA_PARA_TRANSFERENCIA", false, "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="DataParaTransferencia")]
        [Display(Name="Data Para Transferencia", Description="", GroupName="", AutoGenerateField=true, Order=1)]
        [Editable(true)]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // Nullable comparison: null to null counts as equal, and null to any date counts
                // as different, so assigning the same value skips validation and both
                // notifications.
                if (_DataParaTransferencia != value)
                {
                    // Validation runs before anything changes, so the field is written only after
                    // ValidateProperty returns.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    // The write sits between Changing and Changed, so Changing listeners still see
                    // the old value and Changed listeners see the new one.
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.DESC_STATUS_COMPRA]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField("COMPRAS_STATUS.DESC_STATUS_COMPRA", false, "")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue=true, Name="DescStatusCompra")]
        [Display(Name="Desc Status Compra", Description="", GroupName="", AutoGenerateField=true, Order=2)]
        [Editable(true)]
        [RoundtripOriginal()]
        public string DescStatusCompra
        {
            get { return _DescStatusCompra; }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises nothing.
                if (_DescStatusCompra != value)
                {
                    // The attributes make this value required, at most 25 characters long.
                    ValidateProperty("DescStatusCompra", value);
                    RaiseDataMemberChanging("DescStatusCompra");
                    _DescStatusCompra = value;
                    RaiseDataMemberChanged("DescStatusCompra");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.ENVIA_FORNECEDOR]")]
        [BeltaroPublicationField("COMPRAS_STATUS.ENVIA_FORNECEDOR", false, "")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue=true, Name="EnviaFornecedor")]
        [Display(Name="Envia Fornecedor", Description="", GroupName="", AutoGenerateField=true, Order=3)]
        [Editable(true)]
        [RoundtripOriginal()]
        public bool EnviaFornecedor
        {
            get { return _EnviaFornecedor; }
            set
            {
                // Plain bool comparison: setting true on a field that already holds true returns
                // without notifying.
                if (_EnviaFornecedor != value)
                {
                    ValidateProperty("EnviaFornecedor", value);
                    RaiseDataMemberChanging("EnviaFornecedor");
                    _EnviaFornecedor = value;
                    RaiseDataMemberChanged("EnviaFornecedor");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.STATUS_APROVACAO]")]
        [BeltaroStringLength(1)]
        [BeltaroPublicationField("COMPRAS_STATUS.STATUS_APROVACAO", false, "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true, Name="StatusAprovacao")]
        [Display(Name="Status Aprovacao", Description="", GroupName="", AutoGenerateField=true, Order=4)]
        [Editable(true)]
        [RoundtripOriginal()]
        public string StatusAprovacao
        {
            get { return _StatusAprovacao; }
            set
            {
                if (_StatusAprovacao != value)
                {
                    // StatusAprovacao may be null but holds at most one character
                    // (BeltaroStringLength(1)).
                    ValidateProperty("StatusAprovacao", value);
                    // As with the other properties, nothing is notified or stored unless
                    // validation has returned.
                    RaiseDataMemberChanging("StatusAprovacao");
                    _StatusAprovacao = value;
                    RaiseDataMemberChanged("StatusAprovacao");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.STATUS_COMPRA]")]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField("COMPRAS_STATUS.STATUS_COMPRA", false, "")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue=true, Name="StatusCompra")]
        [Display(Name="Status Compra", Description="", GroupName="", AutoGenerateField=true, Order=5)]
        [Editable(true)]
        [Key()]
        [RoundtripOriginal()]
        public string StatusCompra
        {
            get
            {
                // When this check passes, the getter writes String.Empty into the field without
                // calling ValidateProperty or raising notifications, so reading the key can change
                // the stored value silently.
                if(_StatusCompra.IsNullOrEmpty())
                {
                    _StatusCompra = String.Empty;
                }

                return _StatusCompra;
            }
            set
            {
                // The setter compares against the raw field, not the getter, so with the field
                // still null, assigning "" counts as a change: it raises both notifications and
                // stores "".
                if (_StatusCompra != value)
                {
                    // The key is required and at most 2 characters long (BeltaroStringLength(2)).
                    ValidateProperty("StatusCompra", value);
                    RaiseDataMemberChanging("StatusCompra");
                    _StatusCompra = value;
                    RaiseDataMemberChanged("StatusCompra");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.VERIFICAR_VERBA]")]
        [BeltaroPublicationField("COMPRAS_STATUS.VERIFICAR_VERBA", false, "")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue=true, Name="VerificarVerba")]
        [Display(Name="Verificar Verba", Description="", GroupName="", AutoGenerateField=true, Order=6)]
        [Editable(true)]
        [RoundtripOriginal()]
        public bool VerificarVerba
        {
            // Plain read of the backing field; unlike StatusCompra, this getter never rewrites it.
            get { return _VerificarVerba; }
            set
            {
                if (_VerificarVerba != value)
                {
                    ValidateProperty("VerificarVerba", value);
                    RaiseDataMemberChanging("VerificarVerba");
                    _VerificarVerba = value;
                    RaiseDataMemberChanged("VerificarVerba");
                }
            }
        }
	    #endregion
        #region ComplexProperties

        #endregion

		/// <summary>
		/// Create EdmEntityMetaData List to ComprasStatus class
		/// </summary>
		public override List< EdmEntityMetaData > CreateMetaDataMaps()
		{
			// Starts from the base class's list, so any entries it supplies are kept and returned
			// together with this class's entry.
			List<EdmEntityMetaData> edmMetaDataList = base.CreateMetaDataMaps();
          
          // Looks the entry up by its qualified set name; FirstOrDefault gives null when no entry
          // matches, which leads to the creation branch below.
          EdmEntityMetaData edmMetaData = edmMetaDataList.Where(e => e.QualifiedEntitySetName == "POS9503.COMPRAS_STATUS").FirstOrDefault();
          if (edmMetaData == null)
          {
            // New entry bound to the COMPRAS_STATUS entity type, with CheckExistence set to false.
            edmMetaData = new EdmEntityMetaData()
            {
                CheckExistence = false,
                EdmEntityType = typeof(Beltaro.POS9503.EDM.COMPRAS_STATUS),
                QualifiedEntitySetName = "POS9503.COMPRAS_STATUS"
            };
            // Added only when no entry with that set name was found, so an existing entry is
            // extended rather than duplicated.
            edmMetaDataList.Add(edmMetaData);
          }
          
          
          // The only map marked IsKey, linking StatusCompra to STATUS_COMPRA; it is also the only
          // one that sets TargetKeyName, which it leaves empty.
          edmMetaData.PropertiesMap.Add(new  EdmEntityPropertydMap()
            {
               Source = "StatusCompra",
               Target = "STATUS_COMPRA",
               TargetKeyName = "",
               IsKey = true,
               IsFK = false,
               QualifiedEntitySetName = "POS9503.COMPRAS_STATUS",
               RelationPropertyName = "COMPRAS_STATUS"
            });
            
          // Non-key maps, neither key nor foreign key; they are appended in this order, not in the
          // properties' Display Order.
          edmMetaData.PropertiesMap.Add(new  EdmEntityPropertydMap()
            {
               Source = "VerificarVerba",
               Target = "VERIFICAR_VERBA",
               IsKey = false,
               IsFK = false,
               QualifiedEntitySetName = "POS9503.COMPRAS_STATUS",
               RelationPropertyName = "COMPRAS_STATUS"
            });
            
          edmMetaData.PropertiesMap.Add(new  EdmEntityPropertydMap()
            {
               Source = "EnviaFornecedor",
               Target = "ENVIA_FORNECEDOR",
               IsKey = false,
               IsFK = false,
               QualifiedEntitySetName = "POS9503.COMPRAS_STATUS",
               RelationPropertyName = "COMPRAS_STATUS"
            });
            
          edmMetaData.PropertiesMap.Add(new  EdmEntityPropertydMap()
            {
               Source = "StatusAprovacao",
               Target = "STATUS_APROVACAO",
               IsKey = false,
               IsFK = false,
               QualifiedEntitySetName = "POS9503.COMPRAS_STATUS",
               RelationPropertyName = "COMPRAS_STATUS"
            });
            
          edmMetaData.PropertiesMap.Add(new  EdmEntityPropertydMap()
            {
               Source = "DescStatusCompra",
               Target = "DESC_STATUS_COMPRA",
               IsKey = false,
               IsFK = false,
               QualifiedEntitySetName = "POS9503.COMPRAS_STATUS",
               RelationPropertyName = "COMPRAS_STATUS"
            });
            
          // The last map links the nullable date property to its column; each call of this method
          // appends all six maps again to whichever entry was found.
          edmMetaData.PropertiesMap.Add(new  EdmEntityPropertydMap()
            {
               Source = "DataParaTransferencia",
               Target = "DATA_PARA_TRANSFERENCIA",
               IsKey = false,
               IsFK = false,
               QualifiedEntitySetName = "POS9503.COMPRAS_STATUS",
               RelationPropertyName = "COMPRAS_STATUS"
            });

            // Returns the same list object the base call produced, now holding the COMPRAS_STATUS
            // entry.
            return edmMetaDataList;
        }

        /// <summary>
        /// Called after Method Add
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Called before Method DELETE
        /// </summary>
        public void OnBeforeDelete()
        {
        }

		/// <summary>
		/// Excluded from DataContract and XML serialization, and the getter has no other path, so
		/// every read returns null.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get 
            { 
                return null; 
            }
          }
        #region VisualState Rules
        
		/// <summary>
		/// Like the other rule properties, this one is hidden from serialization and has no
		/// validation step; it raises only PropertyChanged.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // The inequality check means assigning the rule already held raises no
                // PropertyChanged.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule"); 
                }
            }
          }

		/// <summary>
		/// The rule for the description field, with the same guard-then-notify setter.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
        public VisualStateRule DescStatusCompraStateRule
        {
            get
            {
                return _DescStatusCompraStateRule;
            }
            set
            {
                if (_DescStatusCompraStateRule != value)
                {
                    _DescStatusCompraStateRule = value;
                    RaisePropertyChanged("DescStatusCompraStateRule"); 
                }
            }
          }

		/// <summary>
		/// The rule for the EnviaFornecedor checkbox field.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
        public VisualStateRule EnviaFornecedorStateRule
        {
            get
            {
                return _EnviaFornecedorStateRule;
            }
            set
            {
                if (_EnviaFornecedorStateRule != value)
                {
                    _EnviaFornecedorStateRule = value;
                    RaisePropertyChanged("EnviaFornecedorStateRule"); 
                }
            }
          }

		/// <summary>
		/// The rule for the one-character StatusAprovacao field.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
        public VisualStateRule StatusAprovacaoStateRule
        {
            get
            {
                return _StatusAprovacaoStateRule;
            }
            set
            {
                if (_StatusAprovacaoStateRule != value)
                {
                    _StatusAprovacaoStateRule = value;
                    RaisePropertyChanged("StatusAprovacaoStateRule"); 
                }
            }
          }

		/// <summary>
		/// The rule for the key field; setting it does not touch _StatusCompra.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
        public VisualStateRule StatusCompraStateRule
        {
            get
            {
                return _StatusCompraStateRule;
            }
            set
            {
                if (_StatusCompraStateRule != value)
                {
                    _StatusCompraStateRule = value;
                    RaisePropertyChanged("StatusCompraStateRule"); 
                }
            }
          }

		/// <summary>
		/// The last rule, for VerificarVerba; its notification name matches the property name, as
		/// in every rule property above.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
        public VisualStateRule VerificarVerbaStateRule
        {
            get
            {
                return _VerificarVerbaStateRule;
            }
            set
            {
                if (_VerificarVerbaStateRule != value)
                {
                    _VerificarVerbaStateRule = value;
                    RaisePropertyChanged("VerificarVerbaStateRule"); 
                }
            }
          }

	    #endregion

    }
}
