/*
 * Holds one batch row of a note as a serializable entity, and a service provider that hands out a
 * domain service. Each data property of MidNotaLote keeps its value in a private field and, on a
 * real change, runs ValidateProperty, then RaiseDataMemberChanging, then the write, then
 * RaiseDataMemberChanged, in that order. The visual state rules and the related MidNotaNfcAux skip
 * validation and raise only RaisePropertyChanged. OnAfterAdd gives a newly added row a fresh
 * EntityUniqueKey and a random non-negative IdNotaLote. The key getter also makes a Guid on read
 * when ObjectExtension.IsNullOrEmpty reports the field empty. MidNotaNfcDSServiceProvider answers
 * every GetService request with the one domain service it was built with.
 */
using System;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    /// <summary>
    /// The FunctionalPoint text describes the entity to the framework. Its SubQueryInfo selects
    /// rows whose MNOTA.ID_NOTA equals the parent's ID_NOTA, the same column that IdNota filters on
    /// and that the MidNotaNfcAux association joins through. LoadDetailsOnDemand is true and
    /// ReadOnly is false.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidNotaLote")]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[MidNotaLote];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_NOTA_LOTE as #Alias#  where #Alias#.MNOTA.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_LOTE];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaLote : global::Beltaro.Data.Entity
    {

        #region Properties

        /// <summary>
        /// Being a non-nullable DateTime, the field reads as DateTime.MinValue on a new entity
        /// until a date is assigned.
        /// </summary>
        private global::System.DateTime _DataLote;

        /// <summary>
        /// DataFormatString[d] asks for the short date form, and the date is shown through a
        /// DateTimeTextBox. Filtering uses the batch's own DATA_LOTE column.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.DATA_LOTE]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Lote", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.DateTime DataLote
        {
            get
            {
                return this._DataLote;
            }
            set
            {
                // Assigning the value already held returns at once, with no validation and no
                // events. Otherwise the steps are in a fixed order: ValidateProperty sees the
                // incoming value first, so if it throws, the field keeps its old value and no
                // changing event has been raised. Changing is raised before the write and changed
                // after it, so handlers see the old value and then the new one.
                if ((this._DataLote != value))
                {
                    this.ValidateProperty("DataLote", value);
                    this.RaiseDataMemberChanging("DataLote");
                    this._DataLote = value;
                    this.RaiseDataMemberChanged("DataLote");
                }
            }
        }

        private string _DescrServicoTipo;

        /// <summary>
        /// The filter key reaches the service type through the service detail, and the field is
        /// marked not editable. The text is expected to follow IdServicoDetalhe. The
        /// BeltaroStringLength limit of 90 matches Precision[90:0].
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Serviço", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(90)]
        public string DescrServicoTipo
        {
            get
            {
                return this._DescrServicoTipo;
            }
            set
            {
                // The string != compares contents, not references. A second "ABC" built elsewhere
                // therefore counts as no change, while going from null to "" counts as a change
                // and runs validation and both events.
                if ((this._DescrServicoTipo != value))
                {
                    this.ValidateProperty("DescrServicoTipo", value);
                    this.RaiseDataMemberChanging("DescrServicoTipo");
                    this._DescrServicoTipo = value;
                    this.RaiseDataMemberChanged("DescrServicoTipo");
                }
            }
        }

        /// <summary>
        /// The int defaults to 0 until set. Both the MidNotaNfcAux association and the class's
        /// SubQueryInfo pair rows by this value.
        /// </summary>
        private int _IdNota;

        /// <summary>
        /// The filter key reaches the note through MNOTA, so filtering on this field filters by the
        /// parent note's ID_NOTA.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MNOTA.ID_NOTA]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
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
        /// OnAfterAdd fills this with a random non-negative number. The attributes mark it as an
        /// automatic sequence that is not editable in FunctionalPoint, while EditableAttribute
        /// still says true. It is the only member here with an OrderBySequence other than -1, and
        /// that sequence is descending.
        /// </summary>
        private int _IdNotaLote;

        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Descending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id. Lote", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IdNotaLote
        {
            get
            {
                return this._IdNotaLote;
            }
            set
            {
                if ((this._IdNotaLote != value))
                {
                    this.ValidateProperty("IdNotaLote", value);
                    this.RaiseDataMemberChanging("IdNotaLote");
                    this._IdNotaLote = value;
                    this.RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }

        /// <summary>
        /// Shown as a LookUpTextBox. The FunctionalPoint keys of DescrServicoTipo and
        /// LxGrupoServico go through this same MSERVICO_DETALHE link to MSERVICO_TIPO, and both of
        /// those are marked not editable.
        /// </summary>
        private int _IdServicoDetalhe;

        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id. Servico Detalhe", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IdServicoDetalhe
        {
            get
            {
                return this._IdServicoDetalhe;
            }
            set
            {
                if ((this._IdServicoDetalhe != value))
                {
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
                    this._IdServicoDetalhe = value;
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }

        /// <summary>
        /// A byte holds 0 to 255, which fits Precision[3:0]. The allowed codes belong to the
        /// dmvLxGrupoServico domain and can be listed through GetLxGrupoServicoValues. The required
        /// check carries ForceAlways=true.
        /// </summary>
        private byte _LxGrupoServico;

        [global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Serviço", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                if ((this._LxGrupoServico != value))
                {
                    this.ValidateProperty("LxGrupoServico", value);
                    this.RaiseDataMemberChanging("LxGrupoServico");
                    this._LxGrupoServico = value;
                    this.RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }

        /// <summary>
        /// Unlike the other value-type members, which start at 0 or MinValue, this one is nullable
        /// and starts as null. Its codes come from dmvLxStatusLote, and its required check also
        /// uses ForceAlways=true.
        /// </summary>
        private Nullable<byte> _LxStatusLote;

        [global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusLote];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<byte> LxStatusLote
        {
            get
            {
                return this._LxStatusLote;
            }
            set
            {
                // The comparison is lifted over Nullable: null != null is false, but null != 0 is
                // true. Setting 0 on a new entity therefore validates and raises both events, and
                // setting null again afterwards does the same.
                if ((this._LxStatusLote != value))
                {
                    this.ValidateProperty("LxStatusLote", value);
                    this.RaiseDataMemberChanging("LxStatusLote");
                    this._LxStatusLote = value;
                    this.RaiseDataMemberChanged("LxStatusLote");
                }
            }
        }

        private string _NrRecibo;

        /// <summary>
        /// The receipt is limited to 25 characters by BeltaroStringLength, matching
        /// Precision[25:0].
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.NR_RECIBO]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nr. Recibo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        public string NrRecibo
        {
            get
            {
                return this._NrRecibo;
            }
            set
            {
                // Same guard as the other strings: equal text is skipped, and null versus ""
                // counts as a change. The 25-character limit is declared on the property, not
                // enforced in this setter.
                if ((this._NrRecibo != value))
                {
                    this.ValidateProperty("NrRecibo", value);
                    this.RaiseDataMemberChanging("NrRecibo");
                    this._NrRecibo = value;
                    this.RaiseDataMemberChanged("NrRecibo");
                }
            }
        }

        /// <summary>
        /// A Guid field starts as Guid.Empty. The getter below replaces it on first read when it is
        /// reported empty.
        /// </summary>
        private System.Guid _entityUniqueKey;

        /// <summary>
        /// KeyAttribute makes this Guid the entity's key, rather than IdNotaLote or IdNota.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // When IsNullOrEmpty reports the stored Guid as empty, a new Guid is written
                // straight to the field. This skips ValidateProperty and the member events, so a
                // plain read can set the key with no notification. Later reads return that same
                // Guid until the setter or OnAfterAdd replaces it.
                if ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._entityUniqueKey) == true))
                {
                    this._entityUniqueKey = System.Guid.NewGuid();
                }
                return this._entityUniqueKey;
            }
            set
            {
                // Guid != compares by value, so assigning an equal Guid does nothing. A different
                // one goes through validation and the changing and changed events like any data
                // member.
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        private MidNotaNfcAux _MidNotaNfcAux;

        /// <summary>
        /// The association pairs this row's IdNota with MidNotaNfcAux.IdNota and marks this side as
        /// holding the foreign key. IncludeAttribute asks the domain service to send the related
        /// MidNotaNfcAux along with this entity, and DisplayAttribute keeps it out of generated
        /// fields.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidNotaNfcAux_MidNotaLote", "IdNota", "IdNota", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        public MidNotaNfcAux MidNotaNfcAux
        {
            get
            {
                return this._MidNotaNfcAux;
            }
            set
            {
                // Unlike the data members, it also skips validation and the changing and
                // changed member events.
                if ((this._MidNotaNfcAux != value))
                {
                    this._MidNotaNfcAux = value;
                    this.RaisePropertyChanged("MidNotaNfcAux");
                }
            }
        }

        /// <summary>
        /// Both assignments go through the public setters, so each one validates and raises the
        /// member events. The new Guid also replaces any key a read may already have created. For
        /// example, if the first four bytes form -5 (0xFFFFFFFB), masking gives 0x7FFFFFFB, that is
        /// 2147483643, and a positive value passes through unchanged.
        /// </summary>
        public void OnAfterAdd()
        {
            this.EntityUniqueKey = System.Guid.NewGuid();
            // Masking off the sign bit keeps the id non-negative when the first four bytes of a
            // fresh Guid read as a negative Int32. Those bytes are random, so two batches can still
            // draw the same id.
            this.IdNotaLote = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null, so this entity gives callers no business context control. The
        /// attributes keep it out of both the data contract and XML.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Each visual state rule is a plain field and property pair excluded from serialization,
        /// so rules stay local and do not travel with the entity. Their setters raise only
        /// RaisePropertyChanged, with no validation.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _DataLoteStateRule;

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule DataLoteStateRule
        {
            get
            {
                return this._DataLoteStateRule;
            }
            set
            {
                if ((this._DataLoteStateRule != value))
                {
                    this._DataLoteStateRule = value;
                    this.RaisePropertyChanged("DataLoteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DescrServicoTipo. It follows the same pattern and raises the change under the
        /// property's own name.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _DescrServicoTipoStateRule;

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule DescrServicoTipoStateRule
        {
            get
            {
                return this._DescrServicoTipoStateRule;
            }
            set
            {
                if ((this._DescrServicoTipoStateRule != value))
                {
                    this._DescrServicoTipoStateRule = value;
                    this.RaisePropertyChanged("DescrServicoTipoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IdNota. A change is reported as IdNotaStateRule.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _IdNotaStateRule;

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                if ((this._IdNotaStateRule != value))
                {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IdNotaLote, the value OnAfterAdd fills in.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _IdNotaLoteStateRule;

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IdNotaLoteStateRule
        {
            get
            {
                return this._IdNotaLoteStateRule;
            }
            set
            {
                if ((this._IdNotaLoteStateRule != value))
                {
                    this._IdNotaLoteStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IdServicoDetalhe, the service detail lookup.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _IdServicoDetalheStateRule;

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IdServicoDetalheStateRule
        {
            get
            {
                return this._IdServicoDetalheStateRule;
            }
            set
            {
                if ((this._IdServicoDetalheStateRule != value))
                {
                    this._IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for LxGrupoServico, whose codes are listed by the method that follows it.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _LxGrupoServicoStateRule;

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule LxGrupoServicoStateRule
        {
            get
            {
                return this._LxGrupoServicoStateRule;
            }
            set
            {
                if ((this._LxGrupoServicoStateRule != value))
                {
                    this._LxGrupoServicoStateRule = value;
                    this.RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }

        /// <summary>
        /// Hands back whatever dmvLxGrupoServico.GetValues returns on each call. Keys and values
        /// are both strings, while LxGrupoServico holds a byte, so a chosen entry has to be
        /// converted before it is assigned.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<string, string> GetLxGrupoServicoValues()
        {
            return global::Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.GetValues();
        }

        /// <summary>
        /// Rule for LxStatusLote. It raises only the property change.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _LxStatusLoteStateRule;

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule LxStatusLoteStateRule
        {
            get
            {
                return this._LxStatusLoteStateRule;
            }
            set
            {
                if ((this._LxStatusLoteStateRule != value))
                {
                    this._LxStatusLoteStateRule = value;
                    this.RaisePropertyChanged("LxStatusLoteStateRule");
                }
            }
        }

        /// <summary>
        /// Returns dmvLxStatusLote.GetValues on each call. The entries are strings, while
        /// LxStatusLote is a nullable byte.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<string, string> GetLxStatusLoteValues()
        {
            return global::Beltaro.MID6601.BO.Domains.dmvLxStatusLote.GetValues();
        }

        /// <summary>
        /// Rule for NrRecibo, the last of the visual state rules.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _NrReciboStateRule;

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule NrReciboStateRule
        {
            get
            {
                return this._NrReciboStateRule;
            }
            set
            {
                if ((this._NrReciboStateRule != value))
                {
                    this._NrReciboStateRule = value;
                    this.RaisePropertyChanged("NrReciboStateRule");
                }
            }
        }
        #endregion

    }
}
namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using System;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Serves as an IServiceProvider that wraps one MidNotaNfcDSDomainService passed in at
    /// construction.
    /// </summary>
    public class MidNotaNfcDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set only in the constructor and never reassigned in this class.
        /// </summary>
        private MidNotaNfcDSDomainService instance;

        public MidNotaNfcDSServiceProvider(MidNotaNfcDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType and returns the stored domain service for every request, whatever
        /// type is asked for. It returns null if the constructor received null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
