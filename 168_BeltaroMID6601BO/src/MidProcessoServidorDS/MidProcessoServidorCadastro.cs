/*
 * Defines a server-side entity that links one registration (MID_CADASTRO) to one process/server
 * record (MID_PROCESSO_SERVIDOR), keyed by the pair IdCadastro and IdProcessoServidor.
 * CreateMetaDataMaps tells the data layer how those two properties map onto the ID_CADASTRO and
 * ID_PROCESSO_SERVIDOR columns of MID6601.MID_PROCESSO_SERVIDOR_CADASTRO, each as both key and
 * foreign key. Every data property setter follows one order: it skips an equal value, then
 * validates, raises changing, stores and raises changed. The three text properties have EdmKey
 * paths that run through MCADASTRO to registration columns, with length limits set by attributes.
 * The navigation property and the per-field VisualStateRule properties only raise PropertyChanged,
 * and the save, add and delete hooks hold no logic.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{

    ///<summary>
    ///<para>Designação: Cadastro do Processo/Servidor</para>
    ///</summary>
    [Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "MID_PROCESSO_SERVIDOR_CADASTRO.MCADASTRO.ID_CADASTRO,MID_PROCESSO_SERVIDOR_CADASTRO.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]

    [FunctionalPoint(ClassDescription = "", DisplayName = "Emissores", SizeGridConfigurations = "", ReplicationKey = "", CompositionHierarchy = "", IsOlap = "false", IsAggregationView = "false", ForceAggregationPaging = "false", HasLocalResultEntityAdapters = "false", LoadDetailsOnDemand = "true", TemporaryKeyName = "", ReadOnly = "false", Entities = "MID_CADASTRO:IdCadastro", SubQueryInfo = "Select 1 From MID_PROCESSO_SERVIDOR_CADASTRO as #Alias#  where #Alias#.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR == #ParentAlias#.ID_PROCESSO_SERVIDOR", EdmEntityName = "MID_PROCESSO_SERVIDOR_CADASTRO", EdmParentEntityName = "MID_PROCESSO_SERVIDOR", IsIQueryable = "true")]
	[DataContract(IsReference = false, Name="MidProcessoServidorCadastro")]
	public class MidProcessoServidorCadastro : Entity
    {
        /// <summary>
        /// Extends the base metadata list with the entry for MID6601.MID_PROCESSO_SERVIDOR_CADASTRO
        /// and appends the two composite-key property maps to that entry. The list object from the
        /// base call is the one returned.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Despite its name, this holds the metadata entry for the entity set, not a string.
            EdmEntityMetaData QualifiedEntitySetName = null;

            // The base implementation supplies the list. This method only adds to it, so entries
            // for other entity sets pass through unchanged.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // FirstOrDefault yields null when the base list has no entry for this set, and the
            // next branch handles that case. If several entries match, only the first one receives
            // the property maps.
            QualifiedEntitySetName = maps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PROCESSO_SERVIDOR_CADASTRO").FirstOrDefault();
            if (QualifiedEntitySetName == null)
            {
                // A new entry is built with CheckExistence false and the EDM type
                // MID_PROCESSO_SERVIDOR_CADASTRO, then added so that the returned list contains
                // it.
                QualifiedEntitySetName = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(EDM.MID_PROCESSO_SERVIDOR_CADASTRO), QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_CADASTRO" };
                maps.Add(QualifiedEntitySetName);
            }

            // IdCadastro maps to column ID_CADASTRO, flagged as both key and foreign key and
            // reached through the MCADASTRO relation into MID6601.MID_CADASTRO.
            QualifiedEntitySetName.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "ID_CADASTRO", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MCADASTRO"});
            // IdProcessoServidor maps the same way through MPROCESSO_SERVIDOR into
            // MID6601.MID_PROCESSO_SERVIDOR. Together the two maps form the composite key that the
            // PrimaryKeys attribute on the class names, in the same order.
            QualifiedEntitySetName.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProcessoServidor", Target = "ID_PROCESSO_SERVIDOR", TargetKeyName = "ID_PROCESSO_SERVIDOR", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR", RelationPropertyName = "MPROCESSO_SERVIDOR"});
            return maps; 
        }
        /// <summary>
        /// Inserted links keep the IdCadastro the client sent: it names the registration chosen in
        /// the lookup (a key of MID_CADASTRO), so it is not numbered here. Nothing is done before saving.
        /// </summary>
        public static void OnSavingContextChanges(MidProcessoServidorDSDomainService context, ChangeSetEntry[] entities)
        {
        }
        /// <summary>
        /// Empty body, so no extra logic from this class runs after a link is added.
        /// </summary>
        public void OnAfterAdd()
        {

        }
        /// <summary>
        /// Also empty, so deleting a link triggers no checks or cascades from this class.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        #region Prependd

		/// <summary>
		/// Excluded from both XML and data contract serialization. The getter always returns null,
		/// so no business context is available through this entity.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get {
				return null;
			}
		}

        #endregion

                #region Primitive Properties

                /// <summary>
                /// Backing field for CnpjCpf. Null is allowed (IsNull is true), and
                /// BeltaroStringLength caps the value at 20 characters.
                /// </summary>
                private string _CnpjCpf;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
		
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MCADASTRO.CADASTRO.CNPJ_CPF")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="CnpjCpf", EmitDefaultValue=true)]
			[RoundtripOriginal()]
			[Editable(true)]
			[Display(Name = "CNPJ", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint(Precision = "20;0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "LookUpTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MCADASTRO.CADASTRO.CNPJ_CPF")]
            
			[BeltaroStringLength(20)]
			public string CnpjCpf
			{
				get
				{
					return this._CnpjCpf;
				}
				set
				{
					// The string != operator compares by value, so assigning an equal string does
					// nothing. Null and the empty string still count as different values, so
					// switching between them runs the full setter.
					if ((this._CnpjCpf != value))
					{
                        
                        // Validation runs before either notification and before the store. The
                        // changing and changed pair brackets the assignment, so listeners hear of
                        // the change both before and after the field is written.
                        this.ValidateProperty("CnpjCpf", value);
						this.RaiseDataMemberChanging("CnpjCpf");
						this._CnpjCpf = value;
						this.RaiseDataMemberChanged("CnpjCpf");
					}
				}
			}

			/// <summary>
			/// Part of the composite key. It is required and at most 12 digits. New rows get their
			/// value from input: the registration chosen in the lookup.
			/// </summary>
			private int _IdCadastro;
        /// <summary>
        /// The LookUpInfo and EdmKey attributes tie this key to the MCADASTRO relation, which is
        /// the same path CreateMetaDataMaps uses for ID_CADASTRO.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
		
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#true#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MCADASTRO.ID_CADASTRO")]
			[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
			
			
			[Editable(true)]
			[Display(Name = "Id. Cadastro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Key()]
			[FunctionalPoint(Precision = "12;0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "LookUpTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MCADASTRO.ID_CADASTRO")]
            [RoundtripOriginal()]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			public int IdCadastro
			{
				get
				{
					return this._IdCadastro;
				}
				set
				{
					// An equal value skips validation and change notifications, so reassigning the
					// same key does not mark the entity changed.
					if ((this._IdCadastro != value))
					{
                        
                        // An int cannot be null, so an IdCadastro that is never assigned stays 0.
                        // For example, setting 0 on a new entity is caught by the equality check
                        // above, so neither validation nor any notification runs.
                        this.ValidateProperty("IdCadastro", value);
						this.RaiseDataMemberChanging("IdCadastro");
						this._IdCadastro = value;
						this.RaiseDataMemberChanged("IdCadastro");
					}
				}
			}

			/// <summary>
			/// Second half of the composite key. It is also the value that the Association on
			/// MidProcessoServidor matches, and like IdCadastro it stays 0 until it is set.
			/// </summary>
			private int _IdProcessoServidor;
        /// <summary>
        /// Unlike IdCadastro, this key has no LookUpInfo and is shown as a NumericTextBox.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
		
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR")]
			[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdProcessoServidor", EmitDefaultValue=true)]
			
			
			[Editable(true)]
			[Display(Name = "Id. Processo/Servidor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Key()]
			[FunctionalPoint(Precision = "12;0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR")]
            [RoundtripOriginal()]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			public int IdProcessoServidor
			{
				get
				{
					return this._IdProcessoServidor;
				}
				set
				{
					if ((this._IdProcessoServidor != value))
					{
                        
                        this.ValidateProperty("IdProcessoServidor", value);
						this.RaiseDataMemberChanging("IdProcessoServidor");
						this._IdProcessoServidor = value;
						this.RaiseDataMemberChanged("IdProcessoServidor");
					}
				}
			}

			/// <summary>
			/// Backing field for NomeFantasiaApelido. It is nullable and limited to 40 characters
			/// by BeltaroStringLength, and its EdmKey path ends at the registration's
			/// NOME_FANTASIA_APELIDO column.
			/// </summary>
			private string _NomeFantasiaApelido;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
		
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelido", EmitDefaultValue=true)]
			[RoundtripOriginal()]
			[Editable(true)]
			[Display(Name = "Nome Fantasia", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint(Precision = "40;0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "LookUpTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO")]
            
			[BeltaroStringLength(40)]
			public string NomeFantasiaApelido
			{
				get
				{
					return this._NomeFantasiaApelido;
				}
				set
				{
					if ((this._NomeFantasiaApelido != value))
					{
                        
                        this.ValidateProperty("NomeFantasiaApelido", value);
						this.RaiseDataMemberChanging("NomeFantasiaApelido");
						this._NomeFantasiaApelido = value;
						this.RaiseDataMemberChanged("NomeFantasiaApelido");
					}
				}
			}

			/// <summary>
			/// Backing field for RazaoSocialNomeCompleto. It is nullable and limited to 120
			/// characters, and its EdmKey path ends at the registration's
			/// RAZAO_SOCIAL_NOME_COMPLETO column.
			/// </summary>
			private string _RazaoSocialNomeCompleto;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
		
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#RazaoSocialNomeCompleto#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
			[RoundtripOriginal()]
			[Editable(true)]
			[Display(Name = "Nome Fantasia", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint(Precision = "120;0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "LookUpTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_PROCESSO_SERVIDOR_CADASTRO.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
            
			[BeltaroStringLength(120)]
			public string RazaoSocialNomeCompleto
			{
				get
				{
					return this._RazaoSocialNomeCompleto;
				}
				set
				{
					if ((this._RazaoSocialNomeCompleto != value))
					{
                        
                        this.ValidateProperty("RazaoSocialNomeCompleto", value);
						this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
						this._RazaoSocialNomeCompleto = value;
						this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
					}
				}
			}
			#endregion

	        #region Navigation Properties

            /// <summary>
            /// Reference to the parent process/server record. The Association pairs the parent's
            /// IdProcessoServidor with this entity's IdProcessoServidor, and Include lets the
            /// domain service send the parent along when a query loads it. XML serializers skip
            /// this property, but data contract serialization does not.
            /// </summary>
            private MidProcessoServidor _MidProcessoServidor;
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="MidProcessoServidor", EmitDefaultValue=true)]
            		
		    [global::System.Xml.Serialization.XmlAttributeAttribute()]
		    [Display(AutoGenerateField=false)]
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Xml.Serialization.SoapIgnore()]
			
            [Association("FK_MidProcessoServidor_MidProcessoServidorCadastro", "IdProcessoServidor", "IdProcessoServidor", IsForeignKey=true)]
		    public MidProcessoServidor MidProcessoServidor
		    {
			    get
			    {
				    return this._MidProcessoServidor;
			    }
			    set
			    {
				    // Reference comparison, so assigning the same instance raises nothing. Unlike
				    // the data properties, no validation or changing event runs here.
				    if ((this._MidProcessoServidor != value))
				    {
					    // Only the reference is stored. IdProcessoServidor is not copied from the
					    // new parent, so changing the parent here leaves the key value as it was.
					    this._MidProcessoServidor = value;
					    this.RaisePropertyChanged("MidProcessoServidor");
				    }
			    }
		    }
		        #endregion

#region Rules
		    /// <summary>
		    /// Per-field visual state rules, one for each data property. None of them is
		    /// serialized, and each setter raises PropertyChanged only when a different reference
		    /// is assigned.
		    /// </summary>
		    private VisualStateRule _CnpjCpfStateRule;
		    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
		    [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		    public VisualStateRule CnpjCpfStateRule{ get { return _CnpjCpfStateRule; } set { if (_CnpjCpfStateRule != value) { _CnpjCpfStateRule = value; this.RaisePropertyChanged("CnpjCpfStateRule"); } } }
		    private VisualStateRule _IdCadastroStateRule;
		    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
		    [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		    public VisualStateRule IdCadastroStateRule{ get { return _IdCadastroStateRule; } set { if (_IdCadastroStateRule != value) { _IdCadastroStateRule = value; this.RaisePropertyChanged("IdCadastroStateRule"); } } }
		    /// <summary>
		    /// Follows the same pattern as the other rules, and stays null until a rule is
		    /// assigned.
		    /// </summary>
		    private VisualStateRule _IdProcessoServidorStateRule;
		    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
		    [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		    public VisualStateRule IdProcessoServidorStateRule{ get { return _IdProcessoServidorStateRule; } set { if (_IdProcessoServidorStateRule != value) { _IdProcessoServidorStateRule = value; this.RaisePropertyChanged("IdProcessoServidorStateRule"); } } }
		    private VisualStateRule _NomeFantasiaApelidoStateRule;
		    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
		    [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		    public VisualStateRule NomeFantasiaApelidoStateRule{ get { return _NomeFantasiaApelidoStateRule; } set { if (_NomeFantasiaApelidoStateRule != value) { _NomeFantasiaApelidoStateRule = value; this.RaisePropertyChanged("NomeFantasiaApelidoStateRule"); } } }
		    /// <summary>
		    /// The last rule, for RazaoSocialNomeCompleto. A null assignment is treated like any
		    /// other value, so clearing a rule also raises PropertyChanged when a rule was set.
		    /// </summary>
		    private VisualStateRule _RazaoSocialNomeCompletoStateRule;
		    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
		    [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		    public VisualStateRule RazaoSocialNomeCompletoStateRule{ get { return _RazaoSocialNomeCompletoStateRule; } set { if (_RazaoSocialNomeCompletoStateRule != value) { _RazaoSocialNomeCompletoStateRule = value; this.RaisePropertyChanged("RazaoSocialNomeCompletoStateRule"); } } }
		#endregion Rules
	}
}
