/*
 * Defines the LojaTransitoHistorico entity, whose six column properties are mapped onto the
 * POS9531 LOJA_TRANSITO_HISTORICO entity set, and a service provider that hands out one domain
 * service instance. Each column setter follows the same sequence: equality check,
 * ValidateProperty, RaiseDataMemberChanging, field assignment, RaiseDataMemberChanged.
 * CreateMetaDataMaps extends the base class's metadata list with a Source-to-Target map from each
 * property to its column, marking Filial and RomaneioProduto as the key. The VisualStateRule
 * properties are kept out of data contract and XML serialization and raise plain property-changed
 * notifications without validation.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using System;
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    #region LJ_ETL_LOJA_TRANSITO_HISTORICO_D Entity

    /// <summary>
    /// The PrimaryKeys list in BeltaroPublicationView names FILIAL and ROMANEIO_PRODUTO, which
    /// matches the two properties carrying KeyAttribute and the two IsKey entries in
    /// CreateMetaDataMaps; any change to the key must keep these three places in step.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaTransitoHistorico];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_TRANSITO_HISTORICO];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [DataContract(IsReference = false, Name = "LojaTransitoHistorico")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_TRANSITO_HISTORICO.FILIAL,LOJA_TRANSITO_HISTORICO.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public class LojaTransitoHistorico : Beltaro.Data.Entity
    {
        #region Global Variables
        /// <summary>
        /// Backing fields for the VisualStateRule properties in the VisualState region; they start
        /// as null and change only through those property setters.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataRecebimentoPacoteStateRule;
        private Beltaro.Tools.VisualStateRule _EmTransitoStateRule;
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        private Beltaro.Tools.VisualStateRule _FilialOrigemStateRule;
        private Beltaro.Tools.VisualStateRule _RomaneioNfSaidaStateRule;
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;		
        #endregion
        #region Public Properties
    
        #region Columns

        /// <summary>
        /// Nullable date column shown with the short date format "d"; null means the column holds
        /// no value.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DataRecebimentoPacote", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_HISTORICO.DATA_RECEBIMENTO_PACOTE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Recebimento Pacote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_HISTORICO.DATA_RECEBIMENTO_PACOTE]")]
        public DateTime? DataRecebimentoPacote
        {
            get { return this._DataRecebimentoPacote; }
            set
            {
                // Nullable comparison treats two nulls as equal, so assigning null when the field
                // is already null raises no events and skips validation.
                if (this._DataRecebimentoPacote != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written, so listeners of the changing event still see the old value in the
                    // field.
                    this.ValidateProperty("DataRecebimentoPacote", value);
                    this.RaiseDataMemberChanging("DataRecebimentoPacote");
                    this._DataRecebimentoPacote = value;
                    // The changed notification is raised only after the new value is stored, so
                    // handlers reading DataRecebimentoPacote get the new value.
                    this.RaiseDataMemberChanged("DataRecebimentoPacote");
                }
            }
        }
        private DateTime? _DataRecebimentoPacote;

        /// <summary>
        /// Tri-state flag: null, true and false are distinct values, so moving from null to false
        /// counts as a change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [DataMember(Name = "EmTransito", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Em Transito", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_HISTORICO.EM_TRANSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_HISTORICO.EM_TRANSITO")]
        public Boolean? EmTransito
        {
            get { return this._EmTransito; }
            set
            {
                // With Boolean? operands, null != false is true, so the setter validates and
                // raises both events for that transition.
                if (this._EmTransito != value)
                {
                    this.ValidateProperty("EmTransito", value);
                    this.RaiseDataMemberChanging("EmTransito");
                    this._EmTransito = value;
                    this.RaiseDataMemberChanged("EmTransito");
                }
            }
        }
        private Boolean? _EmTransito;

        /// <summary>
        /// Part of the two-column key; required, at most 25 characters, and marked IsNull[false] in
        /// its FunctionalPoint description.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_HISTORICO.FILIAL]")]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_HISTORICO.FILIAL")]
        public string Filial
        {
            // A null field is replaced with String.Empty and written back when read, so the getter
            // never returns null; this write happens without raising any change event.
            get { if (_Filial.IsNullOrEmpty()) _Filial = String.Empty; return this._Filial; }
            set
            {
                // Strings compare by value here. After a read has turned the field into "",
                // assigning null again counts as a change ("" != null), raises both events and
                // stores null, and the next read turns it back into "".
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        private string _Filial;

        [XmlAttribute]
        [DataMember(Name = "FilialOrigem", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_HISTORICO.FILIAL_ORIGEM")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Filial Origem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_HISTORICO.FILIAL_ORIGEM]")]
        public string FilialOrigem
        {
            // Unlike the key columns, this getter returns the field unchanged, so callers can
            // receive null.
            get { return this._FilialOrigem; }
            set
            {
                // Same validate, changing, assign, changed order as the other columns; the
                // 25-character limit from BeltaroStringLength is checked through ValidateProperty.
                if (this._FilialOrigem != value)
                {
                    this.ValidateProperty("FilialOrigem", value);
                    this.RaiseDataMemberChanging("FilialOrigem");
                    this._FilialOrigem = value;
                    this.RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }
        private string _FilialOrigem;

        [XmlAttribute]
        [DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_HISTORICO.ROMANEIO_NF_SAIDA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Romaneio Nf Saida", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_HISTORICO.ROMANEIO_NF_SAIDA]")]
        public string RomaneioNfSaida
        {
            // Optional column with a 15-character limit; the getter can return null.
            get { return this._RomaneioNfSaida; }
            set
            {
                if (this._RomaneioNfSaida != value)
                {
                    this.ValidateProperty("RomaneioNfSaida", value);
                    this.RaiseDataMemberChanging("RomaneioNfSaida");
                    this._RomaneioNfSaida = value;
                    this.RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }
        private string _RomaneioNfSaida;

        /// <summary>
        /// Second part of the key, required and at most 15 characters, paired with Filial in the
        /// PrimaryKeys list.
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Romaneio Produto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_HISTORICO.ROMANEIO_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_HISTORICO.ROMANEIO_PRODUTO")]
        public string RomaneioProduto
        {
            // Same null-to-empty write-back as Filial, so a key value read for identity purposes
            // is never null.
            get { if (_RomaneioProduto.IsNullOrEmpty()) _RomaneioProduto = String.Empty; return this._RomaneioProduto; }
            set
            {
                // Because of the getter's write-back, a field that was read as null and then set
                // to null again follows the same "" != null path described for Filial.
                if (this._RomaneioProduto != value)
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }
        private string _RomaneioProduto;		
        #endregion
        #endregion
    
        #region DataStructures
        
        /// <summary>
  		/// Create a metadata map to entityset and auxiliary entitysets
  		/// </summary>
  		/// <returns>Return a EdmEntityMetaData list</returns>
  		public override List<EdmEntityMetaData> CreateMetaDataMaps()
  		{
  			// Starts from whatever entries the base class builds, so any auxiliary entity sets it
  			// adds stay in the returned list.
  			var result = base.CreateMetaDataMaps();
  			// Finds an existing entry for this entity set by its qualified name; FirstOrDefault
  			// yields null when the base list has none.
  			var metaData = result.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_TRANSITO_HISTORICO").FirstOrDefault();
  			if (metaData == null)
  			{
  				// When no entry exists, a new one bound to the EDM LOJA_TRANSITO_HISTORICO type is
  				// created with CheckExistence set and added to the list.
  				metaData = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(POS9531.EDM.LOJA_TRANSITO_HISTORICO), QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_HISTORICO" };
  				result.Add(metaData);
  			}
  				
  			// Each map ties a property name (Source) to a column name (Target); Filial and
  			// RomaneioProduto are the two entries with IsKey true, and none of the six is a
  			// foreign key.
  			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true,  IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_HISTORICO", RelationPropertyName = "LOJA_TRANSITO_HISTORICO" });
  			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EmTransito", Target = "EM_TRANSITO", IsKey = false,  IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_HISTORICO", RelationPropertyName = "LOJA_TRANSITO_HISTORICO" });
  			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialOrigem", Target = "FILIAL_ORIGEM", IsKey = false,  IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_HISTORICO", RelationPropertyName = "LOJA_TRANSITO_HISTORICO" });
  			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true,  IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_HISTORICO", RelationPropertyName = "LOJA_TRANSITO_HISTORICO" });
  			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", IsKey = false,  IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_HISTORICO", RelationPropertyName = "LOJA_TRANSITO_HISTORICO" });
  			// The map entries are added in a different order from the property declarations; each
  			// property appears exactly once, with the column name from its EdmKey.
  			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataRecebimentoPacote", Target = "DATA_RECEBIMENTO_PACOTE", IsKey = false,  IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_HISTORICO", RelationPropertyName = "LOJA_TRANSITO_HISTORICO" });
  
  			// Returns the same list the base produced, now holding the entry for this entity set
  			// with its six property maps appended.
  			return result;
  		}		
        #endregion
    
        #region Overrides
        
        /// <summary>
        /// Empty hook; nothing happens after an add unless code is placed here.
        /// </summary>
        public void OnAfterAdd()
        {

        }
        /// <summary>
        /// Empty hook; a delete proceeds with no extra checks from this method.
        /// </summary>
        public void OnBeforeDelete()
        {

        }        
        #endregion

        #region ElementMap Implementation With IEntityControlData

        /// <summary>
        /// Business Control instance
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so any caller using BusinessControl must handle the null case.
            get
            {
                // Object User Control not implemented
                return null;
            }
        }

        #endregion
    
        #region VisualState
        
        /// <summary>
		/// Represents data memeber DataRecebimentoPacote visual state rule
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataRecebimentoPacoteStateRule
        {	get { return _DataRecebimentoPacoteStateRule; }
        	// Setting the same rule again raises nothing; a different rule is stored and then
        	// announced.
        	set
	            { if (_DataRecebimentoPacoteStateRule != value)
	                {  
	                    // Unlike the column setters, there is no ValidateProperty call and no
	                    // changing event before the assignment.
	                    _DataRecebimentoPacoteStateRule = value; 
	                    // Uses RaisePropertyChanged rather than RaiseDataMemberChanged, since this
	                    // property is excluded from the data contract and from XML.
	                    this.RaisePropertyChanged("DataRecebimentoPacoteStateRule");
	                }
	            }
        }
		/// <summary>
		/// Represents data memeber EmTransito visual state rule
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EmTransitoStateRule
        {	get { return _EmTransitoStateRule; }
        	set
	            { if (_EmTransitoStateRule != value)
	                {  
	                    // Same store-then-notify order as the other state rule setters.
	                    _EmTransitoStateRule = value; 
	                    this.RaisePropertyChanged("EmTransitoStateRule");
	                }
	            }
        }
		/// <summary>
		/// Represents data memeber Filial visual state rule
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {	get { return _FilialStateRule; }
        	set
	            { if (_FilialStateRule != value)
	                {  
	                    // The Filial rule carries visual state for the key column and is not
	                    // involved in key validation.
	                    _FilialStateRule = value; 
	                    this.RaisePropertyChanged("FilialStateRule");
	                }
	            }
        }
		/// <summary>
		/// Represents data memeber FilialOrigem visual state rule
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FilialOrigemStateRule
        {	get { return _FilialOrigemStateRule; }
        	set
	            { if (_FilialOrigemStateRule != value)
	                {  
	                    // Stores the new rule first so handlers of the notification read the
	                    // updated value.
	                    _FilialOrigemStateRule = value; 
	                    this.RaisePropertyChanged("FilialOrigemStateRule");
	                }
	            }
        }
		/// <summary>
		/// Represents data memeber RomaneioNfSaida visual state rule
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule RomaneioNfSaidaStateRule
        {	get { return _RomaneioNfSaidaStateRule; }
        	set
	            { if (_RomaneioNfSaidaStateRule != value)
	                {  
	                    // Only a different value triggers the notification; assigning null when
	                    // already null does nothing.
	                    _RomaneioNfSaidaStateRule = value; 
	                    this.RaisePropertyChanged("RomaneioNfSaidaStateRule");
	                }
	            }
        }
		/// <summary>
		/// Represents data memeber RomaneioProduto visual state rule
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
        {	get { return _RomaneioProdutoStateRule; }
        	set
	            { if (_RomaneioProdutoStateRule != value)
	                {  
	                    // Last of the six state rules, one for each column property.
	                    _RomaneioProdutoStateRule = value; 
	                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
	                }
	            }
        }		
        #endregion
    }

    #endregion

    /// <summary>
    /// Exposes a single domain service instance through the IServiceProvider interface.
    /// </summary>
    public class LjEtlLojaTransitoHistoricoServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set once by the constructor and never replaced afterwards.
        /// </summary>
        LjEtlLojaTransitoHistoricoDomainService instance;
        public LjEtlLojaTransitoHistoricoServiceProvider(LjEtlLojaTransitoHistoricoDomainService serviceInstance)
        {
            // The argument is stored as given; a null argument makes GetService return null.
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested serviceType is ignored, so every request, whatever its type, returns
            // this same instance.
            return instance;
        }
    }

}
