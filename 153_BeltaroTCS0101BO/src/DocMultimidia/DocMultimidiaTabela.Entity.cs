/*
 * An entity that links a multimedia document, via UidDocumento, to a table entry identified by
 * IdChave, UidChave and UidTabela, with a presentation order. The five scalar setters share one
 * pattern: an unchanged value is ignored; otherwise the value is validated, a changing notice is
 * raised, the field is stored, and a changed notice follows. The DocMultimidia navigation property
 * only raises a property-changed notice. CreateMetaDataMaps binds each scalar property to its EDM
 * column, and OnAfterAdd fills the three generated identifiers. The StateRule properties hold
 * per-field visual state that is kept out of data-contract and XML serialization.
 */
namespace Beltaro.TCS0101.BO.DocMultimidia
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Resources.Localization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.TCS0101.EDM;
	
	#region Classe
	/// <summary>
	/// The view's primary key spans four columns, one of them the document uid reached through the
	/// DOC_MULTIMIDIA parent; the sub-query ties a row to its parent by matching UID_DOCUMENTO.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys="DOC_MULTIMIDIA_TABELA.ID_CHAVE,DOC_MULTIMIDIA_TABELA.UID_CHAVE,DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.UID_DOCUMENTO,DOC_MULTIMIDIA_TABELA.UID_TABELA",IsUpdatable=false,EdmName="Beltaro.TCS0101.EDM.TCS0101")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From DOC_MULTIMIDIA_TABELA as #Alias#  where #Alias#.DOC_MULTIMIDIA.UID_DOCUMENTO == #ParentAlias#.UID_DOCUMENTO];EdmEntityName[DOC_MULTIMIDIA_TABELA];EdmParentEntityName[DOC_MULTIMIDIA];IsIQueryable[true]")]	 									 	
	[DataContract(IsReference = false, Name = "DocMultimidiaTabela")]
	[Serializable()]
	public class DocMultimidiaTabela : Entity																									 																								 	
	{																	
        #region Atributos 
        /// <summary>
        /// Backing fields for the scalar properties; writing them through the setters is what
        /// triggers validation and the change notices.
        /// </summary>
        private int _IdChave;
        private short _OrdemApresentacao;
        private Guid _UidChave;
        private Guid _UidDocumento;
        private Guid _UidTabela;
        /// <summary>
        /// Parent document reference; assigning it leaves _UidDocumento untouched, so the two can
        /// disagree until one is set to match the other.
        /// </summary>
        private DocMultimidia _DocMultimidia;
        /// <summary>
        /// Visual state per field, held only in memory because the matching properties carry
        /// IgnoreDataMember and XmlIgnore.
        /// </summary>
        private VisualStateRule _IdChaveStateRule;
		private VisualStateRule _OrdemApresentacaoStateRule;
		private VisualStateRule _UidChaveStateRule;
		private VisualStateRule _UidDocumentoStateRule;
		private VisualStateRule _UidTabelaStateRule;
		#endregion
		
		///<remarks>Propriedade decorada com FunctionalPoint_v1.1</remarks>
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.ID_CHAVE", IsSuggestion = false, LookUpInfo = "")]
		[Display(Name = "Id Chave", Description = "", Order = 4, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ID_CHAVE]")]		
		 									 	
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name = "IdChave", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key]
		public int IdChave
		{
			get
			{
				return this._IdChave;
			}
			set
			{
				// Assigning the value already held skips validation and raises no notices, so
				// repeated assignments are silent.
				if ((this._IdChave != value))
				{			
					// Validation sees the new value before the changing notice and before the
					// field is written.
					this.ValidateProperty("IdChave", value);															     
					// The changing notice fires while the field still holds the old value, and the
					// changed notice only after the store, so listeners can read the value from
					// before and after the assignment.
					this.RaiseDataMemberChanging("IdChave");
					this._IdChave = value;
					this.RaiseDataMemberChanged("IdChave");															 	
				}
			}
		}		
		///<remarks>Propriedade decorada com FunctionalPoint_v1.1</remarks>
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO", IsSuggestion = false, LookUpInfo = "")]
		[Display(Name = "Ordem Apresentacao", Description = "", Order = 3, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[FunctionalPoint ("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO]")]		
		 									 	
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name = "OrdemApresentacao", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public short OrdemApresentacao
		{
			get
			{
				return this._OrdemApresentacao;
			}
			set
			{
				// The value is a 16-bit short, so it must fit between -32768 and 32767.
				if ((this._OrdemApresentacao != value))
				{			
					this.ValidateProperty("OrdemApresentacao", value);															     
					this.RaiseDataMemberChanging("OrdemApresentacao");
					this._OrdemApresentacao = value;
					this.RaiseDataMemberChanged("OrdemApresentacao");															 	
				}
			}
		}		
		///<remarks>Propriedade decorada com FunctionalPoint_v1.1</remarks>
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.UID_CHAVE", IsSuggestion = false, LookUpInfo = "")]
		[Display(Name = "Uid Chave", Description = "", Order = 5, AutoGenerateField = false, ResourceType = null, GroupName = "")]
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_CHAVE]")]		 									 	
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name = "UidChave", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key]
		[RoundtripOriginal]
		public Guid UidChave
		{
			get
			{
				return this._UidChave;
			}
			set
			{
				// Guids compare by value, so a new instance with the same bits counts as
				// unchanged.
				if ((this._UidChave != value))
				{			
					this.ValidateProperty("UidChave", value);															     
					this.RaiseDataMemberChanging("UidChave");
					this._UidChave = value;
					this.RaiseDataMemberChanged("UidChave");															 	
				}
			}
		}		
		///<remarks>Propriedade decorada com FunctionalPoint_v1.1</remarks>
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.UID_DOCUMENTO", IsSuggestion = false, LookUpInfo = "")]
		[Display(Name = "Uid Documento", Description = "", Order = 1, AutoGenerateField = false, ResourceType = null, GroupName = "")]
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.UID_DOCUMENTO]")]		 									 	
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name = "UidDocumento", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key]
		[RoundtripOriginal]
		public Guid UidDocumento
		{
			get
			{
				return this._UidDocumento;
			}
			set
			{
				// This key is also the foreign key of the DocMultimidia association; changing it
				// does not replace or clear the referenced document object.
				if ((this._UidDocumento != value))
				{			
					this.ValidateProperty("UidDocumento", value);															     
					this.RaiseDataMemberChanging("UidDocumento");
					this._UidDocumento = value;
					this.RaiseDataMemberChanged("UidDocumento");															 	
				}
			}
		}		
		///<remarks>Propriedade decorada com FunctionalPoint_v1.1</remarks>
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.UID_TABELA", IsSuggestion = false, LookUpInfo = "")]
		[Display(Name = "Uid Tabela", Description = "", Order = 5, AutoGenerateField = false, ResourceType = null, GroupName = "")]
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_TABELA]")]		

		[XmlAttribute()]
		[DataMember(IsRequired = true, Name = "UidTabela", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key]
		[RoundtripOriginal]
		public Guid UidTabela
		{
			get
			{
				return this._UidTabela;
			}
			set
			{
				// Same guard as the other key setters; OnAfterAdd relies on this setter to store
				// its generated Guid.
				if ((this._UidTabela != value))
				{			
					this.ValidateProperty("UidTabela", value);															     
					this.RaiseDataMemberChanging("UidTabela");
					this._UidTabela = value;
					this.RaiseDataMemberChanged("UidTabela");															 	
				}
			}
		}		
		///<summary>
		///<para>
		///TIPO DOCMULTIMIDIA
		///</para>
		///</summary>																			 	
				
		[XmlIgnore]	
		[SoapIgnore]
		[Include]		
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[DataMember(Name = "DocMultimidia", EmitDefaultValue = true)]							
		[Association("FK_DocMultimidia_DocMultimidiaTabela", "UidDocumento", "UidDocumento", IsForeignKey = true)]		
		public DocMultimidia DocMultimidia
		{		
			get
            {
                return this._DocMultimidia;
            }									
			set
			{					
				// Unlike the scalar setters, there is no validation and no changing notice here,
				// only a changed notice once the field holds the new reference.
				if ((this._DocMultimidia != value))
				{						
					this._DocMultimidia = value;
					RaisePropertyChanged("DocMultimidia");
				}
			}		
		}
	
		/// <summary>
		/// Takes the maps built by the base class, finds the one for TCS0101.DOC_MULTIMIDIA_TABELA
		/// or creates it, and appends one property map per scalar property. The list is returned
		/// with the base entries included.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData edmMap;
			var lstMap =  base.CreateMetaDataMaps();
			// The object cast makes this a reference test against null, so it does not depend on
			// any equality operator EdmEntityMetaData may define.
			if ((object)(edmMap = lstMap.Where(e => e.QualifiedEntitySetName == "TCS0101.DOC_MULTIMIDIA_TABELA").FirstOrDefault()) == null)
			{
				// A new map for this entity set gets CheckExistence set to false and the generated
				// EDM type for the table.
				edmMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_TABELA), QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA" };
				lstMap.Add(edmMap);
			}
			// IdChave, UidChave and UidTabela map to this table's own key columns with an empty
			// TargetKeyName, since they point at no other set.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdChave", Target = "ID_CHAVE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA"});
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidChave", Target = "UID_CHAVE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA"});
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidTabela", Target = "UID_TABELA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA"});
			// OrdemApresentacao is the only mapped column that is neither key nor foreign key.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OrdemApresentacao", Target = "ORDEM_APRESENTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA"});
			// UidDocumento is both key and foreign key. Its map points at the parent set
			// TCS0101.DOC_MULTIMIDIA and its UID_DOCUMENTO column instead of this table.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidDocumento", Target = "UID_DOCUMENTO", TargetKeyName = "UID_DOCUMENTO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			return lstMap;
		}

		/// <summary>
		/// Inicializa as propriedades da instância antes da mesma ser inserida no contexto.
		/// </summary>
		public void OnAfterAdd()
		{
			// The identifier is the first four bytes of a fresh Guid read as an Int32 and made
			// non-negative. The result lies in 0 to int.MaxValue, and uniqueness is not
			// checked here.
			IdChave = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			// In the line above, if the first four bytes read as -5 (0xFFFFFFFB), masking with
			// int.MaxValue gives 0x7FFFFFFB, which is 2147483643; a non-negative reading passes
			// through unchanged. The two Guid keys are then drawn fresh. UidDocumento and
			// OrdemApresentacao are not set here, and every assignment goes through its setter, so
			// validation and notices run for each.
			UidChave = Guid.NewGuid();
			UidTabela = Guid.NewGuid();
		}

		/// <summary>
		/// Valida o objeto antes da exclusão.
		/// </summary>
		public void OnBeforeDelete()				
		{
		}
				
		#region Controle de Contexto de Negócio
		/// <summary>
		/// Kept out of XML and data-contract serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// The getter returns null on every call, so callers get no business context
				// control from this entity.
				return null;
			}
		}		
		#endregion
		
		#region Metodos VisualStateRule de Propriedades
		///<summary>
		/// <para>
		/// MetaData propriedade ID_CHAVE
		/// </para>
		///</summary>
		[IgnoreDataMember()]	
		[XmlIgnore]		 
		public VisualStateRule IdChaveStateRule
		{
			get
			{
				return this._IdChaveStateRule;
			}
			set
			{
				// State rule setters skip validation and raise only a changed notice, and only
				// when a different rule is assigned.
				if (this._IdChaveStateRule != value)
				{
					this._IdChaveStateRule = value;
					this.RaisePropertyChanged("IdChaveStateRule");
				}
			}			
		}
	
		///<summary>
		/// <para>
		/// MetaData propriedade ORDEM_APRESENTACAO
		/// </para>
		///</summary>
		[IgnoreDataMember()]	
		[XmlIgnore]		 
		public VisualStateRule OrdemApresentacaoStateRule
		{
			get
			{
				return this._OrdemApresentacaoStateRule;
			}
			set
			{
				// Same guard as the other state rules; the notice names
				// OrdemApresentacaoStateRule, not the data property.
				if (this._OrdemApresentacaoStateRule != value)
				{
					this._OrdemApresentacaoStateRule = value;
					this.RaisePropertyChanged("OrdemApresentacaoStateRule");
				}
			}			
		}

		///<summary>
		/// <para>
		/// MetaData propriedade UID_CHAVE
		/// </para>
		///</summary>
		[IgnoreDataMember()]	
		[XmlIgnore]		 
		public VisualStateRule UidChaveStateRule
		{
			get
			{
				return this._UidChaveStateRule;
			}
			set
			{
				// Changing this rule raises no notice for UidChave itself.
				if (this._UidChaveStateRule != value)
				{
					this._UidChaveStateRule = value;
					this.RaisePropertyChanged("UidChaveStateRule");
				}
			}			
		}

		///<summary>
		/// <para>
		/// MetaData propriedade UID_DOCUMENTO
		/// </para>
		///</summary>
		[IgnoreDataMember()]	
		[XmlIgnore]		 
		public VisualStateRule UidDocumentoStateRule
		{
			get
			{
				return this._UidDocumentoStateRule;
			}
			set
			{
				// Only this rule's own notice is raised; the UidDocumento value and the parent
				// reference are not touched.
				if (this._UidDocumentoStateRule != value)
				{
					this._UidDocumentoStateRule = value;
					this.RaisePropertyChanged("UidDocumentoStateRule");
				}
			}			
		}

		///<summary>
		/// <para>
		/// MetaData propriedade UID_TABELA
		/// </para>
		///</summary>
		[IgnoreDataMember()]	
		[XmlIgnore]		 
		public VisualStateRule UidTabelaStateRule
		{
			get
			{
				return this._UidTabelaStateRule;
			}
			set
			{
				// Last of the five state rules; like the others, it is not serialized, so its
				// value is lost when the entity crosses the wire.
				if (this._UidTabelaStateRule != value)
				{
					this._UidTabelaStateRule = value;
					this.RaisePropertyChanged("UidTabelaStateRule");
				}
			}			
		}
		#endregion
	}
	#endregion
}
