/*
 * Represents one column-access rule row of TCS_USUARIO_REGRA_COLUNA that belongs to a TcsUsuario
 * through UidUsuario. Each data property's setter acts only when the value changes: it validates,
 * raises the changing notification, stores the value, then raises the changed notification.
 * DescTransacao and ClasseNome are not mapped columns. Their getters fill them lazily from
 * UidTransacao through GetDescTransacao, GetClasseNome and Values, which share the two cache
 * fields. CreateMetaDataMaps maps the stored properties to the entity set's columns, and the
 * static lookup method builds the transaction query that backs the UidTransacao, DescTransacao and
 * ClasseNome lookups.
 */
#region Usings
using System;
using System.Linq;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Web;
using System.Web.UI;

using System.ComponentModel;

using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using Beltaro.Resources;
#endregion

using Beltaro.TCS0101.BO.Domains;
using System.Reflection;
using System.Transactions;





namespace Beltaro.TCS0101.BO.TcsUsuario
{
    using LookUpTcsUsuarioRegraColuna = Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna;
    /// <summary>
    /// Assembly:Beltaro.TCS0101.BO
    /// Namespace:Beltaro.TCS0101.BO.TcsUsuario
    /// ClassName:TcsUsuarioRegraColuna
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "TCS_USUARIO_REGRA_COLUNA.ID_USUARIO_REGRA_COLUNA", IsUpdatable = true, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "TcsUsuarioRegraColuna")]	
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Coluna];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUsuarioRegraColuna];ReadOnly[false];Entities[TCS_USUARIO_REGRA_COLUNA:IdUsuarioRegraColuna];SubQueryInfo[Select 1 From TCS_USUARIO_REGRA_COLUNA as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_REGRA_COLUNA];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]

[Serializable]
    public  class TcsUsuarioRegraColuna : Entity


    {
        #region Fields
        /// <summary>
        /// Backing field for the row key. TemporaryIdUsuarioRegraColuna also copies it the first
        /// time that property is read while it is empty.
        /// </summary>
        private int _IdUsuarioRegraColuna;
        /// <summary>
        /// Stored as a byte, so it can never be null. Its allowed codes come from the
        /// RegraAcessoColuna domain exposed through GetLxRegraAcessoColunaValues.
        /// </summary>
        private byte _LxRegraAcessoColuna;
        private string _RegraTransacao;
        private string _TransacaoColuna;
        private Guid _UidTransacao;
        private Guid _UidUsuario;
        /// <summary>
        /// Caches for the transaction description and class name. Values writes both fields from
        /// one lookup call, and the property getters write them directly without raising change
        /// notifications.
        /// </summary>
        private string _DescTransacao;
        private string _ClasseNome;
        /// <summary>
        /// Backing field for the temporary key. It is seeded from _IdUsuarioRegraColuna on read and
        /// otherwise changes only through its setter.
        /// </summary>
        private int _TemporaryIdUsuarioRegraColuna;
        /// <summary>
        /// Parent reference. The association links it to this row through UidUsuario on both sides.
        /// </summary>
        private TcsUsuario _TcsUsuario;
        /// <summary>
        /// One visual state rule per data property. Each is exposed through a property marked
        /// IgnoreDataMember and XmlIgnore, so none travels with the serialized entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdUsuarioRegraColunaStateRule;
        private Beltaro.Tools.VisualStateRule _LxRegraAcessoColunaStateRule;
        private Beltaro.Tools.VisualStateRule _RegraTransacaoStateRule;
        private Beltaro.Tools.VisualStateRule _TransacaoColunaStateRule;
        private Beltaro.Tools.VisualStateRule _UidTransacaoStateRule;
        private Beltaro.Tools.VisualStateRule _UidUsuarioStateRule;
        private Beltaro.Tools.VisualStateRule _DescTransacaoStateRule;
        private Beltaro.Tools.VisualStateRule _ClasseNomeStateRule;
        #endregion


        /// <summary>
        /// Primary key of the row. The attributes mark it as Key and as an automatic sequence, and
        /// CreateMetaDataMaps maps it with IsKey true to ID_USUARIO_REGRA_COLUNA. OnAfterAdd
        /// assigns it through this setter.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.ID_USUARIO_REGRA_COLUNA]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true,
            Name = "IdUsuarioRegraColuna", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Regra Coluna", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TCS_USUARIO_REGRA_COLUNA.ID_USUARIO_REGRA_COLUNA")]
        public int IdUsuarioRegraColuna
        {
            get
            {
                return _IdUsuarioRegraColuna;
            }
            set
            {
                // The inequality guard makes assigning the current value a no-op, with no
                // validation and no notifications.
                if (_IdUsuarioRegraColuna != value)
                {
                    // Validation runs while the old value is still in the field, and the changing
                    // notification is raised before the store. Handlers of the changing
                    // notification therefore still see the previous key.
                    ValidateProperty("IdUsuarioRegraColuna", value);
                    RaiseDataMemberChanging("IdUsuarioRegraColuna");
                    _IdUsuarioRegraColuna = value;
                    RaiseDataMemberChanged("IdUsuarioRegraColuna");
                }
            }
        }
        /// <summary>
        /// Required with ForceAlways = true, unlike the other required properties here, which use
        /// false. Because the type is byte, an unset value reads as 0 rather than null.
        /// </summary>
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[RegraAcessoColuna];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true,
            Name = "LxRegraAcessoColuna", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Regra Acesso Coluna", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TCS_USUARIO_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA")]
        public byte LxRegraAcessoColuna
        {
            get
            {
                return _LxRegraAcessoColuna;
            }
            set
            {
                // The byte comparison is by value, so reassigning the same code raises nothing.
                if (_LxRegraAcessoColuna != value)
                {
                    ValidateProperty("LxRegraAcessoColuna", value);
                    RaiseDataMemberChanging("LxRegraAcessoColuna");
                    _LxRegraAcessoColuna = value;
                    RaiseDataMemberChanged("LxRegraAcessoColuna");
                }
            }
        }
        /// <summary>
        /// The only data property without BeltaroRequired. Its metadata allows null and limits the
        /// text to 60 characters.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.REGRA_TRANSACAO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false,
            Name = "RegraTransacao", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Regra Transação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TCS_USUARIO_REGRA_COLUNA.REGRA_TRANSACAO")]
        public  string RegraTransacao
        {
            get
            {
                return _RegraTransacao;
            }
            set
            {
                // String inequality compares contents, so null and an empty string count as
                // different values and switching between them runs the full setter.
                if ((_RegraTransacao != value))
                {
                    ValidateProperty("RegraTransacao", value);
                    RaiseDataMemberChanging("RegraTransacao");
                    _RegraTransacao = value;
                    RaiseDataMemberChanged("RegraTransacao");
                }
            }
        }
        /// <summary>
        /// Required text limited to 250 characters. It is mapped directly to TRANSACAO_COLUMN's
        /// column TRANSACAO_COLUNA in CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.TRANSACAO_COLUNA]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true,
            Name = "TransacaoColuna", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Transação Coluna", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TCS_USUARIO_REGRA_COLUNA.TRANSACAO_COLUNA")]
        public  string TransacaoColuna
        {
            get
            {
                return _TransacaoColuna;
            }
            set
            {
                if ((_TransacaoColuna != value))
                {
                    ValidateProperty("TransacaoColuna", value);
                    RaiseDataMemberChanging("TransacaoColuna");
                    _TransacaoColuna = value;
                    RaiseDataMemberChanged("TransacaoColuna");
                }
            }
        }
        /// <summary>
        /// The transaction identifier that drives the computed DescTransacao and ClasseNome. Its
        /// LookUpInfo names LookUpTcsUsuarioRegraColuna, the type built by
        /// OnLookUpingLookUpTcsUsuarioRegraColuna.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.UID_TRANSACAO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true,
            Name = "UidTransacao", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Uid Transacao", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Guid#UidTransacao#true#::LookUpTcsUsuarioRegraColuna##false#false###Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = @"TCS_USUARIO_REGRA_COLUNA.UID_TRANSACAO")]
        public Guid UidTransacao
        {
            get
            {
                return _UidTransacao;
            }
            set
            {
                // Setting a new value leaves the cached _DescTransacao and _ClasseNome as they
                // are. Values reloads them only while _DescTransacao is empty.
                if (_UidTransacao != value)
                {
                    ValidateProperty("UidTransacao", value);
                    RaiseDataMemberChanging("UidTransacao");
                    _UidTransacao = value;
                    RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        /// <summary>
        /// Foreign key to the parent user. The Association on TcsUsuario, the class SubQueryInfo
        /// and the IsFK map entry in CreateMetaDataMaps all join on this value.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.TCS_USUARIO.UID_USUARIO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true,
            Name = "UidUsuario", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Uid Usuario", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"TCS_USUARIO_REGRA_COLUNA.TCS_USUARIO.UID_USUARIO")]
        public Guid UidUsuario
        {
            get
            {
                return _UidUsuario;
            }
            set
            {
                // Guid comparison is by value. Changing this key does not touch the _TcsUsuario
                // reference.
                if (_UidUsuario != value)
                {
                    ValidateProperty("UidUsuario", value);
                    RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    RaiseDataMemberChanged("UidUsuario");
                }
            }
        }

        /// <summary>
        /// Computed display text for the transaction. EdmKey is empty and ExcludedAsFilter is true,
        /// and CreateMetaDataMaps adds no column for it.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true,
            Name = "DescTransacao", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Transação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#DescTransacao#false#::LookUpTcsUsuarioRegraColuna##false#false###Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = @"")]
        public string DescTransacao
        {
            get
            {
                // GetDescTransacao returns the cache when it is filled. When the cache is empty
                // and UidTransacao is set, it calls Values(2), which loads both caches. For
                // example, with _DescTransacao null and a non-empty UidTransacao, the first call
                // fills the field, so the inequality holds and the second call returns the
                // now-cached text. With UidTransacao empty, both calls return the field unchanged.
                if (_DescTransacao != GetDescTransacao()) _DescTransacao = GetDescTransacao();
                return _DescTransacao;
            }
            set
            {

                // Assigning a non-empty value makes later reads return it as is. Assigning null or
                // an empty string lets the next read reload it from UidTransacao.
                if (_DescTransacao != value)
                {
                    ValidateProperty("DescTransacao", value);
                    RaiseDataMemberChanging("DescTransacao");
                    _DescTransacao = value;
                    RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        /// <summary>
        /// Computed transaction class name, filled by the same lookup call as DescTransacao. Its
        /// EdmKey is a pair of quote characters, and CreateMetaDataMaps maps no column for it.
        /// </summary>
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true,
            Name = "ClasseNome", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Código Transação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#ClasseNome#false#::LookUpTcsUsuarioRegraColuna##false#false###Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = @"""""")]
        public string ClasseNome
        {
            get
            {
                // Follows the same pattern as DescTransacao, but calls Values(1). Values reloads
                // only when _DescTransacao is empty. If the description is already cached and
                // _ClasseNome is empty, Values returns the empty _ClasseNome unchanged.
                if (_ClasseNome != GetClasseNome()) _ClasseNome = GetClasseNome();
                return _ClasseNome;
            }
            set
            {

                // Stores the value with validation and notifications. The next read keeps it as
                // long as GetClasseNome finds it non-empty.
                if (_ClasseNome != value)
                {
                    ValidateProperty("ClasseNome", value);
                    RaiseDataMemberChanging("ClasseNome");
                    _ClasseNome = value;
                    RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
	
        // Temporary Key
        #region
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EntityKeyLocalRelation", 
		EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Regra Coluna (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdUsuarioRegraColuna
        {
            get
            {
                // Seeds the temporary key from the real key only when the IsNullOrEmpty extension
                // reports the field empty. Once seeded, later changes to IdUsuarioRegraColuna do
                // not flow into it.
                if (_TemporaryIdUsuarioRegraColuna.IsNullOrEmpty())
                    _TemporaryIdUsuarioRegraColuna = _IdUsuarioRegraColuna;
                
                return _TemporaryIdUsuarioRegraColuna;
            }
            set
            {
                // Stores the value without validation and without any change notification.
                if (_TemporaryIdUsuarioRegraColuna != value)
                    _TemporaryIdUsuarioRegraColuna = value;
            }
        }                
        #endregion

	
        //EntityRef
        #region
		[Display(AutoGenerateField=false)]
		[Include]
                [System.Runtime.Serialization.DataMemberAttribute(Name = "TcsUsuario", 
		EmitDefaultValue = true)]                
                [System.Xml.Serialization.XmlAttribute()]
                [System.Xml.Serialization.XmlIgnore()]
                [System.Xml.Serialization.SoapIgnore()]                
		[Association("FK_TcsUsuario_TcsUsuarioRegraColuna", "UidUsuario", "UidUsuario", IsForeignKey = true)]
                public TcsUsuario TcsUsuario
		{
			get
			{
				return _TcsUsuario;
			}
			set
			{
				// The reference is replaced without validation or DataMemberChanging.
				if(_TcsUsuario != value)
				{					                   
					// The parent reference is stored as given. UidUsuario is not copied from it
					// here, so the key and the reference are kept in step elsewhere.
					_TcsUsuario = value;
					RaisePropertyChanged("TcsUsuario");
				}
			}                
		}                
        #endregion        

        #region CreateMetaDataMaps					
						
        /// <summary>
        /// Takes the base class's metadata list, finds or creates the entry for
        /// TCS0101.TCS_USUARIO_REGRA_COLUNA, appends six property maps to that entry, and returns
        /// the same list. The maps are added on every call, and nothing here checks for entries
        /// already present.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
        	
	        EdmEntityMetaData entityMap;
	        
	        List<EdmEntityMetaData> metaData;	        	        
	    
	        // The base list may already hold this entity set. In that case the maps below are
	        // appended to the existing entry instead of a new one.
	        metaData = base.CreateMetaDataMaps();
	        	        	        	        	        	        	        		        

			
		// Entity Map
	        entityMap =  metaData
				     .Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO_REGRA_COLUNA")
				     .FirstOrDefault();	        

	        // A new entry is created with CheckExistence false and typed to the generated
	        // TCS_USUARIO_REGRA_COLUNA class, then added to the list.
	        if (entityMap == null)
	        {
				// The maps that follow cover the five stored columns, with ID_USUARIO_REGRA_COLUNA
				// as the key. UidUsuario is mapped as a foreign key whose entity set and relation
				// name point at TCS_USUARIO. DescTransacao and ClasseNome get no maps.
				entityMap = new EdmEntityMetaData()
				    {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_USUARIO_REGRA_COLUNA),
					QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_COLUNA",
				    };

				// Entity Map Add
				metaData.Add(entityMap);
	        }				
			
			
			
			
						
			// PropertyMap
		    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
		    {
				Source = "UidTransacao",
				Target = "UID_TRANSACAO",								
				IsKey = false,
				IsFK = false,				
				QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_COLUNA",
				RelationPropertyName = @"TCS_USUARIO_REGRA_COLUNA"														
		    });
					
						
			// PropertyMap
		    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
		    {
				Source = "RegraTransacao",
				Target = "REGRA_TRANSACAO",								
				IsKey = false,
				IsFK = false,				
				QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_COLUNA",
				RelationPropertyName = @"TCS_USUARIO_REGRA_COLUNA"														
		    });
					
						
			// PropertyMap
		    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
		    {
				Source = "TransacaoColuna",
				Target = "TRANSACAO_COLUNA",								
				IsKey = false,
				IsFK = false,				
				QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_COLUNA",
				RelationPropertyName = @"TCS_USUARIO_REGRA_COLUNA"														
		    });
					
						
			// PropertyMap
		    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
		    {
				Source = "LxRegraAcessoColuna",
				Target = "LX_REGRA_ACESSO_COLUNA",								
				IsKey = false,
				IsFK = false,				
				QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_COLUNA",
				RelationPropertyName = @"TCS_USUARIO_REGRA_COLUNA"														
		    });
					
						
			// PropertyMap
		    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
		    {
				Source = "IdUsuarioRegraColuna",
				Target = "ID_USUARIO_REGRA_COLUNA",				
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,				
				QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_COLUNA",
				RelationPropertyName = @"TCS_USUARIO_REGRA_COLUNA"														
		    });
												
									
			// ForeignKeyMap
		    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
		    {
				Source = "UidUsuario",
				Target = "UID_USUARIO",				
				TargetKeyName = "",
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "TCS0101.TCS_USUARIO",
				RelationPropertyName = @"TCS_USUARIO"														
		    });			       
			        			    
	        // The caller receives the base list itself, now holding this entity's entry and maps.
	        return metaData;
        } 
        #endregion                           

        #region OnPropertyChange
        /// <summary>
        /// Adds no behavior beyond the base handling of the change event.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

        }
        #endregion

        #region On After Add
        /// <summary>
        /// The key is assigned through the IdUsuarioRegraColuna setter, so validation and the
        /// changing and changed notifications run just as they would for an edit made in the user
        /// interface.
        /// </summary>
        public void OnAfterAdd()
        {
	                // Builds a candidate key for a new row from the first four bytes of a fresh
	                // Guid, read as a little-endian Int32 with the sign bit then masked off. For
	                // example, the bytes 01 00 00 80 read as -2147483647, which becomes 1.
	                // Nothing here checks the result against existing keys. The value
	                // also seeds TemporaryIdUsuarioRegraColuna the next time that property is read
	                // while it is still empty.
	                IdUsuarioRegraColuna = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
	                
        }
        #endregion 

        #region OnBeforeDelete
        /// <summary>
        /// Has an empty body, so no work happens before a delete from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion 

        /// <summary>
        /// Sent to the application server when the view is being updated.  Null if no rules are present.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {		
            // Always returns null, so no business context control is sent with updates of this
            // view.
            get { return null;}
        }

        #region Property State Rule
        /// <summary>
        /// State of rule for the IdUsuarioRegraColuna property.  Null if no rule exists.
        /// </summary>
		[IgnoreDataMember(), XmlIgnore()]		
        public Beltaro.Tools.VisualStateRule IdUsuarioRegraColunaStateRule
        {
            get
            {
                return _IdUsuarioRegraColunaStateRule;
            }
            set
            {
                // Every state rule setter follows this pattern. It skips equal references, then
                // stores the rule and raises a plain property change with no validation.
                if (_IdUsuarioRegraColunaStateRule != value)
                {
                    _IdUsuarioRegraColunaStateRule = value;
                    RaisePropertyChanged("IdUsuarioRegraColunaStateRule");
                }
            }
        }
        #endregion Property State Rule   

        #region Property State Rule

        /// <summary>
        /// State of rule for the LxRegraAcessoColuna property.  Null if no rule exists.
        /// </summary>
		[XmlIgnore(), IgnoreDataMember()]		
        public Beltaro.Tools.VisualStateRule LxRegraAcessoColunaStateRule
        {
            get
            {
                return _LxRegraAcessoColunaStateRule;
            }
            set
            {
                if (_LxRegraAcessoColunaStateRule != value)
                {
                    _LxRegraAcessoColunaStateRule = value;
                    RaisePropertyChanged("LxRegraAcessoColunaStateRule");
                }
            }
        }
        #endregion Property State Rule
        /// <summary>
        /// Gets the domain value and description collection for LxRegraAcessoColuna.
        /// </summary>
        public Dictionary<string, string> GetLxRegraAcessoColunaValues()
        {
            // Delegates to the RegraAcessoColuna domain type. The dictionary's keys and
            // descriptions are whatever that type provides.
            return RegraAcessoColuna.GetValues();
        }

        #region Property State Rule

        /// <summary>
        /// State of rule for the RegraTransacao property.  Null if no rule exists.
        /// </summary>
		[XmlIgnore(), IgnoreDataMember()]		
        public Beltaro.Tools.VisualStateRule RegraTransacaoStateRule
        {
            get
            {
                return _RegraTransacaoStateRule;
            }
            set
            {
                if (_RegraTransacaoStateRule != value)
                {
                    _RegraTransacaoStateRule = value;
                    RaisePropertyChanged("RegraTransacaoStateRule");
                }
            }
        }
        #endregion Property State Rule   

        #region Property State Rule

        /// <summary>
        /// State of rule for the TransacaoColuna property.  Null if no rule exists.
        /// </summary>
		[IgnoreDataMember(), XmlIgnore()]		
        public Beltaro.Tools.VisualStateRule TransacaoColunaStateRule
        {
            get
            {
                return _TransacaoColunaStateRule;
            }
            set
            {
                if (_TransacaoColunaStateRule != value)
                {
                    _TransacaoColunaStateRule = value;
                    RaisePropertyChanged("TransacaoColunaStateRule");
                }
            }
        }
        #endregion Property State Rule

        #region Property State Rule

        /// <summary>
        /// State of rule for the UidTransacao property.  Null if no rule exists.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UidTransacaoStateRule
        {
            get
            {
                return _UidTransacaoStateRule;
            }
            set
            {
                if (_UidTransacaoStateRule != value)
                {
                    _UidTransacaoStateRule = value;
                    RaisePropertyChanged("UidTransacaoStateRule");
                }
            }
        }

        #endregion Property State Rule   

        #region Property State Rule

        /// <summary>
        /// State of rule for the UidUsuario property.  Null if no rule exists.
        /// </summary>
		[IgnoreDataMember(), XmlIgnore()]		
        public Beltaro.Tools.VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return _UidUsuarioStateRule;
            }
            set
            {
                if (_UidUsuarioStateRule != value)
                {
                    _UidUsuarioStateRule = value;
                    RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }

        #endregion Property State Rule

        #region Property State Rule

        /// <summary>
        /// State of rule for the DescTransacao property.  Null if no rule exists.
        /// </summary>
		[IgnoreDataMember(), XmlIgnore()]		
        public Beltaro.Tools.VisualStateRule DescTransacaoStateRule
        {
            get
            {
                return _DescTransacaoStateRule;
            }
            set
            {
                if (_DescTransacaoStateRule != value)
                {
                    _DescTransacaoStateRule = value;
                    RaisePropertyChanged("DescTransacaoStateRule");
                }
            }
        }
        #endregion Property State Rule
					       
        #region Property State Rule

        /// <summary>
        /// State of rule for the ClasseNome property.  Null if no rule exists.
        /// </summary>
		[IgnoreDataMember(), XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ClasseNomeStateRule
        {
            get
            {
                return _ClasseNomeStateRule;
            }
            set
            {
                if (_ClasseNomeStateRule != value)
                {
                    _ClasseNomeStateRule = value;
                    RaisePropertyChanged("ClasseNomeStateRule");
                }
            }
        }
        #endregion Property State Rule

        #region Lookup method OnLookup
        /// <summary>
        /// Replaces the caller's query through the ref parameter. It projects each result of
        /// Utils.GetLookupTransacao into LookUpTcsUsuarioRegraColuna, carrying UidTransacao,
        /// DescTransacao and ClasseNome, the three properties whose LookUpInfo names that type.
        /// </summary>
        public static void OnLookUpingLookUpTcsUsuarioRegraColuna(ref IQueryable<LookUpTcsUsuarioRegraColuna> searchDefinition, 
       string propertyName, EntitySearch entitySearch)
       {
    		// Select on an IQueryable only composes the projection. The query runs when the caller
    		// enumerates searchDefinition.
    		searchDefinition = Utils.GetLookupTransacao(entitySearch).Select(result => new LookUpTcsUsuarioRegraColuna()
    		{
    		    UidTransacao = result.UidTransacao,
    		    DescTransacao = result.DescTransacao,
    		    ClasseNome = result.ClasseNome
    		});
    		                
        }

        #endregion

        #region Computed Fields

		 /// <summary>
		 /// Recupera os valores retornados por GetDescTransacao
		 /// </summary>
		 private string Values(int valueOption)
		 {
			 // Options other than 1 and 2 fall through the switch and return this empty string.
			 string value = string.Empty;
			                        
			 //Carrega separarando as informações da chave e da descricao
			 if ((_DescTransacao.IsNullOrEmpty()) && (!UidTransacao.IsNullOrEmpty()))
			 {
				 // One call supplies both cached values. Extract is applied with the "[" and "]"
				 // delimiters for the description and with ",[" and "]" for the class name. The
				 // guard above it lets this run only while _DescTransacao is empty and
				 // UidTransacao is set.
				 string Aux = Utils.GetDescTransacao(UidTransacao);
				 _DescTransacao = Aux.Extract("[", "]");
				 _ClasseNome = Aux.Extract(",[", "]");
			 }
			
			 // Option 1 returns the class name and option 2 returns the description, read from the
			 // caches after any load above.
			 switch (valueOption)
			 {
					 case 1:
						 value = _ClasseNome;
						 break;
					 case 2:
						 value = _DescTransacao;
						 break;

			 }
			 return value;
		 }

        #region Method: string GetDescTransacao()
        /// <summary>
        /// Returns the cache whenever it is filled. It calls Values(2) only under the same
        /// condition that makes Values perform the lookup, so the result is either the cached text
        /// or a freshly loaded one.
        /// </summary>
        public string GetDescTransacao()
        {				
		return (_DescTransacao.IsNullOrEmpty() && !UidTransacao.IsNullOrEmpty()) ? Values(2): _DescTransacao;
        }
        #endregion

        #region Method: string GetClasseNome()
        /// <summary>
        /// The guard tests _ClasseNome, but Values decides whether to load by testing
        /// _DescTransacao. For example, when the description is cached and the class name is empty,
        /// Values(1) performs no lookup and returns the empty _ClasseNome.
        /// </summary>
        public string GetClasseNome()
        {				
		return (_ClasseNome.IsNullOrEmpty() && !UidTransacao.IsNullOrEmpty()) ? Values(1): _ClasseNome;
        }
        #endregion
        #endregion

    }
}
