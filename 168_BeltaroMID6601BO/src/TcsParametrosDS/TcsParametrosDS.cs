/*
 * Defines two data entities for a domain service. TcsParametroValor is a parameter value keyed by
 * IdParametroValor and tied to its parent TcsParametro through IdParametro; TcsParametroGrupo is
 * keyed by a 16-bit IdGrupoParametro. Each data property setter skips unchanged values, validates
 * the new value, then raises changing and changed notifications around the field write.
 * CreateMetaDataMaps extends the base class's list with a map from each entity set name to its EDM
 * type and from each property to its column. OnAfterAdd assigns a random non-negative key from a
 * fresh Guid, and the temporary key of TcsParametroValor falls back to that key while it is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Linq;
using System.Data.Entity;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.TCS0101.EDM;
using System.Data.Objects.SqlClient; 

namespace Beltaro.MID6601.BO.TcsParametrosDS
{
    /// <summary>
    /// One row of TCS_PARAMETRO_VALOR, with its own Int32 key, the parent parameter's id as a
    /// foreign key, and a text value. The SubQueryInfo text matches values to a parent
    /// TCS_PARAMETRO row through ID_PARAMETRO.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "TcsParametroValor")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    [FunctionalPoint("ClassDescription[ ];" +
					"DisplayName[];" +
					"SizeGridConfigurations[];" +
					"ReplicationKey[];" +
					"CompositionHierarchy[];" +
					"IsOlap[false];" +
					"IsAggregationView[false];" +
					"ForceAggregationPaging[false];" +
					"HasLocalResultEntityAdapters[false];" +
					"LoadDetailsOnDemand[true];" +
					"TemporaryKeyName[IdParametroValor];" +
					"ReadOnly[false];" +
					"Entities[TCS_PARAMETRO_VALOR:IdParametroValor];" +
					"SubQueryInfo[Select 1 From TCS_PARAMETRO_VALOR as #Alias#  where #Alias#.TCS_PARAMETRO.ID_PARAMETRO == #ParentAlias#.ID_PARAMETRO];" +
					"EdmEntityName[TCS_PARAMETRO_VALOR];" +
					"EdmParentEntityName[TCS_PARAMETRO];" +
					"IsIQueryable[true]")]
    public class TcsParametroValor : global::Beltaro.Data.Entity
    {
        #region Campos brutos da classe
        /// <summary>
        /// Foreign key to the parent parameter, held apart from the _TcsParametro reference; in
        /// this class, setting one does not update the other.
        /// </summary>
        private Int32 _IdParametro;
        private Int32 _IdParametroValor;
        private String _ValorParametro;
        /// <summary>
        /// Backing store for the temporary key, filled lazily from _IdParametroValor by its getter.
        /// </summary>
        private Int32 _TemporaryIdParametroValor;
        #endregion

        #region Campos de navegação da classe
        private TcsParametro _TcsParametro;
        #endregion
        /// <summary>
        /// Visual state rules for the three data fields are held only in memory, because their
        /// properties are excluded from data-contract and XML serialization.
        /// </summary>
        private VisualStateRule _IdParametroStateRule;

        private VisualStateRule _IdParametroValorStateRule;

        private VisualStateRule _ValorParametroStateRule;
        #region Propriedade: IdParametro
        /// <summary>
        /// Foreign key column ID_PARAMETRO, reached through the parent entity and shown as a lookup
        /// box; it is required and is sent back with its original value on round trips.
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdParametro", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_VALOR.TCS_PARAMETRO.ID_PARAMETRO")]
        [Display(Name = "Id Parametro", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[TCS_PARAMETRO_VALOR.TCS_PARAMETRO.ID_PARAMETRO]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Int32 IdParametro
        {
            get
            {
                return this._IdParametro;
            }
            set
            {
                // Equal assignments return early, so a value already held triggers no validation
                // and no change notifications.
                if (this._IdParametro != value)
                {
                    // Validation runs against the proposed value while the field still holds the
                    // old one; the changing notification comes next, and the changed one only
                    // after the write.
                    ValidateProperty("IdParametro", value);
                    this.RaiseDataMemberChanging("IdParametro");
                    this._IdParametro = value;
                    this.RaiseDataMemberChanged("IdParametro");
                }
            }
        }
        #endregion

        #region Propriedade :IdParametroValor
        /// <summary>
        /// Primary key of the value row, marked automatic-sequence in its functional metadata;
        /// OnAfterAdd fills it with a random non-negative Int32.
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdParametroValor", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR")]
        [Display(Name = "Id Parametro Valor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[true];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[NumericTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR]")]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Int32 IdParametroValor
        {
            get
            {
                return this._IdParametroValor;
            }
            set
            {
                if (this._IdParametroValor != value)
                {
                    ValidateProperty("IdParametroValor", value);
                    this.RaiseDataMemberChanging("IdParametroValor");
                    this._IdParametroValor = value;
                    this.RaiseDataMemberChanged("IdParametroValor");
                }
            }
        }
        #endregion
        #region Propriedade: ValorParametro
        /// <summary>
        /// Optional text value: it has no required attribute and IsNull[true] in its metadata, so
        /// null is accepted, and its length is limited to 250.
        /// </summary>
        [DataMember(Name = "ValorParametro", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_VALOR.VALOR_PARAMETRO")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Valor Parametro", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[250:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[TextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[TCS_PARAMETRO_VALOR.VALOR_PARAMETRO]")]
        [BeltaroStringLength(250)]
        [RoundtripOriginal]
        public String ValorParametro
        {
            get
            {
                return this._ValorParametro;
            }
            set
            {
                // C# string != compares by value, so assigning an equal string held in a different
                // object raises no notifications.
                if (this._ValorParametro != value)
                {
                    ValidateProperty("ValorParametro", value);
                    this.RaiseDataMemberChanging("ValorParametro");
                    this._ValorParametro = value;
                    this.RaiseDataMemberChanged("ValorParametro");
                }
            }
        }
        #endregion

        #region Propriedade :TemporaryIdParametroValor
        /// <summary>
        /// Temporary key, serialized under the name EntityKeyLocalRelation and hidden from
        /// generated forms; unlike the data properties, its setter neither validates nor raises
        /// notifications.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Display(Name = "Id Parametro Valor (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public Int32 TemporaryIdParametroValor
        {
            get
            {

                // While the backing field counts as empty per IsNullOrEmpty, each read copies the
                // current IdParametroValor into it; once it no longer counts as empty, later
                // changes to IdParametroValor no longer reach it.
                if (this._TemporaryIdParametroValor.IsNullOrEmpty())
                {
                    this._TemporaryIdParametroValor = this._IdParametroValor;
                }
                return this._TemporaryIdParametroValor;
            }
            set
            {
                if (this._TemporaryIdParametroValor != value)
                {
                    this._TemporaryIdParametroValor = value;
                }
            }
        }
        #endregion

        #region Propriedade: TcsParametro
        /// <summary>
        /// Navigation to the parent parameter, included with this entity by the domain service. It
        /// is associated by IdParametro on both sides, and this entity holds the foreign key.
        /// </summary>
        [XmlIgnore]
        [DataMember(Name = "TcsParametro", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute]
        [SoapIgnore]
        [IncludeAttribute()]
        [Association("FK_TcsParametro_TcsParametroValor", "IdParametro", "IdParametro", IsForeignKey = true)]
        public TcsParametro TcsParametro
        {
            get
            {
                return this._TcsParametro;
            }
            set
            {
                // This is a reference comparison, so only a different object raises the
                // notification. It uses the plain property-changed event rather than the
                // data-member pair, and IdParametro is left unchanged.
                if (!ReferenceEquals(this._TcsParametro, value))
                {
                    this._TcsParametro = value;
                    this.RaisePropertyChanged("TcsParametro");
                }
            }
        }
        #endregion

        #region Métodos da classe: TcsParametroValor
        /// <summary>
        /// Extends the base class's metadata list with this entity's set and its three
        /// property-to-column maps, reusing the entry for TCS0101.TCS_PARAMETRO_VALOR when the base
        /// already supplies one.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData emd;
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            emd = maps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PARAMETRO_VALOR").FirstOrDefault();

            // If the base has no entry, one is created, bound to the TCS_PARAMETRO_VALOR EDM type
            // with CheckExistence off, and added to the list so the maps below land in it.
            if (emd == null)
            {
                emd = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(TCS_PARAMETRO_VALOR),
                    QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_VALOR"
                };
                maps.Add(emd);
            }


            // Each map pairs an entity property (Source) with a column (Target); these three are
            // appended to whatever the entry already holds, without looking for matching ones.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorParametro",
                Target = "VALOR_PARAMETRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_VALOR",
                RelationPropertyName = "TCS_PARAMETRO_VALOR"
            });
            // Key map from IdParametroValor to ID_PARAMETRO_VALOR with IsKey set, matching the
            // [Key] attribute on the property.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdParametroValor",
                Target = "ID_PARAMETRO_VALOR",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_VALOR",
                RelationPropertyName = "TCS_PARAMETRO_VALOR"
            });
            // This foreign key column is described against the parent set TCS0101.TCS_PARAMETRO
            // and the relation TCS_PARAMETRO, even though it sits in the value entity's entry.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdParametro",
                Target = "ID_PARAMETRO",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO",
                RelationPropertyName = "TCS_PARAMETRO"
            });
            return maps;
        }
        #endregion

        #region Metodos: TcsParametroValor
        /// <summary>
        /// Gives a new value its key: the first four bytes of a fresh Guid read as an Int32, with
        /// the sign bit masked off so the key is not negative. For example, bytes that read as -1
        /// give int.MaxValue. Two bytes patterns differing only in the sign bit map to the same
        /// key, and uniqueness against rows already in TCS_PARAMETRO_VALOR is not checked here.
        /// </summary>
        public void OnAfterAdd()
        {
            // Por default a existe uma única PK (int) em TCS_PARAMETRO_VALOR.
            this.IdParametroValor = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Empty hook: nothing happens here before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Propriedades de infra-estrutura
		/// <summary>
		/// Always returns null, and is excluded from both data-contract and XML serialization.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// Each state-rule setter raises PropertyChanged only when the new rule differs by !=, and
        /// never validates.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule IdParametroStateRule
		{
			get { return this._IdParametroStateRule; }
			set
			{
				if (this._IdParametroStateRule != value)
				{
					this._IdParametroStateRule = value;
					this.RaisePropertyChanged("IdParametroStateRule");
				}
			}
		}


        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule IdParametroValorStateRule
		{
			get { return this._IdParametroValorStateRule; }
			set
			{
				if (this._IdParametroValorStateRule != value)
				{
					this._IdParametroValorStateRule = value;
					this.RaisePropertyChanged("IdParametroValorStateRule");
				}
			}
		}


        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ValorParametroStateRule
		{
			get { return this._ValorParametroStateRule; }
			set
			{
				if (this._ValorParametroStateRule != value)
				{
					this._ValorParametroStateRule = value;
					this.RaisePropertyChanged("ValorParametroStateRule");
				}
			}
		}

        #endregion
    }
    
    /// <summary>
    /// One row of TCS_PARAMETRO_GRUPO, identified by an Int16 key; its metadata names
    /// TcsParametroGrupo as its own composition hierarchy and gives it no parent entity.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];" +
					"DisplayName[];" +
					"SizeGridConfigurations[];" +
					"ReplicationKey[];" +
					"CompositionHierarchy[TcsParametroGrupo];" +
					"IsOlap[false];" +
					"IsAggregationView[false];" +
					"ForceAggregationPaging[false];" +
					"HasLocalResultEntityAdapters[false];" +
					"LoadDetailsOnDemand[true];" +
					"TemporaryKeyName[];" +
					"ReadOnly[false];" +
					"SubQueryInfo[];" +
					"EdmEntityName[TCS_PARAMETRO_GRUPO];" +
					"EdmParentEntityName[];" +
					"IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TcsParametroGrupo")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]

    public class TcsParametroGrupo : global::Beltaro.Data.Entity
    {
        #region Campos brutos da classe
        /// <summary>
        /// Because this is a 16-bit key, the random keys from OnAfterAdd fall in the range
        /// 0..32767.
        /// </summary>
        private Int16 _IdGrupoParametro;
        #endregion

        private VisualStateRule _IdGrupoParametroStateRule;
        #region Propriedade: IdGrupoParametro
        /// <summary>
        /// Primary key with precision 6 in its metadata, required and round-tripped with its
        /// original value; its setter uses the same guard, validate, then notify order as the value
        /// entity's setters.
        /// </summary>
        [Display(Name = "Id Grupo Parametro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdGrupoParametro", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[true];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[NumericTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO")]
        public Int16 IdGrupoParametro
        {
            get
            {
                return this._IdGrupoParametro;
            }
            set
            {
                if (this._IdGrupoParametro != value)
                {
                    ValidateProperty("IdGrupoParametro", value);
                    this.RaiseDataMemberChanging("IdGrupoParametro");
                    this._IdGrupoParametro = value;
                    this.RaiseDataMemberChanged("IdGrupoParametro");
                }
            }
        }
        #endregion


        #region Métodos da classe: TcsParametroGrupo
        /// <summary>
        /// Same pattern as TcsParametroValor.CreateMetaDataMaps, but for
        /// TCS0101.TCS_PARAMETRO_GRUPO, with a single key map from IdGrupoParametro to
        /// ID_GRUPO_PARAMETRO.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData emd;
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            emd = maps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PARAMETRO_GRUPO").FirstOrDefault();

            if (emd == null)
            {
                emd = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(TCS_PARAMETRO_GRUPO),
                    QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_GRUPO"
                };
                maps.Add(emd);
            }


            emd.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdGrupoParametro",
                Target = "ID_GRUPO_PARAMETRO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_GRUPO",
                RelationPropertyName = "TCS_PARAMETRO_GRUPO"
            });
            return maps;
        }
        #endregion

        #region Metodos: TcsParametroGrupo
        /// <summary>
        /// Builds the key from the first two bytes of a fresh Guid read as an Int16, masked with
        /// short.MaxValue (0x7FFF) to clear the sign bit; the &amp; yields an int, so a cast back
        /// to short is needed. Bytes reading -1 give 32767, -32768 give 0, and 5 stays 5. Only
        /// 32768 keys are possible, and none is checked against stored rows here.
        /// </summary>
        public void OnAfterAdd()
        {
            // Por default a existe uma única PK (short) em TCS_PARAMETRO_GRUPO.
            this.IdGrupoParametro = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Propriedades de infra-estrutura
		[IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// Same behaviour as the value entity's state-rule properties: kept in memory only, with a
        /// PropertyChanged notification when the rule changes.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdGrupoParametroStateRule
        {
            get { return this._IdGrupoParametroStateRule; }
            set
            {
                if (this._IdGrupoParametroStateRule != value)
                {
                    this._IdGrupoParametroStateRule = value;
                    this.RaisePropertyChanged("IdGrupoParametroStateRule");
                }
            }

        }

        #endregion
    }

}
