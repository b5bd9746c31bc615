/*
 * Declares a set of CadastroCliFor properties, each tied by EdmKey to a CADASTRO_CLI_FOR.* key.
 * Every setter runs the same steps in the same order: it skips an unchanged value, calls
 * ValidateProperty with the new value, raises RaiseDataMemberChanging, stores the value in the
 * backing field, then raises RaiseDataMemberChanged. Those three calls come from the
 * Beltaro.Data.Entity base class. Each one receives the property name as a string literal, and
 * that literal is the only link between the call and its property. The attributes drive
 * DataContract and XmlSerializer output, Display and Editable scaffolding, RIA Services
 * round-tripping and the Beltaro metadata strings. Getters return the field unchanged, except
 * NomeClifor, which turns a null or empty value into string.Empty.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras { 
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.ComponentModel.DataAnnotations;




using System.ServiceModel.DomainServices.EntityFramework;

using System.ServiceModel.DomainServices.Server;

using System.Runtime.Serialization;

using System.Xml.Serialization;

using Beltaro.Tools;





using Beltaro.Data;

using System.Linq.Expressions;


public partial class CadastroCliFor : Beltaro.Data.Entity
{
    /// <summary>
    /// Required flag. DataMember IsRequired makes DataContractSerializer reject a payload that
    /// omits it, and EmitDefaultValue = true keeps false in the output rather than dropping it.
    /// XmlAttribute makes XmlSerializer write it as an attribute instead of a child element.
    /// RoundtripOriginal has RIA Services send its original value along with submitted changes.
    /// IsNull[false] in FunctionalPoint and BeltaroRequiredAttribute both match the non-nullable
    /// bool. Display Order 84 puts it after IndRepresentante (80) in generated UI, even though it
    /// is declared first, because scaffolding sorts by Order rather than by source position.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.INDICA_FORNECEDOR")]
    [XmlAttribute()]
    [DataMember(IsRequired = true, Name="IndicaFornecedor", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Indica Fornecedor", Description="", Order = 84, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
    [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_FORNECEDOR]")]
    public bool IndicaFornecedor {
        get
        {
            return this._IndicaFornecedor;
        }
        set
        {
            // The guard means assigning the current value again runs no validation and raises no
            // events. A bool has only two values, so every real toggle passes the guard.
            if ((this._IndicaFornecedor != value))
            {
                // Validation sees the incoming value while the field still holds the old one. If
                // ValidateProperty throws, the assignment and both notifications are skipped and
                // the property keeps its previous value.
                this.ValidateProperty("IndicaFornecedor", value);
                // Raised before the store, so handlers of the changing notification still read the
                // previous value through the getter.
                this.RaiseDataMemberChanging("IndicaFornecedor");
                this._IndicaFornecedor = value;
                // Raised only after the store, so handlers read the new value; swapping this line
                // with the assignment would hand them stale data.
                this.RaiseDataMemberChanged("IndicaFornecedor");
            }
        }
    }

    /// <summary>
    /// Same required-bool shape as IndicaFornecedor. Its Order of 80 is the lowest among these
    /// properties, so scaffolded forms list it before all the others here.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.IND_REPRESENTANTE")]
    [XmlAttribute()]
    [DataMember(IsRequired = true, Name="IndRepresentante", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Ind Representante", Description="", Order = 80, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
    [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IND_REPRESENTANTE]")]
    public bool IndRepresentante {
        get
        {
            return this._IndRepresentante;
        }
        set
        {
            if ((this._IndRepresentante != value))
            {
                this.ValidateProperty("IndRepresentante", value);
                this.RaiseDataMemberChanging("IndRepresentante");
                this._IndRepresentante = value;
                this.RaiseDataMemberChanged("IndRepresentante");
            }
        }
    }

    /// <summary>
    /// Optional string capped at 9 characters by BeltaroStringLength(9), which matches
    /// Precision[9:0] in the FunctionalPoint string. Unlike the bool members, it has neither
    /// DataMember IsRequired nor BeltaroRequiredAttribute, and IsNull[true] allows null.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.INSCRICAO_SUFRAMA")]
    [XmlAttribute()]
    [DataMember(Name="InscricaoSuframa", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Inscricao Suframa", Description="", Order = 86, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroStringLength(9)]
    [Beltaro.Tools.FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INSCRICAO_SUFRAMA]")]
    public string InscricaoSuframa {
        get
        {
            return this._InscricaoSuframa;
        }
        set
        {
            // String != compares contents, not references, so assigning an equal string built
            // elsewhere does nothing. Switching between null and "" does count as a change and
            // raises both events.
            if ((this._InscricaoSuframa != value))
            {
                this.ValidateProperty("InscricaoSuframa", value);
                this.RaiseDataMemberChanging("InscricaoSuframa");
                this._InscricaoSuframa = value;
                this.RaiseDataMemberChanged("InscricaoSuframa");
            }
        }
    }

    /// <summary>
    /// Optional decimal displayed with DataFormatString N5, the standard .NET numeric format with
    /// five decimals. For example, 0.275m renders as 0.27500, with separators following the current
    /// culture. The second number in Precision[8:5] equals those five digits.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.IRRF")]
    [XmlAttribute()]
    [DataMember(Name="Irrf", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Irrf", Description="", Order = 87, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IRRF]")]
    public System.Nullable<decimal> Irrf {
        get
        {
            return this._Irrf;
        }
        set
        {
            // Spells out the nullable comparison: the values differ, or exactly one side is null.
            // Trace 1: stored null, new 0. GetValueOrDefault gives 0 and 0, but HasValue is false
            // versus true, so the change goes through. Trace 2: stored 1.5m, new 1.50m. The
            // decimals compare equal and both have values, so nothing happens.
            if (((this._Irrf.GetValueOrDefault() != value.GetValueOrDefault())
                        || (this._Irrf.HasValue != value.HasValue)))
            {
                this.ValidateProperty("Irrf", value);
                this.RaiseDataMemberChanging("Irrf");
                this._Irrf = value;
                this.RaiseDataMemberChanged("Irrf");
            }
        }
    }

    /// <summary>
    /// Required bool at Order 88, with the same serializer and metadata settings as
    /// IndicaFornecedor. Its setter follows the same validate, changing, store, changed order.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.ISENTO_ICMS")]
    [XmlAttribute()]
    [DataMember(IsRequired = true, Name="IsentoIcms", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Isento Icms", Description="", Order = 88, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
    [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ISENTO_ICMS]")]
    public bool IsentoIcms {
        get
        {
            return this._IsentoIcms;
        }
        set
        {
            if ((this._IsentoIcms != value))
            {
                this.ValidateProperty("IsentoIcms", value);
                this.RaiseDataMemberChanging("IsentoIcms");
                this._IsentoIcms = value;
                this.RaiseDataMemberChanged("IsentoIcms");
            }
        }
    }

    /// <summary>
    /// Required bool at Order 89. It differs from IsentoIcms only in its name, EdmKey and
    /// FilterDataKey.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.ISENTO_IPI")]
    [XmlAttribute()]
    [DataMember(IsRequired = true, Name="IsentoIpi", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Isento Ipi", Description="", Order = 89, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
    [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ISENTO_IPI]")]
    public bool IsentoIpi {
        get
        {
            return this._IsentoIpi;
        }
        set
        {
            // The skip-if-equal guard keeps repeated assignments from a bound checkbox from
            // re-running validation or notifying listeners.
            if ((this._IsentoIpi != value))
            {
                this.ValidateProperty("IsentoIpi", value);
                this.RaiseDataMemberChanging("IsentoIpi");
                this._IsentoIpi = value;
                this.RaiseDataMemberChanged("IsentoIpi");
            }
        }
    }

    /// <summary>
    /// Stored as text capped at 20 characters by BeltaroStringLength(20), which matches
    /// Precision[20:0], and shown as a TextBox. The attributes bound only its length, not its
    /// content or format.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.MESES_SEM_VENCIMENTO")]
    [XmlAttribute()]
    [DataMember(Name="MesesSemVencimento", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Meses Sem Vencimento", Description="", Order = 92, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroStringLength(20)]
    [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.MESES_SEM_VENCIMENTO]")]
    public string MesesSemVencimento {
        get
        {
            return this._MesesSemVencimento;
        }
        set
        {
            if ((this._MesesSemVencimento != value))
            {
                this.ValidateProperty("MesesSemVencimento", value);
                this.RaiseDataMemberChanging("MesesSemVencimento");
                this._MesesSemVencimento = value;
                this.RaiseDataMemberChanged("MesesSemVencimento");
            }
        }
    }

    /// <summary>
    /// The only member here marked [Key()], so it takes part in the entity's identity for RIA
    /// Services and Entity Framework. It is also required, capped at 25 characters, and the only
    /// property in this set whose FunctionalPoint string sets IsAutomaticSequency[true].
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.NOME_CLIFOR")]
    [XmlAttribute()]
    [DataMember(IsRequired = true, Name="NomeClifor", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Nome Clifor", Description="", Order = 93, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [Key()]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
    [Beltaro.Tools.BeltaroStringLength(25)]
    [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.NOME_CLIFOR]")]
    public string NomeClifor {
        get
        {
            // Normalizes a null or empty field to string.Empty on read. It writes straight into
            // the field without ValidateProperty or change events, so reading an unset value
            // yields "" rather than null.
            if (this._NomeClifor.IsNullOrEmpty())
                _NomeClifor = string.Empty;
            return this._NomeClifor;
        }
        set
        {
            // Because the getter can rewrite the field, the outcome of setting "" depends on
            // whether a read came first. Trace: field is null and "" is assigned before any read;
            // null != "" is true, so validation and both events run. If the getter ran first, the
            // field is already "", so the same assignment is skipped silently.
            if ((this._NomeClifor != value))
            {
                this.ValidateProperty("NomeClifor", value);
                this.RaiseDataMemberChanging("NomeClifor");
                this._NomeClifor = value;
                this.RaiseDataMemberChanged("NomeClifor");
            }
        }
    }

    /// <summary>
    /// Optional string capped at 10 characters, with the same optional-text shape as
    /// InscricaoSuframa.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.NUMERO")]
    [XmlAttribute()]
    [DataMember(Name="Numero", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Numero", Description="", Order = 94, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroStringLength(10)]
    [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.NUMERO]")]
    public string Numero {
        get
        {
            return this._Numero;
        }
        set
        {
            if ((this._Numero != value))
            {
                this.ValidateProperty("Numero", value);
                this.RaiseDataMemberChanging("Numero");
                this._Numero = value;
                this.RaiseDataMemberChanged("Numero");
            }
        }
    }

    /// <summary>
    /// Optional short displayed in a NumericTextBox. Its setter uses the same null-aware guard as
    /// Irrf, so a move from null to 0 still raises the events.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.NUMERO_VIAS_FATURA")]
    [XmlAttribute()]
    [DataMember(Name="NumeroViasFatura", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Numero Vias Fatura", Description="", Order = 95, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.NUMERO_VIAS_FATURA]")]
    public System.Nullable<short> NumeroViasFatura {
        get
        {
            return this._NumeroViasFatura;
        }
        set
        {
            // GetValueOrDefault maps null to 0, so the HasValue half of the condition is what
            // separates null from an actual 0.
            if (((this._NumeroViasFatura.GetValueOrDefault() != value.GetValueOrDefault())
                        || (this._NumeroViasFatura.HasValue != value.HasValue)))
            {
                this.ValidateProperty("NumeroViasFatura", value);
                this.RaiseDataMemberChanging("NumeroViasFatura");
                this._NumeroViasFatura = value;
                this.RaiseDataMemberChanged("NumeroViasFatura");
            }
        }
    }

    /// <summary>
    /// Free text shown as an EditBox. It has no BeltaroStringLength and its Precision is [0:0], so
    /// no length bound is declared for it among these attributes.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.OBS_DE_FATURAMENTO")]
    [XmlAttribute()]
    [DataMember(Name="ObsDeFaturamento", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Obs De Faturamento", Description="", Order = 96, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.OBS_DE_FATURAMENTO]")]
    public string ObsDeFaturamento {
        get
        {
            return this._ObsDeFaturamento;
        }
        set
        {
            if ((this._ObsDeFaturamento != value))
            {
                this.ValidateProperty("ObsDeFaturamento", value);
                this.RaiseDataMemberChanging("ObsDeFaturamento");
                this._ObsDeFaturamento = value;
                this.RaiseDataMemberChanged("ObsDeFaturamento");
            }
        }
    }

    /// <summary>
    /// Optional string capped at 35 characters (BeltaroStringLength(35), Precision[35:0]).
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.PAIS")]
    [XmlAttribute()]
    [DataMember(Name="Pais", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Pais", Description="", Order = 97, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroStringLength(35)]
    [Beltaro.Tools.FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.PAIS]")]
    public string Pais {
        get
        {
            return this._Pais;
        }
        set
        {
            if ((this._Pais != value))
            {
                this.ValidateProperty("Pais", value);
                this.RaiseDataMemberChanging("Pais");
                this._Pais = value;
                this.RaiseDataMemberChanged("Pais");
            }
        }
    }

    /// <summary>
    /// Optional string capped at 10 characters, stored and serialized like the other text members.
    /// XmlAttribute and DataMember both include it in serialized output.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.PASSWEB")]
    [XmlAttribute()]
    [DataMember(Name="Passweb", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Passweb", Description="", Order = 98, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroStringLength(10)]
    [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.PASSWEB]")]
    public string Passweb {
        get
        {
            return this._Passweb;
        }
        set
        {
            if ((this._Passweb != value))
            {
                this.ValidateProperty("Passweb", value);
                this.RaiseDataMemberChanging("Passweb");
                this._Passweb = value;
                this.RaiseDataMemberChanged("Passweb");
            }
        }
    }

    /// <summary>
    /// Required bool at Order 99, shown as a CheckBox. Like the other required flags,
    /// DataContractSerializer rejects input that omits it.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.PJ_PF")]
    [XmlAttribute()]
    [DataMember(IsRequired = true, Name="PjPf", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Pj Pf", Description="", Order = 99, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
    [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.PJ_PF]")]
    public bool PjPf {
        get
        {
            return this._PjPf;
        }
        set
        {
            if ((this._PjPf != value))
            {
                this.ValidateProperty("PjPf", value);
                this.RaiseDataMemberChanging("PjPf");
                this._PjPf = value;
                this.RaiseDataMemberChanged("PjPf");
            }
        }
    }

    /// <summary>
    /// Optional byte displayed in a NumericTextBox. Precision[3:0] covers the byte range 0 to 255,
    /// which never needs more than three digits.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.POSSUI_RECARGO")]
    [XmlAttribute()]
    [DataMember(Name="PossuiRecargo", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Possui Recargo", Description="", Order = 100, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.POSSUI_RECARGO]")]
    public System.Nullable<byte> PossuiRecargo {
        get
        {
            return this._PossuiRecargo;
        }
        set
        {
            // Trace: stored 0, new null. GetValueOrDefault gives 0 on both sides, but HasValue is
            // true versus false, so clearing a stored zero is still recorded and announced.
            if (((this._PossuiRecargo.GetValueOrDefault() != value.GetValueOrDefault())
                        || (this._PossuiRecargo.HasValue != value.HasValue)))
            {
                this.ValidateProperty("PossuiRecargo", value);
                this.RaiseDataMemberChanging("PossuiRecargo");
                this._PossuiRecargo = value;
                this.RaiseDataMemberChanged("PossuiRecargo");
            }
        }
    }

    /// <summary>
    /// Optional string capped at 5 characters, which matches Precision[5:0].
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.RAMAL1")]
    [XmlAttribute()]
    [DataMember(Name="Ramal1", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Ramal1", Description="", Order = 101, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroStringLength(5)]
    [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RAMAL1]")]
    public string Ramal1 {
        get
        {
            return this._Ramal1;
        }
        set
        {
            if ((this._Ramal1 != value))
            {
                this.ValidateProperty("Ramal1", value);
                this.RaiseDataMemberChanging("Ramal1");
                this._Ramal1 = value;
                this.RaiseDataMemberChanged("Ramal1");
            }
        }
    }

    /// <summary>
    /// Same shape as Ramal1 with its own EdmKey. Order 102 is the highest in this set, so it sorts
    /// last in generated forms.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="CADASTRO_CLI_FOR.RAMAL2")]
    [XmlAttribute()]
    [DataMember(Name="Ramal2", EmitDefaultValue = true)]
    [Editable(true), Display(Name ="Ramal2", Description="", Order = 102, AutoGenerateField = true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [Beltaro.Tools.BeltaroStringLength(5)]
    [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RAMAL2]")]
    public string Ramal2 {
        get
        {
            return this._Ramal2;
        }
        set
        {
            // Like every string setter here, the guard compares contents, so only an actual text
            // change (including null versus "") triggers validation and notification.
            if ((this._Ramal2 != value))
            {
                this.ValidateProperty("Ramal2", value);
                this.RaiseDataMemberChanging("Ramal2");
                this._Ramal2 = value;
                this.RaiseDataMemberChanged("Ramal2");
            }
        }
    }    
}
}
