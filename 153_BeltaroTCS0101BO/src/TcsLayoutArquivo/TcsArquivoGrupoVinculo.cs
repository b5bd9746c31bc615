/*
 * Holds one link between a file (IdArquivo) and a file group (IdArquivoGrupo), which together form
 * its composite key, plus the group's code and description, an inactive flag and an order value.
 * Each data setter follows one pattern: it skips equal values, validates, raises a changing
 * notification, stores the value and raises a changed notification. CreateMetaDataMaps tells the
 * data layer which entity sets and columns four of these properties map to. The parallel
 * state-rule properties and the temporary key carry UI and client state outside serialization or
 * change tracking. A small provider at the end hands out one domain service instance for any
 * requested type.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
	using System;
	using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Runtime.Serialization;
    using System.Xml;
	using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel;

	/// <summary>
	/// Define a classe de TcsArquivoGrupoVinculo.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="TcsArquivoGrupoVinculo")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_ARQUIVO_GRUPO_VINCULO.ID_ARQUIVO,TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquivo];ReadOnly[false];Entities[TCS_ARQUIVO_GRUPO_VINCULO:IdArquivo|TCS_ARQUIVO_GRUPO:IdArquivoGrupo];SubQueryInfo[Select 1 From TCS_ARQUIVO_GRUPO_VINCULO as #Alias#  where #Alias#.ID_ARQUIVO == #ParentAlias#.ID_ARQUIVO];EdmEntityName[TCS_ARQUIVO_GRUPO_VINCULO];EdmParentEntityName[TCS_ARQUIVO];IsIQueryable[true]")]
	public class TcsArquivoGrupoVinculo : Entity
	{
		#region Atributos
		
		/// <summary>
		/// Backing field for the group code shown through a lookup on the group table; its lookup
		/// and filter key point at TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO rather than a column of the
		/// link table itself.
		/// </summary>
		private string _CodArquivoGrupo;
		
		/// <summary>
		/// Backing field for the group description, declared as connected to CodArquivoGrupo in its
		/// FunctionalPoint metadata, so the two are presented as one lookup pair.
		/// </summary>
		private string _DescArquivoGrupo;
		
		/// <summary>
		/// First half of the composite key and the column that ties this link to its parent
		/// TcsArquivo through the association on the TcsArquivo property.
		/// </summary>
		private int _IdArquivo;
		
		/// <summary>
		/// Second half of the composite key; CreateMetaDataMaps marks it both as key and as foreign
		/// key into TCS_ARQUIVO_GRUPO.
		/// </summary>
		private int _IdArquivoGrupo;

		private bool _Inativo;

		private int _Ordem;

        /// <summary>
        /// Client-side copy of IdArquivo, filled lazily from _IdArquivo by the TemporaryIdArquivo
        /// getter and serialized under the name EntityKeyLocalRelation.
        /// </summary>
        private int _TemporaryIdArquivo;

        /// <summary>
        /// Parent file reference; it is set only through the TcsArquivo property and is compared by
        /// reference, not by key.
        /// </summary>
        private Beltaro.TCS0101.BO.TcsLayoutArquivo.TcsArquivo _TcsArquivo;

        /// <summary>
        /// Visual state rules for each data property; their setters raise only PropertyChanged and
        /// the properties are excluded from data-contract and XML serialization.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodArquivoGrupoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DescArquivoGrupoStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdArquivoStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdArquivoGrupoStateRule;
        
        private Beltaro.Tools.VisualStateRule _InativoStateRule;
        
        private Beltaro.Tools.VisualStateRule _OrdemStateRule;
		#endregion
		
		#region Propriedades
		
		/// <summary>
		/// Obtém ou define um(a) CodArquivoGrupo do(a) TcsArquivoGrupoVinculo.
		/// </summary>
        [EditableAttribute(true), DataMember(IsRequired = true, Name = "CodArquivoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodArquivoGrupo#false#::LookUpTcsArquivoGrupo##false#false#TCS_ARQUIVO_GRUPO#TCS_ARQUIVO_GRUPO#Beltaro.TCS0101.BO.TcsLayoutArquivo#IQueryable", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO]")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [Display(Name = "Grupo de Arquivo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
		public string CodArquivoGrupo
		{
            get
            {
                return this._CodArquivoGrupo;
            }
            set
            {
                // Equal values return early, so assigning the current value runs no validation and
                // raises no notifications.
                if ((_CodArquivoGrupo != value))
                {
                    // Validation runs before the changing notification and the assignment, so the
                    // field is written only after ValidateProperty returns for the new value.
                    this.ValidateProperty("CodArquivoGrupo", value);
                    RaiseDataMemberChanging("CodArquivoGrupo");
                    this._CodArquivoGrupo = value;
                    RaiseDataMemberChanged("CodArquivoGrupo");
                }
            }
        }
		
		/// <summary>
		/// Obtém ou define um(a) DescArquivoGrupo do(a) TcsArquivoGrupoVinculo.
		/// </summary>
        [DataMember(IsRequired = true, Name = "DescArquivoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescArquivoGrupo#false#::LookUpTcsArquivoGrupo##false#false#TCS_ARQUIVO_GRUPO#TCS_ARQUIVO_GRUPO#Beltaro.TCS0101.BO.TcsLayoutArquivo#IQueryable", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO")]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodArquivoGrupo];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [Display(Name = "Descrição do Grupo de Arquivo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(90)]
		public string DescArquivoGrupo
		{
            get
            {
                return this._DescArquivoGrupo;
            }
            set
            {
                // Same guard as CodArquivoGrupo: no validation or notifications when the
                // description is unchanged.
                if ((_DescArquivoGrupo != value))
                {
                    // The description is validated against its own attributes, including the
                    // required rule and the 90-character length limit declared above.
                    this.ValidateProperty("DescArquivoGrupo", value);
                    RaiseDataMemberChanging("DescArquivoGrupo");
                    this._DescArquivoGrupo = value;
                    RaiseDataMemberChanged("DescArquivoGrupo");
                }
            }
        }
		
		/// <summary>
		/// Obtém ou define um(a) IdArquivo do(a) TcsArquivoGrupoVinculo.
		/// </summary>
		[Key()]
        [DataMember(IsRequired = true, Name = "IdArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.ID_ARQUIVO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.ID_ARQUIVO]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "ID", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int IdArquivo
		{
            get
            {
                return this._IdArquivo;
            }
            set
            {
                // Changing a key value goes through the same validate-notify-assign sequence as
                // ordinary fields; nothing here updates TcsArquivo to match the new IdArquivo.
                if ((_IdArquivo != value))
                {
                    // The value is validated under the name "IdArquivo", which must match the
                    // property name for the attribute-based rules on this property to apply.
                    this.ValidateProperty("IdArquivo", value);
                    RaiseDataMemberChanging("IdArquivo");
                    this._IdArquivo = value;
                    RaiseDataMemberChanged("IdArquivo");
                }
            }
        }
		
		/// <summary>
		/// Obtém ou define um(a) IdArquivoGrupo do(a) TcsArquivoGrupoVinculo.
		/// </summary>
		[Key()]
        [DataMember(IsRequired = true, Name = "IdArquivoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdArquivoGrupo#true#::LookUpTcsArquivoGrupo##false#false#TCS_ARQUIVO_GRUPO#TCS_ARQUIVO_GRUPO#Beltaro.TCS0101.BO.TcsLayoutArquivo#IQueryable", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Arquivo Grupo", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int IdArquivoGrupo
		{
            get
            {
                return this._IdArquivoGrupo;
            }
            set
            {
                // Equal values return early, so re-assigning the same group id leaves the entity
                // untouched.
                if ((_IdArquivoGrupo != value))
                {
                    // Validated before the changing notification, matching the order used by every
                    // other data setter in this class.
                    this.ValidateProperty("IdArquivoGrupo", value);
                    RaiseDataMemberChanging("IdArquivoGrupo");
                    this._IdArquivoGrupo = value;
                    RaiseDataMemberChanged("IdArquivoGrupo");
                }
            }
        }
		
		/// <summary>
		/// Obtém ou define um(a) Inativo do(a) TcsArquivoGrupoVinculo.
		/// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.INATIVO")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.INATIVO]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool Inativo
		{
            get
            {
                return this._Inativo;
            }
            set
            {
                // A bool field starts false, so assigning false to a new instance takes this early
                // exit and raises nothing.
                if ((_Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
		
		/// <summary>
		/// Obtém ou define um(a) Ordem do(a) TcsArquivoGrupoVinculo.
		/// </summary>
        [DataMember(IsRequired = true, Name = "Ordem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.ORDEM")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.ORDEM]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ordem do Elemento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int Ordem
		{
            get
            {
                return this._Ordem;
            }
            set
            {
                // An int field starts at 0, so assigning 0 to a new instance raises no
                // notifications; only a different order value runs validation.
                if ((_Ordem != value))
                {
                    this.ValidateProperty("Ordem", value);
                    RaiseDataMemberChanging("Ordem");
                    this._Ordem = value;
                    RaiseDataMemberChanged("Ordem");
                }
            }
        }

        /// <summary>
        /// Obtém ou define a chave temporária IdArquivo do(a) TcsArquivoGrupoVinculo.
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "ID (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        public int TemporaryIdArquivo
        {
            get
            {
                // On the first read where IsNullOrEmpty reports the temporary key as unset, it is
                // copied from _IdArquivo and kept. Example: IdArquivo is 42 and the temporary key
                // is unset, so the getter stores and returns 42; if IdArquivo later becomes 50,
                // this getter still returns 42.
                if (this._TemporaryIdArquivo.IsNullOrEmpty()) this._TemporaryIdArquivo = this._IdArquivo;
                return this._TemporaryIdArquivo;
            }
            set
            {
                // Unlike the data setters, this one neither validates nor raises any notification,
                // so bindings are not told when the temporary key changes.
                if (this._TemporaryIdArquivo != value) this._TemporaryIdArquivo = value;
            }
        }

        /// <summary>
        /// Obtém ou define um(a) TcsArquivo do(a) TcsArquivoGrupoVinculo.
        /// </summary>
        [Include()]
        [XmlAttribute]
        [XmlIgnore]
        [SoapIgnore]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "TcsArquivo", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsArquivo_TcsArquivoGrupoVinculo", "IdArquivo", "IdArquivo", IsForeignKey = true)]
        public Beltaro.TCS0101.BO.TcsLayoutArquivo.TcsArquivo TcsArquivo
        {
            get
            {
                return this._TcsArquivo;
            }
            set
            {
                // The object casts force a reference comparison, so any equality operator defined
                // on TcsArquivo is bypassed and only a different instance counts as a change.
                if (((object)this._TcsArquivo != (object)value))
                {
                    // Only the reference is stored; IdArquivo is not copied from the new parent,
                    // and the event raised is PropertyChanged rather than the data-member
                    // changing/changed pair.
                    this._TcsArquivo = value;
                    RaisePropertyChanged("TcsArquivo");
                }
            }
        }
		#endregion

        #region Métodos de Extensibilidade

        /// <summary>
        /// Starts from the base class's metadata list, finds the entry for the link table by its
        /// qualified set name and creates one with CheckExistence off when none exists. It then
        /// appends maps for Ordem, Inativo, IdArquivo and IdArquivoGrupo; this method adds no entry
        /// for CodArquivoGrupo or DescArquivoGrupo.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edms = base.CreateMetaDataMaps();

            // Matching is by exact string on the qualified set name; FirstOrDefault returns null
            // when no entry matches, which the next branch handles.
            var edm = edms.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_ARQUIVO_GRUPO_VINCULO").FirstOrDefault();
            if (edm == null)
            {
                // The new entry is added to the same list that is returned, so the property maps
                // below always land on an entry that is part of the result.
                edm = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_ARQUIVO_GRUPO_VINCULO), QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_GRUPO_VINCULO"};
                edms.Add(edm);
            }
            // The maps are appended to whichever entry was found or created, whether or not that
            // entry already holds maps.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ordem", Target = "ORDEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_GRUPO_VINCULO", RelationPropertyName = "TCS_ARQUIVO_GRUPO_VINCULO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_GRUPO_VINCULO", RelationPropertyName = "TCS_ARQUIVO_GRUPO_VINCULO" });
            // IdArquivo is a key of the link table but not a foreign key here, and its
            // TargetKeyName is empty.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdArquivo", Target = "ID_ARQUIVO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_GRUPO_VINCULO", RelationPropertyName = "TCS_ARQUIVO_GRUPO_VINCULO" });
            // This map points at the group entity set rather than the link table, with
            // TargetKeyName naming the group's key column, so IdArquivoGrupo is resolved as a
            // foreign key into TCS_ARQUIVO_GRUPO.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdArquivoGrupo", Target = "ID_ARQUIVO_GRUPO", TargetKeyName = "ID_ARQUIVO_GRUPO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_GRUPO", RelationPropertyName = "TCS_ARQUIVO_GRUPO" });


            // Returns the base list with the link-table entry added or extended, for callers that
            // build data-layer mappings from it.
            return edms;
        }

        /// <summary>
        /// Empty body, so calling it after an add has no effect.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty body, so calling it before a delete has no effect.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        #endregion

		#region Regras de Invalidação

        #region Tratamento de Regras de Invalidação da Propriedade 'CodArquivoGrupo'

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodArquivoGrupoStateRule
        {
            get
            {
                return this._CodArquivoGrupoStateRule;
            }
            set
            {
                // The rule is compared with !=, so a different rule object raises PropertyChanged;
                // the rule is not validated and is not part of change tracking.
                if (this._CodArquivoGrupoStateRule != value)
                {
                    this._CodArquivoGrupoStateRule = value;
                    this.RaisePropertyChanged("CodArquivoGrupoStateRule");
                }
            }
        }
        #endregion

        #region Tratamento de Regras de Invalidação da Propriedade 'DescArquivoGrupo'

        /// <summary>
        /// Excluded from data-contract and XML serialization, so this rule exists only on the
        /// instance that set it.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DescArquivoGrupoStateRule
        {
            get
            {
                return this._DescArquivoGrupoStateRule;
            }
            set
            {
                // Raises PropertyChanged under the rule property's own name, not under
                // "DescArquivoGrupo".
                if (this._DescArquivoGrupoStateRule != value)
                {
                    this._DescArquivoGrupoStateRule = value;
                    this.RaisePropertyChanged("DescArquivoGrupoStateRule");
                }
            }
        }
        #endregion

        #region Tratamento de Regras de Invalidação da Propriedade 'IdArquivo'

        /// <summary>
        /// Visual rule for the IdArquivo key field; like the other rules it is never sent over the
        /// wire.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdArquivoStateRule
        {
            get
            {
                return this._IdArquivoStateRule;
            }
            set
            {
                // Assigning the rule already stored raises no event.
                if (this._IdArquivoStateRule != value)
                {
                    this._IdArquivoStateRule = value;
                    this.RaisePropertyChanged("IdArquivoStateRule");
                }
            }
        }
        #endregion

        #region Tratamento de Regras de Invalidação da Propriedade 'IdArquivoGrupo'

        /// <summary>
        /// Visual rule for the IdArquivoGrupo key field, kept apart from the key's own value and
        /// validation.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdArquivoGrupoStateRule
        {
            get
            {
                return this._IdArquivoGrupoStateRule;
            }
            set
            {
                // Same guard-then-notify pattern as the other state-rule setters.
                if (this._IdArquivoGrupoStateRule != value)
                {
                    this._IdArquivoGrupoStateRule = value;
                    this.RaisePropertyChanged("IdArquivoGrupoStateRule");
                }
            }
        }
        #endregion

        #region Tratamento de Regras de Invalidação da Propriedade 'Inativo'

        /// <summary>
        /// Visual rule for the Inativo check box.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                // Only a different rule value triggers the PropertyChanged notification.
                if (this._InativoStateRule != value)
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        #endregion

        #region Tratamento de Regras de Invalidação da Propriedade 'Ordem'

        /// <summary>
        /// Visual rule for the Ordem field.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule OrdemStateRule
        {
            get
            {
                return this._OrdemStateRule;
            }
            set
            {
                // Changing the rule does not touch _Ordem or run its validation.
                if (this._OrdemStateRule != value)
                {
                    this._OrdemStateRule = value;
                    this.RaisePropertyChanged("OrdemStateRule");
                }
            }
        }
        #endregion

		#endregion

        #region Propriedades de Composição

        /// <summary>
        /// Getter-only and excluded from serialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Returns null on every call, so any caller must handle a null business context from
            // this entity.
            get { return null ; }
        }

        #endregion
	}
	
	#region Classe TcsLayoutArquivoServiceProvider

	/// <summary>
	/// Adapts an existing TcsLayoutArquivoDomainService to IServiceProvider so it can be passed
	/// where a service provider is expected.
	/// </summary>
	public class TcsLayoutArquivoServiceProvider :IServiceProvider
	{
        /// <summary>
        /// The only state; set once in the constructor and returned by every GetService call.
        /// </summary>
        private TcsLayoutArquivoDomainService instance;

        /// <summary>
        /// Inicializa uma nova instância da classe TcsLayoutArquivoServiceProvider, para atuar como delegatário para TcsLayoutArquivoDomainService.
        /// </summary>
        public TcsLayoutArquivoServiceProvider(TcsLayoutArquivoDomainService serviceInstance)
        {
            // Stores the reference as given with no null check, so a null service makes GetService
            // return null.
            this.instance = serviceInstance;
        }
        /// <summary>
        /// Retorna um objeto do tipo especificado.
        /// </summary>
        /// <param name="serviceType">Um objeto Type que especifica o tipo de serviço a ser retornado.</param>
        /// <returns>Instância de TcsLayoutArquivoDomainService.</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is ignored: any requested type, including one the domain service does
            // not implement, gets the same stored instance, so callers must not rely on the
            // returned object matching the type they asked for.
            return this.instance;
        }
	}

	#endregion
}

#pragma warning restore 1591
