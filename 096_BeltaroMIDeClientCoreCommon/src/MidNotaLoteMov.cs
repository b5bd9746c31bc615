/*
 * Holds one MID_NOTA_LOTE_MOV row as a plain serializable record: a returned XML string, a status
 * byte, a send count, several integer identifiers, two status codes with their descriptions, and
 * send and return timestamps. Each data property carries attributes for both
 * DataContractSerializer and XmlSerializer output, plus a FunctionalPoint settings string. Each
 * one is also paired with a VisualStateRule that neither serializer writes. The row links up to a
 * MidNotaLote through IdNotaLote and down to MidNotaLoteMovEmail rows through IdNotaLoteMov. A
 * nested class holds one rule set for that child list. There are no methods, so no call order is
 * imposed and every value stays as callers assign it.
 */
using System;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.Common
{
	/// <summary>
	/// IsReference = false makes DataContractSerializer write every reachable object inline, with
	/// no reference ids, so serializing fails if the assigned MidNotaLote leads back to this same
	/// instance. The SubQueryInfo text selects rows whose ID_NOTA_LOTE_FK equals the parent alias's
	/// ID_NOTA_LOTE. That is the same column pairing that IdNotaLote and the MidNotaLote
	/// association express further down.
	/// </summary>
	[DataContract(IsReference = false, Name = "MidNotaLoteMov")]
    [FunctionalPoint(
        "ClassDescription[ ];" +
        "DisplayName[];" +
        "SizeGridConfigurations[];" +
        "ReplicationKey[];" +
        "CompositionHierarchy[];" +
        "IsOlap[false];" +
        "IsAggregationView[false];" +
        "ForceAggregationPaging[false];" +
        "HasLocalResultEntityAdapters[false];" +
        "LoadDetailsOnDemand[true];" +
        "TemporaryKeyName[];" +
        "ReadOnly[false];" +
        "SubQueryInfo[Select 1 From MID_NOTA_LOTE_MOV as #Alias#  where #Alias#.ID_NOTA_LOTE_FK == #ParentAlias#.ID_NOTA_LOTE];" +
        "EdmEntityName[MID_NOTA_LOTE_MOV];" +
        "EdmParentEntityName[MID_NOTA_LOTE];" +
        "IsIQueryable[true]"
        )]
	public class MidNotaLoteMov
    {

        #region Properties

        #region XmlRetorno
        /// <summary>
        /// XmlRetorno is the first of thirteen data members marked IsRequired, so
        /// DataContractSerializer throws a SerializationException when it reads a payload that
        /// lacks any of them. EmitDefaultValue = true writes the member even when the string is
        /// null. Under XmlSerializer the string becomes an attribute, which is left out when null.
        /// All thirteen use Display Order -1 with AutoGenerateField true.
        /// </summary>
        [DataMember(Name = "XmlRetorno", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Xml Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[0:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[EditBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.XML_RETORNO]"
            )]
        [XmlAttribute()]    
        public string XmlRetorno { get; set; }
        /// <summary>
        /// The initializer gives each new instance a DefaultVisual rule, so the getter does not
        /// return null after normal construction. DataContractSerializer builds instances without
        /// running field initializers, so on an object it deserialized, this field and every other
        /// rule field start as null until assigned.
        /// </summary>
        private VisualStateRule _xmlRetornoStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        /// <summary>
        /// XmlIgnore and IgnoreDataMember keep the rule out of both serialized forms, so any state
        /// set on it stays with the in-memory instance and is lost on a round trip.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule XmlRetornoStateRule
        {
            get { return _xmlRetornoStateRule; }
            // The setter accepts null, after which XmlRetornoStateRule returns null rather than a
            // default rule.
            set { _xmlRetornoStateRule = value; }
        }
        #endregion XmlRetorno
        
        #region LxStatusLoteMov
        /// <summary>
        /// The byte type bounds the status to 0–255, and an unset row carries 0, which is still
        /// written because EmitDefaultValue is true. It is the only property here whose
        /// FunctionalPoint names a DomainName, dmvLxStatusLoteMov, and it is shown as a ComboBox.
        /// </summary>
        [DataMember(Name = "LxStatusLoteMov", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Status Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[3:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[dmvLxStatusLoteMov];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[ComboBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.LX_STATUS_LOTE_MOV]"
            )]
        [XmlAttribute()]    
        public byte LxStatusLoteMov { get; set; }
        /// <summary>
        /// Each data property has its own independent rule instance, so changing this one leaves
        /// XmlRetornoStateRule and the others untouched.
        /// </summary>
        private VisualStateRule _lxStatusLoteMovStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusLoteMovStateRule
        {
            get { return _lxStatusLoteMovStateRule; }
            set { _lxStatusLoteMovStateRule = value; }
        }
        #endregion LxStatusLoteMov
        
        #region QtdeEnvio
        /// <summary>
        /// QtdeEnvio is a plain int with no bounds or increment logic in this class, so any
        /// counting is done by callers. In the default unchecked context, adding past int.MaxValue
        /// wraps to a negative number.
        /// </summary>
        [DataMember(Name = "QtdeEnvio", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Quantidade de Envios", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.QTDE_ENVIO]"
            )]
        [XmlAttribute()]    
        public int QtdeEnvio { get; set; }
        private VisualStateRule _qtdeEnvioStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeEnvioStateRule
        {
            get { return _qtdeEnvioStateRule; }
            set { _qtdeEnvioStateRule = value; }
        }
        #endregion QtdeEnvio
        
        #region IdProduto
        /// <summary>
        /// IdProduto is a bare int reference with no navigation property beside it, unlike
        /// IdNotaLote, so turning it into a related record happens outside this class. Its filter
        /// key names the ID_PRODUTO_FK column.
        /// </summary>
        [DataMember(Name = "IdProduto", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Produto", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.ID_PRODUTO_FK]"
            )]
        [XmlAttribute()]    
        public int IdProduto { get; set; }
        private VisualStateRule _idProdutoStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdProdutoStateRule
        {
            get { return _idProdutoStateRule; }
            set { _idProdutoStateRule = value; }
        }
        #endregion IdProduto
        
        #region IdNotaLoteMov
        /// <summary>
        /// IdNotaLoteMov is the join value for the child email list: the association on
        /// MidNotaLoteMovEmailList matches it against each child's IdNotaLoteMov. It is the only
        /// property whose FunctionalPoint sets IsAutomaticSequency to true. It is still a settable
        /// int that defaults to 0, and it is not the [Key]; EntityUniqueKey is.
        /// </summary>
        [DataMember(Name = "IdNotaLoteMov", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Id. Movimentação Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[true];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]"
            )]
        [XmlAttribute()]    
        public int IdNotaLoteMov { get; set; }
        /// <summary>
        /// This rule governs the row's own IdNotaLoteMov field. It is separate from
        /// MidNotaLoteMovEmailListStateRule.IdNotaLoteMov, which belongs to the child list's rule
        /// set.
        /// </summary>
        private VisualStateRule _idNotaLoteMovStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteMovStateRule
        {
            get { return _idNotaLoteMovStateRule; }
            set { _idNotaLoteMovStateRule = value; }
        }
        #endregion IdNotaLoteMov
        
        #region IdNotaLote
        /// <summary>
        /// IdNotaLote is the foreign-key side of the MidNotaLote association, and its filter key
        /// names ID_NOTA_LOTE_FK, the column the class-level SubQueryInfo compares with the parent.
        /// Setting MidNotaLote does not change this value, nor the reverse, because both are
        /// independent auto-properties that callers must keep consistent.
        /// </summary>
        [DataMember(Name = "IdNotaLote", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Id. Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_FK]"
            )]
        [XmlAttribute()]    
        public int IdNotaLote { get; set; }
        private VisualStateRule _idNotaLoteStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteStateRule
        {
            get { return _idNotaLoteStateRule; }
            set { _idNotaLoteStateRule = value; }
        }
        #endregion IdNotaLote
        
        #region IdGpecon
        /// <summary>
        /// IdGpecon is another bare int reference, shown as a LookUpTextBox. Because int cannot be
        /// null, an unassigned value reads as 0 and cannot be told apart from an explicit 0.
        /// </summary>
        [DataMember(Name = "IdGpecon", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.ID_GPECON_FK]"
            )]
        [XmlAttribute()]    
        public int IdGpecon { get; set; }
        private VisualStateRule _idGpeconStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdGpeconStateRule
        {
            get { return _idGpeconStateRule; }
            set { _idGpeconStateRule = value; }
        }
        #endregion IdGpecon
        
        #region DescrStatusNota
        /// <summary>
        /// The FunctionalPoint gives DescrStatusNota a precision of 250, but the property itself
        /// checks no length, so a longer string is stored and serialized unchanged.
        /// </summary>
        [DataMember(Name = "DescrStatusNota", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Descrição Status Sefaz - Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[250:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[TextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS_NOTA]"
            )]
        [XmlAttribute()]    
        public string DescrStatusNota { get; set; }
        private VisualStateRule _descrStatusNotaStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrStatusNotaStateRule
        {
            get { return _descrStatusNotaStateRule; }
            set { _descrStatusNotaStateRule = value; }
        }
        #endregion DescrStatusNota
        
        #region DescrStatus
        /// <summary>
        /// DescrStatus allows 3500 in its FunctionalPoint, fourteen times DescrStatusNota's 250. As
        /// with that property, no code in this class enforces the limit.
        /// </summary>
        [DataMember(Name = "DescrStatus", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Descrição Status Sefaz - Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[3500:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[TextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS]"
            )]
        [XmlAttribute()]    
        public string DescrStatus { get; set; }
        private VisualStateRule _descrStatusStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrStatusStateRule
        {
            get { return _descrStatusStateRule; }
            set { _descrStatusStateRule = value; }
        }
        #endregion DescrStatus
        
        #region DataRetorno
        /// <summary>
        /// DataRetorno is the only nullable property, which is why it uses XmlElement:
        /// XmlSerializer cannot map a Nullable&lt;DateTime&gt; to an attribute and would reject the
        /// type. It also carries the only OrderBySequence other than -1. Its format string, shared
        /// with DataEnvio, puts the day first and separates milliseconds with a colon.
        /// </summary>
        [DataMember(Name = "DataRetorno", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Data Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[dd/MM/yyyy HH:mm:ss:fff];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[1];" +
            "AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.DATA_RETORNO]"
            )]
        [XmlElement()]    
        public DateTime? DataRetorno { get; set; }
        private VisualStateRule _dataRetornoStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataRetornoStateRule
        {
            get { return _dataRetornoStateRule; }
            set { _dataRetornoStateRule = value; }
        }
        #endregion DataRetorno
        
        #region DataEnvio
        /// <summary>
        /// DataEnvio is a non-nullable DateTime under XmlAttribute, so it always has a value. An
        /// instance whose send time was never set carries DateTime.MinValue, and both serializers
        /// write that value because nothing marks it optional.
        /// </summary>
        [DataMember(Name = "DataEnvio", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Data Envio", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[dd/MM/yyyy HH:mm:ss:fff];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.DATA_ENVIO]"
            )]
        [XmlAttribute()]    
        public DateTime DataEnvio { get; set; }
        private VisualStateRule _dataEnvioStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioStateRule
        {
            get { return _dataEnvioStateRule; }
            set { _dataEnvioStateRule = value; }
        }
        #endregion DataEnvio
        
        #region CodStatusNota
        /// <summary>
        /// CodStatusNota is kept as a string even though its FunctionalPoint gives a precision of
        /// 10, so whatever text a caller assigns passes through unchanged, including leading zeros
        /// or non-digit characters.
        /// </summary>
        [DataMember(Name = "CodStatusNota", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Status Sefaz - Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[TextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS_NOTA]"
            )]
        [XmlAttribute()]    
        public string CodStatusNota { get; set; }
        private VisualStateRule _codStatusNotaStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodStatusNotaStateRule
        {
            get { return _codStatusNotaStateRule; }
            set { _codStatusNotaStateRule = value; }
        }
        #endregion CodStatusNota
        
        #region CodStatus
        /// <summary>
        /// CodStatus matches CodStatusNota in type and in every FunctionalPoint setting except the
        /// filter key; only that key and the display name differ.
        /// </summary>
        [DataMember(Name = "CodStatus", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Status Sefaz - Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[TextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS]"
            )]
        [XmlAttribute()]    
        public string CodStatus { get; set; }
        private VisualStateRule _codStatusStateRule = new VisualStateRule(VisualStates.DefaultVisual);
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodStatusStateRule
        {
            get { return _codStatusStateRule; }
            set { _codStatusStateRule = value; }
        }
        #endregion CodStatus
        #endregion Properties

        #region Extra Properties
        /// <summary>
        /// BusinessControl is read-only to callers and excluded from both serializers, so the
        /// context never travels with a serialized row.
        /// </summary>
        private IBusinessContextControl _businessControl;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get { return _businessControl; }
        }
        #region MidNotaLoteMovEmailList
        /// <summary>
        /// IsForeignKey = false marks this row as the principal: each MidNotaLoteMovEmail child
        /// points back by matching its IdNotaLoteMov to this one. The list is typed as IEnumerable,
        /// so it exposes only enumeration, and it is null until assigned. Its DataMember is not
        /// IsRequired, so a payload may omit it without failing deserialization.
        /// </summary>
        [Association("FK_MidNotaLoteMov_MidNotaLoteMovEmail", "IdNotaLoteMov", "IdNotaLoteMov", IsForeignKey = false)]
        [DataMember(Name = "MidNotaLoteMovEmailList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [XmlAttribute()]
        public IEnumerable<MidNotaLoteMovEmail> MidNotaLoteMovEmailList { get; set; }
        #region Visual State
        /// <summary>
        /// MidNotaLoteMovEmailVisualStateRule holds one VisualStateRule per listed name plus All.
        /// The owning row keeps a single instance of it, so one rule set applies to the whole child
        /// list rather than to each child row. Every member starts as its own DefaultVisual
        /// instance.
        /// </summary>
        public class MidNotaLoteMovEmailVisualStateRule
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Nothing in this class combines All with the named rules, so any precedence between
            /// them is decided by whatever code reads them.
            /// </summary>
            private VisualStateRule _All = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get { return _All; }
                set { _All = value; }
            }
            /// <summary>
            /// The remaining members follow the same shape: a field initialized to DefaultVisual, a
            /// settable property, and exclusion from both serializers.
            /// </summary>
            private VisualStateRule _DataEnvio = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataEnvio
            {
                get { return _DataEnvio; }
                set { _DataEnvio = value; }
            }
            private VisualStateRule _DataRetorno = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataRetorno
            {
                get { return _DataRetorno; }
                set { _DataRetorno = value; }
            }
            private VisualStateRule _EmailEnvio = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule EmailEnvio
            {
                get { return _EmailEnvio; }
                set { _EmailEnvio = value; }
            }
            private VisualStateRule _IdGpecon = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdGpecon
            {
                get { return _IdGpecon; }
                set { _IdGpecon = value; }
            }
            private VisualStateRule _IdNota = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdNota
            {
                get { return _IdNota; }
                set { _IdNota = value; }
            }
            private VisualStateRule _IdNotaLoteMov = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdNotaLoteMov
            {
                get { return _IdNotaLoteMov; }
                set { _IdNotaLoteMov = value; }
            }
            private VisualStateRule _IdNotaLoteMovEmail = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdNotaLoteMovEmail
            {
                get { return _IdNotaLoteMovEmail; }
                set { _IdNotaLoteMovEmail = value; }
            }
            private VisualStateRule _IdServicoDetalhe = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdServicoDetalhe
            {
                get { return _IdServicoDetalhe; }
                set { _IdServicoDetalhe = value; }
            }
            private VisualStateRule _LxStatusEmail = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LxStatusEmail
            {
                get { return _LxStatusEmail; }
                set { _LxStatusEmail = value; }
            }
            private VisualStateRule _Obs = new VisualStateRule(VisualStates.DefaultVisual);
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Obs
            {
                get { return _Obs; }
                set { _Obs = value; }
            }
        }
        /// <summary>
        /// This rule set is created once with the owning row and exposed without a setter, so
        /// callers can change individual rules inside it but cannot replace the whole set. Like the
        /// other rule fields, it is not serialized.
        /// </summary>
        private MidNotaLoteMovEmailVisualStateRule _midNotaLoteMovEmailListStateRule = new MidNotaLoteMovEmailVisualStateRule();
        [XmlIgnore()]
        [IgnoreDataMember()]
        public MidNotaLoteMovEmailVisualStateRule MidNotaLoteMovEmailListStateRule
        {
            get { return _midNotaLoteMovEmailListStateRule; }
        }
        #endregion Visual State
        #endregion MidNotaLoteMovEmailList
        #region MidNotaLote
        /// <summary>
        /// IsForeignKey = true makes this row the dependent side: its IdNotaLote points at the
        /// MidNotaLote with the same IdNotaLote. Display(AutoGenerateField = false) keeps this
        /// navigation property, like the email list, out of generated fields. Because the class is
        /// not marked IsReference, DataContractSerializer writes the whole referenced object
        /// inline.
        /// </summary>
        [Association("FK_MidNotaLote_MidNotaLoteMov", "IdNotaLote", "IdNotaLote", IsForeignKey = true)]
        [DataMember(Name = "MidNotaLote", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [XmlAttribute()]
        public MidNotaLote MidNotaLote { get; set; }
        #endregion MidNotaLote
        /// <summary>
        /// The DataAnnotations [Key] is this Guid rather than any of the int identifiers, so
        /// consumers that rely on Key tell instances apart by EntityUniqueKey. The class never
        /// generates one, so it holds whatever value the creator assigns.
        /// </summary>
        [Key()]
        [Editable(true)]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute()]
        public Guid EntityUniqueKey { get; set; }
        #endregion Extra Properties
    }
}
