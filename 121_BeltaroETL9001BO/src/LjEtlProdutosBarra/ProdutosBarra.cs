/*
 * Represents one row of the PRODUTOS_BARRA table as a bindable entity, with one change-notifying
 * property per column plus per-property visual state rules. Every data setter runs the same
 * sequence: it compares old and new values, validates, raises a changing notification, assigns,
 * then raises a changed notification. CreateMetaDataMaps extends the base metadata list with
 * column mappings for a subset of the properties, and CodigoBarra is the only one flagged as key.
 * During replication import, OnReplicationImporting builds a text from four incoming values and
 * stores its MD5 digest in LxHash. OnSearching, when a replication run is not a full load,
 * restricts the export query to barcodes recorded in the LJ_ETL_REPOSITORIO log table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosBarra
{
    /// <summary>
    /// 
    /// Object that represents an entity: PRODUTOS_BARRA in database.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];" +
                     "DisplayName[];" +
                     "SizeGridConfigurations[];" +
                     "ReplicationKey[LjEtlProdutosBarraDomainService:LxStatusRegistro];" +
                     "CompositionHierarchy[ProdutosBarra];" +
                     "IsOlap[false];" +
                     "IsAggregationView[false];" +
                     "ForceAggregationPaging[false];" +
                     "HasLocalResultEntityAdapters[false];" +
                     "LoadDetailsOnDemand[true];" +
                     "TemporaryKeyName[];" +
                     "ReadOnly[false];" +
                     "SubQueryInfo[];" +
                     "EdmEntityName[PRODUTOS_BARRA];" +
                     "EdmParentEntityName[];" +
                     "IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_BARRA.CODIGO_BARRA",
        IsUpdatable = false,
        EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoBarra == null) _codigoBarra =  String.Empty;")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract(IsReference = false, Name = "ProdutosBarra")]
    public class ProdutosBarra: Entity
    {
        /// <summary>
        /// Backing value of the key property. BeltaroStringLength limits it to 25 characters, and
        /// the getter rewrites an empty or null value to String.Empty on read.
        /// </summary>
        private string _CodigoBarra;
        /// <summary>
        /// Plain bool, so it reads false until a value is assigned. It is marked required, and
        /// CreateMetaDataMaps maps it to CODIGO_BARRA_PADRAO.
        /// </summary>
        private bool _CodigoBarraPadrao;
        /// <summary>
        /// Limited to 10 characters and marked required. Unlike the key, the getter returns this
        /// value untouched, so it stays null until it is set.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Nullable date shown with the short "d" format string. Its FunctionalPoint gives it
        /// OrderBySequence 1, and it is the last property added in CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// Its FilterDataKey and EdmKey go through PRODUTOS_BARRA.PRODUTOS, and CreateMetaDataMaps
        /// adds no column map for it.
        /// </summary>
        private System.Nullable<int> _Empresa;
        /// <summary>
        /// Reached through the PRODUTOS path, like Empresa. It is required, and its FunctionalPoint
        /// marks it IsEditable[false].
        /// </summary>
        private bool _EnviaLojaVarejo;
        /// <summary>
        /// Limited to 8 characters, required, and mapped to GRADE.
        /// </summary>
        private string _Grade;
        /// <summary>
        /// Nullable integer mapped to ID_SKU; a null means no value was loaded or set.
        /// </summary>
        private System.Nullable<int> _IdSku;
        /// <summary>
        /// Another value taken from the PRODUTOS path. It is required, and it has no column map in
        /// CreateMetaDataMaps.
        /// </summary>
        private bool _Inativo;
        /// <summary>
        /// Holds the MD5 digest that OnReplicationImporting writes, which is 16 bytes whenever it
        /// was produced there. Being an array, it is compared by reference in the setter.
        /// </summary>
        private byte[] _LxHash;
        /// <summary>
        /// Limited to 12 characters and required. OnReplicationImporting appends it unpadded after
        /// the padded barcode when it composes the hash text.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Limited to 6 characters, nullable, and read through the PRODUTOS path. It is not in the
        /// metadata maps.
        /// </summary>
        private string _RedeLojas;
        /// <summary>
        /// Nullable integer that OnReplicationImporting pads to 10 characters before hashing.
        /// </summary>
        private System.Nullable<int> _Tamanho;
        /// <summary>
        /// Nullable byte, so a set value lies between 0 and 255.
        /// </summary>
        private System.Nullable<byte> _TipoCodBar;
        /// <summary>
        /// Read through the PRODUTOS path and not mapped in CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<int> _TipoStatusProduto;
        /// <summary>
        /// Join key used by OnSearching. Its EdmKey is the expression "CODIGO_BARRA=" +
        /// PRODUTOS_BARRA.CODIGO_BARRA, so barcode 789 gives "CODIGO_BARRA=789", which must equal a
        /// repository FILTRO value to match.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// Second join key in OnSearching. Its EdmKey is the literal "PRODUTOS_BARRA", which is the
        /// same table name the repository subquery filters TABELA on.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        /// Each VisualStateRule field backs the matching ...StateRule property in the Visual State
        /// region. These fields start null and are only changed through those setters.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoBarraStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoBarraPadraoStateRule;
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _EmpresaStateRule;
        private Beltaro.Tools.VisualStateRule _EnviaLojaVarejoStateRule;
        private Beltaro.Tools.VisualStateRule _GradeStateRule;
        private Beltaro.Tools.VisualStateRule _IdSkuStateRule;
        private Beltaro.Tools.VisualStateRule _InativoStateRule;
        private Beltaro.Tools.VisualStateRule _LxHashStateRule;
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _RedeLojasStateRule;
        private Beltaro.Tools.VisualStateRule _TamanhoStateRule;
        private Beltaro.Tools.VisualStateRule _TipoCodBarStateRule;
        private Beltaro.Tools.VisualStateRule _TipoStatusProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        #region Properties

        /// <summary>
        /// Codigo Barra
        ///             
        /// 
        /// Pode ser editada.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[25:0];" +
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
                        "ObjectClass[TextBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[PRODUTOS_BARRA.CODIGO_BARRA]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.CODIGO_BARRA")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CodigoBarra", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(25)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Codigo Barra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Key]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string CodigoBarra {
            // The getter has a side effect: it writes the field when the value is empty.
            get {
                // An empty or null barcode is normalized in place. The class-level
                // InjectClientsideCode attribute carries the same null-to-String.Empty rule for
                // GetIdentity.
                if (ObjectExtension.IsNullOrEmpty(_CodigoBarra))
                {
                    // This assignment bypasses ValidateProperty and both change notifications, so
                    // reading the key never marks the entity as changed.
                    _CodigoBarra = String.Empty;
                }
                 
                // Callers reading CodigoBarra get String.Empty instead of null.
                // OnReplicationImporting, however, reads the incoming entity through
                // GetPropertyValue and may see a different value.
                return _CodigoBarra;
             
            }
            set {
                // String != compares by value, so assigning an equal text (for example "789" over
                // "789") skips validation and notifications entirely.
                if (_CodigoBarra != value)
                {
                    // Validation runs against the proposed value while the field still holds the
                    // old one.
                    ValidateProperty("CodigoBarra", value);
                    // The changing notification is raised before the assignment, so listeners at
                    // this point still read the previous barcode.
                    RaiseDataMemberChanging("CodigoBarra");
                
                    // The field is stored raw here; normalization to String.Empty happens only in
                    // the getter.
                    _CodigoBarra = value; 
                
                    // The changed notification comes last, after the new value is readable.
                    RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }
        
        /// <summary>
        /// Codigo Barra Padrao
        ///             
        /// 
        /// Pode ser editada.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0:0];" +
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
                        "ObjectClass[CheckBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[PRODUTOS_BARRA.CODIGO_BARRA_PADRAO]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.CODIGO_BARRA_PADRAO")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CodigoBarraPadrao", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Codigo Barra Padrao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public bool CodigoBarraPadrao {
            get {
                return _CodigoBarraPadrao;
             
            }
            set {
                // Value comparison on bool: setting true over true does nothing, and only a real
                // flip goes through validation and the two notifications.
                if (_CodigoBarraPadrao != value)
                {
                    ValidateProperty("CodigoBarraPadrao", value);
                    RaiseDataMemberChanging("CodigoBarraPadrao");
                
                    _CodigoBarraPadrao = value; 
                
                    RaiseDataMemberChanged("CodigoBarraPadrao");
                }
            }
        }
        
        /// <summary>
        /// Cor Produto
        ///             
        /// 
        /// Pode ser editada.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[10:0];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.COR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.COR_PRODUTO")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(10)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Cor Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string CorProduto {
            get {
                // No null normalization here, in contrast to CodigoBarra, so a new entity returns
                // null for this property.
                return _CorProduto;
             
            }
            set {
                // Same guard-validate-notify-assign-notify sequence as the other data setters;
                // equal strings are ignored.
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                
                    _CorProduto = value; 
                
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// Data Para Transferencia
        ///             
        /// 
        /// Pode ser editada.
        /// Pode conter valor nulo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[10:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[true];" +
                        "DomainName[];" +
                        "KpiName[];" +
                        "KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[d];" +
                        "OrderByOrientation[Ascending];" +
                        "OrderBySequence[1];" +
                        "AggregationFunction[None];" +
                        "ObjectClass[DateTimeTextBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[PRODUTOS_BARRA.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.DATA_PARA_TRANSFERENCIA")]
        [global::System.Runtime.Serialization.DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public System.Nullable<System.DateTime> DataParaTransferencia {
            get {
                return _DataParaTransferencia;
             
            }
            set {
                // The lifted comparison on a nullable DateTime treats null and a value as
                // different, and two nulls as equal, so setting null over null raises nothing.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                
                    _DataParaTransferencia = value; 
                
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Empresa
        ///             
        /// 
        /// Não pode ser editada.
        /// Pode conter valor nulo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[12:0];" +
                        "IsEditable[false];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[true];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.PRODUTOS.EMPRESA]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.PRODUTOS.EMPRESA")]
        [global::System.Runtime.Serialization.DataMember(Name = "Empresa", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Empresa", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public System.Nullable<int> Empresa {
            get {
                return _Empresa;
             
            }
            set {
                // Null-aware comparison of nullable ints: changing from null to 0 counts as a
                // change and raises both notifications.
                if (_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                
                    _Empresa = value; 
                
                    RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        /// <summary>
        /// Envia Loja Varejo
        ///             
        /// 
        /// Não pode ser editada.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0:0];" +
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
                        "ObjectClass[CheckBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[PRODUTOS_BARRA.PRODUTOS.ENVIA_LOJA_VAREJO]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.PRODUTOS.ENVIA_LOJA_VAREJO")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "EnviaLojaVarejo", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Envia Loja Varejo", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public bool EnviaLojaVarejo {
            get {
                return _EnviaLojaVarejo;
             
            }
            set {
                // Bool guard: only a real change reaches ValidateProperty.
                if (_EnviaLojaVarejo != value)
                {
                    ValidateProperty("EnviaLojaVarejo", value);
                    RaiseDataMemberChanging("EnviaLojaVarejo");
                
                    _EnviaLojaVarejo = value; 
                
                    RaiseDataMemberChanged("EnviaLojaVarejo");
                }
            }
        }
        
        /// <summary>
        /// Grade
        ///             
        /// 
        /// Pode ser editada.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[8:0];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.GRADE]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.GRADE")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Grade", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(8)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Grade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string Grade {
            get {
                return _Grade;
             
            }
            set {
                // A change in Grade goes through validation, where the 8-character limit declared
                // on the property applies.
                if (_Grade != value)
                {
                    ValidateProperty("Grade", value);
                    RaiseDataMemberChanging("Grade");
                
                    _Grade = value; 
                
                    RaiseDataMemberChanged("Grade");
                }
            }
        }
        
        /// <summary>
        /// Id Sku
        ///             
        /// 
        /// Pode ser editada.
        /// Pode conter valor nulo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[12:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[true];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.ID_SKU]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.ID_SKU")]
        [global::System.Runtime.Serialization.DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Id Sku", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public System.Nullable<int> IdSku {
            get {
                return _IdSku;
             
            }
            set {
                // Nullable int guard, as with Empresa; assigning the current value, including
                // null, is ignored.
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                
                    _IdSku = value; 
                
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        /// <summary>
        /// Inativo
        ///             
        /// 
        /// Não pode ser editada.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0:0];" +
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
                        "ObjectClass[CheckBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[false];" +
                        "FilterDataKey[PRODUTOS_BARRA.PRODUTOS.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.PRODUTOS.INATIVO")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Inativo", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public bool Inativo {
            get {
                return _Inativo;
             
            }
            set {
                // Only a real change of the flag passes this guard.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                
                    _Inativo = value; 
                
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Lx Hash
        ///             
        /// 
        /// Pode ser editada.
        /// Pode conter valor nulo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[3:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[true];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.LX_HASH]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.LX_HASH")]
        [global::System.Runtime.Serialization.DataMember(Name = "LxHash", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Lx Hash", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public byte[] LxHash {
            get {
                return _LxHash;
             
            }
            set {
                // Arrays are compared by reference. A new array with the same 16 bytes still
                // counts as a change, so each OnReplicationImporting run that sets a freshly
                // computed digest raises the notifications.
                if (_LxHash != value)
                {
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                
                    // Only the reference is stored, so the caller's array becomes the entity's
                    // value.
                    _LxHash = value; 
                
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }
        
        /// <summary>
        /// Produto
        ///             
        /// 
        /// Pode ser editada.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[12:0];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.PRODUTO")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(12)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Produto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string Produto {
            get {
                return _Produto;
             
            }
            set {
                // The string value comparison means re-setting the same product code has no
                // effect.
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                
                    _Produto = value; 
                
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Rede Lojas
        ///             
        /// 
        /// Não pode ser editada.
        /// Pode conter valor nulo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[6:0];" +
                        "IsEditable[false];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[true];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.PRODUTOS.REDE_LOJAS]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.PRODUTOS.REDE_LOJAS")]
        [global::System.Runtime.Serialization.DataMember(Name = "RedeLojas", EmitDefaultValue = true)]
        [BeltaroStringLength(6)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Rede Lojas", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string RedeLojas {
            get {
                return _RedeLojas;
             
            }
            set {
                // Ordinary string guard; nulls are allowed because the field is nullable.
                if (_RedeLojas != value)
                {
                    ValidateProperty("RedeLojas", value);
                    RaiseDataMemberChanging("RedeLojas");
                
                    _RedeLojas = value; 
                
                    RaiseDataMemberChanged("RedeLojas");
                }
            }
        }
        
        /// <summary>
        /// Tamanho
        ///             
        /// 
        /// Pode ser editada.
        /// Pode conter valor nulo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[12:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[true];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.TAMANHO]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.TAMANHO")]
        [global::System.Runtime.Serialization.DataMember(Name = "Tamanho", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Tamanho", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public System.Nullable<int> Tamanho {
            get {
                return _Tamanho;
             
            }
            set {
                // Nullable int guard for the size value that takes part in the replication hash.
                if (_Tamanho != value)
                {
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                
                    _Tamanho = value; 
                
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }
        
        /// <summary>
        /// Tipo Cod Bar
        ///             
        /// 
        /// Pode ser editada.
        /// Pode conter valor nulo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[3:0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[true];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.TIPO_COD_BAR]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.TIPO_COD_BAR")]
        [global::System.Runtime.Serialization.DataMember(Name = "TipoCodBar", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Tipo Cod Bar", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public System.Nullable<byte> TipoCodBar {
            get {
                return _TipoCodBar;
             
            }
            set {
                // Nullable byte comparison; null versus 0 counts as a change.
                if (_TipoCodBar != value)
                {
                    ValidateProperty("TipoCodBar", value);
                    RaiseDataMemberChanging("TipoCodBar");
                
                    _TipoCodBar = value; 
                
                    RaiseDataMemberChanged("TipoCodBar");
                }
            }
        }
        
        /// <summary>
        /// Tipo Status Produto
        ///             
        /// 
        /// Não pode ser editada.
        /// Pode conter valor nulo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[12:0];" +
                        "IsEditable[false];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[true];" +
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
                        "FilterDataKey[PRODUTOS_BARRA.PRODUTOS.TIPO_STATUS_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "PRODUTOS_BARRA.PRODUTOS.TIPO_STATUS_PRODUTO")]
        [global::System.Runtime.Serialization.DataMember(Name = "TipoStatusProduto", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Tipo Status Produto", Description = "", Order = 76, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public System.Nullable<int> TipoStatusProduto {
            get {
                return _TipoStatusProduto;
             
            }
            set {
                // Null-aware int guard, like the other nullable numeric setters.
                if (_TipoStatusProduto != value)
                {
                    ValidateProperty("TipoStatusProduto", value);
                    RaiseDataMemberChanging("TipoStatusProduto");
                
                    _TipoStatusProduto = value; 
                
                    RaiseDataMemberChanged("TipoStatusProduto");
                }
            }
        }
        
        /// <summary>
        /// FiltroRep
        ///             
        /// 
        /// Não pode ser editada.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0];" +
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
                        "ObjectClass[TextBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[true];" +
                        "FilterDataKey['CODIGO_BARRA=' + PRODUTOS_BARRA.CODIGO_BARRA]")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "\"CODIGO_BARRA=\" + PRODUTOS_BARRA.CODIGO_BARRA")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string FiltroRep {
            get {
                return _FiltroRep;
             
            }
            set {
                // The guard compares the filter text by value, so identical strings do not notify.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                
                    _FiltroRep = value; 
                
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// TabelaRep
        ///             
        /// 
        /// Não pode ser editada.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0];" +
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
                        "ObjectClass[TextBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[true];" +
                        "FilterDataKey['PRODUTOS_BARRA']")]
        [BeltaroPublicationField(IsSuggestion=false,
                               LookUpInfo="", 
                               EdmKey = "\"PRODUTOS_BARRA\"")]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string TabelaRep {
            get {
                return _TabelaRep;
             
            }
            set {
                // Same value guard for the table-name key used in the OnSearching join.
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                
                    _TabelaRep = value; 
                
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        #region MetaData

        /// <summary>
        /// Create entity configuration meta-data
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts null and is then either found in the base list or created below.
            EdmEntityMetaData currentMap;
            // Column mappings are layered on top of whatever the base entity contributes.
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

            // Looks the map up by qualified entity set name. If the base already supplied
            // "POS9531.PRODUTOS_BARRA", the property maps below are appended to it instead of a
            // new map being built.
            currentMap = result.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_BARRA").FirstOrDefault();
            // When the base list has no map for this set, one is created and added, so the
            // property maps below always have a target.
            if (currentMap == null)
            {
                // The new map points at the PRODUTOS_BARRA EDM type and sets CheckExistence to
                // false.
                currentMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(PRODUTOS_BARRA),
                    QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                };
                // The map is added to result before its PropertiesMap is filled, so the additions
                // below show up in the returned list as well.
                result.Add(currentMap);
            }

            // Ten property maps follow. The properties read through PRODUTOS (Empresa,
            // EnviaLojaVarejo, Inativo, RedeLojas, TipoStatusProduto) and the two replication keys
            // are not among them. Nothing checks PropertiesMap for an existing entry before
            // adding.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Grade",
                Target = "GRADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // Maps IdSku to ID_SKU as a plain column, neither key nor foreign key.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdSku",
                Target = "ID_SKU",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // Maps the hash bytes that OnReplicationImporting writes to the LX_HASH column.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "LxHash",
                Target = "LX_HASH",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // Maps the product code to PRODUTO.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Produto",
                Target = "PRODUTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // Maps the size value to TAMANHO.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Tamanho",
                Target = "TAMANHO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // Maps the color code to COR_PRODUTO.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CorProduto",
                Target = "COR_PRODUTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // The only map with IsKey true, which matches the Key attribute on CodigoBarra and the
            // view's PrimaryKeys. It is also the only map that sets TargetKeyName.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoBarra",
                Target = "CODIGO_BARRA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // Maps the barcode type byte to TIPO_COD_BAR.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "TipoCodBar",
                Target = "TIPO_COD_BAR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // Maps the default-barcode flag to CODIGO_BARRA_PADRAO.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoBarraPadrao",
                Target = "CODIGO_BARRA_PADRAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // Last mapping, for the nullable transfer date.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA",
                RelationPropertyName = "PRODUTOS_BARRA",
            });

            // Returns the base list together with the found or created map.
            return result;
        }

        /// <summary>
        /// Nada em tempo de execução
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only delegates to the base, so property changes trigger no extra logic here.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Works on the entity passed in, not on this instance. It reads four values from it,
        /// stores a digest in its LxHash, and returns the same object.
        /// </summary>
        public Entity OnReplicationImporting(ExtendedPOS9531 context, Entity entity, out bool valResult, out string review)
        {
            // No branch sets this to false, so the import result never rejects a row.
            valResult = true;
            // The review text stays empty, since this method produces no messages.
            review = string.Empty;
            // Accumulates the text that will be hashed; the order of the appends decides the
            // digest.
            StringBuilder plain = new StringBuilder();
            // A new MD5 instance is created for each imported entity.
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();

			// Carrega dados usados na composição com a versão anterior.
            string inCodigoBarra = (string)entity.GetPropertyValue("CodigoBarra");
            // Read through GetPropertyValue and cast; a non-string value here would make the cast
            // throw.
            string inProduto = (string)entity.GetPropertyValue("Produto");
            // Appended as it is, without padding, so its length shifts every later position in the
            // text.
            string inCorProduto = (string)entity.GetPropertyValue("CorProduto");
            // Cast to int?, so a missing size arrives as null and not as 0.
            int? inTamanho = (int?)entity.GetPropertyValue("Tamanho");

			// Faz composição segundo as regras da versão anterior.
            plain.Append("HASH_SALT_PLACEHOLDER");
            // Pads the barcode to 25 characters, the column's declared length. For example,
            // "789123" becomes "789123" followed by 19 spaces. Longer values are not truncated,
            // and a null barcode makes PadRight throw.
            plain.Append(inCodigoBarra.PadRight(25, ' '));
            // Product and color are appended right after the padded barcode without separators.
            plain.Append(inProduto);
            plain.Append(inCorProduto);
            // The size is converted to text and padded to 10 characters, so 3 becomes "3" followed
            // by nine spaces.
            plain.Append(inTamanho.ToString().PadRight(10, ' '));

			// Efetua hash para compor valor a ser gravado campo de  controle do Beltaro.
            byte[] result = md5.ComputeHash(Encoding.Default.GetBytes(plain.ToString()));
            // The digest goes into the incoming entity's LxHash, replacing any earlier value.
            entity.SetPropertyValue("LxHash", result);
            // The same instance is returned, now carrying the new hash.
            return entity;
        }

        /// <summary>
        /// Serviço que pode sobreescrever o comportamento do construtor da
        /// consulta com seus critérios de busca.  Neste serviço devem ser
        /// adicionadas as expressões de For Par associados à consulta.
        /// ATENÇÃO: Evitar excluir filtros já montados pelo construtor da consulta
        /// </summary>
        /// <param name="searchDefinition">Consulta de exportação dos dados</param>
        /// <param name="searchList">Lista de caracteristicas da consulta atual</param>
        public static void OnSearching(ref System.Linq.IQueryable<ProdutosBarra> searchDefinition,
            bool noAssociations,
            List<EntitySearch> searchList)
        {
            // Pulls the data context out of the query object; the as-cast yields null if the value
            // is not an ExtendedPOS9531.
            ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // A null searchList gives a null entitySearch through the null-conditional operator.
            // Only the first entry named "Exporting" is used.
            EntitySearch entitySearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults: with no Exporting entry, carga stays false and the query is left
            // untouched.
            bool carga = false;
            // Page size read from the search; it later caps the distinct repository keys through
            // Take.
            int paginacaoTake = 0;

            // Both values are read only when an Exporting entry exists, and they are cast straight
            // to bool and int.
            if (!entitySearch.IsNullOrEmpty())
            {
                // Carrega dados que determinam se a query será de carga ou de replicação.
                carga = (bool)(entitySearch.GetExpressionValue("CARGA", 1));
                // The value is used only in the replication branch, and no default other than 0
                // applies if the entry is present.
                paginacaoTake = (int)(entitySearch.GetExpressionValue("PAGINACAO_TAKE", 1));
            }

            // Filtering applies only to a replication run. A full load (carga true) or a missing
            // Exporting entry returns searchDefinition unchanged, which exports every row the
            // query already selects.
            if (!entitySearch.IsNullOrEmpty() && !carga)
            {
				// Carrega dados usados na filtragem das alterações.
                DateTime dtHrLeituraRepositorio = (DateTime)entitySearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Only repository rows of the same version are considered.
                string versao = (string)entitySearch.GetExpressionValue("VERSAO", 1);

                // Filtra sobre a tabela criada como repositório.
                searchDefinition = from entity in searchDefinition
                                   join rep in (
                                    from entityA in context.LJ_ETL_REPOSITORIO
                                    where 
                                        entityA.TABELA == "PRODUTOS_BARRA"
                                        && entityA.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                        && entityA.VERSAO == versao
                                    orderby entityA.ID
                                    select new {
                                        // Only the filter and table columns are
                                        // projected, so that repeated log entries for the same row
                                        // collapse into a single group.
                                        entityA.FILTRO,
                                        entityA.TABELA
                                    }
                                    into rowGroup
                                    group rowGroup by new {
                                        // Grouping by filter and table removes duplicates.
                                        // The same barcode changed several times yields one key,
                                        // even if it was logged under two types, so the join
                                        // matches the entity once.
                                        FiltroRep = rowGroup.FILTRO,
                                        TabelaRep = rowGroup.TABELA
                                    } into grp
                                    select new
                                    {
                                        // Take(paginacaoTake) is applied after grouping, so it
                                        // limits distinct FILTRO/TABELA pairs, not raw log rows.
                                        // For example, five log rows for "CODIGO_BARRA=789" count
                                        // as one. The join then keeps entities whose FiltroRep and
                                        // TabelaRep equal a pair.
                                        FILTRO = grp.Key.FiltroRep,
                                        TABELA = grp.Key.TabelaRep
                                    }).Take(paginacaoTake)
                                   on new { FiltroRep = entity.FiltroRep, TabelaRep = entity.TabelaRep }
                                       equals new { FiltroRep = rep.FILTRO, TabelaRep = rep.TABELA }
                                   select entity;
            }
        }

		/// <summary>
        /// Evento que ocorre logo após o sucesso da operação de inserção
        /// dentro do mecanismo de submit do contexto.
        /// Observação: Esse evento ocorre durante toda a inserção e seu retorno
        /// está atrelado ao sucesso ou falha da rotina de atualizacao interna.
        /// ATENÇÃO: Nunca retorne false dentro desta rotina.
        /// </summary>
        public void OnAfterAdd()
        {

        }

        #endregion

        #region Services

        /// <summary>
        /// Serviço executado antes de uma exclusão no mecanismo
        /// de Submit de alterações.
        /// Aqui podem ser utilizados recursos para executar toda e
        /// qualquer regra e ou integração com base no antes de ser
        /// excluído.
        /// Observação: Esse evento ocorre durante toda a exclusão e seu retorno
        /// está atrelado ao sucesso ou falha da rotina de exclusão interna.
        /// ATENÇÃO: Nunca retorne false dentro desta rotina.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

		#region BusinessControl

		/// <summary>
		/// Excluded from data-contract and XML serialization.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Always null, so this entity supplies no business context control.
            get { return null; }
        }

		#endregion

        #region Visual State

		/// <summary>
		/// Each StateRule property carries a VisualStateRule for its matching data property. They
		/// are excluded from both serializers and raise RaisePropertyChanged instead of the
		/// RaiseDataMember pair, with no validation.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoBarraStateRule
        {
            get
            {
                // Returns the stored rule, which is null until one is assigned.
                return _CodigoBarraStateRule;
            }
            set
            {
                // Reference comparison: setting the same rule object again raises nothing.
                if (_CodigoBarraStateRule != value)
                {
                    _CodigoBarraStateRule = value;
                    // Only the property-changed notification fires; the data-member events are not
                    // used for visual state.
                    RaisePropertyChanged("CodigoBarraStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the default-barcode flag; it follows the same reference-guarded pattern.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoBarraPadraoStateRule
        {
            get
            {
                return _CodigoBarraPadraoStateRule;
            }
            set
            {
                if (_CodigoBarraPadraoStateRule != value)
                {
                    _CodigoBarraPadraoStateRule = value;
                    // The notification name is the state property's own name, not the name of the
                    // data property.
                    RaisePropertyChanged("CodigoBarraPadraoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for CorProduto, whose data property is required and editable.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                // Assigning a different rule instance notifies, even if it holds equal settings.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the nullable transfer date.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    // Notifies binding listeners under "DataParaTransferenciaStateRule".
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

		/// <summary>
		/// Rule for Empresa, whose FunctionalPoint marks it IsEditable[false].
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            set
            {
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    // Raised only when the rule reference actually changes.
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the flag read through the PRODUTOS path.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule EnviaLojaVarejoStateRule
        {
            get
            {
                return _EnviaLojaVarejoStateRule;
            }
            set
            {
                if (_EnviaLojaVarejoStateRule != value)
                {
                    _EnviaLojaVarejoStateRule = value;
                    // Property-changed notification only; there is no validation step.
                    RaisePropertyChanged("EnviaLojaVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Grade.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule GradeStateRule
        {
            get
            {
                return _GradeStateRule;
            }
            set
            {
                if (_GradeStateRule != value)
                {
                    _GradeStateRule = value;
                    // Same reference-guarded notification as the other state rules.
                    RaisePropertyChanged("GradeStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IdSku.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdSkuStateRule
        {
            get
            {
                return _IdSkuStateRule;
            }
            set
            {
                if (_IdSkuStateRule != value)
                {
                    _IdSkuStateRule = value;
                    // Notifies under the state property's name.
                    RaisePropertyChanged("IdSkuStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Inativo, which is marked IsEditable[false] in its FunctionalPoint.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    // Fires only on a new rule reference.
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the hash field that OnReplicationImporting fills.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule LxHashStateRule
        {
            get
            {
                return _LxHashStateRule;
            }
            set
            {
                if (_LxHashStateRule != value)
                {
                    _LxHashStateRule = value;
                    // Notification name is "LxHashStateRule".
                    RaisePropertyChanged("LxHashStateRule");
                }
            }
        }

		/// <summary>
		/// Rule for Produto.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    // Raised after the field is updated.
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for RedeLojas, which is read through PRODUTOS.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule RedeLojasStateRule
        {
            get
            {
                return _RedeLojasStateRule;
            }
            set
            {
                if (_RedeLojasStateRule != value)
                {
                    _RedeLojasStateRule = value;
                    // Reference-guarded notification.
                    RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }

		/// <summary>
		/// Rule for Tamanho.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule TamanhoStateRule
        {
            get
            {
                return _TamanhoStateRule;
            }
            set
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    // Notifies under "TamanhoStateRule".
                    RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }

		/// <summary>
		/// Rule for TipoCodBar.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule TipoCodBarStateRule
        {
            get
            {
                return _TipoCodBarStateRule;
            }
            set
            {
                if (_TipoCodBarStateRule != value)
                {
                    _TipoCodBarStateRule = value;
                    // Only a different rule instance reaches this call.
                    RaisePropertyChanged("TipoCodBarStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TipoStatusProduto, which is marked IsEditable[false].
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TipoStatusProdutoStateRule
        {
            get
            {
                return _TipoStatusProdutoStateRule;
            }
            set
            {
                if (_TipoStatusProdutoStateRule != value)
                {
                    _TipoStatusProdutoStateRule = value;
                    // Property-changed notification under the state rule's name.
                    RaisePropertyChanged("TipoStatusProdutoStateRule");
                }
            }
        }

		/// <summary>
		/// Rule for the replication filter key used by OnSearching.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    // Notifies when the rule reference changes.
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the replication table key, the last state property of the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    // Closing notification of the visual state group, raised only when a new rule
                    // is assigned.
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion
    }

}
