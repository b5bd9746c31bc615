/*
 * Describes a summary row over MID_NOTA_NFE: one instance per emissor and its matriz, with row
 * counts by status and authorization type, plus the lookup, add and mapping methods around it.
 * OnSearchingReplacement is the read path. It filters MID_NOTA_NFE, counts rows in the database by
 * emissor, matriz, status and authorization type, then folds those counts in memory into one
 * MidNotaNfe per emissor and matriz with the Total fields set. Each data property setter
 * validates, raises a changing notification, stores, and raises a changed notification, while the
 * StateRule properties only store and raise PropertyChanged. The lookups are chained: picking an
 * emissor copies its IdCadastroMatrizFk, which then filters the matriz lookup, and a set
 * IdCadastroMatriz narrows the emissor lookup.
 */
using Beltaro.Tools;
using BeltaroTools = Beltaro.Tools;
using System;
using System.Linq;

namespace Beltaro.MID6601.BO.MidConsultaResumidaNfeDS {
    /// <summary>
    /// FunctionalPoint lists MID_NOTA_NFE keyed by IdNota together with MID_CADASTRO and
    /// TBC_GRUPO_ECONOMICO, the same three entity sets that CreateMetaDataMaps maps, and names
    /// IdNota as the temporary key that TemporaryIdNota exposes. BeltaroPublicationView declares
    /// MID_NOTA_NFE.ID_NOTA as primary key with IsUpdatable false. The DataContract has IsReference
    /// false, so instances are written as plain values rather than with object references.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_NFE:IdNota|MID_CADASTRO:IdCadastro|TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[MID_NOTA_NFE];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="MID_NOTA_NFE.ID_NOTA", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidNotaNfe")]
    public class MidNotaNfe: Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the data properties. Each public setter writes its field only after
        /// an inequality check and ValidateProperty. Strings start null, and ints and bytes start
        /// at 0.
        /// </summary>
        private string _CnpjCpf;
        private string _CnpjCpfMatriz;
        private string _CodigoPfj;
        private string _CodigoPfjMatriz;
        private string _DescGrupoEconomico;
        /// <summary>
        /// Holds the emissor id. Summary rows take it from ID_CADASTRO_EMISSOR_FK, and
        /// CreateMetaDataMaps maps it as a foreign key into MID_CADASTRO.
        /// </summary>
        private int _IdCadastro;
        /// <summary>
        /// Non-nullable, so it starts at 0, and summary rows fill it from the nullable grouping key
        /// through .Value.
        /// </summary>
        private int _IdCadastroMatriz;
        /// <summary>
        /// The only nullable field. OnLookUpedLookUpCadastroEmissor writes it from the chosen
        /// emissor, and BeforeGetLookUpMidCadastroEmissorMatrizQuery reads it.
        /// </summary>
        private System.Nullable<int> _IdCadastroMatrizFk;
        private int _IdGpecon;
        /// <summary>
        /// Entity key. OnAfterAdd fills it with a random non-negative int, and TemporaryIdNota
        /// copies it on first read.
        /// </summary>
        private int _IdNota;
        /// <summary>
        /// Status and authorization type stay raw bytes. OnSearchingReplacement compares them with
        /// byte.Parse of values from dmvLxStatusNota and dmvLxTipoAutorizacao, so those domain
        /// values must parse as bytes or the parse throws.
        /// </summary>
        private byte _LxStatusNota;
        private byte _LxTipoAutorizacao;
        /// <summary>
        /// Stays DateTime.MinValue on summary rows, because OnSearchingReplacement groups
        /// individual rows away and never assigns it.
        /// </summary>
        private System.DateTime _NfEmissao;
        private string _NomeFantasiaApelido;
        private string _NomeFantasiaMatriz;
        /// <summary>
        /// In the shown code, Total and the six counters after it are written only by
        /// OnSearchingReplacement and have no column map. They carry meaning only on rows that
        /// method builds; elsewhere they read 0.
        /// </summary>
        private int _Total;
        private int _TotalAutorizadas;
        private int _TotalDenegadas;
        private int _TotalRejeitadas;
        private int _TotalTipoContingencia;
        private int _TotalTipoInutilizacao;
        private int _TotalTipoNormal;
        /// <summary>
        /// Cnpj Cpf
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CnpjCpf", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Cnpj/ Cpf", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CnpjCpf#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF")]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            // Setter sequence shared by every data property in this class: return when unchanged,
            // then ValidateProperty, RaiseDataMemberChanging, store, and RaiseDataMemberChanged.
            // Each call passes the property name as a literal, so renaming a property means
            // updating all three strings.
            set
            {
                // String != is value equality, so assigning an equal string, or null over null,
                // returns at once with no validation and no events.
                if ((this._CnpjCpf != value))
                {
                    // Validation runs before either notification and before the field changes, so
                    // ValidateProperty sees the proposed value while the old one is still stored.
                    this.ValidateProperty("CnpjCpf", value);
                    // Changing precedes the store and Changed follows it. A Changing handler
                    // therefore still reads the old CnpjCpf from the getter, and a Changed handler
                    // reads the new one.
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        /// <summary>
        /// Cnpj/Cpf Matriz
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CnpjCpfMatriz", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Cnpj/Cpf Matriz", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.CNPJ_CPF]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CnpjCpfMatriz#false#::LookUpMidCadastroEmissorMatriz##false#false##MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.CNPJ_CPF")]
        public string CnpjCpfMatriz
        {
            get
            {
                return this._CnpjCpfMatriz;
            }
            // Summary rows take this from the matriz's own CADASTRO record through
            // CADASTRO_EMISSOR.CADASTRO_MATRIZ. It has no entry in CreateMetaDataMaps, so in the
            // shown code only OnSearchingReplacement fills it.
            set
            {
                if ((this._CnpjCpfMatriz != value))
                {
                    this.ValidateProperty("CnpjCpfMatriz", value);
                    this.RaiseDataMemberChanging("CnpjCpfMatriz");
                    this._CnpjCpfMatriz = value;
                    this.RaiseDataMemberChanged("CnpjCpfMatriz");
                }
            }
        }
        /// <summary>
        /// Código Emissor
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Código Emissor", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoPfj#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ")]
        public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }
            // Filled from the emissor's CADASTRO.CODIGO_PFJ on summary rows. It is one of the
            // seven fields of the in-memory grouping key, so differing codes under the same
            // emissor id would yield separate summary rows.
            set
            {
                if ((this._CodigoPfj != value))
                {
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }
        /// <summary>
        /// Código Emissor Matriz
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoPfjMatriz", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Código Emissor Matriz", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.CODIGO_PFJ]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoPfjMatriz#false#::LookUpMidCadastroEmissorMatriz##false#false##MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.CODIGO_PFJ")]
        public string CodigoPfjMatriz
        {
            get
            {
                return this._CodigoPfjMatriz;
            }
            // OnSearchingReplacement does not assign it and CreateMetaDataMaps does not map it, so
            // summary rows leave it null. Its publication attribute names the
            // LookUpMidCadastroEmissorMatriz lookup for it.
            set
            {
                if ((this._CodigoPfjMatriz != value))
                {
                    this.ValidateProperty("CodigoPfjMatriz", value);
                    this.RaiseDataMemberChanging("CodigoPfjMatriz");
                    this._CodigoPfjMatriz = value;
                    this.RaiseDataMemberChanged("CodigoPfjMatriz");
                }
            }
        }
        /// <summary>
        /// Desc Grupo Economico
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Desc Grupo Economico", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(60)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFE.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            // Its attributes declare a 60-character limit and a TBC_GRUPO_ECONOMICO lookup.
            // OnSearchingReplacement does not assign it, so summary rows keep null here.
            set
            {
                if ((this._DescGrupoEconomico != value))
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        /// <summary>
        /// Id. Emissor
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id. Emissor", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO")]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            // Written on summary rows from the ID_CADASTRO_EMISSOR_FK grouping key. When it
            // reports a value, BeforeGetLookUpMidCadastroEmissorMatrizQuery adds its matriz
            // filter.
            set
            {
                if ((this._IdCadastro != value))
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
        /// <summary>
        /// Emissor Matriz
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdCadastroMatriz", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Emissor Matriz", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.ID_CADASTRO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCadastroMatriz#true#::LookUpMidCadastroEmissorMatriz##false#false##MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.ID_CADASTRO")]
        public int IdCadastroMatriz
        {
            get
            {
                return this._IdCadastroMatriz;
            }
            // BeforeGetLookUpCadastroEmissorQuery turns a set value into an IdCadastroMatrizFk
            // filter on the emissor lookup, and NomeFantasiaMatriz names this property as its
            // connected field. Assigning 0 over the default 0 raises nothing, because of the
            // equality guard.
            set
            {
                if ((this._IdCadastroMatriz != value))
                {
                    this.ValidateProperty("IdCadastroMatriz", value);
                    this.RaiseDataMemberChanging("IdCadastroMatriz");
                    this._IdCadastroMatriz = value;
                    this.RaiseDataMemberChanged("IdCadastroMatriz");
                }
            }
        }
        /// <summary>
        /// Id Cadastro Matriz Fk
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdCadastroMatrizFk", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Cadastro Matriz Fk", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO_MATRIZ_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Int32>#IdCadastroMatrizFk#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO_MATRIZ_FK")]
        public System.Nullable<int> IdCadastroMatrizFk
        {
            get
            {
                return this._IdCadastroMatrizFk;
            }
            // Nullable<int> != is lifted: 5 against null is unequal and goes through validation
            // and events, while null against null is equal and returns at once.
            // OnLookUpedLookUpCadastroEmissor assigns it through this setter.
            set
            {
                if ((this._IdCadastroMatrizFk != value))
                {
                    this.ValidateProperty("IdCadastroMatrizFk", value);
                    this.RaiseDataMemberChanging("IdCadastroMatrizFk");
                    this._IdCadastroMatrizFk = value;
                    this.RaiseDataMemberChanged("IdCadastroMatrizFk");
                }
            }
        }
        /// <summary>
        /// Id Gpecon
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFE.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            // CreateMetaDataMaps maps it as a foreign key into TBC_GRUPO_ECONOMICO through the
            // relation of the same name. OnSearchingReplacement does not set it, so summary rows
            // read 0.
            set
            {
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        /// <summary>
        /// Id Nota
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Nota", Description="", Order=15, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.ID_NOTA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFE.ID_NOTA")]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            // OnAfterAdd assigns a fresh random value through this setter, so each OnAfterAdd call
            // normally raises the IdNota changing and changed notifications. Once TemporaryIdNota
            // has copied a non-empty value, it no longer follows changes made here.
            set
            {
                if ((this._IdNota != value))
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
        /// <summary>
        /// Lx Status Nota
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxStatusNota", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Lx Status Nota", Description="", Order=18, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_STATUS_NOTA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFE.LX_STATUS_NOTA")]
        public byte LxStatusNota
        {
            get
            {
                return this._LxStatusNota;
            }
            // OnSearchingReplacement groups by this column in the database, then adds each count
            // into TotalAutorizadas, TotalDenegadas, TotalRejeitadas or TotalTipoInutilizacao by
            // comparing it with the dmvLxStatusNota values. A status matching none of them counts
            // only toward Total. Summary rows leave this property itself at 0.
            set
            {
                if ((this._LxStatusNota != value))
                {
                    this.ValidateProperty("LxStatusNota", value);
                    this.RaiseDataMemberChanging("LxStatusNota");
                    this._LxStatusNota = value;
                    this.RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }
        /// <summary>
        /// Lx Tipo Autorizacao
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoAutorizacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Lx Tipo Autorizacao", Description="", Order=19, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_TIPO_AUTORIZACAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFE.LX_TIPO_AUTORIZACAO")]
        public byte LxTipoAutorizacao
        {
            get
            {
                return this._LxTipoAutorizacao;
            }
            // In OnSearchingReplacement it matters only together with an AUTORIZADO status.
            // CONTINGENCIA feeds TotalTipoContingencia, and NORMAL_SINCRONO or NORMAL_ASSINCRONO
            // feed TotalTipoNormal. An authorized row with any other type counts in
            // TotalAutorizadas but in neither split. Summary rows leave it at 0.
            set
            {
                if ((this._LxTipoAutorizacao != value))
                {
                    this.ValidateProperty("LxTipoAutorizacao", value);
                    this.RaiseDataMemberChanging("LxTipoAutorizacao");
                    this._LxTipoAutorizacao = value;
                    this.RaiseDataMemberChanged("LxTipoAutorizacao");
                }
            }
        }
        /// <summary>
        /// Nf Emissao
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NfEmissao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Nf Emissao", Description="", Order=21, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFE.NF_EMISSAO")]
        public System.DateTime NfEmissao
        {
            get
            {
                return this._NfEmissao;
            }
            // DateTime != compares ticks and ignores Kind. Assigning a value with the same tick
            // count but a different Kind therefore counts as unchanged and raises nothing.
            set
            {
                if ((this._NfEmissao != value))
                {
                    this.ValidateProperty("NfEmissao", value);
                    this.RaiseDataMemberChanging("NfEmissao");
                    this._NfEmissao = value;
                    this.RaiseDataMemberChanged("NfEmissao");
                }
            }
        }
        /// <summary>
        /// Nome Fantasia
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Nome Fantasia", Description="", Order=20, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeFantasiaApelido#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            // Filled from the emissor's CADASTRO.NOME_FANTASIA_APELIDO on summary rows. The
            // attribute limit is 40 characters.
            set
            {
                if ((this._NomeFantasiaApelido != value))
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        /// <summary>
        /// Nome Fantasia Matriz
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NomeFantasiaMatriz", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Nome Fantasia Matriz", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdCadastroMatriz];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeFantasiaMatriz#false#::LookUpMidCadastroEmissorMatriz##false#false##MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaResumidaNfeDS#IQueryable", EdmKey="MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaMatriz
        {
            get
            {
                return this._NomeFantasiaMatriz;
            }
            // Summary rows take it from NOME_FANTASIA_APELIDO of the matriz's CADASTRO, the same
            // column as NomeFantasiaApelido but reached through CADASTRO_MATRIZ. Its
            // FunctionalPoint ties it to IdCadastroMatriz as the connected field.
            set
            {
                if ((this._NomeFantasiaMatriz != value))
                {
                    this.ValidateProperty("NomeFantasiaMatriz", value);
                    this.RaiseDataMemberChanging("NomeFantasiaMatriz");
                    this._NomeFantasiaMatriz = value;
                    this.RaiseDataMemberChanged("NomeFantasiaMatriz");
                }
            }
        }
        /// <summary>
        /// Total de Notas
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Total", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Total de Notas", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int Total
        {
            get
            {
                return this._Total;
            }
            // Sum of every grouped count for one emissor and matriz, whatever the status or type.
            // With counts 5, 2 and 1 over three status/type pairs, it is 8.
            set
            {
                if ((this._Total != value))
                {
                    this.ValidateProperty("Total", value);
                    this.RaiseDataMemberChanging("Total");
                    this._Total = value;
                    this.RaiseDataMemberChanged("Total");
                }
            }
        }
        /// <summary>
        /// Total de Notas Autorizadas
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TotalAutorizadas", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Total de Notas Autorizadas", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int TotalAutorizadas
        {
            get
            {
                return this._TotalAutorizadas;
            }
            // Counts rows whose status equals dmvLxStatusNota.AUTORIZADO regardless of type. It
            // therefore includes TotalTipoContingencia, TotalTipoNormal and any authorized row
            // with another type.
            set
            {
                if ((this._TotalAutorizadas != value))
                {
                    this.ValidateProperty("TotalAutorizadas", value);
                    this.RaiseDataMemberChanging("TotalAutorizadas");
                    this._TotalAutorizadas = value;
                    this.RaiseDataMemberChanged("TotalAutorizadas");
                }
            }
        }
        /// <summary>
        /// Total de Notas Denegadas
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TotalDenegadas", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Total de Notas Denegadas", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int TotalDenegadas
        {
            get
            {
                return this._TotalDenegadas;
            }
            // Counts rows whose status equals dmvLxStatusNota.DENEGADO. It is 0 when the emissor
            // has none, since Sum over an empty sequence is 0.
            set
            {
                if ((this._TotalDenegadas != value))
                {
                    this.ValidateProperty("TotalDenegadas", value);
                    this.RaiseDataMemberChanging("TotalDenegadas");
                    this._TotalDenegadas = value;
                    this.RaiseDataMemberChanged("TotalDenegadas");
                }
            }
        }
        /// <summary>
        /// Total de Notas Rejeitadas
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TotalRejeitadas", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Total de Notas Rejeitadas", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int TotalRejeitadas
        {
            get
            {
                return this._TotalRejeitadas;
            }
            // Counts rows whose status equals dmvLxStatusNota.REJEITADO; authorization type is not
            // consulted.
            set
            {
                if ((this._TotalRejeitadas != value))
                {
                    this.ValidateProperty("TotalRejeitadas", value);
                    this.RaiseDataMemberChanging("TotalRejeitadas");
                    this._TotalRejeitadas = value;
                    this.RaiseDataMemberChanged("TotalRejeitadas");
                }
            }
        }
        /// <summary>
        /// Notas Autorizadas - Contingência DPEC
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TotalTipoContingencia", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Notas Autorizadas - Contingência DPEC", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int TotalTipoContingencia
        {
            get
            {
                return this._TotalTipoContingencia;
            }
            // Counts rows that are both AUTORIZADO and of type CONTINGENCIA. Both are sums of
            // non-negative counts over a subset, so it never exceeds TotalAutorizadas.
            set
            {
                if ((this._TotalTipoContingencia != value))
                {
                    this.ValidateProperty("TotalTipoContingencia", value);
                    this.RaiseDataMemberChanging("TotalTipoContingencia");
                    this._TotalTipoContingencia = value;
                    this.RaiseDataMemberChanged("TotalTipoContingencia");
                }
            }
        }
        /// <summary>
        /// Total de Notas Inutilizadas
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TotalTipoInutilizacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Total de Notas Inutilizadas", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int TotalTipoInutilizacao
        {
            get
            {
                return this._TotalTipoInutilizacao;
            }
            // Counts rows whose status equals dmvLxStatusNota.INUTILIZADO. Like the other status
            // totals, it ignores authorization type.
            set
            {
                if ((this._TotalTipoInutilizacao != value))
                {
                    this.ValidateProperty("TotalTipoInutilizacao", value);
                    this.RaiseDataMemberChanging("TotalTipoInutilizacao");
                    this._TotalTipoInutilizacao = value;
                    this.RaiseDataMemberChanged("TotalTipoInutilizacao");
                }
            }
        }
        /// <summary>
        /// Notas Autorizadas - Normal
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TotalTipoNormal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Notas Autorizadas - Normal", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int TotalTipoNormal
        {
            get
            {
                return this._TotalTipoNormal;
            }
            // Counts AUTORIZADO rows whose type is NORMAL_SINCRONO or NORMAL_ASSINCRONO. An
            // authorized row of any third type lands in neither this nor TotalTipoContingencia.
            set
            {
                if ((this._TotalTipoNormal != value))
                {
                    this.ValidateProperty("TotalTipoNormal", value);
                    this.RaiseDataMemberChanging("TotalTipoNormal");
                    this._TotalTipoNormal = value;
                    this.RaiseDataMemberChanged("TotalTipoNormal");
                }
            }
        }
        /// <summary>
        /// Holds the temporary key. Its property is serialized under the data-member name
        /// EntityKeyLocalRelation and kept out of generated fields by AutoGenerateField false.
        /// </summary>
        private int _TemporaryIdNota;
        /// <summary>
        /// Id Nota (Tmp)
        /// Temporary Key
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota (Tmp)", Description="Temporary Key", Order=15, AutoGenerateField=false, GroupName="")]
        public int TemporaryIdNota
        {
            get
            {
                // Lazy fill: while the IsNullOrEmpty extension reports the field as empty, each
                // read copies _IdNota into it. Once a non-empty value is stored, later changes to
                // IdNota no longer reach this property.
                if (_TemporaryIdNota.IsNullOrEmpty())
                    _TemporaryIdNota = _IdNota;
                return _TemporaryIdNota;
            }
            // Unlike the data properties, this setter neither validates nor raises any
            // notification, so listeners are not told when the temporary key changes.
            set
            {
                if ((this._TemporaryIdNota != value))
                {
                    this._TemporaryIdNota = value;
                }
            }
        }
        /// <summary>
        /// One VisualStateRule per data property, null until assigned. Their public properties
        /// carry XmlIgnore and IgnoreDataMember, so XML and data-contract serialization leave them
        /// out.
        /// </summary>
        private BeltaroTools.VisualStateRule _CnpjCpfStateRule;
        private BeltaroTools.VisualStateRule _CnpjCpfMatrizStateRule;
        private BeltaroTools.VisualStateRule _CodigoPfjStateRule;
        private BeltaroTools.VisualStateRule _CodigoPfjMatrizStateRule;
        private BeltaroTools.VisualStateRule _DescGrupoEconomicoStateRule;
        private BeltaroTools.VisualStateRule _IdCadastroStateRule;
        private BeltaroTools.VisualStateRule _IdCadastroMatrizStateRule;
        private BeltaroTools.VisualStateRule _IdCadastroMatrizFkStateRule;
        private BeltaroTools.VisualStateRule _IdGpeconStateRule;
        private BeltaroTools.VisualStateRule _IdNotaStateRule;
        private BeltaroTools.VisualStateRule _LxStatusNotaStateRule;
        private BeltaroTools.VisualStateRule _LxTipoAutorizacaoStateRule;
        private BeltaroTools.VisualStateRule _NfEmissaoStateRule;
        private BeltaroTools.VisualStateRule _NomeFantasiaApelidoStateRule;
        private BeltaroTools.VisualStateRule _NomeFantasiaMatrizStateRule;
        private BeltaroTools.VisualStateRule _TotalStateRule;
        private BeltaroTools.VisualStateRule _TotalAutorizadasStateRule;
        private BeltaroTools.VisualStateRule _TotalDenegadasStateRule;
        private BeltaroTools.VisualStateRule _TotalRejeitadasStateRule;
        private BeltaroTools.VisualStateRule _TotalTipoContingenciaStateRule;
        private BeltaroTools.VisualStateRule _TotalTipoInutilizacaoStateRule;
        private BeltaroTools.VisualStateRule _TotalTipoNormalStateRule;
        /// <summary>
        /// Extends the base list of entity maps with the MID_NOTA_NFE entry. It reuses an entry for
        /// MID6601.MID_NOTA_NFE if the base list already has one; otherwise it creates and appends
        /// one. It then adds six property maps to that entry and returns the whole list.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData _entityMap = null;
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> _entityMapList = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when no entry has this QualifiedEntitySetName, which is
            // the case the next block handles. If several entries matched, only the first would
            // receive the property maps.
            _entityMap = (
                        from e in _entityMapList
                        where (e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFE")
                        select e).FirstOrDefault();
            if ((_entityMap == null))
            {
                _entityMap = new Beltaro.Data.EdmEntityMetaData();
                // A newly created entry gets CheckExistence false and is typed as the EDM class
                // MID_NOTA_NFE under the same set name searched for above.
                _entityMap.CheckExistence = false;
                _entityMap.EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE);
                _entityMap.QualifiedEntitySetName = "MID6601.MID_NOTA_NFE";
                _entityMapList.Add(_entityMap);
            }
            #region PropertiesMap
            // IdNota is the only map with IsKey true, matching the KeyAttribute on the property;
            // its target column is ID_NOTA.
            _entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="IdNota",Target="ID_NOTA",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE",RelationPropertyName="MID_NOTA_NFE"});
            // NfEmissao, LxStatusNota and LxTipoAutorizacao are plain columns of MID_NOTA_NFE,
            // with neither key nor foreign-key flags.
            _entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="NfEmissao",Target="NF_EMISSAO",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE",RelationPropertyName="MID_NOTA_NFE"});
            _entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="LxStatusNota",Target="LX_STATUS_NOTA",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE",RelationPropertyName="MID_NOTA_NFE"});
            _entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="LxTipoAutorizacao",Target="LX_TIPO_AUTORIZACAO",IsKey=false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE",RelationPropertyName="MID_NOTA_NFE"});
            // The two foreign keys name other entity sets. IdCadastro goes through the
            // CADASTRO_EMISSOR relation into MID_CADASTRO, and IdGpecon into TBC_GRUPO_ECONOMICO.
            // Both maps still land in the MID_NOTA_NFE entry, since that is the only entry
            // touched.
            _entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="IdCadastro",Target="ID_CADASTRO",TargetKeyName="",IsKey=false,IsFK=true,QualifiedEntitySetName="MID6601.MID_CADASTRO",RelationPropertyName="CADASTRO_EMISSOR"});
            _entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="IdGpecon",Target="ID_GPECON",TargetKeyName="",IsKey=false,IsFK=true,QualifiedEntitySetName="MID6601.TBC_GRUPO_ECONOMICO",RelationPropertyName="TBC_GRUPO_ECONOMICO"});
            #endregion
            // Properties without a map here, such as the names, the CNPJ/CPF fields and the
            // totals, get no column binding from this method.
            return _entityMapList;
        }
        /// <summary>
        /// Builds the summary rows in two stages. A database query filters MID_NOTA_NFE and counts
        /// rows per combination of emissor and matriz fields, status and authorization type; ToList
        /// runs it. A LINQ to Objects pass then regroups those counts per emissor and matriz,
        /// dropping status and type, and sums them into Total and the six split counters. The
        /// result is an in-memory list wrapped as IQueryable, so operators a caller adds afterwards
        /// run in memory.
        /// </summary>
        public static System.Linq.IQueryable<MidNotaNfe> OnSearchingReplacement(Beltaro.MID6601.EDM.MID6601 context, string dynQuery, System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters, System.Collections.Generic.List<BeltaroTools.EntitySearch> entitySearchList)
        {
            // Reads the IdCadastroMatriz value from the first search only, so entitySearchList
            // needs at least one element; List indexing throws ArgumentOutOfRangeException when it
            // is empty. The cast unboxes object to int?: a boxed int or null works, and any other
            // boxed type throws InvalidCastException.
            int? _idCadastroMatriz = ((int?)(entitySearchList[0].GetExpressionValue("IdCadastroMatriz", 1)));
            System.Linq.IQueryable<Beltaro.MID6601.EDM.MID_NOTA_NFE> _contextQuery = null;
            // Only the literal string "true" selects the built-in path. Any other dynQuery goes
            // through the string predicate, and _idCadastroMatriz is then not used.
            if ((dynQuery != "true"))
            {
                // dynQuery is a predicate string applied by this Where overload together with the
                // ObjectParameter array. It is evaluated by that overload rather than by C#, so a
                // malformed predicate fails there.
                _contextQuery = context.MID_NOTA_NFE.Where(dynQuery, parameters.ToArray());
            }
            else
            {
                // When the IsNullOrEmpty extension reports a value, only rows whose emissor's
                // ID_CADASTRO_MATRIZ_FK equals it are kept.
                if ((_idCadastroMatriz.IsNullOrEmpty() == false))
                {
                    _contextQuery = (from f in context.MID_NOTA_NFE
                                     where (f.CADASTRO_EMISSOR.ID_CADASTRO_MATRIZ_FK == _idCadastroMatriz)
                                     select f).AsQueryable();
                }
                else
                {
                    // With no matriz value, every MID_NOTA_NFE row is counted.
                    _contextQuery = context.MID_NOTA_NFE;
                }
            }
            // Runs in the database. It groups on the emissor foreign key; the emissor's code,
            // CNPJ/CPF and name; the matriz id, CNPJ/CPF and name; and status and authorization
            // type. Quantidade is each group's row count. One row per distinct combination comes
            // back instead of every MID_NOTA_NFE row.
            var _groupingQuery = (from r in _contextQuery
                                  group r by new
                                  {
                                      IdCadastroEmissor = r.ID_CADASTRO_EMISSOR_FK,
                                      CodigoPfj = r.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ,
                                      CnpjCpf = r.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                                      NomeFantasiaApelido = r.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO,
                                      IdCadastroMatriz = r.CADASTRO_EMISSOR.ID_CADASTRO_MATRIZ_FK,
                                      CnpjCpfMatriz = r.CADASTRO_EMISSOR.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF,
                                      NomeFantasiaMatriz = r.CADASTRO_EMISSOR.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO,
                                      LxStatusNota = r.LX_STATUS_NOTA,
                                      LxTipoAutorizacao = r.LX_TIPO_AUTORIZACAO
                                  } into grupo
                                  select new
                                  {
                                      grupo.Key.IdCadastroEmissor,
                                      grupo.Key.CodigoPfj,
                                      grupo.Key.CnpjCpf,
                                      grupo.Key.NomeFantasiaApelido,
                                      grupo.Key.IdCadastroMatriz,
                                      grupo.Key.CnpjCpfMatriz,
                                      grupo.Key.NomeFantasiaMatriz,
                                      grupo.Key.LxStatusNota,
                                      grupo.Key.LxTipoAutorizacao,
                                      Quantidade = grupo.Count()
                                  });
            // ToList executes the grouped query. Example for one emissor and matriz: (AUTORIZADO,
            // NORMAL_SINCRONO, 5), (AUTORIZADO, CONTINGENCIA, 2) and (REJEITADO, NORMAL_SINCRONO,
            // 1) regroup into Total 8, TotalAutorizadas 7, TotalTipoNormal 5,
            // TotalTipoContingencia 2, TotalRejeitadas 1, and TotalDenegadas and
            // TotalTipoInutilizacao 0.
            var _queryExecution = _groupingQuery.ToList();
            System.Collections.Generic.List<MidNotaNfe> _result = new System.Collections.Generic.List<MidNotaNfe>();
            // Regroups by the seven emissor and matriz fields, so status and type drop out of the
            // key. Each row is built through the property setters, so every assignment runs
            // validation and change notifications. Each Where re-parses its domain value with
            // byte.Parse per element. IdCadastroMatriz.Value needs every group's matriz id to be
            // non-null; a null key makes Value throw InvalidOperationException. When the matriz
            // filter was applied, every group has that value. Unassigned properties such as
            // IdNota, IdGpecon and NfEmissao keep their defaults.
            _result = _queryExecution.GroupBy(r => new { r.IdCadastroEmissor, r.CodigoPfj, r.CnpjCpf, r.NomeFantasiaApelido, r.IdCadastroMatriz, r.CnpjCpfMatriz, r.NomeFantasiaMatriz }).Select(grupo => new MidNotaNfe
                {
IdCadastro = grupo.Key.IdCadastroEmissor, CodigoPfj = grupo.Key.CodigoPfj, CnpjCpf = grupo.Key.CnpjCpf, NomeFantasiaApelido = grupo.Key.NomeFantasiaApelido, IdCadastroMatriz = grupo.Key.IdCadastroMatriz.Value, CnpjCpfMatriz = grupo.Key.CnpjCpfMatriz, NomeFantasiaMatriz = grupo.Key.NomeFantasiaMatriz, Total = grupo.Sum(f => f.Quantidade), TotalAutorizadas = grupo.Where(f => f.LxStatusNota == byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AUTORIZADO.Value)).Sum(f => f.Quantidade), TotalDenegadas = grupo.Where(f => f.LxStatusNota == byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.DENEGADO.Value)).Sum(f => f.Quantidade), TotalRejeitadas = grupo.Where(f => f.LxStatusNota == byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.REJEITADO.Value)).Sum(f => f.Quantidade), TotalTipoContingencia = grupo.Where(f => f.LxStatusNota == byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AUTORIZADO.Value) && f.LxTipoAutorizacao == byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxTipoAutorizacao.CONTINGENCIA.Value)).Sum(f => f.Quantidade), TotalTipoNormal = grupo.Where(f => f.LxStatusNota == byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AUTORIZADO.Value) && ( 
                                                                                                                                                                                                                                                                                                                          (f.LxTipoAutorizacao == byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxTipoAutorizacao.NORMAL_SINCRONO.Value)) || (f.LxTipoAutorizacao == byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxTipoAutorizacao.NORMAL_ASSINCRONO.Value)))).Sum(f => f.Quantidade), TotalTipoInutilizacao = grupo.Where(f => f.LxStatusNota == byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.INUTILIZADO.Value)).Sum(f => f.Quantidade)
                }).ToList();
            // AsQueryable over a List gives a LINQ to Objects queryable. Any later Where or paging
            // by the caller runs in memory over the rows already built.
            return _result.AsQueryable();
        }
        /// <summary>
        /// Builds the filter for the emissor lookup. When IdCadastroMatriz reports a value, the
        /// search holds one comparison of field IdCadastroMatrizFk with the current
        /// IdCadastroMatriz, limiting it to emissors under that matriz. Otherwise it returns a
        /// search with no expressions.
        /// </summary>
        public BeltaroTools.EntitySearch BeforeGetLookUpCadastroEmissorQuery()
        {
            BeltaroTools.EntitySearch f;
            f = (new BeltaroTools.EntitySearch());
            if ((IdCadastroMatriz.IsNullOrEmpty() == false))
            {
                // Field, operator and value are added in that order and together form one
                // comparison.
                f.Expressions.Add(new BeltaroTools.EntitySearchExpression("Field", "IdCadastroMatrizFk"));
                f.Expressions.Add(new BeltaroTools.EntitySearchExpression("Operator", "=="));
                f.Expressions.Add(new BeltaroTools.EntitySearchExpression("Value", IdCadastroMatriz));
            }
            return f;
        }
        /// <summary>
        /// Builds the filter for the matriz lookup. When IdCadastro reports a value, it adds one
        /// comparison of field IdCadastroMatriz with IdCadastroMatrizFk, the value
        /// OnLookUpedLookUpCadastroEmissor copies from the chosen emissor. If IdCadastroMatrizFk is
        /// null at that point, null is what goes into the value expression.
        /// </summary>
        public BeltaroTools.EntitySearch BeforeGetLookUpMidCadastroEmissorMatrizQuery()
        {
            BeltaroTools.EntitySearch f;
            f = (new BeltaroTools.EntitySearch());
            if ((IdCadastro.IsNullOrEmpty() == false))
            {
                f.Expressions.Add(new BeltaroTools.EntitySearchExpression("Field", "IdCadastroMatriz"));
                f.Expressions.Add(new BeltaroTools.EntitySearchExpression("Operator", "=="));
                f.Expressions.Add(new BeltaroTools.EntitySearchExpression("Value", IdCadastroMatrizFk));
            }
            return f;
        }
        /// <summary>
        /// Receives the emissor chosen in the lookup and copies its IdCadastroMatrizFk through the
        /// setter, which raises the usual notifications and feeds the matriz lookup filter. The
        /// explicit cast throws InvalidCastException for any other type, and a null argument fails
        /// with NullReferenceException when the member is read.
        /// </summary>
        public void OnLookUpedLookUpCadastroEmissor(object lookUpElement)
        {
            IdCadastroMatrizFk = ((LookUpCadastroEmissor)(lookUpElement)).IdCadastroMatrizFk;
        }
        /// <summary>
        /// Assigns a random key. The first four bytes of a new Guid become an int, and the mask
        /// with int.MaxValue clears the sign bit, giving 0 to 2,147,483,647. For example, bytes
        /// that read as -5 (0xFFFFFFFB) become 2,147,483,643.
        /// </summary>
        public void OnAfterAdd()
        {
            IdNota = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        public void OnBeforeDelete()
        {
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.IBusinessContextControl BusinessControl
        {
            // Always returns null, and the property is excluded from XML and data-contract
            // serialization.
            get
            {
                return null;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule CnpjCpfStateRule
        {
            get
            {
                return _CnpjCpfStateRule;
            }
            // State rule for CnpjCpf. Unlike the data setters, this one skips ValidateProperty and
            // the DataMember notifications: it compares with !=, stores, and raises
            // RaisePropertyChanged with its own name, so assigning the same rule again does
            // nothing.
            set
            {
                if ((_CnpjCpfStateRule != value))
                {
                    _CnpjCpfStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule CnpjCpfMatrizStateRule
        {
            get
            {
                return _CnpjCpfMatrizStateRule;
            }
            // Rule for CnpjCpfMatriz. As in every StateRule setter, the literal passed to
            // RaisePropertyChanged must stay equal to the property name so the notification names
            // this property.
            set
            {
                if ((_CnpjCpfMatrizStateRule != value))
                {
                    _CnpjCpfMatrizStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfMatrizStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule CodigoPfjStateRule
        {
            get
            {
                return _CodigoPfjStateRule;
            }
            // Rule for CodigoPfj, stored and notified the same way as CnpjCpfStateRule.
            set
            {
                if ((_CodigoPfjStateRule != value))
                {
                    _CodigoPfjStateRule = value;
                    this.RaisePropertyChanged("CodigoPfjStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule CodigoPfjMatrizStateRule
        {
            get
            {
                return _CodigoPfjMatrizStateRule;
            }
            // Rule for CodigoPfjMatriz. Within this class, its backing field is read and written
            // only through this property.
            set
            {
                if ((_CodigoPfjMatrizStateRule != value))
                {
                    _CodigoPfjMatrizStateRule = value;
                    this.RaisePropertyChanged("CodigoPfjMatrizStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule DescGrupoEconomicoStateRule
        {
            get
            {
                return _DescGrupoEconomicoStateRule;
            }
            // Rule for DescGrupoEconomico. Rules are held per instance, so each summary row
            // carries its own set.
            set
            {
                if ((_DescGrupoEconomicoStateRule != value))
                {
                    _DescGrupoEconomicoStateRule = value;
                    this.RaisePropertyChanged("DescGrupoEconomicoStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule IdCadastroStateRule
        {
            get
            {
                return _IdCadastroStateRule;
            }
            // Rule for IdCadastro, the emissor id that gates the matriz lookup filter.
            set
            {
                if ((_IdCadastroStateRule != value))
                {
                    _IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule IdCadastroMatrizStateRule
        {
            get
            {
                return _IdCadastroMatrizStateRule;
            }
            // Rule for IdCadastroMatriz, the value the emissor lookup filter reads.
            set
            {
                if ((_IdCadastroMatrizStateRule != value))
                {
                    _IdCadastroMatrizStateRule = value;
                    this.RaisePropertyChanged("IdCadastroMatrizStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule IdCadastroMatrizFkStateRule
        {
            get
            {
                return _IdCadastroMatrizFkStateRule;
            }
            // Rule for IdCadastroMatrizFk, the field rewritten whenever an emissor is picked in
            // the lookup.
            set
            {
                if ((_IdCadastroMatrizFkStateRule != value))
                {
                    _IdCadastroMatrizFkStateRule = value;
                    this.RaisePropertyChanged("IdCadastroMatrizFkStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule IdGpeconStateRule
        {
            get
            {
                return _IdGpeconStateRule;
            }
            // Rule for IdGpecon, the group foreign key mapped in CreateMetaDataMaps.
            set
            {
                if ((_IdGpeconStateRule != value))
                {
                    _IdGpeconStateRule = value;
                    this.RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule IdNotaStateRule
        {
            get
            {
                return _IdNotaStateRule;
            }
            // Rule for the IdNota key; assigning it does not touch IdNota itself or its
            // notifications.
            set
            {
                if ((_IdNotaStateRule != value))
                {
                    _IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule LxStatusNotaStateRule
        {
            get
            {
                return _LxStatusNotaStateRule;
            }
            // Rule for LxStatusNota, the status byte that decides which counter a grouped count
            // lands in.
            set
            {
                if ((_LxStatusNotaStateRule != value))
                {
                    _LxStatusNotaStateRule = value;
                    this.RaisePropertyChanged("LxStatusNotaStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule LxTipoAutorizacaoStateRule
        {
            get
            {
                return _LxTipoAutorizacaoStateRule;
            }
            // Rule for LxTipoAutorizacao, the type byte used to split authorized counts.
            set
            {
                if ((_LxTipoAutorizacaoStateRule != value))
                {
                    _LxTipoAutorizacaoStateRule = value;
                    this.RaisePropertyChanged("LxTipoAutorizacaoStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule NfEmissaoStateRule
        {
            get
            {
                return _NfEmissaoStateRule;
            }
            // Rule for NfEmissao, which stays at its default on summary rows.
            set
            {
                if ((_NfEmissaoStateRule != value))
                {
                    _NfEmissaoStateRule = value;
                    this.RaisePropertyChanged("NfEmissaoStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule NomeFantasiaApelidoStateRule
        {
            get
            {
                return _NomeFantasiaApelidoStateRule;
            }
            // Rule for NomeFantasiaApelido, the emissor's name field.
            set
            {
                if ((_NomeFantasiaApelidoStateRule != value))
                {
                    _NomeFantasiaApelidoStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule NomeFantasiaMatrizStateRule
        {
            get
            {
                return _NomeFantasiaMatrizStateRule;
            }
            // Rule for NomeFantasiaMatriz, the matriz's name field.
            set
            {
                if ((_NomeFantasiaMatrizStateRule != value))
                {
                    _NomeFantasiaMatrizStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaMatrizStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule TotalStateRule
        {
            get
            {
                return _TotalStateRule;
            }
            // Rule for Total, the sum of all grouped counts.
            set
            {
                if ((_TotalStateRule != value))
                {
                    _TotalStateRule = value;
                    this.RaisePropertyChanged("TotalStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule TotalAutorizadasStateRule
        {
            get
            {
                return _TotalAutorizadasStateRule;
            }
            // Rule for TotalAutorizadas.
            set
            {
                if ((_TotalAutorizadasStateRule != value))
                {
                    _TotalAutorizadasStateRule = value;
                    this.RaisePropertyChanged("TotalAutorizadasStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule TotalDenegadasStateRule
        {
            get
            {
                return _TotalDenegadasStateRule;
            }
            // Rule for TotalDenegadas.
            set
            {
                if ((_TotalDenegadasStateRule != value))
                {
                    _TotalDenegadasStateRule = value;
                    this.RaisePropertyChanged("TotalDenegadasStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule TotalRejeitadasStateRule
        {
            get
            {
                return _TotalRejeitadasStateRule;
            }
            // Rule for TotalRejeitadas.
            set
            {
                if ((_TotalRejeitadasStateRule != value))
                {
                    _TotalRejeitadasStateRule = value;
                    this.RaisePropertyChanged("TotalRejeitadasStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule TotalTipoContingenciaStateRule
        {
            get
            {
                return _TotalTipoContingenciaStateRule;
            }
            // Rule for TotalTipoContingencia, the authorized CONTINGENCIA subset.
            set
            {
                if ((_TotalTipoContingenciaStateRule != value))
                {
                    _TotalTipoContingenciaStateRule = value;
                    this.RaisePropertyChanged("TotalTipoContingenciaStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule TotalTipoInutilizacaoStateRule
        {
            get
            {
                return _TotalTipoInutilizacaoStateRule;
            }
            // Rule for TotalTipoInutilizacao.
            set
            {
                if ((_TotalTipoInutilizacaoStateRule != value))
                {
                    _TotalTipoInutilizacaoStateRule = value;
                    this.RaisePropertyChanged("TotalTipoInutilizacaoStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public BeltaroTools.VisualStateRule TotalTipoNormalStateRule
        {
            get
            {
                return _TotalTipoNormalStateRule;
            }
            // Rule for TotalTipoNormal, the authorized NORMAL_SINCRONO and NORMAL_ASSINCRONO
            // subset.
            set
            {
                if ((_TotalTipoNormalStateRule != value))
                {
                    _TotalTipoNormalStateRule = value;
                    this.RaisePropertyChanged("TotalTipoNormalStateRule");
                }
            }
        }

        /// <summary>
        /// Parameterless and empty, so a new instance starts with every field at its default: null
        /// strings and state rules, 0 for ids, bytes and counters, and DateTime.MinValue for
        /// NfEmissao. IdNota gets a random value when OnAfterAdd runs.
        /// </summary>
        public MidNotaNfe()
        {
        }
    }
}
