/*
 * Holds one row of the MID_NOTA_LOTE table as an entity with six column values. Each value is
 * exposed through a property whose setter acts only on a real change: it validates the new value
 * and wraps the assignment in changing and changed notifications. CreateMetaDataMaps ties those
 * properties to the table's columns for the EDM layer, with IdNotaLote as the single key.
 * OnAfterAdd fills that key with a random non-negative number when a row is added, and
 * TemporaryIdNotaLote copies the key on first read while it is still empty. A parallel set of
 * visual state rule properties, one per column, is left out of serialization and raises only a
 * property-changed notification.
 */
#pragma warning disable 1591
namespace Beltaro.MID6601.BO.MidNotaNfeEpecDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Resources.Localization;
    
        
    /// <summary>
    /// The publication view is marked IsUpdatable=false and names MID_NOTA_LOTE.ID_NOTA_LOTE as its
    /// primary key, the column that CreateMetaDataMaps maps with IsKey. The FunctionalPoint string
    /// gives IdNotaLote as TemporaryKeyName, which the TemporaryIdNotaLote property mirrors.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=false,
            EdmName="Beltaro.MID6601.EDM.MID6601",
            PrimaryKeys="MID_NOTA_LOTE.ID_NOTA_LOTE")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidNotaLote")]
    [Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLote];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLote];ReadOnly[false];Entities[MID_NOTA_LOTE:IdNotaLote];SubQueryInfo[];EdmEntityName[MID_NOTA_LOTE];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaLote : global::Beltaro.Data.Entity
    {
        
        #region Campos   
        
        /// <summary>
        /// Backing fields for the six column properties. Within this class they are assigned only
        /// inside their matching setters, so every change passes through validation and
        /// notification.
        /// </summary>
        private int _IdGpeconFk;
        
        private int _IdNotaFk;
        
        private int _IdNotaLote;
        
        private int _IdProdutoFk;
        
        /// <summary>
        /// Nullable because the column is declared IsNull[true] in the property's FunctionalPoint,
        /// so null is a legal stored value.
        /// </summary>
        private byte? _LxStatusLote;
        
        private string _XmlLote;
        
        /// <summary>
        /// Separate copy of the key. The TemporaryIdNotaLote getter seeds it lazily from
        /// _IdNotaLote, and after that it can differ from the key.
        /// </summary>
        private int _TemporaryIdNotaLote;
        
        /// <summary>
        /// Visual state rules, one per column property. They are not part of the serialized row and
        /// are not mapped in CreateMetaDataMaps.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _IdGpeconFkStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _IdNotaFkStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _IdNotaLoteStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _IdProdutoFkStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _LxStatusLoteStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _XmlLoteStateRule;
        #endregion
        
        #region Propriedades da Classe
        
		/// <summary>
		/// BeltaroRequiredAttribute and DataMember IsRequired mark this property as required, as
		/// they do IdNotaFk, IdNotaLote and IdProdutoFk. Because the type is int, an unset value is
		/// 0 rather than null.
		/// </summary>
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon Fk", Description="", GroupName="", AutoGenerateField=true, Order=3, ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdGpeconFk")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_GPECON_FK]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="MID_NOTA_LOTE.ID_GPECON_FK", IsSuggestion=false, LookUpInfo="")]
        public int IdGpeconFk
        {
            get
            {
                return _IdGpeconFk;
            }
            set
            {
                // The guard turns a same-value assignment into a no-op, with no validation and no
                // notifications. Validation runs before RaiseDataMemberChanging and the
                // assignment, so if ValidateProperty throws, the field keeps its old value and
                // neither notification fires. Every column property below follows the same
                // pattern.
                if ((_IdGpeconFk != value))
                {
                    // The property name is passed as a hand-written string to ValidateProperty and
                    // to both notifications, so renaming the property means renaming these strings
                    // too.
                    ValidateProperty("IdGpeconFk", value);
                    RaiseDataMemberChanging("IdGpeconFk");
                    _IdGpeconFk = value;
                    RaiseDataMemberChanged("IdGpeconFk");
                }
            }
        }
        
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota Fk", Description="", GroupName="", AutoGenerateField=true, Order=5, ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdNotaFk")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_FK]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="MID_NOTA_LOTE.ID_NOTA_FK", IsSuggestion=false, LookUpInfo="")]
        public int IdNotaFk
        {
            get
            {
                return _IdNotaFk;
            }
            set
            {
                if ((_IdNotaFk != value))
                {
                    ValidateProperty("IdNotaFk", value);
                    RaiseDataMemberChanging("IdNotaFk");
                    _IdNotaFk = value;
                    RaiseDataMemberChanged("IdNotaFk");
                }
            }
        }
        
        /// <summary>
        /// IdNotaLote is the only property with KeyAttribute and the only one mapped with IsKey in
        /// CreateMetaDataMaps. Its FunctionalPoint sets IsAutomaticSequency[true], and for new rows
        /// OnAfterAdd assigns it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota Lote", Description="", GroupName="", AutoGenerateField=true, Order=6, ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdNotaLote")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="MID_NOTA_LOTE.ID_NOTA_LOTE", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]")]
        public int IdNotaLote
        {
            get
            {
                return _IdNotaLote;
            }
            set
            {
                if ((_IdNotaLote != value))
                {
                    // Changing the key after TemporaryIdNotaLote has been read does not update the
                    // temporary key; see that getter.
                    ValidateProperty("IdNotaLote", value);
                    RaiseDataMemberChanging("IdNotaLote");
                    _IdNotaLote = value;
                    RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }
        
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Produto Fk", Description="", GroupName="", AutoGenerateField=true, Order=7, ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="IdProdutoFk")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_PRODUTO_FK]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="MID_NOTA_LOTE.ID_PRODUTO_FK", IsSuggestion=false, LookUpInfo="")]
        public int IdProdutoFk
        {
            get
            {
                return _IdProdutoFk;
            }
            set
            {
                if ((_IdProdutoFk != value))
                {
                    ValidateProperty("IdProdutoFk", value);
                    RaiseDataMemberChanging("IdProdutoFk");
                    _IdProdutoFk = value;
                    RaiseDataMemberChanged("IdProdutoFk");
                }
            }
        }
        
        /// <summary>
        /// Unlike the four integer properties, this one has no BeltaroRequiredAttribute and its
        /// DataMember has no IsRequired, which matches its nullable type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status Lote", Description="", GroupName="", AutoGenerateField=true, Order=10, ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LxStatusLote")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="MID_NOTA_LOTE.LX_STATUS_LOTE", IsSuggestion=false, LookUpInfo="")]
        public byte? LxStatusLote
        {
            get
            {
                return _LxStatusLote;
            }
            set
            {
                // Comparison is lifted over nullable values. Going from null to null counts as no
                // change, while null to 0 or 3 to null counts as a change and goes through
                // validation and notification.
                if ((_LxStatusLote != value))
                {
                    ValidateProperty("LxStatusLote", value);
                    RaiseDataMemberChanging("LxStatusLote");
                    _LxStatusLote = value;
                    RaiseDataMemberChanged("LxStatusLote");
                }
            }
        }
        
        /// <summary>
        /// Also optional: there is no required attribute and FunctionalPoint gives IsNull[true].
        /// The FunctionalPoint uses Precision[0:0] and the EditBox object class instead of
        /// NumericTextBox.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="XmlLote")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Xml Lote", Description="", GroupName="", AutoGenerateField=true, Order=13, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.XML_LOTE]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="MID_NOTA_LOTE.XML_LOTE", IsSuggestion=false, LookUpInfo="")]
        public string XmlLote
        {
            get
            {
                return _XmlLote;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance is treated as no change. Going from null to an empty string does count
                // as a change.
                if ((_XmlLote != value))
                {
                    ValidateProperty("XmlLote", value);
                    RaiseDataMemberChanging("XmlLote");
                    _XmlLote = value;
                    RaiseDataMemberChanged("XmlLote");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota Lote (Tmp)", Description="Temporary Key", GroupName="", AutoGenerateField=false, Order=6, ResourceType=null)]
        public int TemporaryIdNotaLote
        {
            get
            {
                // When ObjectExtension.IsNullOrEmpty reports the stored value as empty, the getter
                // copies the current key into it, so the first such read fixes the value. For
                // example, with IdNotaLote at 42 and nothing stored, a read returns 42. If
                // IdNotaLote later becomes 7, this still returns 42 until the field is set or
                // reported empty again.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdNotaLote))
                {
                    _TemporaryIdNotaLote = _IdNotaLote;
                }
                return _TemporaryIdNotaLote;
            }
            set
            {
                // This setter skips ValidateProperty and raises no change notification, unlike the
                // column properties.
                if ((_TemporaryIdNotaLote != value))
                {
                    _TemporaryIdNotaLote = value;
                }
            }
        }
        #endregion
        
        #region Mapeamento EDM
        
		///<summary>
        ///CreateMetaData method - REQUIRED for all objects
        ///</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps, so the entries the base contributes are kept and
            // returned along with this class's entries.
            var list = base.CreateMetaDataMaps();
            // Reuses the base list's entry for MID6601.MID_NOTA_LOTE when one exists, so this
            // class's column maps are appended to it and no second entry is created for the same
            // entity set. FirstOrDefault yields null when no such entry exists.
            var relationInfo = list.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE").FirstOrDefault();
            if (relationInfo == null)
            {
                // CheckExistence is set to false only on a newly created entry; an entry reused
                // from the base list keeps whatever setting it already had.
                relationInfo = new EdmEntityMetaData()
                {
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE),
                    QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                    CheckExistence = false,
                };
                list.Add(relationInfo);
            }
            // Each map pairs a property name (Source) with a column name (Target). Source values
            // are plain strings that the compiler does not check, so they must match the property
            // names exactly.
            relationInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "XmlLote",
                Target = "XML_LOTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE",
            });
            
            // None of the six maps sets IsFK to true, including the three properties whose names
            // end in Fk. Only the key entry differs in its flags.
            relationInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdNotaFk",
                Target = "ID_NOTA_FK",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE",
            });
            
            relationInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdGpeconFk",
                Target = "ID_GPECON_FK",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE",
            });
            
            // The only map with IsKey set to true, which agrees with KeyAttribute on IdNotaLote
            // and with PrimaryKeys on the class. It is also the only map that sets TargetKeyName.
            relationInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdNotaLote",
                Target = "ID_NOTA_LOTE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE",
            });
            
            relationInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdProdutoFk",
                Target = "ID_PRODUTO_FK",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE",
            });
            
            // Sixth and last map, which completes the set of column properties declared above. The
            // visual state rules and TemporaryIdNotaLote get no map.
            relationInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxStatusLote",
                Target = "LX_STATUS_LOTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE",
            });
            // This method adds at most one entity entry to the list and appends six property maps
            // to the entry it found or created.
            return list;
        }
        
		#endregion
        
        #region "Eventos auxiliares de BeforeAddObject / AfterAddObject / BeforeDelete"
        
        /// <summary>
        /// Assigns a new key as soon as the object is added. The first four bytes of a new Guid are
        /// read as an Int32 and made non-negative, so the key falls between 0 and int.MaxValue. For
        /// example, -1 becomes int.MaxValue.
        /// </summary>
        public void OnAfterAdd()
		{
            // Assigning through the IdNotaLote property rather than the field means the new key
            // passes through ValidateProperty and raises the changing and changed notifications
            // like any other edit. Masking with int.MaxValue clears only the sign bit, so
            // int.MinValue becomes 0.
            IdNotaLote = System.BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue; //Chave Automatica
		}
        
        public void OnBeforeDelete()
        {
        }
        #endregion
        
        #region Controle de Business Control relacionado a objetos relacionados
        
        /// <summary>
        /// Contexto Business Control .NET para controle de validacoes e regras de autorizacoes genericas
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Always returns null, so anything reading this property gets no business context
            // object from this entity.
            get {
                    return null;
            }
        }
        #endregion
        
        #region Regras Visuais
        
        /// <summary>
        /// Regra Visual associada a coluna IdGpeconFk da tabela MID_NOTA_LOTE
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdGpeconFkStateRule
        {
            // The rule exists only on this instance: IgnoreDataMember and XmlIgnore leave it out
            // of data-contract and XML serialization.
            get
            {
                return this._IdGpeconFkStateRule;
            }
            // Rule setters skip ValidateProperty and the data-member changing and changed calls
            // that the column properties use. They raise only RaisePropertyChanged, and only when
            // the new rule differs from the stored one.
            set
            {
                if ((this._IdGpeconFkStateRule != value))
                {
                    this._IdGpeconFkStateRule = value;
                    RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }
        
        /// <summary>
        /// Regra Visual associada a coluna IdNotaFk da tabela MID_NOTA_LOTE
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdNotaFkStateRule
        {
            get
            {
                return this._IdNotaFkStateRule;
            }
            set
            {
                if ((this._IdNotaFkStateRule != value))
                {
                    this._IdNotaFkStateRule = value;
                    RaisePropertyChanged("IdNotaFkStateRule");
                }
            }
        }
        
        /// <summary>
        /// Regra Visual associada a coluna IdNotaLote da tabela MID_NOTA_LOTE
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdNotaLoteStateRule
        {
            get
            {
                return this._IdNotaLoteStateRule;
            }
            set
            {
                if ((this._IdNotaLoteStateRule != value))
                {
                    this._IdNotaLoteStateRule = value;
                    RaisePropertyChanged("IdNotaLoteStateRule");
                }
            }
        }
        
        /// <summary>
        /// Regra Visual associada a coluna IdProdutoFk da tabela MID_NOTA_LOTE
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdProdutoFkStateRule
        {
            get
            {
                return this._IdProdutoFkStateRule;
            }
            set
            {
                if ((this._IdProdutoFkStateRule != value))
                {
                    this._IdProdutoFkStateRule = value;
                    RaisePropertyChanged("IdProdutoFkStateRule");
                }
            }
        }
        
        /// <summary>
        /// Regra Visual associada a coluna LxStatusLote da tabela MID_NOTA_LOTE
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule LxStatusLoteStateRule
        {
            get
            {
                return this._LxStatusLoteStateRule;
            }
            set
            {
                if ((this._LxStatusLoteStateRule != value))
                {
                    this._LxStatusLoteStateRule = value;
                    RaisePropertyChanged("LxStatusLoteStateRule");
                }
            }
        }
        
        /// <summary>
        /// Regra Visual associada a coluna XmlLote da tabela MID_NOTA_LOTE
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule XmlLoteStateRule
        {
            get
            {
                return this._XmlLoteStateRule;
            }
            set
            {
                // Uses the same guard as the other rule setters, so reassigning the current rule
                // raises nothing.
                if ((this._XmlLoteStateRule != value))
                {
                    this._XmlLoteStateRule = value;
                    RaisePropertyChanged("XmlLoteStateRule");
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
