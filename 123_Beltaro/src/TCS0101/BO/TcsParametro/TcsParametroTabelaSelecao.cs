/*
 * Client-side RIA Services entity for one row of TCS_PARAMETRO_TABELA_SELECAO, identified by a
 * Guid rather than by its numeric id. Each scalar setter follows the same sequence: skip an
 * unchanged value, raise Changing, validate the incoming value, store it, then raise Changed,
 * which is how the base Entity records edits and originals. The TcsParametro navigation property
 * keeps the parent reference, the IdParametro foreign key and the parent's
 * TcsParametroTabelaSelecaoList in step. FilterTcsParametro lets the lazily created EntityRef find
 * that parent by key. DescTabela and NomeTabela are mapped to columns of TCS_TABELA_AUTORIZACAO,
 * not of this row's own table.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Beltaro.Tools;
namespace Beltaro.TCS0101.BO.TcsParametro {

    /// <summary>
    /// The class attributes publish EntityUniqueKey as the primary key, matching the [Key] property
    /// and GetIdentity below, and SubQueryInfo ties rows to their parent TCS_PARAMETRO through
    /// ID_PARAMETRO.
    /// </summary>
    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TcsParametroTabelaSelecao.EntityUniqueKey")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro", Name = "TcsParametroTabelaSelecao")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Variação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From TCS_PARAMETRO_TABELA_SELECAO as #Alias#  where #Alias#.TCS_PARAMETRO.ID_PARAMETRO == #ParentAlias#.ID_PARAMETRO];EdmEntityName[TCS_PARAMETRO_TABELA_SELECAO];EdmParentEntityName[TCS_PARAMETRO];IsIQueryable[false]")]
    public sealed class TcsParametroTabelaSelecao : Entity
    {
        
        private string _descTabela;
        
        /// <summary>
        /// Backing field of the Guid key; it holds Guid.Empty until assigned, so new instances all
        /// report that same identity until a key is set.
        /// </summary>
        private global::System.Guid _entityUniqueKey;
        
        private int _idParametro;
        
        private int _idTabelaSelecao;
        
        private string _nomeTabela;
        
        private EntityRef<TcsParametro> _tcsParametro;
        
        private global::System.Nullable<global::System.Guid> _uidTabela;
        
        public TcsParametroTabelaSelecao()
        {
        }

        /// <summary>
        /// Display text of the selected table, required and limited to 80 characters; its EdmKey
        /// and lookup info point at TCS_TABELA_AUTORIZACAO, and it is excluded from filtering.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Descrição", Order = -1 )]
        [Editable(true)]
        [FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_TABELA_AUTORIZACAO.DESC_TABELA]")]
        [BeltaroPublicationField(EdmKey = "TCS_TABELA_AUTORIZACAO.DESC_TABELA", LookUpInfo = "string#DescTabela#false#::LookupTcsTabelaAutorizacao##false#false###Beltaro.TCS0101.BO.TcsParametro#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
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
                // String != compares by value, so assigning an equal string raises no events and
                // runs no validation.
                if ((this._descTabela != value))
                {
                    // Changing is raised while the field still holds the old value and Changed
                    // only after the new one is stored; the base Entity uses this pair to record
                    // the edit, so every setter keeps this order.
                    this.RaiseDataMemberChanging("DescTabela");
                    // Validation checks the incoming value against this property's annotations,
                    // such as the 80-character limit, before it is stored.
                    this.ValidateProperty("DescTabela", value);
                    this._descTabela = value;
                    this.RaiseDataMemberChanged("DescTabela");
                }
            }
        }
        
        /// <summary>
        /// Marked [Key] and returned by GetIdentity, so instances are told apart by this Guid and
        /// not by IdTabelaSelecao.
        /// </summary>
        [Key()]
        [Editable(true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public global::System.Guid EntityUniqueKey
        {
            get
            {
                return this._entityUniqueKey;
            }
            set
            {
                if ((this._entityUniqueKey != value))
                {
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this.ValidateProperty("EntityUniqueKey", value);
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the parent TCS_PARAMETRO; besides direct assignment, the TcsParametro
        /// setter overwrites it with the parent's IdParametro, or with 0 when the parent is
        /// cleared.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_TABELA_SELECAO.TCS_PARAMETRO.ID_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_TABELA_SELECAO.TCS_PARAMETRO.ID_PARAMETRO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField = true, Name = "Id Parametro", Order = -1 )]
        [XmlAttribute()]
        public int IdParametro
        {
            get
            {
                return this._idParametro;
            }
            set
            {
                if ((this._idParametro != value))
                {
                    this.RaiseDataMemberChanging("IdParametro");
                    this.ValidateProperty("IdParametro", value);
                    this._idParametro = value;
                    this.RaiseDataMemberChanged("IdParametro");
                }
            }
        }
        
        /// <summary>
        /// Numeric id of the row, flagged as automatically sequenced; in this class it is an
        /// ordinary required field, not the entity key.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Id Tabela Selecao", Order = -1 )]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_TABELA_SELECAO.ID_TABELA_SELECAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_TABELA_SELECAO.ID_TABELA_SELECAO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdTabelaSelecao
        {
            get
            {
                return this._idTabelaSelecao;
            }
            set
            {
                if ((this._idTabelaSelecao != value))
                {
                    this.RaiseDataMemberChanging("IdTabelaSelecao");
                    this.ValidateProperty("IdTabelaSelecao", value);
                    this._idTabelaSelecao = value;
                    this.RaiseDataMemberChanged("IdTabelaSelecao");
                }
            }
        }
        
        /// <summary>
        /// Table name of up to 250 characters, drawn like DescTabela from TCS_TABELA_AUTORIZACAO
        /// through the same lookup and likewise excluded from filtering.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Nome Tabela", Order = -1 )]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_TABELA_AUTORIZACAO.NOME_TABELA]")]
        [BeltaroPublicationField(EdmKey = "TCS_TABELA_AUTORIZACAO.NOME_TABELA", LookUpInfo = "string#NomeTabela#false#::LookupTcsTabelaAutorizacao##false#false###Beltaro.TCS0101.BO.TcsParametro#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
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
                    this.RaiseDataMemberChanging("NomeTabela");
                    this.ValidateProperty("NomeTabela", value);
                    this._nomeTabela = value;
                    this.RaiseDataMemberChanged("NomeTabela");
                }
            }
        }
        
        [Association("FK_TcsParametro_TcsParametroTabelaSelecao", "IdParametro", "IdParametro", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public TcsParametro TcsParametro
        {
            get
            {
                // The EntityRef is created on first read, and the setter reads through this getter
                // first, so _tcsParametro is never null when the setter dereferences it.
                if ((this._tcsParametro == null))
                {
                    this._tcsParametro = new EntityRef<TcsParametro>(this, "TcsParametro", this.FilterTcsParametro);
                }
                return this._tcsParametro.Entity;
            }
            set
            {
                // Reparenting order: detach from the old parent and its list, copy the new
                // parent's key into IdParametro, attach the reference, then add this row to the
                // new parent's list. IdParametro is set before the reference, so
                // FilterTcsParametro already matches the new parent. For example, a parent with
                // IdParametro 42 leaves IdParametro at 42, while assigning null sets it to 0.
                TcsParametro previous = this.TcsParametro;
                if ((previous != value))
                {
                    this.ValidateProperty("TcsParametro", value);
                    if ((previous != null))
                    {
                        this._tcsParametro.Entity = null;
                        previous.TcsParametroTabelaSelecaoList.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.IdParametro = value.IdParametro;
                    }
                    else
                    {
                        this.IdParametro = default(int);
                    }
                    this._tcsParametro.Entity = value;
                    if ((value != null))
                    {
                        value.TcsParametroTabelaSelecaoList.Add(this);
                    }
                    // Only PropertyChanged is raised here, because the tracked data member is
                    // IdParametro, whose own setter already raised Changing and Changed.
                    this.RaisePropertyChanged("TcsParametro");
                }
            }
        }
        
        /// <summary>
        /// A nullable Guid that is still marked BeltaroRequired; the lifted != treats two nulls as
        /// equal, so setting null over null raises no events.
        /// </summary>
        [RoundtripOriginal()]
        [Display(AutoGenerateField = false, Name = "Uid Tabela", Order = -1 )]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_TABELA_SELECAO.UID_TABELA]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_TABELA_SELECAO.UID_TABELA", LookUpInfo = "Guid#UidTabela#true#::LookupTcsTabelaAutorizacao##false#false###Beltaro.TCS0101.BO.TcsParametro#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttribute()]
        public global::System.Nullable<global::System.Guid> UidTabela
        {
            get
            {
                return this._uidTabela;
            }
            set
            {
                if ((this._uidTabela != value))
                {
                    this.RaiseDataMemberChanging("UidTabela");
                    this.ValidateProperty("UidTabela", value);
                    this._uidTabela = value;
                    this.RaiseDataMemberChanged("UidTabela");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to pick the parent among TcsParametro entities: a candidate
        /// matches when its IdParametro equals this row's, so the reference follows the current
        /// foreign key.
        /// </summary>
        private bool FilterTcsParametro(TcsParametro entity)
        {
            return (entity.IdParametro == this.IdParametro);
        }
        
        /// <summary>
        /// Returns the boxed Guid, the same value exposed by EntityUniqueKey.
        /// </summary>
        public override object GetIdentity()
        {
            return this._entityUniqueKey;
        }
    }
}
