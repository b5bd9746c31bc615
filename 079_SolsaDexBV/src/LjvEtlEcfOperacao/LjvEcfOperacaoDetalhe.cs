/*
 * Defines a data-contract entity for one detail row of the LJV_ECF_OPERACAO_DETALHE table. It
 * exposes each column as a change-notifying property and links each row to a parent LjvEcfOperacao
 * through the IdEcfOperacao foreign key. Every column setter returns at once when the value is
 * unchanged; otherwise it validates, raises a changing notification, stores the value and raises a
 * changed notification, in that order. LoadParent fills the parent reference by building a
 * one-condition search on IdEcfOperacao, serializing it and passing it to the domain service, so
 * the key must be set before the call. CreateMetaDataMaps extends the base metadata list with
 * column-to-property maps for the same table, including the key and the foreign key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;
using Beltaro.LinqExtensions;
using System.Data.Entity.Validation;

namespace SolsaDex.BV.LjvEtlEcfOperacao
{
    #region "LjvEcfOperacaoDetalhe"
    /// <summary>
    /// Class-level metadata read by the Beltaro tooling. The publication view attribute names
    /// ID_ECF_OPERACAO_DETALHE as the primary key and marks the view as not updatable. The
    /// FunctionalPoint string packs settings as Name[value] pairs separated by semicolons. For
    /// example, EdmEntityName[LJV_ECF_OPERACAO_DETALHE] and EdmParentEntityName[LJV_ECF_OPERACAO]
    /// tie this type to the same tables that CreateMetaDataMaps and LoadParent use.
    /// TemporaryKeyName[IdEcfOperacaoDetalhe] names the property that TemporaryIdEcfOperacaoDetalhe
    /// copies from.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvEcfOperacaoDetalhe")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_ECF_OPERACAO_DETALHE.ID_ECF_OPERACAO_DETALHE", IsUpdatable=false, EdmName="SolsaDex.BM.SolsaDex")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarc" +
        "hy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceA" +
        "ggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[Id" +
        "EcfOperacaoDetalhe];ReadOnly[false];Entities[LJV_ECF_OPERACAO_DETALHE:IdEcfOper" +
        "acaoDetalhe];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_OPERACAO_DETALHE" +
        "_LISTA as #Alias#];EdmEntityName[LJV_ECF_OPERACAO_DETALHE];EntityRelations[LJV_" +
        "ECF_OPERACAO(LJV_ECF_OPERACAO)];EdmParentEntityName[LJV_ECF_OPERACAO];IsIQuerya" +
        "ble[true]")]
    public class LjvEcfOperacaoDetalhe : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Replaces LjvEcfOperacao with the parent whose IdEcfOperacao equals this row's
        /// IdEcfOperacao, fetched through the given domain service. The search is a list holding
        /// one EntitySearch on the LjvEcfOperacao entity, with expressions added as field,
        /// operator, value. It is serialized to a string because that is the form
        /// GetLjvEcfOperacaoByEntitySearchNoAssociations takes here, with an empty second argument.
        /// When no parent matches, FirstOrDefault yields null and the reference is cleared. A null
        /// context fails at the service call, after the filter has been built.
        /// </summary>
        public void LoadParent(LjvEtlEcfOperacaoDomainService context)
        {
            // Retrieve Parent object
            var filter = new List<Beltaro.Tools.EntitySearch>();
            // First instantiate the filter object            	
            var filter4parent = new Beltaro.Tools.EntitySearch("LjvEcfOperacao");
            // 1st Expression
            filter4parent.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdEcfOperacao"));							
            // Together with the field expression above and the value below, this operator forms
            // the single condition IdEcfOperacao == this row's key.
            filter4parent.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            // The value is read from the foreign key at call time. A key changed later is not
            // reflected in the already loaded parent until LoadParent runs again.
            filter4parent.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, this.IdEcfOperacao));
            // Only one EntitySearch goes into the list, so the serialized search carries just this
            // one condition.
            filter.Add(filter4parent);
            // Serialize the filter
            var serializedFilter = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filter);
            // Load parent object
            this.LjvEcfOperacao = context.GetLjvEcfOperacaoByEntitySearchNoAssociations(serializedFilter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list holding only this entity. Each call builds a fresh list, so a caller
        /// can add to or remove from it without affecting the entity. Because the method is
        /// virtual, a derived type may return more entries.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var flatList = new List<object> { 
                this
             };
            return flatList;
        }
    
        /// <summary>
        /// Empty here, since this class holds no detail collections to reset. Being virtual, it can
        /// be overridden by a derived type.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
    
        /// <summary>
        /// Data Hora
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataHora", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Hora", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.DATA_HORA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.DATA_HORA];IsMeasure[false" +
            "]")]
        public global::System.DateTime DataHora
        {
            get
            {
                return this._DataHora;
            }
            set
            {
                // Assigning a value equal to the current one returns at once: no validation runs
                // and no notification is raised. DateTime equality compares ticks only. Two values
                // that differ only in Kind therefore count as equal, and the new Kind is not
                // stored.
                if ((this._DataHora != value))
                {
                    // Validation comes before both notifications and the store. If
                    // ValidateProperty throws, the field keeps its old value and neither
                    // notification is raised.
                    this.ValidateProperty("DataHora", value);
                    // The changing notification fires while the field still holds the old value.
                    // The changed notification fires after the store, so listeners see the value
                    // before and after the change.
                    this.RaiseDataMemberChanging("DataHora");
                    this._DataHora = value;
                    this.RaiseDataMemberChanged("DataHora");
                }
            }
        }
        /// <summary>
        /// Backing field for DataHora; it holds DateTime.MinValue until a value is assigned. The
        /// IsRequired flag on the DataMember makes data contract deserialization fail when the
        /// member is missing.
        /// </summary>
        private global::System.DateTime _DataHora;

        /// <summary>
        /// Id Caixa Lancamento
        /// </summary>
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(40)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdCaixaLancamento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Caixa Lancamento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.ID_CAIXA_LANCAMENTO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.ID_CAIXA_LANCAMENTO];IsMeasure[false" +
            "]")]
        public global::System.String IdCaixaLancamento
        {
            get
            {
                return this._IdCaixaLancamento;
            }
            set
            {
                // String != compares content, not references, so assigning equal text from another
                // instance is ignored. Null and an empty string count as different, so switching
                // between them triggers validation and both notifications.
                if ((this._IdCaixaLancamento != value))
                {
                    this.ValidateProperty("IdCaixaLancamento", value);
                    this.RaiseDataMemberChanging("IdCaixaLancamento");
                    this._IdCaixaLancamento = value;
                    this.RaiseDataMemberChanged("IdCaixaLancamento");
                }
            }
        }
        /// <summary>
        /// Backing field for IdCaixaLancamento; null until set. Writing the field directly bypasses
        /// the setter, so neither ValidateProperty nor the change notifications run.
        /// </summary>
        private global::System.String _IdCaixaLancamento;

        /// <summary>
        /// Id Ecf Operacao
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdEcfOperacao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Ecf Operacao", Description="", Order=13, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.LJV_ECF_OPERACAO.ID_ECF_OPERACAO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.LJV_ECF_OPERACAO.ID_ECF_OPERAC" +
            "AO];IsMeasure[false]")]
        public global::System.Guid IdEcfOperacao
        {
            get
            {
                return this._IdEcfOperacao;
            }
            set
            {
                // Changing the foreign key here does not touch the LjvEcfOperacao reference. The
                // two can disagree until LoadParent runs again or the reference is assigned
                // directly.
                if ((this._IdEcfOperacao != value))
                {
                    this.ValidateProperty("IdEcfOperacao", value);
                    this.RaiseDataMemberChanging("IdEcfOperacao");
                    this._IdEcfOperacao = value;
                    this.RaiseDataMemberChanged("IdEcfOperacao");
                }
            }
        }
        /// <summary>
        /// Backing field for the foreign key. LoadParent filters on it, and the IsFK entry in
        /// CreateMetaDataMaps binds it to the ID_ECF_OPERACAO column.
        /// </summary>
        private global::System.Guid _IdEcfOperacao;

        /// <summary>
        /// Id Ecf Operacao Detalhe
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdEcfOperacaoDetalhe", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Ecf Operacao Detalhe", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.ID_ECF_OPERACAO_DETALHE")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.ID_ECF_OPERACAO_DETALHE];IsMeasure[f" +
            "alse]")]
        public global::System.Guid IdEcfOperacaoDetalhe
        {
            get
            {
                return this._IdEcfOperacaoDetalhe;
            }
            set
            {
                // The key setter follows the same compare, validate, notify pattern.
                // TemporaryIdEcfOperacaoDetalhe copies this key only while the helper reports the
                // temporary key as null or empty. Changing the key after the temporary key was
                // first read leaves the two values different.
                if ((this._IdEcfOperacaoDetalhe != value))
                {
                    this.ValidateProperty("IdEcfOperacaoDetalhe", value);
                    this.RaiseDataMemberChanging("IdEcfOperacaoDetalhe");
                    this._IdEcfOperacaoDetalhe = value;
                    this.RaiseDataMemberChanged("IdEcfOperacaoDetalhe");
                }
            }
        }
        /// <summary>
        /// Backing field for the primary key, which is the only property mapped with IsKey set to
        /// true in CreateMetaDataMaps.
        /// </summary>
        private global::System.Guid _IdEcfOperacaoDetalhe;

        /// <summary>
        /// Id Gerente
        /// </summary>
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(40)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdGerente", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gerente", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.ID_GERENTE")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.ID_GERENTE];IsMeasure[false]")]
        public global::System.String IdGerente
        {
            get
            {
                return this._IdGerente;
            }
            set
            {
                // Comparison is by string content. Unlike IdOperador, IdGerente is not marked
                // IsRequired in its DataMember, so a serialized payload may omit it.
                if ((this._IdGerente != value))
                {
                    this.ValidateProperty("IdGerente", value);
                    this.RaiseDataMemberChanging("IdGerente");
                    this._IdGerente = value;
                    this.RaiseDataMemberChanged("IdGerente");
                }
            }
        }
        /// <summary>
        /// Backing field for IdGerente; null until set.
        /// </summary>
        private global::System.String _IdGerente;

        /// <summary>
        /// Id Operador
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdOperador", EmitDefaultValue=true)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(40)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Operador", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.ID_OPERADOR")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.ID_OPERADOR];IsMeasure[false]")]
        public global::System.String IdOperador
        {
            get
            {
                return this._IdOperador;
            }
            set
            {
                // IdOperador is marked IsRequired in its DataMember, so a data contract payload
                // that omits it fails to deserialize. The setter itself uses the same content
                // equality test as the other string columns.
                if ((this._IdOperador != value))
                {
                    this.ValidateProperty("IdOperador", value);
                    this.RaiseDataMemberChanging("IdOperador");
                    this._IdOperador = value;
                    this.RaiseDataMemberChanged("IdOperador");
                }
            }
        }
        /// <summary>
        /// Backing field for IdOperador; null until set.
        /// </summary>
        private global::System.String _IdOperador;

        /// <summary>
        /// Id Terminal
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdTerminal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Terminal", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.ID_TERMINAL")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.ID_TERMINAL];IsMeasure[false" +
            "]")]
        public global::System.Int32 IdTerminal
        {
            get
            {
                return this._IdTerminal;
            }
            set
            {
                // Int32 comparison is by value. Because 0 is both the field's starting value and a
                // possible input, assigning 0 to a fresh entity runs no validation and raises no
                // notification.
                if ((this._IdTerminal != value))
                {
                    this.ValidateProperty("IdTerminal", value);
                    this.RaiseDataMemberChanging("IdTerminal");
                    this._IdTerminal = value;
                    this.RaiseDataMemberChanged("IdTerminal");
                }
            }
        }
        /// <summary>
        /// Backing field for IdTerminal; starts at 0.
        /// </summary>
        private global::System.Int32 _IdTerminal;

        /// <summary>
        /// Lx Aplicacao Externa
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxAplicacaoExterna", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Aplicacao Externa", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.LX_APLICACAO_EXTERNA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.LX_APLICACAO_EXTERNA];IsMeas" +
            "ure[false]")]
        public global::System.Byte LxAplicacaoExterna
        {
            get
            {
                return this._LxAplicacaoExterna;
            }
            set
            {
                // Byte columns accept only 0 through 255, so callers converting from a wider type
                // must watch the range. For example, (byte)300 gives 44 in an unchecked context,
                // and 44 is what this setter receives and validates.
                if ((this._LxAplicacaoExterna != value))
                {
                    this.ValidateProperty("LxAplicacaoExterna", value);
                    this.RaiseDataMemberChanging("LxAplicacaoExterna");
                    this._LxAplicacaoExterna = value;
                    this.RaiseDataMemberChanged("LxAplicacaoExterna");
                }
            }
        }
        /// <summary>
        /// Backing field for LxAplicacaoExterna; it starts at 0, so assigning 0 to a new entity
        /// does nothing.
        /// </summary>
        private global::System.Byte _LxAplicacaoExterna;

        /// <summary>
        /// Lx Hash
        /// </summary>
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(32)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LxHash", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Hash", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.LX_HASH")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.LX_HASH];IsMeasure[false]")]
        public global::System.String LxHash
        {
            get
            {
                return this._LxHash;
            }
            set
            {
                // LxHash carries a 32-character limit through BeltaroStringLengthAttribute and is
                // not IsRequired in its DataMember. Its equality test is by content, like the
                // other strings.
                if ((this._LxHash != value))
                {
                    this.ValidateProperty("LxHash", value);
                    this.RaiseDataMemberChanging("LxHash");
                    this._LxHash = value;
                    this.RaiseDataMemberChanged("LxHash");
                }
            }
        }
        /// <summary>
        /// Backing field for LxHash; null until set.
        /// </summary>
        private global::System.String _LxHash;

        /// <summary>
        /// Lx Status Registro
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxStatusRegistro", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status Registro", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.LX_STATUS_REGISTRO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.LX_STATUS_REGISTRO];IsMeasure" +
            "[false]")]
        public global::System.Byte LxStatusRegistro
        {
            get
            {
                return this._LxStatusRegistro;
            }
            set
            {
                // Same byte rules as LxAplicacaoExterna: an equal value is ignored, and because
                // the field starts at 0, assigning 0 to a fresh entity raises nothing.
                if ((this._LxStatusRegistro != value))
                {
                    this.ValidateProperty("LxStatusRegistro", value);
                    this.RaiseDataMemberChanging("LxStatusRegistro");
                    this._LxStatusRegistro = value;
                    this.RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        /// <summary>
        /// Backing field for LxStatusRegistro; starts at 0.
        /// </summary>
        private global::System.Byte _LxStatusRegistro;

        /// <summary>
        /// Motivo
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Motivo", EmitDefaultValue=true)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(100)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Motivo", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.MOTIVO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.MOTIVO];IsMeasure[false]")]
        public global::System.String Motivo
        {
            get
            {
                return this._Motivo;
            }
            set
            {
                // Motivo is IsRequired in its DataMember and limited to 100 characters by
                // BeltaroStringLengthAttribute. The setter compares content, so re-assigning the
                // same text is ignored.
                if ((this._Motivo != value))
                {
                    this.ValidateProperty("Motivo", value);
                    this.RaiseDataMemberChanging("Motivo");
                    this._Motivo = value;
                    this.RaiseDataMemberChanged("Motivo");
                }
            }
        }
        /// <summary>
        /// Backing field for Motivo; null until set.
        /// </summary>
        private global::System.String _Motivo;

        /// <summary>
        /// Requer Senha Gerente
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="RequerSenhaGerente", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Requer Senha Gerente", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.REQUER_SENHA_GERENTE")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.REQUER_SENHA_GERENTE];IsMeasure[fal" +
            "se]")]
        public Nullable<global::System.Boolean> RequerSenhaGerente
        {
            get
            {
                return this._RequerSenhaGerente;
            }
            set
            {
                // Nullable<bool> uses lifted comparison. Null against false or true counts as
                // different, so moving from null to false validates and notifies, while null to
                // null is ignored.
                if ((this._RequerSenhaGerente != value))
                {
                    this.ValidateProperty("RequerSenhaGerente", value);
                    this.RaiseDataMemberChanging("RequerSenhaGerente");
                    this._RequerSenhaGerente = value;
                    this.RaiseDataMemberChanged("RequerSenhaGerente");
                }
            }
        }
        /// <summary>
        /// Backing field that starts null, the third state beside true and false; this matches
        /// IsNull[true] in the property's metadata.
        /// </summary>
        private Nullable<global::System.Boolean> _RequerSenhaGerente;

        /// <summary>
        /// Tipo Operacao
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TipoOperacao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo Operacao", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_OPERACAO_DETALHE.TIPO_OPERACAO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[LJV_ECF_OPERACAO_DETALHE.TIPO_OPERACAO];IsMeasure[fal" +
            "se]")]
        public global::System.Byte TipoOperacao
        {
            get
            {
                return this._TipoOperacao;
            }
            set
            {
                // TipoOperacao is IsRequired in its DataMember. As a byte it holds 0 to 255, and
                // the 0 it starts with cannot be told apart from an assigned 0.
                if ((this._TipoOperacao != value))
                {
                    this.ValidateProperty("TipoOperacao", value);
                    this.RaiseDataMemberChanging("TipoOperacao");
                    this._TipoOperacao = value;
                    this.RaiseDataMemberChanged("TipoOperacao");
                }
            }
        }
        /// <summary>
        /// Backing field for TipoOperacao; starts at 0.
        /// </summary>
        private global::System.Byte _TipoOperacao;

        /// <summary>
        /// Id Ecf Operacao Detalhe (Tmp)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdEcfOperacaoDetalhe", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Ecf Operacao Detalhe (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public global::System.Guid TemporaryIdEcfOperacaoDetalhe
        {
            // Seeds the temporary key on first read. When ObjectExtension.IsNullOrEmpty reports it
            // null or empty, the getter copies the current IdEcfOperacaoDetalhe into it and
            // returns that copy, so reading this property can change state. Once it holds a value,
            // it is returned as is, even if IdEcfOperacaoDetalhe changes later.
            get
            {
                if ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdEcfOperacaoDetalhe) == true))
                {
                    this._TemporaryIdEcfOperacaoDetalhe = this._IdEcfOperacaoDetalhe;
                }
                return this._TemporaryIdEcfOperacaoDetalhe;
            }
            set
            {
                // Unlike the column setters, this setter neither validates nor raises
                // notifications. CreateMetaDataMaps also maps no column to this property, so
                // changes to it reach neither listeners nor the table mapping.
                if ((this._TemporaryIdEcfOperacaoDetalhe != value))
                {
                    this._TemporaryIdEcfOperacaoDetalhe = value;
                }
            }
        }
        /// <summary>
        /// Backing field for the temporary key, filled either by the setter or lazily by the
        /// getter.
        /// </summary>
        private global::System.Guid _TemporaryIdEcfOperacaoDetalhe;

        /// <summary>
        /// LjvEcfOperacao
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LjvEcfOperacao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvEcfOperacao_LjvEcfOperacaoDetalhe", "IdEcfOperacao", "IdEcfOperacao", IsForeignKey=true)]
        public LjvEcfOperacao LjvEcfOperacao
        {
            get
            {
                return this._LjvEcfOperacao;
            }
            set
            {
                // Compares references through object casts, so a different instance with the same
                // content still counts as a change. Only RaisePropertyChanged is raised, with no
                // validation and no changing notification, and IdEcfOperacao is not updated from
                // the new parent.
                if (((object)this._LjvEcfOperacao != (object)value))
                {
                    this._LjvEcfOperacao = value;
                    this.RaisePropertyChanged("LjvEcfOperacao");
                }
            }
        }
        /// <summary>
        /// Backing field for the parent reference; null until LoadParent finds a match or a caller
        /// assigns it. The Include attribute on the property lets the domain service send the
        /// parent along with this row.
        /// </summary>
        private LjvEcfOperacao _LjvEcfOperacao;
    
        #region "Object Mapping"
        /// <summary>
        /// Builds on the base list. It looks up the entry for SolsaDex.LJV_ECF_OPERACAO_DETALHE,
        /// creating and appending one when none exists. It then appends thirteen property maps,
        /// each pairing a property name (Source) with its table column (Target).
        /// TemporaryIdEcfOperacaoDetalhe and LjvEcfOperacao get no entry. The adds do not check for
        /// entries already present in PropertiesMap.
        /// </summary>
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entitiesMaps = base.CreateMetaDataMaps();
            // Set mapping for: SolsaDex.LJV_ECF_OPERACAO_DETALHE
            global::Beltaro.Data.EdmEntityMetaData entityMap1 = 
                entitiesMaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_OPERACAO_DETALHE").FirstOrDefault();
            // A null here means the base list had no entry for this entity set. If an entry
            // already existed, its settings such as CheckExistence are kept and only the property
            // maps are added to it.
            if (entityMap1 == null)
            {
                entityMap1 = 
                    new global::Beltaro.Data.EdmEntityMetaData
                    {
                        // CheckExistence is set to false only on an entry created here.
                        // EdmEntityType binds the entry to the BM class of the same table.
                        CheckExistence = false,
                        EdmEntityType = typeof(global::SolsaDex.BM.LJV_ECF_OPERACAO_DETALHE),
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_OPERACAO_DETALHE"
                    };
                // The property maps below are added to this same object, so appending it here is
                // what puts them into the returned list.
                entitiesMaps.Add(entityMap1);
            }
            // Plain column entries have IsKey, IsFK and NoUpdatable all false, and both their
            // entity set and relation property name this table. Each Source spells a property of
            // this class and each Target the matching column.
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.MOTIVO", Source = "Motivo", Target = "MOTIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.LX_HASH", Source = "LxHash", Target = "LX_HASH", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.DATA_HORA", Source = "DataHora", Target = "DATA_HORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.ID_GERENTE", Source = "IdGerente", Target = "ID_GERENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.TIPO_OPERACAO", Source = "TipoOperacao", Target = "TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.LX_STATUS_REGISTRO", Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.ID_CAIXA_LANCAMENTO", Source = "IdCaixaLancamento", Target = "ID_CAIXA_LANCAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.LX_APLICACAO_EXTERNA", Source = "LxAplicacaoExterna", Target = "LX_APLICACAO_EXTERNA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.REQUER_SENHA_GERENTE", Source = "RequerSenhaGerente", Target = "REQUER_SENHA_GERENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            // The key entry is the only one with IsKey set to true. Like the foreign key entry, it
            // also sets TargetKeyName, which the plain column entries leave out.
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.ID_ECF_OPERACAO_DETALHE", Source = "IdEcfOperacaoDetalhe", Target = "ID_ECF_OPERACAO_DETALHE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO_DETALHE", RelationPropertyName="LJV_ECF_OPERACAO_DETALHE"});
            // This entry is added to this table's PropertiesMap but names
            // SolsaDex.LJV_ECF_OPERACAO as its entity set and LJV_ECF_OPERACAO as its relation
            // property. It is the only entry with IsFK set to true, tying IdEcfOperacao to
            // ID_ECF_OPERACAO, the same link LoadParent follows.
            entityMap1.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_ECF_OPERACAO_DETALHE.LJV_ECF_OPERACAO.ID_ECF_OPERACAO", Source = "IdEcfOperacao", Target = "ID_ECF_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="SolsaDex.LJV_ECF_OPERACAO", RelationPropertyName="LJV_ECF_OPERACAO"});
            // Returns the same list object the base call produced, now holding this entity's entry
            // and its property maps.
            return entitiesMaps;
        }
        #endregion
    }
    #endregion
}
