/*
 * Client-side entity for one selection-key condition row, keyed by IdParametroChaveSelecao. It
 * carries the key text, the table and transaction identifiers and descriptions, and a foreign key
 * IdParametroValor to a parent TcsParametroValorVariacao. Every scalar setter runs the same
 * sequence: return if the value is unchanged, call the partial Changing hook, raise the
 * data-member-changing notification, validate the incoming value, store it, raise the changed
 * notification, then call the partial Changed hook. The parent link is a lazily created EntityRef
 * that finds the parent by matching IdParametroValor, and its setter keeps that key, the reference
 * and the parent's TcsParametroChaveSelecaoList in step.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    /// <summary>
    /// Class that represents the TcsParametroChaveSelecao entity of the TcsParametro functional block
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro", Name = "TcsParametroChaveSelecao")]
    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_PARAMETRO_CHAVE_SELECAO.ID_PARAMETRO_CHAVE_SELECAO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Condição];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From TCS_PARAMETRO_CHAVE_SELECAO as #Alias#  where #Alias#.TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR == #ParentAlias#.ID_PARAMETRO_VALOR];EdmEntityName[TCS_PARAMETRO_CHAVE_SELECAO];EdmParentEntityName[TCS_PARAMETRO_VALOR];IsIQueryable[false]")]
    public sealed partial class TcsParametroChaveSelecao : Entity
    {
        
        private string _chaveSelecao;
        
        private string _classeNome;
        
        private string _descTabela;
        
        private string _descTransacao;
        
        private int _idParametroChaveSelecao;
        
        private int _idParametroValor;
        
        private string _nomeTabela;
        
        /// <summary>
        /// Stays null until the TcsParametroValorVariacao getter first runs, because the reference
        /// is created there and not in the constructor; the association setter reads through that
        /// getter for this reason before writing to the field.
        /// </summary>
        private EntityRef<TcsParametroValorVariacao> _tcsParametroValorVariacao;
        
        private Guid _uidTabela;
        
        /// <summary>
        /// Unlike _uidTabela this is nullable, so having no value is a separate state from every
        /// Guid; it starts as null.
        /// </summary>
        private Nullable<Guid> _uidTransacao;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        

        /// <summary>
        /// Each Changing hook receives the incoming value before any notification or validation,
        /// and each Changed hook runs after the new value is stored and announced; when no other
        /// part of the partial class implements a hook, C# drops the call, so these cost nothing by
        /// default.
        /// </summary>
        partial void OnChaveSelecaoChanging(string value);
        partial void OnChaveSelecaoChanged();
        

        partial void OnClasseNomeChanging(string value);
        partial void OnClasseNomeChanged();
        

        partial void OnDescTabelaChanging(string value);
        partial void OnDescTabelaChanged();
        

        partial void OnDescTransacaoChanging(string value);
        partial void OnDescTransacaoChanged();
        

        partial void OnIdParametroChaveSelecaoChanging(int value);
        partial void OnIdParametroChaveSelecaoChanged();
        

        partial void OnIdParametroValorChanging(int value);
        partial void OnIdParametroValorChanged();
        

        partial void OnNomeTabelaChanging(string value);
        partial void OnNomeTabelaChanged();
        

        partial void OnUidTabelaChanging(Guid value);
        partial void OnUidTabelaChanged();
        

        partial void OnUidTransacaoChanging(Nullable<Guid> value);
        partial void OnUidTransacaoChanged();
        #endregion
        
        /// <summary>
        /// Sets no field itself: strings and UidTransacao start null, ints start at 0 and the
        /// EntityRef starts null, so OnCreated is the only place extra setup can happen.
        /// </summary>
        public TcsParametroChaveSelecao()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Entity property that represents the 'ChaveSelecao' attribute
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Chave", Order = 1)]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.CHAVE_SELECAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.CHAVE_SELECAO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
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
                // String inequality compares by value, so assigning equal text, or null over null,
                // returns without hooks, notifications or validation.
                if ((this._chaveSelecao != value))
                {
                    this.OnChaveSelecaoChanging(value);
                    // Raised while the old value is still in the field, so the Entity base can do
                    // its pre-change tracking on the current value; the RoundtripOriginal
                    // attribute on this property depends on that original being kept.
                    this.RaiseDataMemberChanging("ChaveSelecao");
                    // The new value is validated before it is stored, so the required and
                    // 250-character rules on this property are checked against what is being
                    // assigned, not against what is already there.
                    this.ValidateProperty("ChaveSelecao", value);
                    this._chaveSelecao = value;
                    // Raised only after the store, so listeners that read ChaveSelecao in response
                    // see the new text.
                    this.RaiseDataMemberChanged("ChaveSelecao");
                    this.OnChaveSelecaoChanged();
                }
            }
        }

        /// <summary>
        /// Entity property that represents the 'ClasseNome' attribute
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Formulário", Order = -1)]
        [Editable(true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
        [BeltaroPublicationField(EdmKey = "TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME", LookUpInfo = "string#ClasseNome#false#::LookUpTcsTabelaAutorizacaoB##false#false###Beltaro.TCS0101.BO.TcsParametro#IQueryable")]
        [BeltaroStringLength(40)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string ClasseNome
        {
            get
            {
                return this._classeNome;
            }
            set
            {
                // Same guard as the other string setters: an equal value, or null over null, is a
                // no-op.
                if ((this._classeNome != value))
                {
                    this.OnClasseNomeChanging(value);
                    this.RaiseDataMemberChanging("ClasseNome");
                    // The attributes checked here include a 40-character length rule but, unlike
                    // ChaveSelecao, no required rule.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                    this.OnClasseNomeChanged();
                }
            }
        }

        /// <summary>
        /// Entity property that represents the 'DescTabela' attribute
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Descrição", Order = -1)]
        [Editable(true)]
        [FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_TABELA_AUTORIZACAO.DESC_TABELA]")]
        [BeltaroPublicationField(EdmKey = "TCS_TABELA_AUTORIZACAO.DESC_TABELA", LookUpInfo = "string#DescTabela#false#::LookUpTcsTabelaAutorizacaoB##false#false###Beltaro.TCS0101.BO.TcsParametro#IQueryable")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(80)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string DescTabela
        {
            get
            {
                return this._descTabela;
            }
            set
            {
                if ((this._descTabela != value))
                {
                    this.OnDescTabelaChanging(value);
                    this.RaiseDataMemberChanging("DescTabela");
                    // Checked against a required rule and an 80-character length rule before the
                    // field changes.
                    this.ValidateProperty("DescTabela", value);
                    this._descTabela = value;
                    this.RaiseDataMemberChanged("DescTabela");
                    this.OnDescTabelaChanged();
                }
            }
        }

        /// <summary>
        /// Entity property that represents the 'DescTransacao' attribute
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Descrição", Order = -1)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO", LookUpInfo = "System.String#DescTransacao#false#::LookUpTcsTransacaoAutorizacaoTab##false#false#TCS_TRANSACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string DescTransacao
        {
            get
            {
                return this._descTransacao;
            }
            set
            {
                if ((this._descTransacao != value))
                {
                    this.OnDescTransacaoChanging(value);
                    this.RaiseDataMemberChanging("DescTransacao");
                    // The attributes checked here include a 60-character length rule and no
                    // required rule, the same as ClasseNome.
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                    this.OnDescTransacaoChanged();
                }
            }
        }

        /// <summary>
        /// Entity property that represents the 'IdParametroChaveSelecao' attribute
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Id Parametro Chave Selecao", Order = 2)]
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
                // This is the [Key] property, and its backing field is what GetIdentity returns;
                // because int compares by value, reassigning the same number does nothing.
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
        [Display(AutoGenerateField = false, Name = "Id Parametro Valor", Order = 5)]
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
                // The TcsParametroValorVariacao setter also writes this property, copying the
                // parent's IdParametroValor or writing 0 on detach, so that path raises these same
                // hooks and notifications. FilterTcsParametroValorVariacao compares parents
                // against whatever value is stored here at the time it is called.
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
        /// Entity property that represents the 'NomeTabela' attribute
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Nome Tabela", Order = -1)]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_TABELA_AUTORIZACAO.NOME_TABELA]")]
        [BeltaroPublicationField(EdmKey = "TCS_TABELA_AUTORIZACAO.NOME_TABELA", LookUpInfo = "string#NomeTabela#false#::LookUpTcsTabelaAutorizacaoB##false#false###Beltaro.TCS0101.BO.TcsParametro#IQueryable")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string NomeTabela
        {
            get
            {
                return this._nomeTabela;
            }
            set
            {
                if ((this._nomeTabela != value))
                {
                    this.OnNomeTabelaChanging(value);
                    this.RaiseDataMemberChanging("NomeTabela");
                    // Checked against a required rule and a 250-character length rule.
                    this.ValidateProperty("NomeTabela", value);
                    this._nomeTabela = value;
                    this.RaiseDataMemberChanged("NomeTabela");
                    this.OnNomeTabelaChanged();
                }
            }
        }
        
        /// <summary>
        /// Association that represents the FK_TcsParametroValorVariacao_TcsParametroChaveSelecao relationship between the TCS_PARAMETRO_CHAVE_SELECAO and TCS_PARAMETRO_VALOR entities. To get the inverse relationship, check the TcsParametroValorVariacao.TcsParametroChaveSelecaoList property.
        /// </summary>
        [Association("FK_TcsParametroValorVariacao_TcsParametroChaveSelecao", "IdParametroValor", "IdParametroValor", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public TcsParametroValorVariacao TcsParametroValorVariacao
        {
            get
            {
                // Built on first access with this entity as owner, the member name used for its
                // notifications, and the filter that selects the parent whose IdParametroValor
                // equals this entity's.
                if ((this._tcsParametroValorVariacao == null))
                {
                    this._tcsParametroValorVariacao = new EntityRef<TcsParametroValorVariacao>(this, "TcsParametroValorVariacao", this.FilterTcsParametroValorVariacao);
                }
                // Returns the parent the reference holds or finds through the filter; this is null
                // when no parent matches.
                return this._tcsParametroValorVariacao.Entity;
            }
            set
            {
                // Reading through the getter, not the field, returns the current parent and also
                // makes sure _tcsParametroValorVariacao exists before it is written below.
                TcsParametroValorVariacao previousValue = this.TcsParametroValorVariacao;
                // Compares references, so assigning the parent that is already attached does
                // nothing and raises no notification.
                if ((previousValue != value))
                {
                    // Validation happens before any state changes, so the old link, the key and
                    // both lists are still untouched while it runs.
                    this.ValidateProperty("TcsParametroValorVariacao", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's list is updated, so by
                        // the time that list changes this entity no longer points at the old
                        // parent.
                        this._tcsParametroValorVariacao.Entity = null;
                        previousValue.TcsParametroChaveSelecaoList.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied through the IdParametroValor setter, which raises its
                        // own hooks and notifications before the reference changes. Example: when
                        // moving from a parent with IdParametroValor 7 to one with 12, this sets
                        // IdParametroValor to 12, and the filter then matches only the parent with
                        // 12.
                        this.IdParametroValor = value.IdParametroValor;
                    }
                    else
                    {
                        // Detaching writes 0, the int default, as the foreign key.
                        this.IdParametroValor = default(int);
                    }
                    // The key has already been updated at this point, so the stored reference and
                    // FilterTcsParametroValorVariacao agree on the same IdParametroValor.
                    this._tcsParametroValorVariacao.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's list as the last state change keeps the
                        // inverse collection consistent with both the key and the reference.
                        value.TcsParametroChaveSelecaoList.Add(this);
                    }
                    // Only PropertyChanged is raised here, without the data-member change
                    // tracking; the tracked change for this link is IdParametroValor, which was
                    // already notified above.
                    this.RaisePropertyChanged("TcsParametroValorVariacao");
                }
            }
        }
        
        /// <summary>
        /// Entity property that represents the 'UidTabela' attribute
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Uid Tabela", Order = -1)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.UID_TABELA]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.UID_TABELA", LookUpInfo = "Guid#UidTabela#true#::LookUpTcsTabelaAutorizacaoB##false#false###Beltaro.TCS0101.BO.TcsParametro#IQueryable")]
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
                // Guid compares by value, so reassigning an equal Guid is a no-op.
                if ((this._uidTabela != value))
                {
                    this.OnUidTabelaChanging(value);
                    this.RaiseDataMemberChanging("UidTabela");
                    this.ValidateProperty("UidTabela", value);
                    this._uidTabela = value;
                    this.RaiseDataMemberChanged("UidTabela");
                    this.OnUidTabelaChanged();
                }
            }
        }
        
        /// <summary>
        /// Entity property that represents the 'UidTransacao' attribute
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Uid Transacao", Order = -1)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", LookUpInfo = "System.Nullable<System.Guid>#UidTransacao#true#::LookUpTcsTransacaoAutorizacaoTab##false#false#TCS_TRANSACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<Guid> UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }
            set
            {
                // Uses lifted nullable comparison: null to null counts as unchanged, while null to
                // any Guid, or any Guid back to null, counts as a change. The required rule on
                // this property is then validated against that nullable value.
                if ((this._uidTransacao != value))
                {
                    this.OnUidTransacaoChanging(value);
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                    this.OnUidTransacaoChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the predicate the EntityRef uses to choose the parent. It reads
        /// this.IdParametroValor each time it is called, so the match follows whatever key is
        /// current, not the key at the moment the reference was created.
        /// </summary>
        private bool FilterTcsParametroValorVariacao(TcsParametroValorVariacao entity)
        {
            return (entity.IdParametroValor == this.IdParametroValor);
        }

        /// <summary>
        /// Returns the key field boxed as object, bypassing the property; until
        /// IdParametroChaveSelecao is assigned, this is 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _idParametroChaveSelecao;
        }
    }
}
