/*
 * Represents one row of the LJ_ETL_PROCESSO table: a return code, an optional critique text, a
 * process date and time, the id of the parent ETL file, and the row's own key. Each column
 * property has its own setter that does nothing when the value is unchanged. Otherwise it
 * validates, raises a changing notification, stores the value and raises a changed notification.
 * Each column also has a paired StateRule property that is left out of serialization and raises
 * only a plain property-changed event. CreateMetaDataMaps adds this entity's property-to-column
 * map to the list built by the base class, and OnAfterAdd gives a newly added entity a random
 * non-negative key taken from a fresh Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data;

namespace Beltaro.ETL9003.BO.Monitor
{
    

    ///<summary>
    
    /// Entidade que representa o(a) LjEtlProcesso
    ///</summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlProcesso];ReadOnly[false];Entities[LJ_ETL_PROCESSO:IdEtlProcesso];SubQueryInfo[Select 1 From LJ_ETL_PROCESSO as #Alias#  where #Alias#.ID_ETL_ARQUIVO == #ParentAlias#.ID_ETL_ARQUIVO];EdmEntityName[LJ_ETL_PROCESSO];EdmParentEntityName[LJ_ETL_ARQUIVO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = @"LJ_ETL_PROCESSO.ID_ETL_PROCESSO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [DataContract(IsReference = false, Name = "LjEtlProcesso")]
    public class LjEtlProcesso : Beltaro.Data.Entity
    {

        #region Primitive Properties

        /// <summary>
        /// Backing stores for the five mapped columns. Writing them directly skips ValidateProperty
        /// and both data-member notifications that the public setters raise, so code outside the
        /// setters should assign through the properties.
        /// </summary>
        private int _CodRetorno;
        private string _CriticaProcesso;
        private System.DateTime _DataHoraProcesso;
        private int _IdEtlArquivo;
        private int _IdEtlProcesso;

        
        /// <summary>
        /// 
        /// Nome no Banco de Dados: LJ_ETL_PROCESSO.COD_RETORNO
        /// Tipo no Banco de Dados: int
        /// Null: False
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.COD_RETORNO")]
        [Display(Name="Cod Retorno", Description="", Order=1, AutoGenerateField =true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.COD_RETORNO]")]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="CodRetorno", EmitDefaultValue = true)]
        public int CodRetorno
        {
            // Plain read of the backing field; no validation or lazy work happens on read.
            get
            {
                return _CodRetorno;
            }
            set
            {
                // The inequality check means assigning the current return code again raises no
                // events and does not call ValidateProperty at all.
                if (_CodRetorno != value)
                {
                    // Validation comes before both notifications and before the store. Listeners
                    // on the Changing event still see the old value, and listeners on the Changed
                    // event see the new one.
                    ValidateProperty("CodRetorno", value);
                    RaiseDataMemberChanging("CodRetorno");
                    _CodRetorno = value;
                    RaiseDataMemberChanged("CodRetorno");
                }
            }
        }
        //Propriedade/Atributo que sofrerá o binding. Todas que implementem System.UI.INotifyPropertyChanged
        //descendente de uma "VisualStateRule" possuirá tal binding
        private Beltaro.Tools.VisualStateRule _CodRetornoStateRule;
        /// <summary>
        /// Left out of both DataContract and XML serialization, so a visual rule set on one side is
        /// not carried with the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodRetornoStateRule
        {
            get
            {
                return _CodRetornoStateRule;
            }
            set
            {
                // The reference check on the rule object stops a repeated assignment of the same
                // rule from raising a redundant notification.
                if (_CodRetornoStateRule != value)
                {
                    _CodRetornoStateRule = value;
                    // Only RaisePropertyChanged is used here, not the Changing/Changed data-member
                    // pair, so replacing a rule is not reported the way a column edit is.
                    RaisePropertyChanged("CodRetornoStateRule");
                }
            }
        }

        /// <summary>
        /// 
        /// Nome no Banco de Dados: LJ_ETL_PROCESSO.CRITICA_PROCESSO
        /// Tipo no Banco de Dados: varchar
        /// Null: True
        /// </summary>
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.CRITICA_PROCESSO")]
        [Display(Name="Critica Processo", Description="", Order=2, AutoGenerateField =true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.CRITICA_PROCESSO]")]
        [XmlAttribute()]
        [DataMember(Name="CriticaProcesso", EmitDefaultValue = true)]
        public string CriticaProcesso
        {
            get
            {
                return _CriticaProcesso;
            }
            set
            {
                // String != compares by value, so reassigning equal text is ignored. A switch
                // between null and an empty string does count as a change and runs validation and
                // both events.
                if (_CriticaProcesso != value)
                {
                    // This column is nullable in the table and has no BeltaroRequired attribute,
                    // so null is a normal value to pass into validation here.
                    ValidateProperty("CriticaProcesso", value);
                    RaiseDataMemberChanging("CriticaProcesso");
                    _CriticaProcesso = value;
                    RaiseDataMemberChanged("CriticaProcesso");
                }
            }
        }
        //Propriedade/Atributo que sofrerá o binding. Todas que implementem System.UI.INotifyPropertyChanged
        //descendente de uma "VisualStateRule" possuirá tal binding
        private Beltaro.Tools.VisualStateRule _CriticaProcessoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CriticaProcessoStateRule
        {
            get
            {
                return _CriticaProcessoStateRule;
            }
            set
            {
                if (_CriticaProcessoStateRule != value)
                {
                    _CriticaProcessoStateRule = value;
                    RaisePropertyChanged("CriticaProcessoStateRule");
                }
            }
        }

        /// <summary>
        /// 
        /// Nome no Banco de Dados: LJ_ETL_PROCESSO.DATA_HORA_PROCESSO
        /// Tipo no Banco de Dados: date
        /// Null: False
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.DATA_HORA_PROCESSO")]
        [Display(Name="Data Hora Processo", Description="", Order=3, AutoGenerateField =true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.DATA_HORA_PROCESSO]")]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="DataHoraProcesso", EmitDefaultValue = true)]
        public System.DateTime DataHoraProcesso
        {
            get
            {
                return _DataHoraProcesso;
            }
            set
            {
                // DateTime equality compares only ticks and ignores Kind. Assigning the same
                // instant with a different Kind raises no events and leaves the stored Kind as it
                // was.
                if (_DataHoraProcesso != value)
                {
                    // BeltaroRequired marks this as required, but a DateTime can never be null, so
                    // an unset value reaches validation as DateTime.MinValue rather than as null.
                    ValidateProperty("DataHoraProcesso", value);
                    RaiseDataMemberChanging("DataHoraProcesso");
                    _DataHoraProcesso = value;
                    RaiseDataMemberChanged("DataHoraProcesso");
                }
            }
        }
        //Propriedade/Atributo que sofrerá o binding. Todas que implementem System.UI.INotifyPropertyChanged
        //descendente de uma "VisualStateRule" possuirá tal binding
        private Beltaro.Tools.VisualStateRule _DataHoraProcessoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataHoraProcessoStateRule
        {
            get
            {
                return _DataHoraProcessoStateRule;
            }
            set
            {
                if (_DataHoraProcessoStateRule != value)
                {
                    _DataHoraProcessoStateRule = value;
                    RaisePropertyChanged("DataHoraProcessoStateRule");
                }
            }
        }

        /// <summary>
        /// 
        /// Nome no Banco de Dados: LJ_ETL_PROCESSO.ID_ETL_ARQUIVO
        /// Tipo no Banco de Dados: int
        /// Null: False
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.ID_ETL_ARQUIVO")]
        [Display(Name="Id Etl Arquivo", Description="", Order=4, AutoGenerateField =true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_ARQUIVO]")]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="IdEtlArquivo", EmitDefaultValue = true)]
        public int IdEtlArquivo
        {
            get
            {
                return _IdEtlArquivo;
            }
            set
            {
                // Changing the parent id here does not touch the LjEtlArquivo navigation field.
                // The id and the referenced object are stored separately and can differ until one
                // is updated to match.
                if (_IdEtlArquivo != value)
                {
                    // As with the other required columns, validation runs before the Changing
                    // notification, with the new id as its argument.
                    ValidateProperty("IdEtlArquivo", value);
                    RaiseDataMemberChanging("IdEtlArquivo");
                    _IdEtlArquivo = value;
                    RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }
        //Propriedade/Atributo que sofrerá o binding. Todas que implementem System.UI.INotifyPropertyChanged
        //descendente de uma "VisualStateRule" possuirá tal binding
        private Beltaro.Tools.VisualStateRule _IdEtlArquivoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdEtlArquivoStateRule
        {
            get
            {
                return _IdEtlArquivoStateRule;
            }
            set
            {
                if (_IdEtlArquivoStateRule != value)
                {
                    _IdEtlArquivoStateRule = value;
                    RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }

        /// <summary>
        /// Chave primária. Identificador único
        /// Nome no Banco de Dados: LJ_ETL_PROCESSO.ID_ETL_PROCESSO
        /// Tipo no Banco de Dados: int
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]
        [Display(Name="Id Etl Processo", Description="", Order=5, AutoGenerateField =true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_PROCESSO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.ID_ETL_PROCESSO")]
        [Key()]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="IdEtlProcesso", EmitDefaultValue = true)]
        public int IdEtlProcesso
        {
            get
            {
                return _IdEtlProcesso;
            }
            set
            {
                // OnAfterAdd assigns the key through this setter, so a generated key is also
                // validated and announced. It reads the first four bytes of a new Guid as an Int32
                // and ANDs the result with int.MaxValue to clear the sign bit. For example, -5
                // (0xFFFFFFFB) becomes 2147483643, so the key is never negative.
                if (_IdEtlProcesso != value)
                {
                    // The key column is flagged as an automatic sequence in its FunctionalPoint
                    // metadata, yet it is still validated like any other required column when set
                    // here.
                    ValidateProperty("IdEtlProcesso", value);
                    RaiseDataMemberChanging("IdEtlProcesso");
                    _IdEtlProcesso = value;
                    RaiseDataMemberChanged("IdEtlProcesso");
                }
            }
        }
        //Propriedade/Atributo que sofrerá o binding. Todas que implementem System.UI.INotifyPropertyChanged
        //descendente de uma "VisualStateRule" possuirá tal binding
        private Beltaro.Tools.VisualStateRule _IdEtlProcessoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdEtlProcessoStateRule
        {
            get
            {
                return _IdEtlProcessoStateRule;
            }
            set
            {
                // Same pattern as the other rule properties: a reference check and then a plain
                // property-changed event, with nothing serialized.
                if (_IdEtlProcessoStateRule != value)
                {
                    _IdEtlProcessoStateRule = value;
                    RaisePropertyChanged("IdEtlProcessoStateRule");
                }
            }
        }


        /// <summary>
        /// Chave temporária.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Id Etl Processo (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdEtlProcesso
        {
            get
            {
                // When IsNullOrEmpty reports the temporary key as empty, the getter copies the
                // current real key into it. Reading the property can therefore change its backing
                // field, and later reads keep that copied value even if IdEtlProcesso changes
                // afterwards.
                if (_TemporaryIdEtlProcesso.IsNullOrEmpty())
                {
                    _TemporaryIdEtlProcesso = _IdEtlProcesso;
                }
                return _TemporaryIdEtlProcesso;
            }
            set
            {
                // Unlike the column setters, this one stores the new value without
                // ValidateProperty or any change notification.
                if (_TemporaryIdEtlProcesso != value)
                {
                    _TemporaryIdEtlProcesso = value;
                }
            }
        }
        /// <summary>
        /// Starts at 0, which the getter tests with IsNullOrEmpty before it falls back to the real
        /// key.
        /// </summary>
        private int _TemporaryIdEtlProcesso=0;

        #endregion Primitive Properties
        

        #region Navigation Properties

        /// <summary>
        /// Ligação (Restrita por Agregação) entre LjEtlProcesso [N] e LjEtlArquivo [0..1] ('FK_LjEtlArquivo_LjEtlProcesso')
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore()]
        [AssociationAttribute("FK_LjEtlArquivo_LjEtlProcesso", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = true)]
        [Include()]
        [Display(AutoGenerateField=false)]
        [DataMember(Name="LjEtlArquivo", EmitDefaultValue = true)]
        public LjEtlArquivo LjEtlArquivo
        {
            // Returns whatever object was last assigned. Nothing here loads the parent on demand
            // from IdEtlArquivo.
            get
            {
                return _LjEtlArquivo;
            }
            set
            {
                // ReferenceEquals compares identity, so assigning a different instance that
                // represents the same file still raises a change.
                if (!ReferenceEquals(_LjEtlArquivo, value))
                {
                    // Only the object reference is stored. IdEtlArquivo is not updated from the
                    // assigned parent, and a null parent leaves the id untouched.
                    _LjEtlArquivo = value;
                    RaisePropertyChanged("LjEtlArquivo");
                }
            }
        }
        private LjEtlArquivo _LjEtlArquivo;

        #endregion Navigation Properties

        #region Secondary Constructor

        #endregion Secondary Constructor

        #region Overrided Method

        /// <summary>
        /// Mapeamento semântico entre o(a) entidade [LjEtlProcesso] e o(a) tabela[LJ_ETL_PROCESSO]
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base class produces, so entries added by the base are kept
            // and this method only adds to them.
            List<EdmEntityMetaData> edmMetadataMaps = base.CreateMetaDataMaps();

            // Looks for an existing entry for the qualified set name ETL.LJ_ETL_PROCESSO. If there
            // are several, FirstOrDefault takes the first one; if there are none, it gives null.
            var edmEntityMetaData = edmMetadataMaps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_PROCESSO").FirstOrDefault();

            //REFLECTION: Montando EntityMetaData
            if (edmEntityMetaData == null)
            {
                // No entry for this table came from the base, so a new one is built and bound to
                // the generated EDM type before any property map is added to it.
                edmEntityMetaData = new EdmEntityMetaData();
                edmEntityMetaData.CheckExistence = false;
                edmEntityMetaData.EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_PROCESSO);
                edmEntityMetaData.QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO";
                // Adding the new entry to the shared list lets the column maps below be returned
                // even though they are attached to a freshly created object.
                edmMetadataMaps.Add(edmEntityMetaData);
            }
            // One property-to-column map is appended for each of the five columns. Only
            // IdEtlProcesso is marked IsKey, and none of them sets IsFK, including IdEtlArquivo,
            // which the association uses as its key.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodRetorno", Target = "COD_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
			// This is the only map that sets TargetKeyName, and it sets it to an empty string
			// alongside IsKey = true for the primary key column.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlProcesso", Target = "ID_ETL_PROCESSO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CriticaProcesso", Target = "CRITICA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraProcesso", Target = "DATA_HORA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });

            // The same list received from the base is returned, now holding this table's entry
            // with its five column maps.
            return edmMetadataMaps;
        }

        #endregion Overrided Method

        #region Beltaro.Business Methods

        
        /// <summary>
        /// Faz algo após que a entidade é adicionada
        /// </summary>
        public void OnAfterAdd()
        {
            //Método para inserir lógica das propriedades, após o entidade ser adicionada no contexto

            IdEtlProcesso = BitConverter.ToInt32((Guid.NewGuid().ToByteArray()), 0) & int.MaxValue;//see:http://msdn.microsoft.com/en-us/library/system.guid.aspx#Y947

        }

        /// <summary>
        /// Faz algo antes que a entidade seja excluída
        /// </summary>
        public void OnBeforeDelete()
        {
            //Método para inserir lógica das propriedades, antes da entidade ser deletada
        }

        #endregion Beltaro.Business Methods
        #region IBusinessContext

        /// <summary>
        /// Excluded from DataContract and XML serialization. The getter returns null in every case,
        /// so callers get no business control object from this entity and must check for null
        /// before use.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl 
        { 
            get
            { 
                // There is no backing field and no setter, so the value cannot be assigned and
                // stays null for every instance.
                return null;
            } 
        }

        #endregion IBusinessContext

    }
}
