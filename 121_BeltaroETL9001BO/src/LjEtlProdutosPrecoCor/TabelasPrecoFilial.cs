/*
 * Defines an entity for a per-branch price table that exposes a two-character table code, a
 * company number and a generated unique key as serializable, validated, change-notifying
 * properties. Each data property setter runs validation and then raises changing and changed
 * notifications around the assignment. CreateMetaDataMaps maps the table code onto the
 * CODIGO_TAB_PRECO key column of the POS9531.TABELAS_PRECO_FILIAL entity set. Visual state rules
 * are kept beside the data but are excluded from both XML and data-contract serialization.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using Beltaro.Data;

#region Tabelas

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    /// <summary>
    ///     Tabela de preco por filial
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TabelasPrecoFilial];IsOlap[false];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELAS_PRECO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;")]
    [DataContract(IsReference = false, Name = "TabelasPrecoFilial")]
    [BeltaroPublicationView(PrimaryKeys = "TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public class TabelasPrecoFilial : Entity
    {
        #region Base
        /// <summary>
        /// Backing field for the price table code, limited to two characters by the attributes on
        /// the property; the getter turns an empty value into string.Empty.
        /// </summary>
        private String _CodigoTabPreco;
        [DataMemberAttribute(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO]")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Codigo Tab Preco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO" )]
        public String CodigoTabPreco
        {
            get
            {
                // When the extension check reports the field empty, the field is overwritten with
                // string.Empty, so a null field reads as "" and stays "" afterwards.
                if (_CodigoTabPreco.IsNullOrEmpty())
                {
                    _CodigoTabPreco = string.Empty;
                }
                return _CodigoTabPreco;
            }
            set
            {
                // Assigning the value the field already holds is a no-op: no validation runs and
                // no notifications are raised.
                if (_CodigoTabPreco != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written, so the new value is checked while the old one is still in place.
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        /// <summary>
        /// Company number. It is marked required, but as an int it defaults to 0, and it gets no
        /// column map in CreateMetaDataMaps.
        /// </summary>
        private int _Empresa;
        [DataMemberAttribute(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA]")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Empresa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA" )]
        public int Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                // Setting the current value again skips validation and both change notifications,
                // the same as for CodigoTabPreco.
                if (_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
            }
        }

        /// <summary>
        /// Backing field for the key marked with the data annotation Key attribute. The getter
        /// fills it lazily with Guid.NewGuid() when the extension check reports it empty.
        /// </summary>
        private System.Guid _entityUniqueKey;
        [DataMemberAttribute(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.Key]
        public Guid EntityUniqueKey
        {
            get
            {
                // The value generated on the first read is stored in the field, so later reads
                // return the same Guid. This write goes straight to the field and raises no change
                // notifications.
                if (_entityUniqueKey.IsNullOrEmpty())
                {
                    _entityUniqueKey = Guid.NewGuid();
                }
                return _entityUniqueKey;
            }
            set
            {
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Builds on the base class's metadata list. It adds or reuses the entry for the POS9531
        /// entity set and appends the key column map for this class.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metadatamaps = base.CreateMetaDataMaps();
            
            var mtdPOS9531_TABELAS_PRECO_FILIAL = metadatamaps
                .Where(e => e.QualifiedEntitySetName == "POS9531.TABELAS_PRECO_FILIAL")
                .FirstOrDefault();
            // The entity set entry is created only if the base list lacks one. When created, it is
            // built with CheckExistence set to false and the EDM TABELAS_PRECO_FILIAL type.
            if(mtdPOS9531_TABELAS_PRECO_FILIAL == null) 
            {
                mtdPOS9531_TABELAS_PRECO_FILIAL = new EdmEntityMetaData 
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.TABELAS_PRECO_FILIAL),
                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL"
                };
                metadatamaps.Add(mtdPOS9531_TABELAS_PRECO_FILIAL);
            }
            // Maps CodigoTabPreco to CODIGO_TAB_PRECO as a key rather than a foreign key. A call
            // appends one more map to the entry found or created above.
            mtdPOS9531_TABELAS_PRECO_FILIAL.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source                  = "CodigoTabPreco", 
                Target                  = "CODIGO_TAB_PRECO", 
                TargetKeyName           = "",
                IsKey                   = true, 
                IsFK                    = false, 
                QualifiedEntitySetName  = "POS9531.TABELAS_PRECO_FILIAL", 
                RelationPropertyName    = "TABELAS_PRECO_FILIAL"
            });
            return metadatamaps;
        }

        /// <summary>
        /// Replaces the key with a fresh Guid through the property setter. Because the new value
        /// differs, validation runs and changing and changed notifications are raised.
        /// </summary>
        public void OnAfterAdd()
        {
            EntityUniqueKey= Guid.NewGuid();
        }

        public void OnBeforeDelete()
        {
        }


        #endregion Base

        #region Children


        #endregion Children

        #region ParentEntitys

        #endregion

        #region BusinessControl

        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so callers reading BusinessControl on this entity get no
            // business context.
            get
            {
                return null;
            }
        }

        #endregion BusinessControl

        #region Visual State

        /// <summary>
        /// UI state rule for the price table code field. It is not serialized, and it notifies
        /// through RaisePropertyChanged instead of the data member change events.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return _CodigoTabPrecoStateRule;
            }
            set
            {
                // The inequality check skips the notification when the same rule is assigned
                // again.
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        /// <summary>
        /// UI state rule for the company field. It follows the same pattern as the CodigoTabPreco
        /// rule: it is excluded from serialization and raises RaisePropertyChanged only when the
        /// value changes.
        /// </summary>
        private VisualStateRule _EmpresaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            set
            {
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        #endregion Visual State


    }

}
#endregion Tabelas
