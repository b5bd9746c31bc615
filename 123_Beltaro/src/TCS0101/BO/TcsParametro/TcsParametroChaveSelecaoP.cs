/*
 * Client-side entity over the same selection-key table as TcsParametroChaveSelecao, also keyed by
 * IdParametroChaveSelecao. It holds only the key text, the table Guid, the parent key
 * IdParametroValor as a plain int, and an extra TemporaryIdParametroChaveSelecao. Each setter runs
 * the same sequence: return when unchanged, call the partial Changing hook, raise the
 * data-member-changing notification, validate the incoming value, store it, raise the changed
 * notification, then call the partial Changed hook. There is no association to a parent object, so
 * nothing here keeps IdParametroValor in step with another entity, and GetIdentity returns only
 * the integer key.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    /// <summary>
    /// Class that represents the TcsParametroChaveSelecaoP entity of the TcsParametro functional block
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro", Name = "TcsParametroChaveSelecaoP")]
    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", IsUpdatable = true, PrimaryKeys = "TCS_PARAMETRO_CHAVE_SELECAO.ID_PARAMETRO_CHAVE_SELECAO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Condição];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsParametroChaveSelecaoP];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdParametroChaveSelecao];ReadOnly[false];Entities[TCS_PARAMETRO_CHAVE_SELECAO:IdParametroChaveSelecao|TCS_PARAMETRO_VALOR:IdParametroValor];SubQueryInfo[];EdmEntityName[TCS_PARAMETRO_CHAVE_SELECAO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed partial class TcsParametroChaveSelecaoP : Entity
    {
        
        private string _chaveSelecao;
        
        private int _idParametroChaveSelecao;
        
        private int _idParametroValor;

        /// <summary>
        /// Separate from the [Key] field _idParametroChaveSelecao and not used by GetIdentity; its
        /// property has no RoundtripOriginal, required or publication attributes, unlike the other
        /// properties here.
        /// </summary>
        private int _temporaryIdParametroChaveSelecao;

        private Guid _uidTabela;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Each Changing hook gets the incoming value before notification and validation, and each
        /// Changed hook runs after the store; calls to hooks with no implementation are dropped.
        /// </summary>
        partial void OnChaveSelecaoChanging(string value);
        partial void OnChaveSelecaoChanged();
        

        partial void OnIdParametroChaveSelecaoChanging(int value);
        partial void OnIdParametroChaveSelecaoChanged();
        

        partial void OnIdParametroValorChanging(int value);
        partial void OnIdParametroValorChanged();


        partial void OnTemporaryIdParametroChaveSelecaoChanging(int value);
        partial void OnTemporaryIdParametroChaveSelecaoChanged();


        partial void OnUidTabelaChanging(Guid value);
        partial void OnUidTabelaChanged();
        #endregion
        
        /// <summary>
        /// Sets no field itself, so every field starts at its default (null text, 0 for both ints
        /// and the temporary key) unless OnCreated assigns one.
        /// </summary>
        public TcsParametroChaveSelecaoP()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Entity property that represents the 'ChaveSelecao' attribute
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Chave Selecao", Order = 1)]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.CHAVE_SELECAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.CHAVE_SELECAO", LookUpInfo = "")]
        [BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string ChaveSelecao
        {
            get
            {
                return this._chaveSelecao;
            }
            set
            {
                // An equal value, or null over null, skips the whole sequence.
                if ((this._chaveSelecao != value))
                {
                    this.OnChaveSelecaoChanging(value);
                    this.RaiseDataMemberChanging("ChaveSelecao");
                    // Unlike ChaveSelecao on TcsParametroChaveSelecao, this property has no
                    // required rule, so the validation covers only the 250-character length limit.
                    this.ValidateProperty("ChaveSelecao", value);
                    this._chaveSelecao = value;
                    this.RaiseDataMemberChanged("ChaveSelecao");
                    this.OnChaveSelecaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Entity property that represents the 'IdParametroChaveSelecao' attribute
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Id Parametro Chave Selecao", Order = 2)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.ID_PARAMETRO_CHAVE_SELECAO]")]
        [Key()]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.ID_PARAMETRO_CHAVE_SELECAO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdParametroChaveSelecao
        {
            get
            {
                return this._idParametroChaveSelecao;
            }
            set
            {
                // This is the [Key] property; the field behind it is what GetIdentity returns.
                if ((this._idParametroChaveSelecao != value))
                {
                    this.OnIdParametroChaveSelecaoChanging(value);
                    this.RaiseDataMemberChanging("IdParametroChaveSelecao");
                    this.ValidateProperty("IdParametroChaveSelecao", value);
                    this._idParametroChaveSelecao = value;
                    this.RaiseDataMemberChanged("IdParametroChaveSelecao");
                    this.OnIdParametroChaveSelecaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Entity property that represents the 'IdParametroValor' attribute
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Id Parametro Valor", Order = 5)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdParametroValor
        {
            get
            {
                return this._idParametroValor;
            }
            set
            {
                // This is a plain foreign-key value with no EntityRef behind it, so changing it
                // neither moves this entity into any parent's list nor raises notifications for a
                // related object.
                if ((this._idParametroValor != value))
                {
                    this.OnIdParametroValorChanging(value);
                    this.RaiseDataMemberChanging("IdParametroValor");
                    this.ValidateProperty("IdParametroValor", value);
                    this._idParametroValor = value;
                    this.RaiseDataMemberChanged("IdParametroValor");
                    this.OnIdParametroValorChanged();
                }
            }
        }
        
        /// <summary>
        /// Entity property that represents the 'TemporaryIdParametroChaveSelecao' attribute
        /// </summary>
        [Display(AutoGenerateField = false, Description = "Temporary Key", Name = "Id Parametro Chave Selecao (Tmp)", Order = 2)]
        [Editable(true)]
        [XmlAttribute()]
        public int TemporaryIdParametroChaveSelecao
        {
            get
            {
                return this._temporaryIdParametroChaveSelecao;
            }
            set
            {
                if ((this._temporaryIdParametroChaveSelecao != value))
                {
                    this.OnTemporaryIdParametroChaveSelecaoChanging(value);
                    this.RaiseDataMemberChanging("TemporaryIdParametroChaveSelecao");
                    // Runs the same validation step as the other properties, although this
                    // property carries only Display, Editable and XmlAttribute.
                    this.ValidateProperty("TemporaryIdParametroChaveSelecao", value);
                    this._temporaryIdParametroChaveSelecao = value;
                    this.RaiseDataMemberChanged("TemporaryIdParametroChaveSelecao");
                    this.OnTemporaryIdParametroChaveSelecaoChanged();
                }
            }
        }

        /// <summary>
        /// Entity property that represents the 'UidTabela' attribute
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Uid Tabela", Order = 5)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.UID_TABELA]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.UID_TABELA", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid UidTabela
        {
            get
            {
                return this._uidTabela;
            }
            set
            {
                // Guid compares by value, so an equal Guid skips the hooks, notifications and
                // validation.
                if ((this._uidTabela != value))
                {
                    this.OnUidTabelaChanging(value);
                    this.RaiseDataMemberChanging("UidTabela");
                    // Checked against the required rule before the field changes.
                    this.ValidateProperty("UidTabela", value);
                    this._uidTabela = value;
                    this.RaiseDataMemberChanged("UidTabela");
                    this.OnUidTabelaChanged();
                }
            }
        }

        /// <summary>
        /// Identity comes from _idParametroChaveSelecao alone, and TemporaryIdParametroChaveSelecao
        /// plays no part in it; before the key is assigned, this returns 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _idParametroChaveSelecao;
        }
    }
}
