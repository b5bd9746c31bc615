/*
 * Describes one stored schema file: its text content and file name, its own Guid key, and the
 * IdXsd of the parent MidXsd it belongs to. Each data property validates a new value and raises
 * changing and changed notices around the assignment. CreateMetaDataMaps ties the properties to
 * the columns of MID_XSD_CONTEUDO and to the MXSD relation. When a change is committed, the hooks
 * pass each inserted or updated entity to the ETL routine together with the service's EDM, and a
 * new entity gets a fresh Guid key right after it is added. The authorization attribute declared
 * first allows every call.
 */
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Xml.Serialization;
using System.Web;
using System.Reflection.Emit;
using System.ServiceModel;



namespace Beltaro.MID6601.BO.MidXsdDS
{
	/// <summary>
	/// Authorization attribute for the schema domain service.
	/// </summary>
	public class MidXsdDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The principal and context are not examined at all.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The same result comes back for every call, so this attribute never denies an
			// operation.
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// The view is marked not updatable and keyed on MID_XSD_CONTEUDO.ID_XSD_CONTEUDO; SubQueryInfo
	/// matches child rows to a parent MID_XSD row through MXSD.ID_XSD.
	/// </summary>
	[Beltaro.Tools.BeltaroPublicationView(EdmName = "Beltaro.MID6601.EDM.MID6601", PrimaryKeys="MID_XSD_CONTEUDO.ID_XSD_CONTEUDO", IsUpdatable=false)]
	[Serializable]
	[DataContract(IsReference = false, Name = "MidXsdConteudo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Schemas selecionados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdXsdConteudo];ReadOnly[false];Entities[MID_XSD_CONTEUDO:IdXsdConteudo];SubQueryInfo[Select 1 From MID_XSD_CONTEUDO as #Alias#  where #Alias#.MXSD.ID_XSD == #ParentAlias#.ID_XSD];EdmEntityName[MID_XSD_CONTEUDO];EdmParentEntityName[MID_XSD];IsIQueryable[true]")]
	public class MidXsdConteudo : Beltaro.Data.Entity
	{
		#region Campos

		private string _Conteudo;

		private Guid _IdXsd;

		private Guid _IdXsdConteudo;

		private string _NomeArquivo;

		/// <summary>
		/// Client-side key sent as EntityKeyLocalRelation; the getter fills it in from
		/// _IdXsdConteudo on first use.
		/// </summary>
		private Guid _TemporaryIdXsdConteudo;

		/// <summary>
		/// Parent object reference; setting it does not change _IdXsd, which is the value the
		/// association matches on.
		/// </summary>
		private MidXsd _MidXsd;

		//Atributos com propriedades de estado visual
		private Tools.VisualStateRule _ConteudoStateRule;
		/// <summary>
		/// UI state rules, held only in memory: their properties carry IgnoreDataMember and
		/// XmlIgnore, so they are not serialized.
		/// </summary>
		private Tools.VisualStateRule _IdXsdStateRule;
		private Tools.VisualStateRule _IdXsdConteudoStateRule;
		private Tools.VisualStateRule _NomeArquivoStateRule;
		#endregion
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_XSD_CONTEUDO.CONTEUDO")]
		[DataMember(IsRequired = true, Name = "Conteudo", EmitDefaultValue = true)]
		[Display(Name = "Conteudo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD_CONTEUDO.CONTEUDO]")]
		[RoundtripOriginal]
		[XmlAttribute]
		public string Conteudo
		{
			get
			{
				return this._Conteudo;
			}
			set
			{
				// Assigning an equal value does nothing. A different value runs ValidateProperty
				// first, then the changing notice, the assignment and the changed notice, in that
				// order. The setters of IdXsd, IdXsdConteudo and NomeArquivo follow the same
				// sequence.
				if ((this._Conteudo != value))
				{
					this.ValidateProperty("Conteudo", value);
					this.RaiseDataMemberChanging("Conteudo");
					this._Conteudo = value;
					this.RaiseDataMemberChanged("Conteudo");
				}
			}
		}

		/// <summary>
		/// Foreign key to the parent schema. It is read through the MXSD relation of
		/// MID_XSD_CONTEUDO, and the MidXsd association pairs on this value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_XSD_CONTEUDO.MXSD.ID_XSD")]
		[DataMember(IsRequired = true, Name = "IdXsd", EmitDefaultValue = true)]
		[Display(Name = "Id Xsd", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD_CONTEUDO.MXSD.ID_XSD]")]
		[RoundtripOriginal]
		[XmlAttribute]
		public Guid IdXsd
		{
			get
			{
				return this._IdXsd;
			}
			set
			{
				if ((this._IdXsd != value))
				{
					this.ValidateProperty("IdXsd", value);
					this.RaiseDataMemberChanging("IdXsd");
					this._IdXsd = value;
					this.RaiseDataMemberChanged("IdXsd");
				}
			}
		}

		/// <summary>
		/// Primary key (Key attribute). OnAfterAdd sets it to a new Guid, so a newly added row
		/// never keeps the empty Guid.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_XSD_CONTEUDO.ID_XSD_CONTEUDO")]
		[DataMember(IsRequired = true, Name = "IdXsdConteudo", EmitDefaultValue = true)]
		[Display(Name = "Id Xsd Conteudo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[Key()]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD_CONTEUDO.ID_XSD_CONTEUDO]")]
		[RoundtripOriginal]
		[XmlAttribute]
		public Guid IdXsdConteudo
		{
			get
			{
				return this._IdXsdConteudo;
			}
			set
			{
				if ((this._IdXsdConteudo != value))
				{
					this.ValidateProperty("IdXsdConteudo", value);
					this.RaiseDataMemberChanging("IdXsdConteudo");
					this._IdXsdConteudo = value;
					this.RaiseDataMemberChanged("IdXsdConteudo");
				}
			}
		}

		/// <summary>
		/// File name, limited to 100 characters by BeltaroStringLength.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_XSD_CONTEUDO.NOME_ARQUIVO")]
		[DataMember(IsRequired = true, Name = "NomeArquivo", EmitDefaultValue = true)]
		[Display(Name = "Nome Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(100)]
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD_CONTEUDO.NOME_ARQUIVO]")]
		[RoundtripOriginal]
		[XmlAttribute]
		public string NomeArquivo
		{
			get
			{
				return this._NomeArquivo;
			}
			set
			{
				if ((this._NomeArquivo != value))
				{
					this.ValidateProperty("NomeArquivo", value);
					this.RaiseDataMemberChanging("NomeArquivo");
					this._NomeArquivo = value;
					this.RaiseDataMemberChanged("NomeArquivo");
				}
			}
		}

		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = "Id Xsd Conteudo (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		public Guid TemporaryIdXsdConteudo
		{
			get
			{
				// The first read while the temporary key is unset copies the current IdXsdConteudo
				// into it. Later reads return the stored copy, even if IdXsdConteudo changes
				// afterwards.
				if (this._TemporaryIdXsdConteudo.IsNullOrEmpty())
				{
					this._TemporaryIdXsdConteudo = this._IdXsdConteudo;
				}
				return this._TemporaryIdXsdConteudo;
			}
			set
			{
				// Unlike the data properties, this setter runs no validation and raises no change
				// notice.
				if ((this._TemporaryIdXsdConteudo != value))
				{
					this._TemporaryIdXsdConteudo = value;
				}
			}
		}
		[DataMember(Name = "MidXsd", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]
		[Include()]
		[XmlIgnore]
		[Association("FK_MidXsd_MidXsdConteudo", "IdXsd", "IdXsd", IsForeignKey = true)]
		[System.Xml.Serialization.SoapIgnore()]
		[XmlAttribute]
		public MidXsd MidXsd
		{
			get
			{
				return this._MidXsd;
			}
			set
			{
				// Compares by reference, so only a different object instance counts as a change.
				// Only PropertyChanged is raised, and IdXsd is left as it was.
				if (((object)this._MidXsd != (object)value))
				{
					this._MidXsd = value;
					this.RaisePropertyChanged("MidXsd");
				}
			}
		}
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData edmEntityMetaData;

			// Starts from the maps built by the base class and adds this entity's entry to them.
			List<EdmEntityMetaData> entities = base.CreateMetaDataMaps();
			// Looks for an entry already registered for the MID_XSD_CONTEUDO entity set.
			edmEntityMetaData = entities.Where(e => e.QualifiedEntitySetName == "MID6601.MID_XSD_CONTEUDO").FirstOrDefault();

			if (edmEntityMetaData == null)
			{
				// If no entry exists, one is created for the MID_XSD_CONTEUDO EDM type with
				// CheckExistence false and added to the list, so the property maps below always
				// have an entry to attach to.
				edmEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_XSD_CONTEUDO), QualifiedEntitySetName = "MID6601.MID_XSD_CONTEUDO" };
				entities.Add(edmEntityMetaData);
			}

			// Conteudo and NomeArquivo map directly to columns of the row itself.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Conteudo", Target = "CONTEUDO", QualifiedEntitySetName = "MID6601.MID_XSD_CONTEUDO", RelationPropertyName = "MID_XSD_CONTEUDO", IsKey = false, IsFK = false });
			// IdXsd is marked as a foreign key: it maps to ID_XSD in MID_XSD, reached through the
			// MXSD navigation property rather than a column on this row.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdXsd", Target = "ID_XSD", QualifiedEntitySetName = "MID6601.MID_XSD", RelationPropertyName = "MXSD", TargetKeyName = "", IsKey = false, IsFK = true });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeArquivo", Target = "NOME_ARQUIVO", QualifiedEntitySetName = "MID6601.MID_XSD_CONTEUDO", RelationPropertyName = "MID_XSD_CONTEUDO", IsKey = false, IsFK = false });
			// IdXsdConteudo is the only map with IsKey set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdXsdConteudo", Target = "ID_XSD_CONTEUDO", QualifiedEntitySetName = "MID6601.MID_XSD_CONTEUDO", RelationPropertyName = "MID_XSD_CONTEUDO", TargetKeyName = "", IsKey = true, IsFK = false });

			return entities;
		}
		/// <summary>
		/// Runs over a whole change set at once; the single-entity form below handles one operation
		/// for this instance.
		/// </summary>
		public static void OnTransactingContextChanges(MidXsdDSDomainService context, ChangeSetEntry[] entities)
		{
			foreach (ChangeSetEntry changeSetEntry in entities)
			{
				// Only inserts and updates go to the ETL; deletes and any other operations in the
				// set are skipped.
				if (changeSetEntry.Operation == DomainOperation.Insert || changeSetEntry.Operation == DomainOperation.Update)
				{
					#region Insere dados ETL

					// Entries whose entity is not a Beltaro.Data.Entity reach the ETL as null.
					Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(changeSetEntry.Entity as Beltaro.Data.Entity, context.GetEDM());

					#endregion
				}
			}
		}
		/// <summary>
		/// Passes this instance to the same ETL routine, but only when the operation is an insert
		/// or an update.
		/// </summary>
		public void OnTransactingChanges(MidXsdDSDomainService context, ChangeOperation changeOperation)
		{
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				#region Insere dados ETL

				Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());

				#endregion
			}
		}
		/// <summary>
		/// The key is set through the property setter, so the new value is validated and announced
		/// like any other edit.
		/// </summary>
		public void OnAfterAdd()
		{
			//Antes de subir o arquivo nos encarregamos de criar uma guid única para cada arquivo.
			//Desta forma, mesmo que o upload dos arquivos seja simultâneo, etc, teremos a garantia
			//do nome do arquivo único.
			this.IdXsdConteudo = Guid.NewGuid();
		}
		public void OnBeforeDelete()
		{
		}
		#region Regras de Controle de Negócio
		/// <summary>
		/// Controla o estado das propriedades de controle do registro conforme atributos da entidade
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so callers get no business-control object from this entity.
				return null;
			}
		}
		#endregion
		#region Visual State Rules
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Tools.VisualStateRule ConteudoStateRule
		{
			get
			{
				return this._ConteudoStateRule;
			}
			set
			{
				// The state-rule setters raise only PropertyChanged, with no validation or
				// changing notice; the other three rule properties work the same way.
				if (this._ConteudoStateRule != value)
				{
					this._ConteudoStateRule = value;
					this.RaisePropertyChanged("ConteudoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Tools.VisualStateRule IdXsdStateRule
		{
			get
			{
				return this._IdXsdStateRule;
			}
			set
			{
				if (this._IdXsdStateRule != value)
				{
					this._IdXsdStateRule = value;
					this.RaisePropertyChanged("IdXsdStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Tools.VisualStateRule IdXsdConteudoStateRule
		{
			get
			{
				return this._IdXsdConteudoStateRule;
			}
			set
			{
				if (this._IdXsdConteudoStateRule != value)
				{
					this._IdXsdConteudoStateRule = value;
					this.RaisePropertyChanged("IdXsdConteudoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Tools.VisualStateRule NomeArquivoStateRule
		{
			get
			{
				return this._NomeArquivoStateRule;
			}
			set
			{
				if (this._NomeArquivoStateRule != value)
				{
					this._NomeArquivoStateRule = value;
					this.RaisePropertyChanged("NomeArquivoStateRule");
				}
			}
		}
		private static Func<EdmEntityMetaData, bool> dri = null;
		#endregion
	}
}
