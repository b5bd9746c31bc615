/*
 * Adds nine column properties to the CadastroCliFor entity, each wrapping a private backing value
 * with a plain getter and a change-guarded setter. Every setter follows the same path: compare the
 * incoming value with the stored one, and only on a difference call ValidateProperty, raise
 * RaiseDataMemberChanging, store the value, then raise RaiseDataMemberChanged. All three calls are
 * inherited from Beltaro.Data.Entity and take the property name as a string literal. The literals
 * must stay equal to the property names, because nothing here ties the two together.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class CadastroCliFor : Beltaro.Data.Entity
    {
        /// <summary>
        /// Name:ReportFatura, Type: varchar(9), Label: Report Fatura
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.REPORT_FATURA")]
        [System.Runtime.Serialization.DataMember(Name="ReportFatura", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Report Fatura", Description="", Order=99, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(9)]
        [Beltaro.Tools.FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];F" +
            "ilterDataKey[CADASTRO_CLI_FOR.REPORT_FATURA]")]
        public string ReportFatura
        {
            // Hands back the stored value as is. Nothing is trimmed, defaulted or validated on
            // read.
            get
            {
                return this._ReportFatura;
            }
            set
            {
                // For strings, != compares contents by ordinal value. Assigning "ABC" over "ABC"
                // does nothing and raises no events. Assigning "" over null, or "abc" over "ABC",
                // counts as a change and goes through the full path.
                if (this._ReportFatura != value)
                {
                    // Validation sees the new value before the field changes. If ValidateProperty
                    // throws, the exception leaves the setter with the old value still stored and
                    // neither event raised.
                    this.ValidateProperty("ReportFatura", value);
                    // The changing notification is raised while the field still holds the previous
                    // value. Anything reading ReportFatura from inside that notification sees the
                    // old value.
                    this.RaiseDataMemberChanging("ReportFatura");
                    // The setter itself neither cuts nor checks length. A 12-character string that
                    // gets past ValidateProperty is stored whole, despite the 9 declared in the
                    // attributes.
                    this._ReportFatura = value;
                    // Raised only after the assignment, so listeners read the new value. The
                    // "ReportFatura" literal must be renamed together with the property, or
                    // notifications will name a member that no longer exists.
                    this.RaiseDataMemberChanged("ReportFatura");
                }
            }
        }
        
        /// <summary>
        /// Name:RgIe, Type: varchar(19), Label: Rg Ie, Constraint:not null
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name="RgIe", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Rg Ie", Description="", Order=100, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.RG_IE")]
        [Beltaro.Tools.BeltaroStringLength(19)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[CADASTRO_CLI_FOR.RG_IE]")]
        public string RgIe
        {
            get
            {
                // Returns the stored identifier text unchanged. Read-side code sees exactly what
                // the last successful set stored.
                return this._RgIe;
            }
            set
            {
                // The column is marked not null, but this comparison lets null through. Setting
                // null over "123" counts as a change and reaches ValidateProperty. Whether null is
                // then refused depends on that call, not on this setter.
                if (this._RgIe != value)
                {
                    // Same order as the other setters: validate, notify changing, store, notify
                    // changed. Moving the assignment before validation would leave a rejected
                    // value stored.
                    this.ValidateProperty("RgIe", value);
                    this.RaiseDataMemberChanging("RgIe");
                    this._RgIe = value;
                    this.RaiseDataMemberChanged("RgIe");
                }
            }
        }
        
        /// <summary>
        /// Name:StatusEnvio, Type: char(1), Label: Status Envio
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="StatusEnvio", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Status Envio", Description="", Order=101, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.STATUS_ENVIO")]
        [Beltaro.Tools.BeltaroStringLength(1)]
        [Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];F" +
            "ilterDataKey[CADASTRO_CLI_FOR.STATUS_ENVIO]")]
        public string StatusEnvio
        {
            get
            {
                // Returns the stored one-character status as a string, or whatever the backing
                // field currently holds.
                return this._StatusEnvio;
            }
            set
            {
                // The column holds one character, but the property type is string. A value such as
                // "AB" passes this comparison and is handed to ValidateProperty. The setter does
                // not shorten it to one character.
                if (this._StatusEnvio != value)
                {
                    this.ValidateProperty("StatusEnvio", value);
                    this.RaiseDataMemberChanging("StatusEnvio");
                    this._StatusEnvio = value;
                    // The changed notification carries only the property name. Listeners that need
                    // the new status must read StatusEnvio again.
                    this.RaiseDataMemberChanged("StatusEnvio");
                }
            }
        }
        
        /// <summary>
        /// Name:Telefone1, Type: varchar(10), Label: Telefone1
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.TELEFONE1")]
        [System.Runtime.Serialization.DataMember(Name="Telefone1", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Telefone1", Description="", Order=102, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];F" +
            "ilterDataKey[CADASTRO_CLI_FOR.TELEFONE1]")]
        public string Telefone1
        {
            get
            {
                return this._Telefone1;
            }
            set
            {
                // Ordinal string comparison again. "1234" and "1234 " differ, so a trailing space
                // alone triggers validation and both notifications.
                if (this._Telefone1 != value)
                {
                    this.ValidateProperty("Telefone1", value);
                    this.RaiseDataMemberChanging("Telefone1");
                    this._Telefone1 = value;
                    // Telefone1 and Telefone2 have separate backing values and separate
                    // notifications. Setting one never raises events for the other.
                    this.RaiseDataMemberChanged("Telefone1");
                }
            }
        }
        
        /// <summary>
        /// Name:Telefone2, Type: varchar(10), Label: Telefone2
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.TELEFONE2")]
        [System.Runtime.Serialization.DataMember(Name="Telefone2", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Telefone2", Description="", Order=103, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];F" +
            "ilterDataKey[CADASTRO_CLI_FOR.TELEFONE2]")]
        public string Telefone2
        {
            get
            {
                return this._Telefone2;
            }
            set
            {
                // Same guard as Telefone1. Assigning the text Telefone1 already holds still counts
                // as a change here if Telefone2 differs, because each property compares only with
                // its own stored value.
                if (this._Telefone2 != value)
                {
                    this.ValidateProperty("Telefone2", value);
                    this.RaiseDataMemberChanging("Telefone2");
                    this._Telefone2 = value;
                    // Notifies under the literal "Telefone2". Copying this block for a new column
                    // without changing every literal would report the wrong property.
                    this.RaiseDataMemberChanged("Telefone2");
                }
            }
        }
        
        /// <summary>
        /// Name:Timestamp, Type: timestamp
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="Timestamp", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Timestamp", Description="", Order=104, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.TIMESTAMP")]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[CADASTRO_CLI_FOR.TIMESTAMP]")]
        public byte[] Timestamp
        {
            get
            {
                // Returns the array reference itself. A caller that changes elements of the
                // returned array changes the stored bytes with no validation and no notification.
                return this._Timestamp;
            }
            set
            {
                // For byte arrays, != compares references, not contents. A new array with
                // identical bytes counts as a change and raises both events. Writing into the
                // already-stored array and assigning it back counts as no change.
                if (this._Timestamp != value)
                {
                    this.ValidateProperty("Timestamp", value);
                    this.RaiseDataMemberChanging("Timestamp");
                    // Stores the caller's array reference. Later writes by the caller to that
                    // array show up through this property.
                    this._Timestamp = value;
                    this.RaiseDataMemberChanged("Timestamp");
                }
            }
        }
        
        /// <summary>
        /// Name:TipoRelacaoComercial, Type: smallint(6), Label: Tipo Relacao Comercial
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="TipoRelacaoComercial", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Tipo Relacao Comercial", Description="", Order=105, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.TIPO_RELACAO_COMERCIAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[CADASTRO_CLI_FOR.TIPO_RELACAO_COMERCIAL]")]
        public System.Nullable<short> TipoRelacaoComercial
        {
            get
            {
                // Returns the nullable value. A null means no value is stored, which is distinct
                // from 0.
                return this._TipoRelacaoComercial;
            }
            set
            {
                // Nullable comparison is lifted. Null over null is no change, null over 0 is a
                // change, and 5 over 5 is no change. Only real differences reach ValidateProperty.
                if (this._TipoRelacaoComercial != value)
                {
                    // The boxed nullable short is passed as object. A null here arrives as a null
                    // reference rather than as a short.
                    this.ValidateProperty("TipoRelacaoComercial", value);
                    this.RaiseDataMemberChanging("TipoRelacaoComercial");
                    this._TipoRelacaoComercial = value;
                    this.RaiseDataMemberChanged("TipoRelacaoComercial");
                }
            }
        }
        
        /// <summary>
        /// Name:Uf, Type: varchar(2), Label: Uf, Constraint:not null
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.UF")]
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name="Uf", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Uf", Description="", Order=106, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(2)]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[CADASTRO_CLI_FOR.UF]")]
        public string Uf
        {
            get
            {
                // Returns the stored two-character code without altering case.
                return this._Uf;
            }
            set
            {
                // Comparison is case-sensitive, so replacing "sp" with "SP" is a change and is
                // validated and notified. The column is required, yet null is not blocked at this
                // point.
                if (this._Uf != value)
                {
                    // Any enforcement of the required flag or the 2-character limit can only
                    // happen inside this call. The setter applies neither check itself.
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }
        
        /// <summary>
        /// Name:VencimentoPassweb, Type: datetime(23), Label: Vencimento Passweb
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="VencimentoPassweb", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.VENCIMENTO_PASSWEB")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Vencimento Passweb", Description="", Order=107, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[CADASTRO_CLI_FOR.VENCIMENTO_PASSWEB]")]
        public System.Nullable<System.DateTime> VencimentoPassweb
        {
            get
            {
                // Returns the stored nullable date and time, including any time-of-day part, even
                // though the display format declared above is date-only.
                return this._VencimentoPassweb;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. The same tick count marked
                // Utc instead of Local counts as no change, so the Kind is not updated. A value
                // that differs only in time of day, such as midnight versus 10:30 on the same
                // date, does count as a change.
                if (this._VencimentoPassweb != value)
                {
                    // Validation receives the full DateTime, time part included. The date-only
                    // format applies only to how the value is shown, not to what is checked or
                    // stored.
                    this.ValidateProperty("VencimentoPassweb", value);
                    this.RaiseDataMemberChanging("VencimentoPassweb");
                    this._VencimentoPassweb = value;
                    // Last step of the shared setter sequence. The value is already stored, so
                    // listeners reading VencimentoPassweb here get the new date.
                    this.RaiseDataMemberChanged("VencimentoPassweb");
                }
            }
        }
}
}
