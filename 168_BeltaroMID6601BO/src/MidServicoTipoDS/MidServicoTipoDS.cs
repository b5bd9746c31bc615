/*
 * Holds one MID_SERVICO_TIPO row as an entity with a description, an id, a group code and an
 * optional URL, and maps each property to its table column for the EDM layer. Each data setter
 * validates the value and raises changing and changed notices, but only when the value actually
 * differs. On inserts and updates, the save hooks run MidServicoTipoRules.fvServicoTipo and pass
 * the entity to ETL.InsereDadosETL with the domain service's EDM. Adding an entity gives it a
 * random non-negative id. The service provider returns the single domain service it was built
 * with, whatever type is asked for.
 */
#region .: Using :.
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
#endregion

namespace Beltaro.MID6601.BO.MidServicoTipoDS
{
	/// <summary>
	/// The publication view and the FunctionalPoint TemporaryKeyName both point at IdServicoTipo,
	/// which is paired with TemporaryIdServicoTipo below.
	/// </summary>
	[Serializable]
	[DataContract(Name = "MidServicoTipo", IsReference = false)]
	[BeltaroPublicationView(EdmName = "Beltaro.MID6601.EDM.MID6601", PrimaryKeys = "MID_SERVICO_TIPO.ID_SERVICO_TIPO", IsUpdatable = true)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidServicoTipoDSDomainService:LxStatusEtl];CompositionHierarchy[MidServicoTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdServicoTipo];ReadOnly[false];Entities[MID_SERVICO_TIPO:IdServicoTipo];SubQueryInfo[];EdmEntityName[MID_SERVICO_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidServicoTipo : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Backing fields for the four mapped columns; they are written only through the property
		/// setters or, for the id, through OnAfterAdd.
		/// </summary>
		private string _DescrServicoTipo;
		private int _IdServicoTipo;
		private Byte _LxGrupoServico;
		private string _UrlComplementar;

		/// <summary>
		/// Filled from _IdServicoTipo by the TemporaryIdServicoTipo getter while its IsNullOrEmpty
		/// check holds.
		/// </summary>
		private int _TemporaryIdServicoTipo;
		
		#region State Rules
		/// <summary>
		/// Backing fields for the per-field visual state rules; the matching properties are kept
		/// out of the data contract and XML.
		/// </summary>
		private VisualStateRule _DescrServicoTipoStateRule;
		private VisualStateRule _IdServicoTipoStateRule;
		private VisualStateRule _LxGrupoServicoStateRule;
		private VisualStateRule _UrlComplementarStateRule;
		#endregion
		
		/// <summary>
		/// Required text of at most 90 characters, and listed first in display order.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="DescrServicoTipo")]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name="Descrição", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways = false)]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_TIPO.DESCR_SERVICO_TIPO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_TIPO.DESCR_SERVICO_TIPO")]
		public string DescrServicoTipo 
		{ 
            get
			{ 
				return _DescrServicoTipo; 
			}
			set
			{ 
				// An unchanged value skips validation and both notices; otherwise validation and
				// the changing notice run before the field is written, so handlers of the changing
				// notice still read the old value.
				if(_DescrServicoTipo != value)
				{ 
					this.ValidateProperty("DescrServicoTipo", value); 
					this.RaiseDataMemberChanging("DescrServicoTipo"); 
					_DescrServicoTipo = value; 
					this.RaiseDataMemberChanged("DescrServicoTipo");
				}
			}
		}
		
		
		/// <summary>
		/// Entity key; for a new entity OnAfterAdd writes it through this setter, so that value is
		/// also validated and announced.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="IdServicoTipo")]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name="Id.", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_TIPO.ID_SERVICO_TIPO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_TIPO.ID_SERVICO_TIPO")]
		public int IdServicoTipo 
		{ 
            get
			{ 
				return _IdServicoTipo; 
			}
			set
			{ 
				if(_IdServicoTipo != value)
				{ 
					this.ValidateProperty("IdServicoTipo", value); 
					this.RaiseDataMemberChanging("IdServicoTipo"); 
					_IdServicoTipo = value; 
					this.RaiseDataMemberChanged("IdServicoTipo");
				}
			}
		}
		
		
		/// <summary>
		/// Stored as a byte and shown as a ComboBox over the dmvLxGrupoServico domain, whose pairs
		/// GetLxGrupoServicoValues returns; unlike the description and id, its required check is
		/// declared with ForceAlways true.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="LxGrupoServico")]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name="Grupo de Serviço", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways = true)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_TIPO.LX_GRUPO_SERVICO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_TIPO.LX_GRUPO_SERVICO")]
		public Byte LxGrupoServico 
		{ 
            get
			{ 
				return _LxGrupoServico; 
			}
			set
			{ 
				// Same guard and ordering as the other data setters: compare, validate, announce
				// changing, write, announce changed.
				if(_LxGrupoServico != value)
				{ 
					this.ValidateProperty("LxGrupoServico", value); 
					this.RaiseDataMemberChanging("LxGrupoServico"); 
					_LxGrupoServico = value; 
					this.RaiseDataMemberChanged("LxGrupoServico");
				}
			}
		}
		
		
		/// <summary>
		/// Optional: it has no IsRequired flag and no BeltaroRequired attribute, only a
		/// 100-character limit.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name="UrlComplementar")]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name="Url Complementar", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_TIPO.URL_COMPLEMENTAR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_TIPO.URL_COMPLEMENTAR")]
		public string UrlComplementar 
		{ 
            get
			{ 
				return _UrlComplementar; 
			}
			set
			{ 
				if(_UrlComplementar != value)
				{ 
					this.ValidateProperty("UrlComplementar", value); 
					this.RaiseDataMemberChanging("UrlComplementar"); 
					_UrlComplementar = value; 
					this.RaiseDataMemberChanged("UrlComplementar");
				}
			}
		}
		
		/// <summary>
		/// Travels in the data contract under the name EntityKeyLocalRelation and is hidden from
		/// generated forms.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
		[Display(Name="Id. (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttribute]
        [Editable(true)]
		public int TemporaryIdServicoTipo 
		{ 
			get
			{ 
				// Copies the real id in lazily, so the first read after OnAfterAdd returns that
				// id; once a value passes the check, later changes to IdServicoTipo no longer
				// reach this field.
				if (_TemporaryIdServicoTipo.IsNullOrEmpty())
				{
					_TemporaryIdServicoTipo = _IdServicoTipo;
				}
				return _TemporaryIdServicoTipo; 
			}
            set
            {
                // Unlike the data members, this setter runs no validation and raises no change
                // notice.
                if (_TemporaryIdServicoTipo != value)
				{
					_TemporaryIdServicoTipo = value;
				}
            }
		}

        #region EDM Methods

        /// <summary>
        /// Extends the base class's metadata list with the column map for this entity and returns
        /// the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var mapsList = base.CreateMetaDataMaps();

            // Reuses an existing entry for the entity set so the list holds one entry per set
            // name; FirstOrDefault yields null when there is none, which leads to a new entry.
            var eMetaData = mapsList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SERVICO_TIPO").FirstOrDefault();

            if (eMetaData == null)
            {
                // A newly created entry is marked with CheckExistence false and bound to the
                // MID_SERVICO_TIPO EDM type.
                eMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_SERVICO_TIPO),
                    QualifiedEntitySetName = "MID6601.MID_SERVICO_TIPO"
                };
                mapsList.Add(eMetaData);
            }

            // Only IdServicoTipo is flagged as the key. It must stay consistent with the
            // PrimaryKeys value of BeltaroPublicationView and with the [Key] attribute on the
            // property.
            eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdServicoTipo",
                Target = "ID_SERVICO_TIPO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO_TIPO",
                RelationPropertyName = "MID_SERVICO_TIPO"
            });

            // Each map pairs a property name (Source) with its column name (Target); both strings
            // must match the property and the EDM column exactly, since nothing here checks them.
            eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxGrupoServico",
                Target = "LX_GRUPO_SERVICO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO_TIPO",
                RelationPropertyName = "MID_SERVICO_TIPO"
            });

            eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UrlComplementar",
                Target = "URL_COMPLEMENTAR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO_TIPO",
                RelationPropertyName = "MID_SERVICO_TIPO"
            });

            eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DescrServicoTipo",
                Target = "DESCR_SERVICO_TIPO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO_TIPO",
                RelationPropertyName = "MID_SERVICO_TIPO"
            });
          
            // The returned list is the one from the base call, now holding this entity's entry and
            // its four property maps.
            return mapsList;
        } 

        #endregion

		/* Métodos Complementares */
		public void OnSavingChanges(MidServicoTipoDSDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
		{
			// Se a operação é um INSERT ou UPDATE é executado a regra
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
                // A new rules object is created on each call; deletes never reach it because of
                // the operation check above.
                var rule = new MidServicoTipoRules();
                rule.fvServicoTipo(this, changeOperation);
			}
		}
		
		/// <summary>
		/// Like OnSavingChanges, it acts only on inserts and updates, here passing the entity
		/// together with the EDM obtained from the domain service.
		/// </summary>
		public void OnTransactingChanges(MidServicoTipoDSDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
		{
			// Se a operação é um INSERT ou UPDATE é executado a regra
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
                // Hands the entity and the EDM from context.GetEDM() to the ETL routine, so
                // context must not be null on inserts and updates.
                ETL.InsereDadosETL(this, context.GetEDM());
			}
		}
		
		/// <summary>
		/// The first four bytes of a new Guid become an int; for example, bytes FB FF FF FF read as
		/// -5, and -5 &amp; int.MaxValue gives 2147483643, while 0 results when the low 31 bits are
		/// all zero.
		/// </summary>
		public void OnAfterAdd()
		{
			// Masking off the sign bit keeps the id non-negative. The id is random, not sequential,
			// so two adds can collide and nothing here checks that.
			this.IdServicoTipo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		/// <summary>
		/// Has an empty body, so deleting an entity triggers no extra step from here.
		/// </summary>
		public void OnBeforeDelete()
		{

		}
		
		#region Business Control
        /// <summary>
        /// Always returns null and is kept out of serialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
		public IBusinessContextControl BusinessControl	
		{ 
			get
			{
				return null;
			} 
		}
		#endregion
		
		#region State Rules
		/// <summary>
		/// The state rule properties raise a plain property-changed notice instead of the data
		/// member notices and are excluded from both the data contract and XML, so they never
		/// travel with the entity's data.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DescrServicoTipoStateRule
		{ 
			get 
			{ 
				return _DescrServicoTipoStateRule; 
			}
			set
			{
				if(_DescrServicoTipoStateRule != value)
				{ 
					 _DescrServicoTipoStateRule = value; 
					 this.RaisePropertyChanged("DescrServicoTipoStateRule");
				}
			}
		}
		
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule IdServicoTipoStateRule
		{ 
			get 
			{ 
				return _IdServicoTipoStateRule; 
			}
			set
			{
				if(_IdServicoTipoStateRule != value)
				{ 
					 _IdServicoTipoStateRule = value; 
					 this.RaisePropertyChanged("IdServicoTipoStateRule");
				}
			}
		}
		
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule LxGrupoServicoStateRule
		{ 
			get 
			{ 
				return _LxGrupoServicoStateRule; 
			}
			set
			{
				if(_LxGrupoServicoStateRule != value)
				{ 
					 _LxGrupoServicoStateRule = value; 
					 this.RaisePropertyChanged("LxGrupoServicoStateRule");
				}
			}
		}

        /// <summary>
        /// Returns the value pairs of the dmvLxGrupoServico domain, the same domain named in the
        /// FunctionalPoint of LxGrupoServico.
        /// </summary>
        public Dictionary<string, string> GetLxGrupoServicoValues() {
            return dmvLxGrupoServico.GetValues();
        }
		
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule UrlComplementarStateRule
		{ 
			get 
			{ 
				return _UrlComplementarStateRule; 
			}
			set
			{
				if(_UrlComplementarStateRule != value)
				{ 
					 _UrlComplementarStateRule = value; 
					 this.RaisePropertyChanged("UrlComplementarStateRule");
				}
			}
		}
		#endregion
	}
	
	/// <summary>
	/// Makes the domain service reachable through the standard IServiceProvider interface.
	/// </summary>
	public class MidServicoTipoDSServiceProvider : IServiceProvider
	{
		private MidServicoTipoDSDomainService instance = null;
		
		public MidServicoTipoDSServiceProvider(MidServicoTipoDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}
		
		/// <summary>
		/// Ignores serviceType and returns the stored instance for every request, null included if
		/// the constructor received null.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
}
