/*
 * Defines a serializable entity for rows of MID_NOTA_ENTRADA_EVENTO, keyed by the pair IdNota and
 * IdServicoDetalhe and linked to a parent MidNotaEntrada. Besides its own columns it carries
 * DescrServicoTipo, IdServicoTipo and LxGrupoServico, which are read through the MSERVICO_DETALHE
 * lookup rather than stored on this row. Every data property setter does nothing when the value is
 * unchanged; otherwise it validates, raises the changing notification, stores the value and raises
 * the changed notification, in that order. CreateMetaDataMaps adds this entity's column mappings
 * to the maps built by the base class. The StateRule properties hold per-field visual state and
 * are kept out of XML and data-contract serialization.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Data.Common;
using System.Data.EntityClient;
using System.Dynamic;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidNotaEntradaDS
{
    /// <summary>
    /// The key pair declared in PrimaryKeys matches the two properties marked Key below.
    /// SubQueryInfo ties each event row to its parent by comparing MNOTA_ENTRADA.ID_NOTA with the
    /// parent's ID_NOTA. The publication view is marked IsUpdatable = false even though ReadOnly is
    /// false in the functional point.
    /// </summary>
    [Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[MidNotaEntradaEvento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[MID_SERVICO_DETALHE:IdServicoDetalhe];SubQueryInfo[Select 1 From MID_NOTA_ENTRADA_EVENTO as #Alias#  where #Alias#.MNOTA_ENTRADA.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_ENTRADA_EVENTO];EdmParentEntityName[MID_NOTA_ENTRADA];IsIQueryable[true]")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "MID_NOTA_ENTRADA_EVENTO.MNOTA_ENTRADA.ID_NOTA,MID_NOTA_ENTRADA_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [DataContract(IsReference = false, Name = "MidNotaEntradaEvento")] 
	public class MidNotaEntradaEvento : Entity
    {

		/// <summary>
		/// Gets the newly created instance of the business class(MidNotaEntradaEvento).
		/// </summary>
		public MidNotaEntradaEvento():
			base()
		{
		}		


		#region Attributes

		/// <summary>
		/// Backing fields for the data properties. Only the property setters write them, and each
		/// write comes after ValidateProperty and RaiseDataMemberChanging have returned.
		/// </summary>
		private string _DescrServicoTipo;		

		private int _IdNota;		

		private int _IdServicoDetalhe;		

		private int _IdServicoTipo;		

		private byte _LxGrupoServico;		

		private string _ProtocoloEvento;		

		private string _XmlEventoDistribuicao;		

		/// <summary>
		/// Parent note reference, exposed through MidNotaEntrada and associated with this entity
		/// through IdNota.
		/// </summary>
		private MidNotaEntrada _MidNotaEntrada;

		/// <summary>
		/// Per-field visual state, one field for each data property. These are not validated and
		/// are not serialized.
		/// </summary>
		private VisualStateRule _DescrServicoTipoStateRule;

		private VisualStateRule _IdNotaStateRule;

		private VisualStateRule _IdServicoDetalheStateRule;

		private VisualStateRule _IdServicoTipoStateRule;

		private VisualStateRule _LxGrupoServicoStateRule;

		private VisualStateRule _ProtocoloEventoStateRule;

		private VisualStateRule _XmlEventoDistribuicaoStateRule;
		

		/// <summary>
		/// Gets or sets the instance DescrServicoTipo.
		/// </summary>

		[FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]        
        [Display(Name="Tipo de Serviço", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(90)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "System.String#DescrServicoTipo#false#::LookUpMservicoDetalheEvento##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey = "MID_NOTA_ENTRADA_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]        
		[DataMember(Name = "DescrServicoTipo", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        public string DescrServicoTipo
        {
            get
            {
                return _DescrServicoTipo;
            }
			
            set
            {
                // An assignment that does not change the value returns at once, with no validation
                // and no notifications. For example, setting DescrServicoTipo to the text it
                // already holds raises nothing.
                if (_DescrServicoTipo != value)
                {
                    // Validation runs before the changing notification. As a result, a value
                    // reaches the field only after both calls have returned, and listeners never
                    // see a change that failed validation.
                    this.ValidateProperty("DescrServicoTipo", value);
                    this.RaiseDataMemberChanging("DescrServicoTipo");
					
					_DescrServicoTipo = value;
					
                    // The changed notification is raised after the assignment, so handlers that
                    // read DescrServicoTipo get the new value.
                    this.RaiseDataMemberChanged("DescrServicoTipo");
                }
            }
        }
				
		/// <summary>
		/// First half of the composite key. It matches ID_NOTA on MID_NOTA_ENTRADA and is also the
		/// column used by the association to MidNotaEntrada.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_EVENTO.MNOTA_ENTRADA.ID_NOTA]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]        
        [Display(Name="Id Nota", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_EVENTO.MNOTA_ENTRADA.ID_NOTA")]
		[DataMember(Name = "IdNota", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        public int IdNota
        {
            get
            {
                return _IdNota;
            }
			
            set
            {
                // For int the comparison is by value. Setting 0 on a new instance, where the field
                // is already 0, raises no events and runs no validation.
                if (_IdNota != value)
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
					
					_IdNota = value;
					
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
				
		/// <summary>
		/// Second half of the composite key. Its LookUpInfo names LookUpMservicoDetalheEvento, the
		/// same lookup that supplies DescrServicoTipo, IdServicoTipo and LxGrupoServico.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]        
        [Display(Name="Id. Servico Detalhe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "Int32#IdServicoDetalhe#true#::LookUpMservicoDetalheEvento##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey = "MID_NOTA_ENTRADA_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE")]
		[DataMember(Name = "IdServicoDetalhe", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        public int IdServicoDetalhe
        {
            get
            {
                return _IdServicoDetalhe;
            }
			
            set
            {
                if (_IdServicoDetalhe != value)
                {
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
					
					_IdServicoDetalhe = value;
					
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }
				
		/// <summary>
		/// The functional point sets IsEditable[false] while the data annotation says
		/// Editable(true). The value comes from MSERVICO_DETALHE.MSERVICO_TIPO through the lookup,
		/// not from a column of this table.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]        
        [Display(Name="Id Servico Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "Int32#IdServicoTipo#false#::LookUpMservicoDetalheEvento##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey = "MID_NOTA_ENTRADA_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO")]
		[DataMember(Name = "IdServicoTipo", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        public int IdServicoTipo
        {
            get
            {
                return _IdServicoTipo;
            }
			
            set
            {
                if (_IdServicoTipo != value)
                {
                    this.ValidateProperty("IdServicoTipo", value);
                    this.RaiseDataMemberChanging("IdServicoTipo");
					
					_IdServicoTipo = value;
					
                    this.RaiseDataMemberChanged("IdServicoTipo");
                }
            }
        }
				
		/// <summary>
		/// This is the only property whose BeltaroRequired uses ForceAlways = true. The byte type
		/// allows 0 to 255, which fits the three-digit precision. Its displayed choices come from
		/// the dmvLxGrupoServico domain, which GetLxGrupoServicoValues reads.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]        
        [Display(Name="Grupo Serviço", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ForceAlways = true, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "Byte#LxGrupoServico#false#::LookUpMservicoDetalheEvento##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey = "MID_NOTA_ENTRADA_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO")]
		[DataMember(Name = "LxGrupoServico", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        public byte LxGrupoServico
        {
            get
            {
                return _LxGrupoServico;
            }
			
            set
            {
                if (_LxGrupoServico != value)
                {
                    this.ValidateProperty("LxGrupoServico", value);
                    this.RaiseDataMemberChanging("LxGrupoServico");
					
					_LxGrupoServico = value;
					
                    this.RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }
				
		/// <summary>
		/// Gets or sets the instance ProtocoloEvento.
		/// </summary>

		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_EVENTO.PROTOCOLO_EVENTO]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]        
        [Display(Name="Protocolo Evento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_EVENTO.PROTOCOLO_EVENTO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]        
		[DataMember(Name = "ProtocoloEvento", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        public string ProtocoloEvento
        {
            // Limited to 100 characters by BeltaroStringLength and required; the limit is checked
            // in ValidateProperty before assignment.
            get
            {
                return _ProtocoloEvento;
            }
			
            set
            {
                // The string != compares by content, not by reference. An assignment that only
                // changes letter case, such as "abc" to "ABC", still counts as a change and goes
                // through validation.
                if (_ProtocoloEvento != value)
                {
                    this.ValidateProperty("ProtocoloEvento", value);
                    this.RaiseDataMemberChanging("ProtocoloEvento");
					
					_ProtocoloEvento = value;
					
                    this.RaiseDataMemberChanged("ProtocoloEvento");
                }
            }
        }
				
		/// <summary>
		/// Gets or sets the instance XmlEventoDistribuicao.
		/// </summary>

		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]        
        [Display(Name="Xml Evento Distribuicao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_EVENTO.XML_EVENTO_DISTRIBUICAO")]
		[DataMember(Name = "XmlEventoDistribuicao", IsRequired=false, EmitDefaultValue = true)]
        [XmlAttribute]
        public string XmlEventoDistribuicao
        {
            get
            {
                return _XmlEventoDistribuicao;
            }
			
            set
            {
                // This property is the only data property with IsNull[true], no BeltaroRequired
                // attribute and DataMember IsRequired = false, so null is an expected value here.
                // No length attribute is declared.
                if (_XmlEventoDistribuicao != value)
                {
                    this.ValidateProperty("XmlEventoDistribuicao", value);
                    this.RaiseDataMemberChanging("XmlEventoDistribuicao");
					
					_XmlEventoDistribuicao = value;
					
                    this.RaiseDataMemberChanged("XmlEventoDistribuicao");
                }
            }
        }
		

        #endregion
						
		#region Referências

		/// <summary>
		/// Returns the instance MidNotaEntrada.
		/// </summary>
        [IncludeAttribute()]
		[Association("FK_MidNotaEntrada_MidNotaEntradaEvento", "IdNota", "IdNota", IsForeignKey = true)]
		[XmlIgnore()]
        [SoapIgnore()] 
        [DataMember(Name = "MidNotaEntrada", IsRequired = false, EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
		[XmlAttribute]
        public MidNotaEntrada MidNotaEntrada
		{
			get
			{
				return _MidNotaEntrada;
			}
			
			set
			{
				// This setter is simpler than the data property setters: it runs no
				// ValidateProperty and uses RaisePropertyChanged rather than the RaiseDataMember
				// pair.
				if ((_MidNotaEntrada != value))
				{
					// Only the reference is stored. IdNota is not updated from the assigned
					// parent, so the key and the reference are kept in step elsewhere, if at all.
					_MidNotaEntrada = value;
					
					RaisePropertyChanged("MidNotaEntrada");
				}
			}
		}		

		#endregion
		
		/// <summary>
		/// Creates and return the collection of metadata maps.
		/// </summary>
    	/// <returns>A collection of entity metadata maps</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData entityMap;
		
			// Starts from the base class's maps, so any maps it produced are kept, and this method
			// only adds to them.
			List<EdmEntityMetaData> mapsCollection = base.CreateMetaDataMaps();
    		
			// FirstOrDefault returns null when the base list has no map for this entity set, and
			// that case is handled in the next step.
			entityMap = mapsCollection.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_ENTRADA_EVENTO").FirstOrDefault();
			
			if(entityMap == null)
			{
	    		// CheckExistence is false, and the EDM type is the generated
	    		// MID_NOTA_ENTRADA_EVENTO class.
	    		entityMap = new EdmEntityMetaData() { QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_EVENTO", CheckExistence = false, EdmEntityType = typeof(MID_NOTA_ENTRADA_EVENTO) };													
				mapsCollection.Add(entityMap);
			}
			
			// Own columns map to MID_NOTA_ENTRADA_EVENTO itself, with neither IsKey nor IsFK set.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloEvento", Target = "PROTOCOLO_EVENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_EVENTO", RelationPropertyName = "MID_NOTA_ENTRADA_EVENTO"});

			// Key and foreign key at once. The target lies in MID_NOTA_ENTRADA and is reached
			// through the MNOTA_ENTRADA navigation, and TargetKeyName names the parent's key
			// column.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "ID_NOTA", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MNOTA_ENTRADA"});

			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlEventoDistribuicao", Target = "XML_EVENTO_DISTRIBUICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_EVENTO", RelationPropertyName = "MID_NOTA_ENTRADA_EVENTO"});

			// The second key column follows the same pattern, pointing at MID_SERVICO_DETALHE
			// through MSERVICO_DETALHE. DescrServicoTipo, IdServicoTipo and LxGrupoServico get no
			// entries in this method.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServicoDetalhe", Target = "ID_SERVICO_DETALHE", TargetKeyName = "ID_SERVICO_DETALHE", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE", RelationPropertyName = "MSERVICO_DETALHE"});
		
		
			
			// The returned list holds every base map plus this entity's map with the four property
			// entries added above.
			return mapsCollection;
		}
		
		/// <summary>
		/// Hook with an empty body, so adding this entity runs no extra logic here.
		/// </summary>
		public void OnAfterAdd()
        {
		}        
		
		/// <summary>
		/// Hook with an empty body, so deleting this entity runs no extra logic here.
		/// </summary>
		public void OnBeforeDelete()
        {
		}


        #region Visual Behavior

        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get 
            {
				// Always returns null; no business context control is attached to this entity.
				return null;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescrServicoTipoStateRule
        {
            get
            {
                return _DescrServicoTipoStateRule;
            }
            set
            {
                // Each StateRule setter compares, assigns and raises RaisePropertyChanged with the
                // property's own name, such as "DescrServicoTipoStateRule". No validation is
                // involved.
                if (_DescrServicoTipoStateRule != value)
                {
                    _DescrServicoTipoStateRule = value;
                    this.RaisePropertyChanged("DescrServicoTipoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return _IdNotaStateRule;
            }
            set
            {
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get
            {
                return _IdServicoDetalheStateRule;
            }
            set
            {
                if (_IdServicoDetalheStateRule != value)
                {
                    _IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdServicoTipoStateRule
        {
            get
            {
                return _IdServicoTipoStateRule;
            }
            set
            {
                if (_IdServicoTipoStateRule != value)
                {
                    _IdServicoTipoStateRule = value;
                    this.RaisePropertyChanged("IdServicoTipoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LxGrupoServicoStateRule
        {
            get
            {
                return _LxGrupoServicoStateRule;
            }
            set
            {
                if (_LxGrupoServicoStateRule != value)
                {
                    _LxGrupoServicoStateRule = value;
                    this.RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }
		
		public Dictionary<string, string> GetLxGrupoServicoValues()
		{
            // Returns the dmvLxGrupoServico domain's value map. It is a string-to-string
            // dictionary that backs the ComboBox named for LxGrupoServico.
            return dmvLxGrupoServico.GetValues();
		}

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProtocoloEventoStateRule
        {
            get
            {
                return _ProtocoloEventoStateRule;
            }
            set
            {
                if (_ProtocoloEventoStateRule != value)
                {
                    _ProtocoloEventoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloEventoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule XmlEventoDistribuicaoStateRule
        {
            get
            {
                return _XmlEventoDistribuicaoStateRule;
            }
            set
            {
                if (_XmlEventoDistribuicaoStateRule != value)
                {
                    _XmlEventoDistribuicaoStateRule = value;
                    // As with the other state rules, an assignment of the same VisualStateRule
                    // instance raises no notification.
                    this.RaisePropertyChanged("XmlEventoDistribuicaoStateRule");
                }
            }
        }
		
        #endregion
    }
}
