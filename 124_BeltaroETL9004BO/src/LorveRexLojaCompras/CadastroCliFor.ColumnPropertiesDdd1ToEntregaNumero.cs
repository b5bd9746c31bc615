/*
 * Declares eighteen column properties of the partial CadastroCliFor entity. Each property ties one
 * CADASTRO_CLI_FOR column to a serialized name and a display order from 48 to 65, and each of the
 * seventeen string properties also gets a length limit. Every getter returns its backing field
 * directly. Every setter follows one path: an inequality check, then ValidateProperty,
 * RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged. The backing fields are the
 * only state these members touch. Because the check comes first, assigning the value a property
 * already holds does nothing, so validation and change notifications happen only on real changes.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    public partial class CadastroCliFor : Beltaro.Data.Entity
    {
        #region Metadata

        /// <summary>
        /// The first DataMember, EdmKey and FilterDataKey pattern here repeats for every property
        /// below: the wire name, the column key "CADASTRO_CLI_FOR.&lt;COLUMN&gt;" and the Display
        /// Order must stay in step. Renaming the DataMember Name changes the serialized contract,
        /// so clients built against the old name no longer receive the value. The Precision width
        /// (5) and BeltaroStringLength(5) state the same limit twice and must be changed together.
        /// </summary>
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDD1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.DDD1")]
        [BeltaroStringLength(5)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Ddd1", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Ddd1", Description="", Order=48, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string Ddd1
        {
            // The getter returns the backing field as stored, with no trimming or default
            // substitution, so a string that was never assigned reads back as null, not as an
            // empty string.
            get
            {
                return this._Ddd1;
            }
            set
            {
                // String != compares ordinally and case-sensitively. Changing "ab" to "AB" counts
                // as a change, as does null to "" or "" to null, while assigning "ab" over "ab"
                // skips validation and both events.
                if ((this._Ddd1 != value))
                {
                    // Validation runs before any event and before the assignment. If
                    // ValidateProperty throws, the old value stays in place and neither Changing
                    // nor Changed is raised for this property.
                    this.ValidateProperty("Ddd1", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // that reads Ddd1 here sees the value about to be replaced.
                    this.RaiseDataMemberChanging("Ddd1");
                    this._Ddd1 = value;
                    // Changed comes only after the store, so a handler reading Ddd1 sees the new
                    // value. Swapping this line with the assignment would show both handlers the
                    // old value.
                    this.RaiseDataMemberChanged("Ddd1");
                }
            }
        }

        /// <summary>
        /// Ddd2 copies Ddd1's attributes except for the column key, the names and Order 49. Each
        /// Display Order from 48 to 65 is used exactly once in this file, so a new field placed
        /// among them needs an Order that is not already taken to keep the sequence strict.
        /// </summary>
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDD2]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.DDD2")]
        [BeltaroStringLength(5)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Ddd2", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Ddd2", Description="", Order=49, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string Ddd2
        {
            // Like every getter here, this one has no side effects, so reading a property never
            // raises events or runs validation.
            get
            {
                return this._Ddd2;
            }
            set
            {
                // Reassigning the current value, even many times in a row, never reaches
                // ValidateProperty or the notifications. Only the first of several identical
                // writes has any effect.
                if ((this._Ddd2 != value))
                {
                    this.ValidateProperty("Ddd2", value);
                    this.RaiseDataMemberChanging("Ddd2");
                    this._Ddd2 = value;
                    this.RaiseDataMemberChanged("Ddd2");
                }
            }
        }

        /// <summary>
        /// Dddfax keeps the single-word casing of its column DDDFAX in both the DataMember Name and
        /// the Display Name, so unlike the multi-word fields further down, its label has no spaces.
        /// </summary>
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDDFAX]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.DDDFAX")]
        [BeltaroStringLength(5)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Dddfax", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Dddfax", Description="", Order=50, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string Dddfax
        {
            get
            {
                return this._Dddfax;
            }
            set
            {
                if ((this._Dddfax != value))
                {
                    // The property name passed to ValidateProperty and to both Raise calls is a
                    // string literal. Renaming the property without updating these literals leaves
                    // validation and notifications pointing at the old name.
                    this.ValidateProperty("Dddfax", value);
                    this.RaiseDataMemberChanging("Dddfax");
                    this._Dddfax = value;
                    this.RaiseDataMemberChanged("Dddfax");
                }
            }
        }

        /// <summary>
        /// XmlAttribute with no name makes XmlSerializer write Ddi as an attribute named after the
        /// property, separately from the DataMember Name used by DataContract serialization. The
        /// two names agree here only because both are spelled Ddi.
        /// </summary>
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDI]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.DDI")]
        [BeltaroStringLength(5)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Ddi", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Ddi", Description="", Order=51, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string Ddi
        {
            get
            {
                // DataContract serialization reads through this getter. With
                // EmitDefaultValue=true, a null here is still written, as a nil element, rather
                // than left out of the payload.
                return this._Ddi;
            }
            set
            {
                if ((this._Ddi != value))
                {
                    // Because DataMember sits on the property, DataContract deserialization also
                    // assigns through this setter. Incoming values therefore pass through the same
                    // guard, validation and notifications as values set in code.
                    this.ValidateProperty("Ddi", value);
                    this.RaiseDataMemberChanging("Ddi");
                    // The store happens only after Changing has returned, so a Changing handler
                    // that throws leaves the old value in place and prevents Changed from being
                    // raised.
                    this._Ddi = value;
                    this.RaiseDataMemberChanged("Ddi");
                }
            }
        }

        /// <summary>
        /// This is the only non-string property. It has no BeltaroStringLength, and its range is
        /// set by short, -32768 to 32767. Precision[6:0] allows more digits than short can hold, so
        /// that width does not bound the value.
        /// </summary>
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DIAS_ANTECIPACAO_PGTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.DIAS_ANTECIPACAO_PGTO")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="DiasAntecipacaoPgto", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Dias Antecipacao Pgto", Description="", Order=52, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public System.Nullable<short> DiasAntecipacaoPgto
        {
            // Returns the short? as stored; HasValue is false until a value is assigned.
            // ObjectClass[NumericTextBox] in the FunctionalPoint makes this the only numeric
            // editor among these fields, while every other field here uses TextBox.
            get
            {
                return this._DiasAntecipacaoPgto;
            }
            set
            {
                // Lifted != on short? treats null to 0 as a change, while 7 to 7 and null to null
                // are not changes. A caller holding an int must cast first, and an unchecked cast
                // wraps, so 40000 arrives here as -25536 rather than failing.
                if ((this._DiasAntecipacaoPgto != value))
                {
                    // ValidateProperty receives the value boxed as object. A short? without a
                    // value boxes to a null reference, not to a boxed empty nullable.
                    this.ValidateProperty("DiasAntecipacaoPgto", value);
                    this.RaiseDataMemberChanging("DiasAntecipacaoPgto");
                    this._DiasAntecipacaoPgto = value;
                    this.RaiseDataMemberChanged("DiasAntecipacaoPgto");
                }
            }
        }

        /// <summary>
        /// Email has only a length rule declared. Its FunctionalPoint leaves Mask, MaskType and
        /// DomainName empty, so none of the attributes shown here states an address format.
        /// </summary>
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.EMAIL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.EMAIL")]
        [BeltaroStringLength(100)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Email", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Email", Description="", Order=53, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                // A trailing space is enough to pass this guard: "a@b" and "a@b " differ, so the
                // longer string is validated, stored and announced as a change.
                if ((this._Email != value))
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// The Display Name "Email Nfe" splits the words while the DataMember Name stays
        /// "EmailNfe". Changing only the Display Name relabels the field and leaves the serialized
        /// name alone.
        /// </summary>
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.EMAIL_NFE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.EMAIL_NFE")]
        [BeltaroStringLength(100)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EmailNfe", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Email Nfe", Description="", Order=54, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EmailNfe
        {
            get
            {
                return this._EmailNfe;
            }
            set
            {
                if ((this._EmailNfe != value))
                {
                    this.ValidateProperty("EmailNfe", value);
                    this.RaiseDataMemberChanging("EmailNfe");
                    this._EmailNfe = value;
                    this.RaiseDataMemberChanged("EmailNfe");
                }
            }
        }

        /// <summary>
        /// Endereco and EntregaEndereco share the width 90 in both Precision and
        /// BeltaroStringLength. It is the largest string width here after the two 100-character
        /// email fields.
        /// </summary>
        [FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENDERECO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENDERECO")]
        [BeltaroStringLength(90)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Endereco", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Endereco", Description="", Order=55, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string Endereco
        {
            get
            {
                return this._Endereco;
            }
            set
            {
                // The setter itself checks no length. A 91-character string passes the guard and
                // reaches ValidateProperty, and whether it is refused depends on how that method
                // applies BeltaroStringLength(90).
                if ((this._Endereco != value))
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    this.RaiseDataMemberChanged("Endereco");
                }
            }
        }

        /// <summary>
        /// EntregaBairro allows 25 characters. As for every string field here, Precision[25:0] and
        /// BeltaroStringLength(25) state the same width.
        /// </summary>
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_BAIRRO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_BAIRRO")]
        [BeltaroStringLength(25)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaBairro", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Bairro", Description="", Order=56, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaBairro
        {
            get
            {
                return this._EntregaBairro;
            }
            set
            {
                // The guard compares against the current field, not the last value validated. If
                // validation throws, the field is unchanged, so the next identical assignment is
                // validated again rather than skipped.
                if ((this._EntregaBairro != value))
                {
                    this.ValidateProperty("EntregaBairro", value);
                    this.RaiseDataMemberChanging("EntregaBairro");
                    this._EntregaBairro = value;
                    this.RaiseDataMemberChanged("EntregaBairro");
                }
            }
        }

        /// <summary>
        /// EntregaCep is text of at most 9 characters, so leading zeros and any separator are kept
        /// as written, which a numeric column would not do.
        /// </summary>
        [FunctionalPoint(@"Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CEP]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_CEP")]
        [BeltaroStringLength(9)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaCep", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Cep", Description="", Order=57, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaCep
        {
            get
            {
                return this._EntregaCep;
            }
            set
            {
                if ((this._EntregaCep != value))
                {
                    // "01234-567" and "01234567" are different strings, so switching between them
                    // is a real change that is validated and announced.
                    this.ValidateProperty("EntregaCep", value);
                    this.RaiseDataMemberChanging("EntregaCep");
                    this._EntregaCep = value;
                    this.RaiseDataMemberChanged("EntregaCep");
                }
            }
        }

        /// <summary>
        /// EntregaCgc is one of the two required members here. IsNull[false], BeltaroRequired and
        /// DataMember IsRequired=true must agree. With IsRequired=true, DataContract
        /// deserialization fails when the member is missing from the payload, not just when it is
        /// empty.
        /// </summary>
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CGC]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_CGC")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(19)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaCgc", EmitDefaultValue=true, IsRequired=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Cgc", Description="", Order=58, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaCgc
        {
            // The getter does not enforce the requirement: until something is assigned, it returns
            // null even though the column is marked IsNull[false].
            get
            {
                return this._EntregaCgc;
            }
            set
            {
                // The guard runs before validation, so assigning null to a field that is already
                // null skips ValidateProperty. A required check inside validation therefore runs
                // only when the value actually changes, for example from "x" to null.
                if ((this._EntregaCgc != value))
                {
                    this.ValidateProperty("EntregaCgc", value);
                    this.RaiseDataMemberChanging("EntregaCgc");
                    this._EntregaCgc = value;
                    this.RaiseDataMemberChanged("EntregaCgc");
                }
            }
        }

        /// <summary>
        /// EntregaCidade allows 35 characters. Like every delivery field here except EntregaCgc and
        /// EntregaIe, it is marked IsNull[true].
        /// </summary>
        [FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CIDADE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_CIDADE")]
        [BeltaroStringLength(35)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaCidade", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Cidade", Description="", Order=59, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaCidade
        {
            get
            {
                return this._EntregaCidade;
            }
            set
            {
                if ((this._EntregaCidade != value))
                {
                    this.ValidateProperty("EntregaCidade", value);
                    this.RaiseDataMemberChanging("EntregaCidade");
                    this._EntregaCidade = value;
                    this.RaiseDataMemberChanged("EntregaCidade");
                }
            }
        }

        /// <summary>
        /// EntregaComplemento allows 60 characters, the widest of the optional delivery fields
        /// after EntregaEndereco.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_COMPLEMENTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_COMPLEMENTO")]
        [BeltaroStringLength(60)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaComplemento", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Complemento", Description="", Order=60, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaComplemento
        {
            get
            {
                return this._EntregaComplemento;
            }
            set
            {
                if ((this._EntregaComplemento != value))
                {
                    this.ValidateProperty("EntregaComplemento", value);
                    this.RaiseDataMemberChanging("EntregaComplemento");
                    this._EntregaComplemento = value;
                    this.RaiseDataMemberChanged("EntregaComplemento");
                }
            }
        }

        /// <summary>
        /// EntregaDdd and EntregaDdi share the width 5 with Ddd1, Ddd2, Dddfax and Ddi. These six
        /// are the only fields in this file declared with Precision[5:0].
        /// </summary>
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_DDD]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_DDD")]
        [BeltaroStringLength(5)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaDdd", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Ddd", Description="", Order=61, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaDdd
        {
            get
            {
                return this._EntregaDdd;
            }
            set
            {
                // This setter raises notifications only for EntregaDdd; no other property's events
                // fire, even for fields of the same width such as Ddd1 or Ddd2.
                if ((this._EntregaDdd != value))
                {
                    this.ValidateProperty("EntregaDdd", value);
                    this.RaiseDataMemberChanging("EntregaDdd");
                    this._EntregaDdd = value;
                    this.RaiseDataMemberChanged("EntregaDdd");
                }
            }
        }

        /// <summary>
        /// EntregaDdi differs from EntregaDdd only in its names, column key and Order 62. A width
        /// change to one of them is not carried to the other.
        /// </summary>
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_DDI]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_DDI")]
        [BeltaroStringLength(5)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaDdi", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Ddi", Description="", Order=62, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaDdi
        {
            get
            {
                return this._EntregaDdi;
            }
            set
            {
                if ((this._EntregaDdi != value))
                {
                    this.ValidateProperty("EntregaDdi", value);
                    this.RaiseDataMemberChanging("EntregaDdi");
                    this._EntregaDdi = value;
                    this.RaiseDataMemberChanged("EntregaDdi");
                }
            }
        }

        /// <summary>
        /// EntregaEndereco mirrors Endereco's width of 90 but has its own column and backing field,
        /// so setting one never changes the other.
        /// </summary>
        [FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_ENDERECO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_ENDERECO")]
        [BeltaroStringLength(90)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaEndereco", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Endereco", Description="", Order=63, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaEndereco
        {
            get
            {
                return this._EntregaEndereco;
            }
            set
            {
                if ((this._EntregaEndereco != value))
                {
                    this.ValidateProperty("EntregaEndereco", value);
                    this.RaiseDataMemberChanging("EntregaEndereco");
                    this._EntregaEndereco = value;
                    this.RaiseDataMemberChanged("EntregaEndereco");
                }
            }
        }

        /// <summary>
        /// EntregaIe is the second required member. It shares EntregaCgc's width of 19 and the same
        /// BeltaroRequired settings.
        /// </summary>
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_IE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_IE")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(19)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaIe", EmitDefaultValue=true, IsRequired=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Ie", Description="", Order=64, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaIe
        {
            get
            {
                return this._EntregaIe;
            }
            set
            {
                // IsRequired=true on the DataMember governs only whether the member must be
                // present during deserialization. A null assigned in code still follows the
                // ordinary path of guard, validation and events.
                if ((this._EntregaIe != value))
                {
                    this.ValidateProperty("EntregaIe", value);
                    this.RaiseDataMemberChanging("EntregaIe");
                    this._EntregaIe = value;
                    this.RaiseDataMemberChanged("EntregaIe");
                }
            }
        }

        /// <summary>
        /// EntregaNumero is text of at most 10 characters. Its Order 65 is the last Display Order
        /// in this file.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_NUMERO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_NUMERO")]
        [BeltaroStringLength(10)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="EntregaNumero", EmitDefaultValue=true)]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Entrega Numero", Description="", Order=65, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string EntregaNumero
        {
            get
            {
                return this._EntregaNumero;
            }
            set
            {
                if ((this._EntregaNumero != value))
                {
                    this.ValidateProperty("EntregaNumero", value);
                    this.RaiseDataMemberChanging("EntregaNumero");
                    this._EntregaNumero = value;
                    // Changed is the last step of the setter, so by the time any handler runs, the
                    // new value is already visible through EntregaNumero.
                    this.RaiseDataMemberChanged("EntregaNumero");
                }
            }
        }

        #endregion
    }
}
