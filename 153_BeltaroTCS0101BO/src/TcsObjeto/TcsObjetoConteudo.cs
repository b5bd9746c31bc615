/*
 * Defines a data entity for content rows of the TCS_OBJETO_CONTEUDO table, each tied to a parent
 * TcsObjeto through UidObjeto. The three data properties share one setter pattern: an equality
 * check, then ValidateProperty, the data-member changing notification, the assignment and the
 * changed notification. CreateMetaDataMaps adds to the base map list the links from these
 * properties to table columns, including the foreign key into TCS_OBJETO. OnAfterAdd gives a newly
 * added row a fresh Guid key. The state-rule properties and the parent reference only store their
 * values and raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web.Security;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
	/// <summary>
	/// The attribute string declares TCS_OBJETO_CONTEUDO as the entity, keyed by UidObjetoConteudo,
	/// with TCS_OBJETO as its parent; the SubQueryInfo template links the #Alias# child to the
	/// #ParentAlias# parent through UID_OBJETO.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[Conteúdo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjetoConteudo];ReadOnly[false];Entities[TCS_OBJETO_CONTEUDO:UidObjetoConteudo];SubQueryInfo[Select 1 From TCS_OBJETO_CONTEUDO as #Alias#  where #Alias#.TCS_OBJETO.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TCS_OBJETO_CONTEUDO];EdmParentEntityName[TCS_OBJETO];IsIQueryable[true]")]
	[Serializable()]
	[DataContract(Name = "TcsObjetoConteudo", IsReference = false)]
	[BeltaroPublicationView(PrimaryKeys = "TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
	public class TcsObjetoConteudo : Beltaro.Data.Entity
    {
        #region Campos

		private string _ConteudoXml;
		private System.Guid _UidObjeto;
		private System.Guid _UidObjetoConteudo;
		/// <summary>
		/// Backing field for the temporary key; its getter fills it from _UidObjetoConteudo while
		/// it is still unset.
		/// </summary>
		private System.Guid _TemporaryUidObjetoConteudo;
		/// <summary>
		/// Parent reference kept apart from _UidObjeto; neither setter updates the other, so the
		/// two can disagree.
		/// </summary>
		private TcsObjeto _TcsObjeto;
        #region Campos de controle de visibilidade
		/// <summary>
		/// These rule fields are only stored and announced; their properties are excluded from XML
		/// and data-contract serialization.
		/// </summary>
		private VisualStateRule _ConteudoXmlStateRule;
		private VisualStateRule _UidObjetoStateRule;
		private VisualStateRule _UidObjetoConteudoStateRule;
        #endregion
        #endregion Campos

        #region Propriedades

		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.CONTEUDO_XML]")]
		[BeltaroPublicationField(EdmKey = "TCS_OBJETO_CONTEUDO.CONTEUDO_XML", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(Name = "ConteudoXml", EmitDefaultValue = true, IsRequired=true)]
		[Display(Name = "Conteúdo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 3)]
		[Editable(true)]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		public string ConteudoXml
		{ 
			get
			{
				return _ConteudoXml;
			}
			set
			{
				// String comparison is by value, so assigning equal text skips validation and both
				// notifications.
				if (_ConteudoXml != value)
				{
					// Validation runs before the changing notification and the assignment, so it
					// sees the proposed value while the field still holds the old one.
					ValidateProperty("ConteudoXml", value);
					RaiseDataMemberChanging("ConteudoXml");
					_ConteudoXml = value; 
					RaiseDataMemberChanged("ConteudoXml");
				}
			}
		}

		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO]")]
		[BeltaroPublicationField(EdmKey = "TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(Name = "UidObjeto", EmitDefaultValue = true, IsRequired=true)]
		[Display(Name = "Uid Objeto", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null, Order = 3)]
		[Editable(true)]
		[XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		public System.Guid UidObjeto
		{ 
			get
			{
				return _UidObjeto;
			}
			set
			{
				// Guid comparison is by value; Guid.Empty counts as a change like any other value
				// when the current key differs.
				if (_UidObjeto != value)
				{
					ValidateProperty("UidObjeto", value);
					RaiseDataMemberChanging("UidObjeto");
					_UidObjeto = value; 
					RaiseDataMemberChanged("UidObjeto");
				}
			}
		}

		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO]")]
		[BeltaroPublicationField(EdmKey = "TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(Name = "UidObjetoConteudo", EmitDefaultValue = true, IsRequired=true)]
		[Display(Name = "Uid Objeto Conteudo", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null, Order = 1)]
		[Editable(true)]
		[XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		[Key()]
		public System.Guid UidObjetoConteudo
		{ 
			get
			{
				return _UidObjetoConteudo;
			}
			set
			{
				// Same guard pattern as the other data members; OnAfterAdd relies on it to push a
				// new key through validation and notifications.
				if (_UidObjetoConteudo != value)
				{
					ValidateProperty("UidObjetoConteudo", value);
					RaiseDataMemberChanging("UidObjetoConteudo");
					_UidObjetoConteudo = value; 
					RaiseDataMemberChanged("UidObjetoConteudo");
				}
			}
		}

		[Display(Name = "Uid Objeto Conteudo (Tmp)", Description = "Temporary Key", AutoGenerateField = false, GroupName = "", ResourceType = null, Order = 1)]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute()]
		public System.Guid TemporaryUidObjetoConteudo
		{ 
			get
			{
				// If IsNullOrEmpty reports the cached key as unset, the current UidObjetoConteudo
				// is copied in and kept. For example, OnAfterAdd sets key G and the first read
				// returns G; if UidObjetoConteudo later becomes H, this property still returns G.
				if(_TemporaryUidObjetoConteudo.IsNullOrEmpty()) _TemporaryUidObjetoConteudo = _UidObjetoConteudo;
				return _TemporaryUidObjetoConteudo;
			}
			set
			{
				// Unlike the data members, this setter runs no validation and raises no
				// notification.
				if (_TemporaryUidObjetoConteudo != value)  _TemporaryUidObjetoConteudo = value;
			}
		}

		[SoapIgnore()]
		[Association("FK_TcsObjeto_TcsObjetoConteudo", "UidObjeto", "UidObjeto", IsForeignKey = true)]
		[DataMember(Name = "TcsObjeto", EmitDefaultValue = true)]
		[XmlIgnore()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlAttribute()]
		public TcsObjeto TcsObjeto
		{ 
			get
			{
				return _TcsObjeto;
			}
			set
			{
				if (!ReferenceEquals(_TcsObjeto, value))
				{
					// Compared by reference identity, not equality, and announced with
					// RaisePropertyChanged instead of the data-member changing and changed pair.
					_TcsObjeto = value; 
					// The reference check means reassigning the same parent raises nothing.
					RaisePropertyChanged("TcsObjeto");
				}
			}
		}
		#endregion Propriedades

		#region Metodos

		#region Métodos Partilhados

		/// <summary>
		/// Mapeia as propriedades da entidade para a entidade do modelo de dados.
		/// </summary>
		/// <returns></returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starting from the base list keeps inherited maps, and the lookup below reuses an
			// existing entry for this set rather than adding a second one.
			var metaList = base.CreateMetaDataMaps();
			EdmEntityMetaData NextLevel;
			// FirstOrDefault yields null when no entry has this qualified set name, which leads to
			// the branch that creates one.
			NextLevel = metaList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_OBJETO_CONTEUDO").FirstOrDefault();
			if(NextLevel == null)
			{
				// The new entry is created with CheckExistence set to false and with the EDM type
				// that matches the set name.
				NextLevel = new EdmEntityMetaData{ CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_OBJETO_CONTEUDO), QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO" };
				metaList.Add(NextLevel);		
			}
			// The three maps are appended with no check for maps already in the entry, so one that
			// came from the base list with maps for these sources ends up with duplicates.
			NextLevel.PropertiesMap.Add( new EdmEntityPropertydMap { Source = "ConteudoXml", Target = "CONTEUDO_XML", IsKey = false, IsFK = false,  QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO", RelationPropertyName = "TCS_OBJETO_CONTEUDO" });
			NextLevel.PropertiesMap.Add( new EdmEntityPropertydMap { Source = "UidObjetoConteudo", Target = "UID_OBJETO_CONTEUDO", TargetKeyName = "", IsKey = true, IsFK = false,  QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO", RelationPropertyName = "TCS_OBJETO_CONTEUDO" });
			// UidObjeto is added to this entry but targets the TCS0101.TCS_OBJETO set with IsFK
			// true; the two maps above target this entity's own set, and only UidObjetoConteudo is
			// marked as key.
			NextLevel.PropertiesMap.Add( new EdmEntityPropertydMap { Source = "UidObjeto", Target = "UID_OBJETO", TargetKeyName = "", IsKey = false, IsFK = true,  QualifiedEntitySetName = "TCS0101.TCS_OBJETO", RelationPropertyName = "TCS_OBJETO" });
			return metaList;
		}
		#endregion Métodos Partilhados

		#region Métodos de Instância

        #region Métodos que serão chamados pelo BOEvents
        /// <summary>
        /// Evento chamado depois de adicionar uma nova entidade.
        /// </summary>
        public void OnAfterAdd()
        {
			// Assigning through the property runs validation and notifications, and it replaces
			// any key set before the add with a new random Guid.
			this.UidObjetoConteudo = Guid.NewGuid(); // ID Field
        }

        /// <summary>
        /// Evento chamado antes de excluir uma entidade.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion Métodos que serão chamados pelo BOEvents

		#endregion Métodos de Instância

		#region Métodos de Controle de Visibilidade e edição

        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // The getter returns null on every read, so callers of BusinessControl get no context
            // object from this class.
            get { return null; }
        }

		#region Métodos VisualStateCell

		/// <summary>
		/// ConteudoXmlStateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ConteudoXmlStateRule
		{
			get
			{
				return _ConteudoXmlStateRule;
			}
			set
			{
				// The notification fires only when the != operator finds the new rule different
				// from the stored one.
				if (_ConteudoXmlStateRule != value)
				{
				    _ConteudoXmlStateRule = value;
					// Rule changes skip ValidateProperty and the data-member notifications; only
					// PropertyChanged is raised.
					RaisePropertyChanged("ConteudoXmlStateRule");
				}
			}
		}
		
		/// <summary>
		/// UidObjetoStateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UidObjetoStateRule
		{
			get
			{
				return _UidObjetoStateRule;
			}
			set
			{
				// Same guard as ConteudoXmlStateRule: assigning the rule already stored raises
				// nothing.
				if (_UidObjetoStateRule != value)
				{
				    _UidObjetoStateRule = value;
					RaisePropertyChanged("UidObjetoStateRule");
				}
			}
		}
		
		/// <summary>
		/// UidObjetoConteudoStateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UidObjetoConteudoStateRule
		{
			get
			{
				return _UidObjetoConteudoStateRule;
			}
			set
			{
				// Same guard and notification pattern as the other two rule properties, here for
				// the key's visual state.
				if (_UidObjetoConteudoStateRule != value)
				{
				    _UidObjetoConteudoStateRule = value;
					RaisePropertyChanged("UidObjetoConteudoStateRule");
				}
			}
		}
		#endregion

		#endregion Métodos de Controle de Visibilidade e edição
	#endregion Metodos
    }
}
