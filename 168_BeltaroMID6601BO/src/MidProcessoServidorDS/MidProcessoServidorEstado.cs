/*
 * Holds one MID_PROCESSO_SERVIDOR_ESTADO row as a serializable entity, tying a parent record's
 * IdProcessoServidor to a unit chosen by IdUf, plus a SiglaUf text that no column map stores. Data
 * properties validate and raise changing and changed notices on each real change, while the
 * navigation and visual-state properties only raise PropertyChanged. CreateMetaDataMaps tells the
 * data layer which property feeds which column. Static hooks shape queries: one limits the unit
 * lookup to active rows, and the other loads results into memory and fills SiglaUf from active
 * units. An instance hook copies SiglaUf when a lookup item is picked, and OnAfterAdd gives new
 * rows a random key.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Classes;

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{


	/// <summary>
	/// No documentation.
	/// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=false, Name="MidProcessoServidorEstado")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="MID_PROCESSO_SERVIDOR_ESTADO.ID_PROCESSO_SERVIDOR_ESTADO", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Estado];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdProcessoServidorEstado];ReadOnly[false];Entities[MID_PROCESSO_SERVIDOR_ESTADO:IdProcessoServidorEstado];SubQueryInfo[Select 1 From MID_PROCESSO_SERVIDOR_ESTADO as #Alias#  where #Alias#.MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR == #ParentAlias#.ID_PROCESSO_SERVIDOR];EdmEntityName[MID_PROCESSO_SERVIDOR_ESTADO];EdmParentEntityName[MID_PROCESSO_SERVIDOR];IsIQueryable[true]")]
	public class MidProcessoServidorEstado : Beltaro.Data.Entity
    {
    
        #region Primitive Properties
    
    	/// <summary>
		/// No documentation.
		/// </summary>
		private int _IdProcessoServidor;
        /// <summary>
        /// Foreign key to the parent record; the navigation property MidProcessoServidor joins on
        /// this same name. Setting it does not change the MidProcessoServidor reference, and
        /// setting that reference does not change this id, so a caller that moves a row must update
        /// both.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PROCESSO_SERVIDOR_ESTADO.MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdProcessoServidor", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id. Processo/Servidor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_ESTADO.MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR]")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public int IdProcessoServidor
        {
			get { return _IdProcessoServidor; }
			set
			{
				// Assigning the value the field already holds does nothing at all: no validation
				// and no notices.
				if (_IdProcessoServidor != value)
				{
                    // Validation runs on the incoming value before any notice and before the field
                    // changes, so handlers of the changing notice still read the old value.
                    this.ValidateProperty("IdProcessoServidor", value);
                    this.RaiseDataMemberChanging("IdProcessoServidor");
					_IdProcessoServidor = value;
                    // The changed notice is raised only after assignment, so its handlers read the
                    // new value.
                    this.RaiseDataMemberChanged("IdProcessoServidor");
				}
			}
		}
    	
		/// <summary>
		/// No documentation.
		/// </summary>
		private int _IdProcessoServidorEstado;
	    /// <summary>
	    /// Identity key of the row, marked as the entity key and mapped with IsKey in
	    /// CreateMetaDataMaps. New rows get a random value from OnAfterAdd.
	    /// TemporaryIdProcessoServidorEstado copies it on first read and then keeps that copy.
	    /// </summary>
	    [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PROCESSO_SERVIDOR_ESTADO.ID_PROCESSO_SERVIDOR_ESTADO")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdProcessoServidorEstado", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Processo Servidor Estado", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_ESTADO.ID_PROCESSO_SERVIDOR_ESTADO]")]
		public int IdProcessoServidorEstado
        {
			get { return _IdProcessoServidorEstado; }
			set
			{
				if (_IdProcessoServidorEstado != value)
				{
                    // Uses the same order as the other data setters: validate, changing notice,
                    // assign, changed notice.
                    this.ValidateProperty("IdProcessoServidorEstado", value);
                    this.RaiseDataMemberChanging("IdProcessoServidorEstado");
					_IdProcessoServidorEstado = value;
                    this.RaiseDataMemberChanged("IdProcessoServidorEstado");
				}
			}
		}
    	
		/// <summary>
		/// No documentation.
		/// </summary>
		private short _IdUf;
        /// <summary>
        /// Unit id held as a short and picked through a lookup whose query
        /// OnLookUpingLookUpGeoUnidadeFederacao limits to active rows. Changing IdUf here does not
        /// update SiglaUf. Only the lookup hook and OnSearching fill that text.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#IdUf#true#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey="MID_PROCESSO_SERVIDOR_ESTADO.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdUf", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_ESTADO.GEO_UNIDADE_FEDERACAO.ID_UF]")]
		public short IdUf
        {
			get { return _IdUf; }
			set
			{
				if (_IdUf != value)
				{
                    // The short value is passed to validation as is, so rules keyed on "IdUf" see
                    // an Int16.
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
					_IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
				}
			}
		}
    	
		/// <summary>
		/// No documentation.
		/// </summary>
		private string _SiglaUf;
        /// <summary>
        /// Display text for the unit. CreateMetaDataMaps gives it no column map, so it is never
        /// written back. Its value comes from OnLookUpedLookUpGeoUnidadeFederacao or from
        /// OnSearching, and it stays null until one of them runs.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SiglaUf", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="UF", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        public string SiglaUf
        {
			get { return _SiglaUf; }
			set
			{
				// String inequality compares contents, so assigning an equal string held in a
				// different instance raises no notices.
				if (_SiglaUf != value)
				{
                    // When OnSearching fills this property, every result whose text changes passes
                    // through validation and raises both notices.
                    this.ValidateProperty("SiglaUf", value);
                    this.RaiseDataMemberChanging("SiglaUf");
					_SiglaUf = value;
                    this.RaiseDataMemberChanged("SiglaUf");
				}
			}
		}
    	
        #endregion
    
        #region Temporary Key Properties
        /// <summary>
		/// No documentation.
		/// </summary>
		private int _TemporaryIdProcessoServidorEstado;
        /// <summary>
        /// The Temporary Key Property. A temporary replacement for the original identity key property, in order to maintain integrity in a questionable edit customization state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Processo Servidor Estado (Tmp)", Description = "Temporary Key" , Order=2, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int TemporaryIdProcessoServidorEstado
        {
            get
            {
                // IsNullOrEmpty is an extension on int. While it reports the field as empty, each
                // read copies the current key again, so the copy keeps tracking the key until a
                // non-empty value sticks.
                if (this._TemporaryIdProcessoServidorEstado.IsNullOrEmpty())
                {
                    // For example, if OnAfterAdd set the key to 12345 before the first read, the
                    // temporary key becomes 12345 and keeps that value after later key changes.
                    this._TemporaryIdProcessoServidorEstado = this._IdProcessoServidorEstado;
                }
                return this._TemporaryIdProcessoServidorEstado;
            }
            // The setter stores the value without validation or change notices, unlike the data
            // properties.
            set 
            {
                if (this._TemporaryIdProcessoServidorEstado != value)
                {
                    this._TemporaryIdProcessoServidorEstado = value;
                }
            }
        }
        #endregion
    
        #region Navigation Properties
    
    	/// <summary>
		/// No documentation.
		/// </summary>
		private MidProcessoServidor _MidProcessoServidor;
		/// <summary>
		/// Reference to the parent record, joined by IdProcessoServidor on both sides and marked to
		/// be included when entities are sent. It is excluded from XML serialization but kept as a
		/// data member.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="MidProcessoServidor", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidProcessoServidor_MidProcessoServidorEstado", "IdProcessoServidor", "IdProcessoServidor", IsForeignKey=true)]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public MidProcessoServidor MidProcessoServidor
        {
            get { return this._MidProcessoServidor; }
            set
            {
                // Compares references, not contents, so assigning another instance of the same
                // parent still raises PropertyChanged, while assigning the same instance again
                // does nothing.
                if (!object.ReferenceEquals(this._MidProcessoServidor, value))
                {
                    this._MidProcessoServidor = value;
                    // Raises only PropertyChanged; unlike the data properties, it runs no
                    // validation and raises no changing notice.
                    this.RaisePropertyChanged("MidProcessoServidor");
                }
            }
        }
        #endregion
    
        #region AdicionalProperties
        /// <summary>
        /// Must be Overriden in Child classes, if inheritance is needed for MetaData properties
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from whatever maps the base class builds, so maps added by base classes are
            // kept and this class only adds its own.
            var mergedMaps = base.CreateMetaDataMaps();
            #region MID_PROCESSO_SERVIDOR_ESTADO_MID6601
			// Looks for this table's map by qualified entity set name, so a map the base class
			// already built for the same table is extended instead of duplicated.
			var map = mergedMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PROCESSO_SERVIDOR_ESTADO").FirstOrDefault();
            if (map == null)
            {
                // CheckExistence is false here. The map is created only when the base list has
                // none for this table.
                map = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_ESTADO), QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_ESTADO" };
                mergedMaps.Add(map);
			}
			// Each call adds three property maps: the key column, then the two foreign keys.
			// SiglaUf and the navigation property get none.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdProcessoServidorEstado", Target = "ID_PROCESSO_SERVIDOR_ESTADO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_ESTADO", RelationPropertyName = "MID_PROCESSO_SERVIDOR_ESTADO" });
			// The QualifiedEntitySetName is the referenced unit table, not this table, which marks
			// IdUf as pointing into MID6601.GEO_UNIDADE_FEDERACAO.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdUf", Target = "ID_UF", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdProcessoServidor", Target = "ID_PROCESSO_SERVIDOR", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR", RelationPropertyName = "MID_PROCESSO_SERVIDOR" });
            #endregion
            return mergedMaps;
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        static public void OnLookUpingLookUpGeoUnidadeFederacao(ref IQueryable<LookUpGeoUnidadeFederacao> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            // Narrows the lookup query by reassigning it through the ref parameter, so the
            // caller's query keeps its earlier filters and gains this one. Inactive units
            // disappear from the choices but are not removed from existing rows.
            searchDefinition = searchDefinition.Where(o => o.Inativo == false);
        }	
        
    	/// <summary>
    	/// No documentation.
    	/// </summary>
    	static public void OnSearching(ref IQueryable<MidProcessoServidorEstado> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The context is disposed when the block ends. Both queries below are run with ToList
            // inside it, so no later step uses the disposed context.
            using (Beltaro.MID6601.EDM.ExtendedMID6601 context = new Beltaro.MID6601.EDM.ExtendedMID6601())
            { 
                // Loads every active unit once. Each result then scans this list in memory, so the
                // cost grows with results times units.
                var ufList = context.GEO_UNIDADE_FEDERACAO.Where(o => o.INATIVO == false).ToList();
                // Runs the caller's query now and brings all matching rows into memory, including
                // any paging or filters already applied to it.
                var SercItems = searchDefinition.ToList();
                // For example, if the active list holds a unit with ID_UF 7, every result with
                // IdUf 7 gets that unit's SIGLA_UF.
                foreach (var item in SercItems)
                {
                    // When a record's IdUf has no match in the active list, because the state is
                    // missing or marked inactive, SiglaUf is left as it is.
                    var uf = ufList.FirstOrDefault(o => o.ID_UF == item.IdUf);
                    if (uf != null)
                    {
                        item.SiglaUf = uf.SIGLA_UF;
                    }
                }
                // Replaces the caller's query with an in-memory one over the same objects, so
                // filters added after this hook run as LINQ to Objects and do not reach the
                // database.
                searchDefinition = SercItems.AsQueryable();
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        public void OnLookUpedLookUpGeoUnidadeFederacao(object lookUpElement)
        {
            // The cast throws InvalidCastException when the element is not a
            // LookUpGeoUnidadeFederacao. A null element passes the cast and then throws
            // NullReferenceException. Going through the property setter validates and raises
            // notices for SiglaUf.
            SiglaUf = ((LookUpGeoUnidadeFederacao)lookUpElement).SiglaUf;
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds the new key from the first four bytes of a fresh Guid, folded to a
            // non-negative int. The result lies between 0 and int.MaxValue, and zero is possible.
            // Randomness alone keeps keys apart: this method never checks the value against
            // existing rows.
            this.IdProcessoServidorEstado = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region "IBusinessContextControl"

        /// <summary>
        /// Referência ao objeto de controle BusinessControl
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, and the property has no setter. It is also excluded from
                // both XML and data-contract serialization.
                return null;
            }
        }
        #endregion

        #region "IVisualStateManager"

        /// <summary>
        /// No documentation.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdProcessoServidorStateRule;
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdProcessoServidorStateRule
        {
            // This and the three rule properties below hold per-field visual state for
            // IdProcessoServidor, IdProcessoServidorEstado, IdUf and SiglaUf. They are not
            // serialized and are compared with !=.
            get { return _IdProcessoServidorStateRule; }
            set
            {
                if (_IdProcessoServidorStateRule != value)
                {
                    // The rule is stored without validation, and only PropertyChanged is raised,
                    // never the data-member notices.
                    _IdProcessoServidorStateRule = value;
                    RaisePropertyChanged("IdProcessoServidorStateRule");
                }
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdProcessoServidorEstadoStateRule;
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdProcessoServidorEstadoStateRule
        {
            get { return _IdProcessoServidorEstadoStateRule; }
            set
            {
                // A null rule is allowed, and changing from null to a rule, or back, raises
                // PropertyChanged.
                if (_IdProcessoServidorEstadoStateRule != value)
                {
                    _IdProcessoServidorEstadoStateRule = value;
                    RaisePropertyChanged("IdProcessoServidorEstadoStateRule");
                }
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdUfStateRule;
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdUfStateRule
        {
            get { return _IdUfStateRule; }
            set
            {
                // Like the other rules, this one is kept only on this instance because the
                // serializers ignore it.
                if (_IdUfStateRule != value)
                {
                    _IdUfStateRule = value;
                    RaisePropertyChanged("IdUfStateRule");
                }
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _SiglaUfStateRule;
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SiglaUfStateRule
        {
            get { return _SiglaUfStateRule; }
            set
            {
                // Same pattern: assigning the rule already held raises nothing.
                if (_SiglaUfStateRule != value)
                {
                    _SiglaUfStateRule = value;
                    RaisePropertyChanged("SiglaUfStateRule");
                }
            }
        }
        #endregion
}
}
