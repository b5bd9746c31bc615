/*
 * Models one MID_FAT_GRUPO_VINCULO row that points to a MID_FAT_GRUPO parent and a MID_CADASTRO
 * record. It combines change-notifying properties, column-mapping metadata and server-side save
 * hooks. Each data setter acts only when the value changes, validating and raising changing and
 * changed notices around the write. A new entity gets a random non-negative key from OnAfterAdd.
 * At save, OnSavingContextChanges replaces the key of each inserted entity with a sequential one,
 * and OnTransactingContextChanges hands inserts and updates to the ETL load. The issuer lookup is
 * narrowed by the parent group's IdGpeconFk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.BO;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidFatGrupoDS
{
    #region Entities

    /// <summary>
	/// Represents the set MID_FAT_GRUPO_VINCULO
    /// </summary>
	
    [Serializable, DataContract(IsReference=false, Name="MidFatGrupoVinculo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdFatGrupoVinculo];ReadOnly[false];Entities[MID_FAT_GRUPO_VINCULO:IdFatGrupoVinculo|MID_CADASTRO:IdCadastro];SubQueryInfo[Select 1 From MID_FAT_GRUPO_VINCULO as #Alias#  where #Alias#.MFAT_GRUPO.ID_FAT_GRUPO == #ParentAlias#.ID_FAT_GRUPO];EdmEntityName[MID_FAT_GRUPO_VINCULO];EdmParentEntityName[MID_FAT_GRUPO];IsIQueryable[true]")]
    public class MidFatGrupoVinculo : Entity
    {
		
        /// <summary>
        /// Leaves every field at its type default, so IdFatGrupoVinculo stays 0 until OnAfterAdd or
        /// OnSavingContextChanges assigns a key.
        /// </summary>
        public MidFatGrupoVinculo() 
		{ 
        }

        #region Entity Properties
        
      	/// <summary>
      	/// Null until set; the setter compares with the string != operator, so assigning a
      	/// different string with the same content counts as no change.
      	/// </summary>
      	private String _CnpjCpf;
		[DataMember(EmitDefaultValue=true, Name="CnpjCpf")]
		[DisplayAttribute(Name="CNPJ Faturamento ", Description="", Order = 4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_VINCULO.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
		[XmlAttribute]
		[BeltaroStringLength(20)]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		
		public String CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
			    // An unchanged value skips validation and both notices, so reassigning the current
			    // value raises no events.
			    if (_CnpjCpf != value)
			    {
					// Validation and the changing notice run before the field is written, so a
					// handler of the changing notice still reads the old value through the getter;
					// the changed notice follows the write.
					ValidateProperty("CnpjCpf", value);
				    RaiseDataMemberChanging("CnpjCpf");
                    _CnpjCpf = value;
                    RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}
		
    	/// <summary>
    	/// Foreign key to the MID_CADASTRO record; CreateMetaDataMaps maps it to ID_CADASTRO
    	/// through the CADASTRO_EMISSOR relation.
    	/// </summary>
    	private int _IdCadastro;
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_VINCULO.CADASTRO_EMISSOR.ID_CADASTRO]")]
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="IdCadastro")]
		[DisplayAttribute(Name="Emissor para Faturamento ", Description="", Order = 2, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[EditableAttribute(true)]
		
		public int IdCadastro
		{
			get
			{
				return _IdCadastro;
			}
			set
			{
			    // Same guard, validate, notify, write, notify sequence as CnpjCpf; because a new
			    // entity starts at 0, setting 0 on it raises nothing.
			    if (_IdCadastro != value)
			    {
					ValidateProperty("IdCadastro", value);
				    RaiseDataMemberChanging("IdCadastro");
                    _IdCadastro = value;
                    RaiseDataMemberChanged("IdCadastro");
				}
			}
		}
		
    	/// <summary>
    	/// Shares its name with the key pair of the MidFatGrupo association, but the two setters
    	/// are independent: setting this id does not replace the MidFatGrupo reference, and setting
    	/// the reference does not change this id.
    	/// </summary>
    	private int _IdFatGrupo;
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_VINCULO.MFAT_GRUPO.ID_FAT_GRUPO]")]
		[DisplayAttribute(Name="Id. Grupo", Description="", Order = 2, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="IdFatGrupo")]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[EditableAttribute(true)]
		
		public int IdFatGrupo
		{
			get
			{
				return _IdFatGrupo;
			}
			set
			{
			    if (_IdFatGrupo != value)
			    {
					ValidateProperty("IdFatGrupo", value);
				    RaiseDataMemberChanging("IdFatGrupo");
                    _IdFatGrupo = value;
                    RaiseDataMemberChanged("IdFatGrupo");
				}
			}
		}
		
    	/// <summary>
    	/// The entity key, marked [Key]; it holds the random value from OnAfterAdd until
    	/// OnSavingContextChanges overwrites it for an insert.
    	/// </summary>
    	private int _IdFatGrupoVinculo;
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_VINCULO.ID_FAT_GRUPO_VINCULO]")]
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="IdFatGrupoVinculo")]
		[XmlAttribute]
		[DisplayAttribute(Name="Id Fat Grupo Vinculo", Description="", Order = 3, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[EditableAttribute(true)]
		[Key]
		
		public int IdFatGrupoVinculo
		{
			get
			{
				return _IdFatGrupoVinculo;
			}
			set
			{
			    if (_IdFatGrupoVinculo != value)
			    {
					ValidateProperty("IdFatGrupoVinculo", value);
				    RaiseDataMemberChanging("IdFatGrupoVinculo");
                    _IdFatGrupoVinculo = value;
                    RaiseDataMemberChanged("IdFatGrupoVinculo");
				}
			}
		}
		
    	/// <summary>
    	/// Not listed in CreateMetaDataMaps, and its FilterDataKey goes through CADASTRO_EMISSOR;
    	/// this is a separate value from MidFatGrupo.IdGpeconFk, which drives the issuer lookup
    	/// filter.
    	/// </summary>
    	private int _IdGpeconFk;
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="IdGpeconFk")]
		[DisplayAttribute(Name="Id Gpecon Fk", Description="", Order = 4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_VINCULO.CADASTRO_EMISSOR.ID_GPECON_FK]")]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		
		public int IdGpeconFk
		{
			get
			{
				return _IdGpeconFk;
			}
			set
			{
			    if (_IdGpeconFk != value)
			    {
					ValidateProperty("IdGpeconFk", value);
				    RaiseDataMemberChanging("IdGpeconFk");
                    _IdGpeconFk = value;
                    RaiseDataMemberChanged("IdGpeconFk");
				}
			}
		}
		
    	/// <summary>
    	/// Starts as false, so setting false on a new entity raises no notices; CreateMetaDataMaps
    	/// maps it to the INATIVO column.
    	/// </summary>
    	private Boolean _Inativo;
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="Inativo")]
		[DisplayAttribute(Name="Inativo", Description="", Order = 4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_VINCULO.INATIVO]")]
		[EditableAttribute(true)]
		
		public Boolean Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
			    if (_Inativo != value)
			    {
					ValidateProperty("Inativo", value);
				    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
    	/// <summary>
    	/// Limited to 40 characters and, like CnpjCpf, read through CADASTRO_EMISSOR according to
    	/// its FilterDataKey, with no map of its own in CreateMetaDataMaps.
    	/// </summary>
    	private String _NomeFantasiaApelido;
		[XmlAttribute]
		[BeltaroStringLength(40)]
		[DataMember(EmitDefaultValue=true, Name="NomeFantasiaApelido")]
		[DisplayAttribute(Name="Descrição Tipo de Serviço", Description="", Order = 20, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_VINCULO.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		
		public String NomeFantasiaApelido
		{
			get
			{
				return _NomeFantasiaApelido;
			}
			set
			{
			    if (_NomeFantasiaApelido != value)
			    {
					ValidateProperty("NomeFantasiaApelido", value);
				    RaiseDataMemberChanging("NomeFantasiaApelido");
                    _NomeFantasiaApelido = value;
                    RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}
		
    	/// <summary>
    	/// Serialized under the name EntityKeyLocalRelation rather than the property name, and
    	/// hidden from generated fields.
    	/// </summary>
    	private int _TemporaryIdFatGrupoVinculo;
		[DataMember(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
		[DisplayAttribute(Name="Id Fat Grupo Vinculo (Tmp)", Description="Temporary Key", Order = 3, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[XmlAttribute]
		[EditableAttribute(true)]
		
		public int TemporaryIdFatGrupoVinculo
		{
			get
			{
                // Fall back to the entity key when no temporary key is set.
                if ((this._TemporaryIdFatGrupoVinculo.IsNullOrEmpty()))
				{
					// The getter writes the copied key into the field, so a read has a side
					// effect. If that first read comes after OnAfterAdd, the field keeps that
					// random key even after OnSavingContextChanges gives IdFatGrupoVinculo a
					// sequential one, unless IsNullOrEmpty again reports the stored value as
					// empty.
					this._TemporaryIdFatGrupoVinculo = this.IdFatGrupoVinculo; 
				}
				return this._TemporaryIdFatGrupoVinculo;
			}
			set
			{
			    // Unlike the data properties, this setter neither validates nor raises any notice.
			    if (_TemporaryIdFatGrupoVinculo != value) 
			    {
					this._TemporaryIdFatGrupoVinculo = value; 
			    }
			}
		}

    	/// <summary>
    	/// Reference to the parent group through the FK_MidFatGrupo_MidFatGrupoVinculo association;
    	/// BeforeGetLookUpCadastroEmissorQuery reads it and needs it to be non-null.
    	/// </summary>
    	private MidFatGrupo _MidFatGrupo;
		[DataMember(EmitDefaultValue=true, Name="MidFatGrupo")]
		[DisplayAttribute(AutoGenerateField = false)]
		[AssociationAttribute("FK_MidFatGrupo_MidFatGrupoVinculo", "IdFatGrupo", "IdFatGrupo", IsForeignKey = true)]
		[XmlAttribute]
		[Include]
		[XmlIgnore]
		[SoapIgnore]
		
		public MidFatGrupo MidFatGrupo
		{
			get
			{
				return _MidFatGrupo;
			}
			set
			{
				// Compares by reference identity, so a different object with equal content still
				// counts as a change; only PropertyChanged is raised, with no validation and no
				// data-member notices.
				if (!ReferenceEquals(_MidFatGrupo, value))
				{
					_MidFatGrupo = value;
                    RaisePropertyChanged("MidFatGrupo");
				}
			}
		}

        #endregion
    
    
        #region Additional Methods

        /// <summary>
        /// Extends the list built by the base class with this entity's column mappings and returns
        /// that same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityMetaData = null;  
 
            List<EdmEntityMetaData> edmEntities = base.CreateMetaDataMaps();
 
            // Reuses the set's entry when the base list already has one; otherwise it creates the
            // entry with CheckExistence false and appends it.
            edmEntityMetaData = edmEntities.Where(e => e.QualifiedEntitySetName == "MID6601.MID_FAT_GRUPO_VINCULO").FirstOrDefault();
 
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData { 
                    CheckExistence = false, 
                    EdmEntityType = typeof(MID_FAT_GRUPO_VINCULO), 
                    QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_VINCULO" 
                };
 
                edmEntities.Add(edmEntityMetaData);
 
            }
			
			// Appends to whichever entry was found, so these four maps sit beside any maps that
			// entry already held; Inativo and the key map to columns of the entity's own set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { 
				Source = "Inativo", 
				Target = "INATIVO", 
				IsKey = false, 
				IsFK = false, 
				QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_VINCULO",
				RelationPropertyName = "MID_FAT_GRUPO_VINCULO"
			});
			
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { 
				Source = "IdFatGrupoVinculo", 
				Target = "ID_FAT_GRUPO_VINCULO", 
				TargetKeyName = "", 
				IsKey = true, 
				IsFK = false, 
				QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_VINCULO",
				RelationPropertyName = "MID_FAT_GRUPO_VINCULO"
			});
			
			// Foreign keys name their target set and relation: IdFatGrupo points to MID_FAT_GRUPO
			// via MFAT_GRUPO, and IdCadastro points to MID_CADASTRO via CADASTRO_EMISSOR. CnpjCpf,
			// IdGpeconFk and NomeFantasiaApelido get no map here.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { 
				Source = "IdFatGrupo", 
				Target = "ID_FAT_GRUPO", 
				TargetKeyName = "", 
				IsKey = false, 
				IsFK = true, 
				QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO",
				RelationPropertyName = "MFAT_GRUPO"
			});
			
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { 
				Source = "IdCadastro", 
				Target = "ID_CADASTRO", 
				TargetKeyName = "", 
				IsKey = false, 
				IsFK = true, 
				QualifiedEntitySetName = "MID6601.MID_CADASTRO",
				RelationPropertyName = "CADASTRO_EMISSOR"
			});
			
            return edmEntities;
        }

        /// <summary>
        /// Numbers inserted entities one after another, starting above the largest stored key.
        /// Example: stored keys 3, 7 and 41 plus two inserts give 42 and 43; with no stored rows,
        /// the first insert gets 1. Updated and deleted entries keep their keys.
        /// </summary>
        public static void OnSavingContextChanges(MidFatGrupoDSDomainService context, ChangeSetEntry[] entities)
        {   		    
			int key = 0;
			
			// The Count check guards Max, which throws on an empty int sequence; the two calls
			// each run their own query.
			if (context.GetMidFatGrupoVinculo().Count() > 0)
			{
				key = context.GetMidFatGrupoVinculo().Max(f => f.IdFatGrupoVinculo);   
			}
			
			key = key + 1;

			MidFatGrupoVinculo entityInstance;
			
		    foreach (ChangeSetEntry entry in entities)
            {
				// Each entry is expected to hold a MidFatGrupoVinculo; for an insert entry of
				// another type, the as-cast yields null and the assignment below throws.
				entityInstance = entry.Entity as MidFatGrupoVinculo;

                if (entry.Operation == DomainOperation.Insert)
				{
					// Overwrites any key set earlier, including the random one from OnAfterAdd;
					// the increment keeps keys within one change set distinct.
					entityInstance.IdFatGrupoVinculo = key;
					key++;
				}
			}
        }

        /// <summary>
        /// Passes inserted and updated entities on to the ETL load.
        /// </summary>
        public static void OnTransactingContextChanges(MidFatGrupoDSDomainService context, ChangeSetEntry[] entities)
        {
            foreach (ChangeSetEntry entry in entities)
            {
                // Delete entries are passed over. Each insert or update goes to the ETL call
                // together with the context's EDM.
                if (entry.Operation == DomainOperation.Insert || entry.Operation == DomainOperation.Update)
                {
                    Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(entry.Entity as Entity, context.GetEDM());
                }
            }
        }


		/// <summary>
		/// Builds the filter for the issuer lookup. When the parent group's IdGpeconFk is set, it
		/// adds Field, Operator and Value expressions in that order to match IdGpeconFk == that
		/// value. Otherwise it returns the search with no expressions, leaving the lookup
		/// unfiltered.
		/// </summary>
		public EntitySearch BeforeGetLookUpCadastroEmissorQuery()
        {
            EntitySearch entitySearch = new EntitySearch();
			
			// MidFatGrupo must be set before this runs, since the property is dereferenced without
			// a null check.
			if (!this.MidFatGrupo.IdGpeconFk.IsNullOrEmpty())
			{
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", "IdGpeconFk"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", this.MidFatGrupo.IdGpeconFk));
			}
			return entitySearch;
		}

		#endregion

		#region AfterAdd

		public void OnAfterAdd()
        {
			// Reads the first four bytes of a new Guid as an Int32 and clears the sign bit, giving
			// a value from 0 to int.MaxValue. Example: bytes that read as -5 (0xFFFFFFFB) become
			// 0x7FFFFFFB, which is 2147483643. Two new entities can still draw the same value; for
			// inserts the key is replaced at save.
			this.IdFatGrupoVinculo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

		#endregion
        #region BeforeDelete

		/// <summary>
		/// Has an empty body, so a delete runs no step of its own here.
		/// </summary>
		public void OnBeforeDelete()
        {
             
        }

        #endregion
#region IBusinessControl

       /// <summary>
       /// Excluded from both serializers, and every read returns null, so callers must handle a
       /// null control.
       /// </summary>
       [IgnoreDataMember]
       [XmlIgnore]
       public IBusinessContextControl BusinessControl
       {
           get
           {
               return null;
           }
       }
         #endregion

        #region VisualStateRules

        /// <summary>
        /// Holds one rule for each data property; TemporaryIdFatGrupoVinculo and MidFatGrupo have
        /// none, and each field starts as null.
        /// </summary>
        private VisualStateRule _CnpjCpfStateRule;
        private VisualStateRule _IdCadastroStateRule;
        private VisualStateRule _IdFatGrupoStateRule;
        private VisualStateRule _IdFatGrupoVinculoStateRule;
        private VisualStateRule _IdGpeconFkStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _NomeFantasiaApelidoStateRule;

                /// <summary>
                /// Kept out of serialization. The setter compares with the type's != operator and
                /// raises only PropertyChanged, with no validation.
                /// </summary>
                [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CnpjCpfStateRule
        {
            get
            {
                return _CnpjCpfStateRule;
            }
            set
            {
                if (_CnpjCpfStateRule != value)
                {
                    _CnpjCpfStateRule = value;
                    RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdCadastroStateRule
        {
            get
            {
                return _IdCadastroStateRule;
            }
            set
            {
                if (_IdCadastroStateRule != value)
                {
                    _IdCadastroStateRule = value;
                    RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdFatGrupoStateRule
        {
            get
            {
                return _IdFatGrupoStateRule;
            }
            set
            {
                if (_IdFatGrupoStateRule != value)
                {
                    _IdFatGrupoStateRule = value;
                    RaisePropertyChanged("IdFatGrupoStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdFatGrupoVinculoStateRule
        {
            get
            {
                return _IdFatGrupoVinculoStateRule;
            }
            // Assigning the instance already held raises nothing, as in the other six rule
            // properties.
            set
            {
                if (_IdFatGrupoVinculoStateRule != value)
                {
                    _IdFatGrupoVinculoStateRule = value;
                    RaisePropertyChanged("IdFatGrupoVinculoStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdGpeconFkStateRule
        {
            get
            {
                return _IdGpeconFkStateRule;
            }
            set
            {
                if (_IdGpeconFkStateRule != value)
                {
                    _IdGpeconFkStateRule = value;
                    RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NomeFantasiaApelidoStateRule
        {
            get
            {
                return _NomeFantasiaApelidoStateRule;
            }
            // Same pattern as the other rule setters; the name passed to RaisePropertyChanged is
            // the property's own name.
            set
            {
                if (_NomeFantasiaApelidoStateRule != value)
                {
                    _NomeFantasiaApelidoStateRule = value;
                    RaisePropertyChanged("NomeFantasiaApelidoStateRule");
                }
            }
        }
        #endregion
    }

	#endregion

		
}
