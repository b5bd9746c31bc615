/*
 * Represents one row of the PROPRIEDADE table as a read-only publication entity, together with its
 * PropriedadeValida child rows, which share its PropriedadePk. Each scalar property stores a
 * column value, and every change passes through validation and the changing/changed notifications
 * of the Entity base. CreateMetaDataMaps ties those properties to the columns of the EDM entity
 * set. During export, OnSearching narrows the query to rows whose FiltroRep/TabelaRep pair appears
 * in repository entries. During import, OnReplicationImporting rejects rows whose Tabela names no
 * existing user table. FillDetails and AdjustHierarchyForSaving keep the parent-child link
 * consistent when data is loaded and when it is saved.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection.Emit;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Beltaro.Business.Tools;
namespace Beltaro.ETL9002.BO.LjEtlPropriedade
{
    /// <summary>
    /// Declares a non-updatable publication view keyed on PROPRIEDADE.PROPRIEDADE_PK. It sets up a
    /// Propriedade → PropriedadeValida composition whose details load on demand. It also injects a
    /// client-side GetIdentity snippet that turns a null key into an empty string, which matches
    /// what the PropriedadePk getter does on this side.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "PROPRIEDADE.PROPRIEDADE_PK", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
    [InjectClientsideCode("GetIdentity", @"
            if (_propriedadePk == null) _propriedadePk =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Propriedade,Propriedade.PropriedadeValida];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PROPRIEDADE];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "Propriedade")]
    public class Propriedade : Entity
    {
        
        /// <summary>
        /// Replaces PropriedadeValidaList with the children the domain service returns for the
        /// given serialized search, keeping only those whose PropriedadePk equals this entity's
        /// key. Set the key before calling it: an unset key reads as String.Empty, so the
        /// comparison is made against the empty string. A null search argument is passed to the
        /// service as is.
        /// </summary>
        public virtual void FillDetails(LjEtlPropriedadeDomainService context, string serializedEntitySearch = null)
        {
            // ToArray materializes the filtered result once and stores the array, so later reads
            // of the list do not run the service call again.
            PropriedadeValidaList = context.GetPropriedadeValidaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.PropriedadePk == this.PropriedadePk).ToArray();
        }

        /// <summary>
        /// Links PropriedadeValida entries that arrived in the same change set without association
        /// data to this parent, so the save pipeline sees them as its children. It only acts when
        /// this entity has no children yet and at least one unlinked child with the same key
        /// exists, and it returns true only then. Example: entries [0] Propriedade 'A', [1]
        /// PropriedadeValida 'A', [2] PropriedadeValida 'A'. Calling it for entry 0 gives each
        /// child Associations {Propriedade: [0]} and gives the parent {PropriedadeValidaList: [1,
        /// 2]}.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false on every path that leaves the change set untouched.
            var adjusted = false;
            // A child qualifies only when its Propriedade reference is null, both its current and
            // original association maps are null, and its key matches this one. Children that are
            // already linked, by reference or by association indexes, are left alone.
            var childEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is PropriedadeValida &&
                ((PropriedadeValida)e.Entity).Propriedade == null &&
                e.Associations == null &&
                e.OriginalAssociations == null &&
                ((PropriedadeValida)e.Entity).PropriedadePk == this.PropriedadePk ).ToList();
            // Skipped when the list already holds children, so children loaded by FillDetails or
            // sent with their own associations are never overwritten here.
            if (childEntities.Count > 0 && PropriedadeValidaList.Count() == 0)
            {
                // The in-memory child list becomes exactly the qualifying entries, in the order
                // they appear in the change set.
                PropriedadeValidaList = childEntities.Select(e => (PropriedadeValida)e.Entity).ToList();
                // Gathers the change-set positions of the children, which the parent's association
                // map will list.
                List<int> childEntityCSIndexes = new List<int>();
                // Association maps store positions in ChangeSetEntries, not references. The
                // parent's own position is therefore looked up once and written into every child.
                var currentEntityCSIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in childEntities)
                {
                    // The list keeps the same order as childEntities, so the parent's index array
                    // lines up with the child list built above.
                    childEntityCSIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((PropriedadeValida)childEntity.Entity).Propriedade = this;
                    // Creating a new map is safe here because the filter already required
                    // Associations to be null.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // Each child points at exactly one parent: the single index of the entry
                    // passed in.
                    childEntity.Associations.Add("Propriedade", new int[] { currentEntityCSIndex });
                }
                // Marks the change set as modified, so the caller can tell that associations were
                // written.
                adjusted = true;
                // The parent may already carry associations for other relations. An existing map
                // is kept and only the child key is added. Dictionary.Add throws ArgumentException
                // if a PropriedadeValidaList key is already present.
                if (entity.Associations == null)
                {
                        entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("PropriedadeValidaList", childEntityCSIndexes.ToArray());
            }

            // False means nothing was changed: either no unlinked child matched, or children were
            // already present.
            return adjusted;
        }
        #region Propriedades

        /// <summary>
        /// Backing value for DataAtivacao. Null means no activation date is set. The metadata shows
        /// it with the short date format in a date text box at display order 4.
        /// </summary>
        private System.Nullable<DateTime> _DataAtivacao;
        
        /// <summary>
        /// Gets the <see cref="System.Nullable{T}"/> with value of the <see cref="Propriedade"/>'s DataAtivacao
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataAtivacao")]
        [Editable(true)]
        [Display(Name = "Data Ativacao", Description = "", Order = 4, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.DATA_ATIVACAO")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.DATA_ATIVACAO]")]
        public System.Nullable<DateTime> DataAtivacao
        {
            get
            {
                // Returns the stored value without any normalization; null stays null.
                return this._DataAtivacao;
            }
            
            set
            {
                // The lifted != treats two nulls as equal. Assigning the same value, including
                // null over null, therefore skips validation and raises no notifications.
                if (this._DataAtivacao != value)
                {
                    // Validation runs before anything is written or announced, so the field is
                    // only replaced after the check returns.
                    this.ValidateProperty("DataAtivacao", value);
                    // The changing notice goes out while the old value is still stored, and the
                    // changed notice after the new value is in place. Listeners therefore see the
                    // before and after states in that order.
                    this.RaiseDataMemberChanging("DataAtivacao");
                    this._DataAtivacao = value;
                    this.RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }
        
        /// <summary>
        /// Backing value for DataDesativacao, a nullable date shown like DataAtivacao at display
        /// order 5. Nothing in this class compares the two dates.
        /// </summary>
        private System.Nullable<DateTime> _DataDesativacao;
        /// <summary>
        /// Gets the <see cref="System.Nullable{T}"/> with value of the <see cref="Propriedade"/>'s DataDesativacao
        /// </summary>      
        [DataMember(EmitDefaultValue = true, Name = "DataDesativacao")]
        [Editable(true)]
        [Display(Name = "Data Desativacao", Description = "", Order = 5, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.DATA_DESATIVACAO")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.DATA_DESATIVACAO]")]
        public System.Nullable<DateTime> DataDesativacao
        {
            get
            {
                return this._DataDesativacao;
            }
            
            set
            {
                // Follows the same pattern as DataAtivacao: assigning an unchanged value returns
                // early without validation or events.
                if (this._DataDesativacao != value)
                {
                    this.ValidateProperty("DataDesativacao", value);
                    this.RaiseDataMemberChanging("DataDesativacao");
                    this._DataDesativacao = value;
                    this.RaiseDataMemberChanged("DataDesativacao");
                }
            }
        }
        
        /// <summary>
        /// Backing value for DataParaTransferencia, a nullable date at display order 6, mapped to
        /// DATA_PARA_TRANSFERENCIA in CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        /// Gets the <see cref="System.Nullable{T}"/> with value of the <see cref="Propriedade"/>'s DataParaTransferencia
        /// </summary>      
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    // The name strings passed below must stay in step with the property name.
                    // Renaming the property without them leaves validation and notifications
                    // pointing at the old name.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Backing value for DescPropriedade, which its attributes make required and limit to 80
        /// characters. Setting IsRequired on its DataMember makes DataContractSerializer reject
        /// input that lacks this member.
        /// </summary>
        private string _DescPropriedade;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s DescPropriedade
        /// </summary>      
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescPropriedade")]
        [Editable(true)]
        [BeltaroStringLength(80)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Desc Propriedade", Description = "", Order = 7, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.DESC_PROPRIEDADE")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.DESC_PROPRIEDADE]")]
        public string DescPropriedade
        {
            get
            {
                return this._DescPropriedade;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises nothing.
                if (this._DescPropriedade != value)
                {
                    this.ValidateProperty("DescPropriedade", value);
                    this.RaiseDataMemberChanging("DescPropriedade");
                    this._DescPropriedade = value;
                    this.RaiseDataMemberChanged("DescPropriedade");
                }
            }
        }
        
        /// <summary>
        /// Backing value for FaixaFinal, optional and at most 70 characters. Unlike the required
        /// text properties, its DataMember does not set IsRequired.
        /// </summary>
        private string _FaixaFinal;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s FaixaFinal
        /// </summary>      
        [DataMember(Name = "FaixaFinal", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroStringLength(70)]
        [Display(Name = "Faixa Final", Description = "", Order = 8, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.FAIXA_FINAL")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.FAIXA_FINAL]")]
        public string FaixaFinal
        {
            get
            {
                return this._FaixaFinal;
            }
            set
            {
                if (this._FaixaFinal != value)
                {
                    this.ValidateProperty("FaixaFinal", value);
                    this.RaiseDataMemberChanging("FaixaFinal");
                    this._FaixaFinal = value;
                    this.RaiseDataMemberChanged("FaixaFinal");
                }
            }
        }
        
        /// <summary>
        /// Backing value for FiltroDePropriedades, optional and up to 250 characters, the longest
        /// text limit in this entity, shown at display order 11.
        /// </summary>
        private string _FiltroDePropriedades;
        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s FiltroDePropriedades
        /// </summary>      
        [DataMember(EmitDefaultValue = true, Name = "FiltroDePropriedades")]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [Display(Name = "Filtro De Propriedades", Description = "", Order = 11, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.FILTRO_DE_PROPRIEDADES")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.FILTRO_DE_PROPRIEDADES]")]
        public string FiltroDePropriedades
        {
            get
            {
                return this._FiltroDePropriedades;
            }
            set
            {
                if (this._FiltroDePropriedades != value)
                {
                    this.ValidateProperty("FiltroDePropriedades", value);
                    this.RaiseDataMemberChanging("FiltroDePropriedades");
                    this._FiltroDePropriedades = value;
                    this.RaiseDataMemberChanged("FiltroDePropriedades");
                }
            }
        }

        /// <summary>
        /// Backing value for MascaraValor, required text of at most 40 characters.
        /// </summary>
        private string _MascaraValor;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s MascaraValor
        /// </summary>      
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "MascaraValor")]
        [Editable(true)]
        [BeltaroStringLength(40)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Mascara Valor", Description = "", Order = 13, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.MASCARA_VALOR")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.MASCARA_VALOR]")]
        public string MascaraValor
        {
            get
            {
                return this._MascaraValor;
            }
            set
            {
                if (this._MascaraValor != value)
                {
                    this.ValidateProperty("MascaraValor", value);
                    this.RaiseDataMemberChanging("MascaraValor");
                    this._MascaraValor = value;
                    this.RaiseDataMemberChanged("MascaraValor");
                }
            }
        }

        /// <summary>
        /// Backing value for the key PropriedadePk. It may hold null until the getter first runs,
        /// which replaces a null or empty value with String.Empty. The metadata marks it as
        /// automatically sequenced, and it is the only property mapped with IsKey set.
        /// </summary>
        private string _PropriedadePk;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s PropriedadePk
        /// </summary>      
        [Key()]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PropriedadePk")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Propriedade Pk", Description = "", Order = 14, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.PROPRIEDADE_PK")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.PROPRIEDADE_PK]")]
        public string PropriedadePk
        {
            get
            {
                // Normalizes an unset key to String.Empty on read, so the key comparisons in
                // FillDetails and AdjustHierarchyForSaving never get null from this property. This
                // write bypasses the setter and raises no change notifications.
                if (_PropriedadePk.IsNullOrEmpty()) {
                    _PropriedadePk = String.Empty;
                }
                return this._PropriedadePk;
            }
            set
            {
                // After a read has turned null into String.Empty, assigning null again counts as a
                // change and goes through validation and notifications.
                if (this._PropriedadePk != value)
                {
                    this.ValidateProperty("PropriedadePk", value);
                    this.RaiseDataMemberChanging("PropriedadePk");
                    this._PropriedadePk = value;
                    this.RaiseDataMemberChanged("PropriedadePk");
                }
            }
        }
        
        /// <summary>
        /// Backing value for PropriedadeRequerida, a non-nullable bool that defaults to false and
        /// is shown as a check box.
        /// </summary>
        private bool _PropriedadeRequerida;

        /// <summary>
        /// Gets the <see cref="bool"/> with value of the <see cref="Propriedade"/>'s PropriedadeRequerida
        /// </summary>      
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PropriedadeRequerida")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Propriedade Requerida", Description = "", Order = 15, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.PROPRIEDADE_REQUERIDA")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.PROPRIEDADE_REQUERIDA]")]
        public bool PropriedadeRequerida
        {
            get
            {
                return this._PropriedadeRequerida;
            }
            set
            {
                if (this._PropriedadeRequerida != value)
                {
                    this.ValidateProperty("PropriedadeRequerida", value);
                    this.RaiseDataMemberChanging("PropriedadeRequerida");
                    this._PropriedadeRequerida = value;
                    this.RaiseDataMemberChanged("PropriedadeRequerida");
                }
            }
        }
        
        /// <summary>
        /// Backing value for Tabela, a required name of up to 40 characters. OnReplicationImporting
        /// reads this value by name and checks that a user table with this name exists in the
        /// target database.
        /// </summary>
        private string _Tabela;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s Tabela
        /// </summary>      
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Tabela")]
        [Editable(true)]
        [BeltaroStringLength(40)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Tabela", Description = "", Order = 17, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.TABELA")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.TABELA]")]
        public string Tabela
        {
            get
            {
                return this._Tabela;
            }
            set
            {
                if (this._Tabela != value)
                {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }
        
        /// <summary>
        /// Backing value for TipoPropriedade, a required code limited to a single character.
        /// </summary>
        private string _TipoPropriedade;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s TipoPropriedade
        /// </summary>      
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TipoPropriedade")]
        [Editable(true)]
        [BeltaroStringLength(1)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Tipo Propriedade", Description = "", Order = 19, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.TIPO_PROPRIEDADE")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.TIPO_PROPRIEDADE]")]
        public string TipoPropriedade
        {
            get
            {
                return this._TipoPropriedade;
            }
            set
            {
                if (this._TipoPropriedade != value)
                {
                    this.ValidateProperty("TipoPropriedade", value);
                    this.RaiseDataMemberChanging("TipoPropriedade");
                    this._TipoPropriedade = value;
                    this.RaiseDataMemberChanged("TipoPropriedade");
                }
            }
        }
        
        /// <summary>
        /// Backing value for TipoValidacao, also a required single-character code. This class
        /// places no further limit on which characters are accepted.
        /// </summary>
        private string _TipoValidacao;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s TipoValidacao
        /// </summary>      
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TipoValidacao")]
        [Editable(true)]
        [BeltaroStringLength(1)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Tipo Validacao", Description = "", Order = 20, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.TIPO_VALIDACAO")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.TIPO_VALIDACAO]")]
        public string TipoValidacao
        {
            get
            {
                return this._TipoValidacao;
            }
            set
            {
                if (this._TipoValidacao != value)
                {
                    this.ValidateProperty("TipoValidacao", value);
                    this.RaiseDataMemberChanging("TipoValidacao");
                    this._TipoValidacao = value;
                    this.RaiseDataMemberChanged("TipoValidacao");
                }
            }
        }
        
        /// <summary>
        /// Backing value for TituloPropriedade, required, at most 40 characters, at display order
        /// 21.
        /// </summary>
        private string _TituloPropriedade;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s TituloPropriedade
        /// </summary>      
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TituloPropriedade")]
        [Editable(true)]
        [BeltaroStringLength(40)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Titulo Propriedade", Description = "", Order = 21, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE.TITULO_PROPRIEDADE")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.TITULO_PROPRIEDADE]")]
        public string TituloPropriedade
        {
            get
            {
                return this._TituloPropriedade;
            }
            set
            {
                if (this._TituloPropriedade != value)
                {
                    this.ValidateProperty("TituloPropriedade", value);
                    this.RaiseDataMemberChanging("TituloPropriedade");
                    this._TituloPropriedade = value;
                    this.RaiseDataMemberChanged("TituloPropriedade");
                }
            }
        }

        /// <summary>
        /// Backing value for FiltroRep. It is not editable in the metadata and is excluded as a
        /// filter. Its publication key is an expression, not a column: the text PROPRIEDADE=
        /// followed by the key, so a row with key 15 yields PROPRIEDADE=15. OnSearching joins on
        /// this value.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s FiltroRep
        /// </summary>      
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PROPRIEDADE=\" + PROPRIEDADE.PROPRIEDADE_PK")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PROPRIEDADE=' + PROPRIEDADE.PROPRIEDADE_PK]")]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Backing value for TabelaRep, whose publication key is the constant text PROPRIEDADE.
        /// Together with FiltroRep it forms the pair that OnSearching matches against FILTRO and
        /// TABELA of repository entries.
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// Gets the <see cref="string"/> with value of the <see cref="Propriedade"/>'s TabelaRep
        /// </summary>      
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PROPRIEDADE\"")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PROPRIEDADE']")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        
        #region Child navigation properties
        /// <summary>
        /// Child rows linked by PropriedadePk on both sides. The Include and Composition attributes
        /// make the domain-service layer treat them as part of this parent. The list is kept out of
        /// XML and SOAP serialization but stays a data-contract member.
        /// </summary>
        private System.Collections.Generic.IEnumerable<PropriedadeValida> _PropriedadeValidaList;

        /// <summary>
        /// Gets the list with all <see cref="PropriedadeValida"/> associated at given moment
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "PropriedadeValidaList")]
        [Association("FK_Propriedade_PropriedadeValida", "PropriedadePk", "PropriedadePk", IsForeignKey = false)]
        [Include()]
        [Composition()]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        public System.Collections.Generic.IEnumerable<PropriedadeValida> PropriedadeValidaList
        {
            get
            {
                // Replaced on first read with an empty list, so readers such as the Count check in
                // AdjustHierarchyForSaving never get null. This first read raises no notification.
                if ((this._PropriedadeValidaList == null))
                {
                    this._PropriedadeValidaList = new System.Collections.Generic.List<PropriedadeValida>();
                }
                return this._PropriedadeValidaList;
            }
            set
            {
                // Compares references: assigning a new collection with the same items still
                // notifies, while changing the contents of the current collection notifies
                // nothing. It uses the plain property notification instead of the
                // validate/changing/changed sequence of the column properties.
                if ((this._PropriedadeValidaList != value))
                {
                    this._PropriedadeValidaList = value;
                    this.RaisePropertyChanged("PropriedadeValidaList");
                }
            }
        }
        #endregion
        #endregion

        #region Definição de maps

        /// <summary>
        /// Método de preenchimento da lista que realiza o mapeamento entre os dados do domainsevice
        /// e o modelo de persistencia da entidade
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps produced by the base entity and returns that same list, so base
            // entries are kept and only this entity's column maps are added.
            var list = base.CreateMetaDataMaps();

            // Reuses an existing entry for the PROPRIEDADE entity set if the base already created
            // one, so the property maps attach to it instead of to a second entry.
            var entityMeta1 = list.Where(e => e.QualifiedEntitySetName == ("POS9522.PROPRIEDADE")).FirstOrDefault();
            if (entityMeta1 == null)
            {
                // A new entry has CheckExistence turned off and uses the generated PROPRIEDADE EDM
                // type for the set.
                entityMeta1 = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9522.EDM.PROPRIEDADE),
                    QualifiedEntitySetName = ("POS9522.PROPRIEDADE")
                };
                // Added before the property maps. The maps are attached afterwards through the
                // same reference, so they still appear in the returned list.
                list.Add(entityMeta1);
            }

    
            ///PropertysMap for Tabela

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Tabela",
                Target = "TABELA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for FaixaFinal

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "FaixaFinal",
                Target = "FAIXA_FINAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for DataAtivacao

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataAtivacao",
                Target = "DATA_ATIVACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for MascaraValor

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "MascaraValor",
                Target = "MASCARA_VALOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    

    
            ///PropertysMap for PropriedadePk

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "PropriedadePk",
                Target = "PROPRIEDADE_PK",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for TipoValidacao

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "TipoValidacao",
                Target = "TIPO_VALIDACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for DataDesativacao

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataDesativacao",
                Target = "DATA_DESATIVACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for DescPropriedade

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DescPropriedade",
                Target = "DESC_PROPRIEDADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for TipoPropriedade

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "TipoPropriedade",
                Target = "TIPO_PROPRIEDADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for TituloPropriedade

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "TituloPropriedade",
                Target = "TITULO_PROPRIEDADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for PropriedadeRequerida

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "PropriedadeRequerida",
                Target = "PROPRIEDADE_REQUERIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for FiltroDePropriedades

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "FiltroDePropriedades",
                Target = "FILTRO_DE_PROPRIEDADES",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

    
            ///PropertysMap for DataParaTransferencia

    
            entityMeta1.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.PROPRIEDADE",
                RelationPropertyName = "PROPRIEDADE"
            });

            // Each Source names a property of this class and each Target a column. Only
            // PropriedadePk is flagged IsKey and none is flagged IsFK. FiltroRep, TabelaRep and
            // PropriedadeValidaList get no map here, and renaming a property requires changing its
            // Source string too.
            return list;

        }
        #endregion

        /// <summary>
        /// Only forwards to the base implementation; this is the place to add reactions to property
        /// changes of this entity.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        #region Funções de search

        /// <summary>
        /// Receives the export query before it runs and may replace it through the ref parameter.
        /// It looks for a search entry named Exporting. If there is none, or its CARGA value is
        /// true, the query is left unchanged and every row is read. Otherwise the query is
        /// restricted to rows whose FiltroRep/TabelaRep pair appears among repository entries for
        /// the PROPRIEDADE table that were created up to a given moment in a given version. At most
        /// PAGINACAO_TAKE distinct pairs are used.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<Propriedade> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the EDM context from the query's Context property by name. The as cast yields
            // null if the context is of another type. The context is used only in the filtered
            // branch.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9522.EDM.ExtendedPOS9522;

            // FirstOrDefault takes the first Exporting entry and ignores any others; if there is
            // none, search stays null and both branches below are skipped.
            EntitySearch search = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // These defaults apply only when no Exporting entry exists; in that case neither value
            // is read later.
            bool carga = false;
            int paginaTake = 0;

            if ( ! search.IsNullOrEmpty() )
            {
                // Direct casts: the expressions must hold a bool and an int. A value of another
                // type throws InvalidCastException, and unboxing a null into bool or int throws
                // NullReferenceException.
                carga = (bool)search.GetExpressionValue("CARGA", 1);
                paginaTake = (int)search.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Incremental branch: a repository filter is added only when an Exporting entry is
            // present and CARGA is false.
            if (( ! search.IsNullOrEmpty()) && (!carga))
            {
                // Repository entries newer than this timestamp, or from a different version, are
                // left out of the join.
                DateTime dtHrLeituraRepositorio = (DateTime)search.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)search.GetExpressionValue("VERSAO", 1);

                // Inner join on an anonymous (FiltroRep, TabelaRep) pair. Both key selectors use
                // the same member names in the same order, which anonymous-type equality requires.
                // Grouping by FILTRO and TABELA collapses repeated repository entries for one row
                // into a single pair, so one row is not multiplied by repeated entries, and Take
                // pages the export. The result selector keeps only the Propriedade side. Example:
                // entries PROPRIEDADE=3 twice and PROPRIEDADE=8 once, with PAGINACAO_TAKE 1, leave
                // one pair, so at most one entity is returned.
                searchDefinition = searchDefinition
                 .Join(
                   context.LJ_ETL_REPOSITORIO
                    .Where(entityA0 =>
                        (entityA0.TABELA == "PROPRIEDADE")
                        && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)
                        && (entityA0.VERSAO == versao)
                        )
                        .OrderBy(entityA0 => entityA0.ID)
                        .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                        .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                        .Take(paginaTake),
                  entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                  entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                  (entity0, entity1) => entity0
                  );

             }
        }
        #endregion

        /// <summary>
        /// Metodo de substituicao da propriedade Replication chamado no metodo PrepareImportingToPublish para os casos de comportamento especial para importação
        /// </summary>
        /// <param name="context">Contexto da base de publicação</param>
        /// <param name="entity">Entidade original com o mapeamento principal do repositorio</param>
        /// <param name="valResult">Parametro para ignorar a inclusão no ETL</param>
        /// <param name="review">
        /// Review desconsiderado, mas caso a pessoa queira colocar uma mensagem com o motivo no LJ_ETL_EXCLUSAO poderá
        /// alterar o conteúdo dele para que essa mensagem seja incluida nele
        /// </param>
        /// <returns>Entidade com os dados preenchidos</returns>
        public Beltaro.Data.Entity OnReplicationImporting(Beltaro.POS9522.EDM.ExtendedPOS9522 context, Beltaro.Data.Entity entity, out bool valResult, out string review)
        {
            // Starts by accepting the row with an empty review; only the table check below can
            // turn it into a rejection.
            valResult = true;
            review = string.Empty;
            // Reads Tabela by name from the incoming entity, which need not be a Propriedade
            // instance. A value that is not a string becomes null through the as cast.
            string nomeTabela = entity.GetPropertyValue("Tabela") as string;

            // Looks the name up in SYSOBJECTS, limited to TYPE 'U' (user tables). The name is
            // passed as a SQL parameter, not spliced into the text, so it is sent as data.
            // Example: a Tabela value X with no user table named X returns an empty list.
            List<string> tabelas = context.ExecuteStoreQuery<string>("SELECT NAME FROM SYSOBJECTS WHERE TYPE = 'U' AND NAME = @Tabela ORDER BY NAME",
                 new SqlParameter { ParameterName = "@Tabela", Value = nomeTabela }).ToList();

            // No matching user table flags the row as not to be included. The entity itself is
            // still returned unchanged.
            if (tabelas.Count == 0)
            {
                valResult = false;
            }

            // Always returns the same entity instance; this method only decides valResult and
            // leaves review empty.
            return entity;
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        #region Visualization States
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Visual state rule for the DataAtivacao editor. Like the other rule properties, it is
        /// kept out of both data-contract and XML serialization, so it exists only on the in-memory
        /// instance and starts as null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataAtivacaoStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataAtivacaoStateRule
        {
            get
            {
                return this._DataAtivacaoStateRule;
            }
            set
            {
                // Uses the same reference-change check as the data properties, but notifies
                // through RaisePropertyChanged only, with no validation and no changing/changed
                // pair.
                if (_DataAtivacaoStateRule != value)
                {
                    _DataAtivacaoStateRule = value;
                    RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the DataDesativacao editor. It is independent of the DataAtivacao rule, and
        /// setting one does not touch the other.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataDesativacaoStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataDesativacaoStateRule
        {
            get
            {
                return this._DataDesativacaoStateRule;
            }
            set
            {
                if (_DataDesativacaoStateRule != value)
                {
                    _DataDesativacaoStateRule = value;
                    RaisePropertyChanged("DataDesativacaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DescPropriedade. Assigning a rule does not alter the field's required or length
        /// attributes.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescPropriedadeStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescPropriedadeStateRule
        {
            get
            {
                return this._DescPropriedadeStateRule;
            }
            set
            {
                if (_DescPropriedadeStateRule != value)
                {
                    _DescPropriedadeStateRule = value;
                    RaisePropertyChanged("DescPropriedadeStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _FaixaFinalStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FaixaFinalStateRule
        {
            get
            {
                return this._FaixaFinalStateRule;
            }
            set
            {
                if (_FaixaFinalStateRule != value)
                {
                    _FaixaFinalStateRule = value;
                    RaisePropertyChanged("FaixaFinalStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _FiltroDePropriedadesStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroDePropriedadesStateRule
        {
            get
            {
                return this._FiltroDePropriedadesStateRule;
            }
            set
            {
                if (_FiltroDePropriedadesStateRule != value)
                {
                    _FiltroDePropriedadesStateRule = value;
                    RaisePropertyChanged("FiltroDePropriedadesStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _MascaraValorStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule MascaraValorStateRule
        {
            get
            {
                return this._MascaraValorStateRule;
            }
            set
            {
                if (_MascaraValorStateRule != value)
                {
                    _MascaraValorStateRule = value;
                    RaisePropertyChanged("MascaraValorStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key's editor. Setting it has no effect on the key value or on how the key
        /// is validated.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PropriedadePkStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PropriedadePkStateRule
        {
            get
            {
                return this._PropriedadePkStateRule;
            }
            set
            {
                if (_PropriedadePkStateRule != value)
                {
                    _PropriedadePkStateRule = value;
                    RaisePropertyChanged("PropriedadePkStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PropriedadeRequeridaStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PropriedadeRequeridaStateRule
        {
            get
            {
                return this._PropriedadeRequeridaStateRule;
            }
            set
            {
                if (_PropriedadeRequeridaStateRule != value)
                {
                    _PropriedadeRequeridaStateRule = value;
                    RaisePropertyChanged("PropriedadeRequeridaStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _TabelaStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaStateRule
        {
            get
            {
                return this._TabelaStateRule;
            }
            set
            {
                if (_TabelaStateRule != value)
                {
                    _TabelaStateRule = value;
                    RaisePropertyChanged("TabelaStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _TipoPropriedadeStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TipoPropriedadeStateRule
        {
            get
            {
                return this._TipoPropriedadeStateRule;
            }
            set
            {
                if (_TipoPropriedadeStateRule != value)
                {
                    _TipoPropriedadeStateRule = value;
                    RaisePropertyChanged("TipoPropriedadeStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _TipoValidacaoStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TipoValidacaoStateRule
        {
            get
            {
                return this._TipoValidacaoStateRule;
            }
            set
            {
                if (_TipoValidacaoStateRule != value)
                {
                    _TipoValidacaoStateRule = value;
                    RaisePropertyChanged("TipoValidacaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _TituloPropriedadeStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TituloPropriedadeStateRule
        {
            get
            {
                return this._TituloPropriedadeStateRule;
            }
            set
            {
                if (_TituloPropriedadeStateRule != value)
                {
                    _TituloPropriedadeStateRule = value;
                    RaisePropertyChanged("TituloPropriedadeStateRule");
                }
            }
        }

        /// <summary>
        /// FiltroRep and TabelaRep also get rules, even though their metadata marks them as not
        /// editable.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the per-column rules for the child rows: one instance per parent, created on first
        /// read.
        /// </summary>
        private PropriedadeValidaVisualStateRule _PropriedadeValidaListStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public PropriedadeValidaVisualStateRule PropriedadeValidaListStateRule
        {
            get
            {
                // Created lazily and exposed without a setter, so every caller gets the same
                // instance and a PropertyChanged subscription on it is never lost through
                // replacement.
                if ((this._PropriedadeValidaListStateRule == null))
                {
                    this._PropriedadeValidaListStateRule = new PropriedadeValidaVisualStateRule();
                }
                return this._PropriedadeValidaListStateRule;
            }
        }

        #endregion

        #region Child VisualStateRules

        /// <summary>
        /// Groups visual state rules for the PropriedadeValida columns shown under this parent:
        /// All, plus one rule per child column. It raises its own PropertyChanged because it does
        /// not derive from Entity.
        /// </summary>
        public class PropriedadeValidaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Occurs when the propertychanges
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // With no subscribers, raising a notification does nothing.
                if ((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, e);
                }
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                // Wraps the name in event args and goes through the virtual OnPropertyChanged, so
                // a derived class can intercept every notification.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        

            /// <summary>
            /// Setting All does not change the per-column rules below; each rule is stored and
            /// notified on its own.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;

            [IgnoreDataMember]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataAtivacao;

            [IgnoreDataMember]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule DataAtivacao
            {
                get
                {
                    return this._DataAtivacao;
                }
                set
                {
                    if (_DataAtivacao != value)
                    {
                        _DataAtivacao = value;
                        RaisePropertyChanged("DataAtivacao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataDesativacao;

            [IgnoreDataMember]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule DataDesativacao
            {
                get
                {
                    return this._DataDesativacao;
                }
                set
                {
                    if (_DataDesativacao != value)
                    {
                        _DataDesativacao = value;
                        RaisePropertyChanged("DataDesativacao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;

            [IgnoreDataMember]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's PropriedadePk column. It is stored separately from the parent's
            /// PropriedadePkStateRule, and the two never affect each other.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _PropriedadePk;

            [IgnoreDataMember]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule PropriedadePk
            {
                get
                {
                    return this._PropriedadePk;
                }
                set
                {
                    if (_PropriedadePk != value)
                    {
                        _PropriedadePk = value;
                        RaisePropertyChanged("PropriedadePk");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _ValorPropriedade;

            [IgnoreDataMember]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ValorPropriedade
            {
                get
                {
                    return this._ValorPropriedade;
                }
                set
                {
                    // Same reference check as the other rules: assigning the rule already stored
                    // raises nothing.
                    if (_ValorPropriedade != value)
                    {
                        _ValorPropriedade = value;
                        RaisePropertyChanged("ValorPropriedade");
                    }
                }
            }

        }
        #endregion
    }
}
