/*
 * Defines the branch entity of the FILIAIS staging table: a store collection created on first
 * read, a builder that maps each property to its staging column, and the properties themselves.
 * CreateMetaDataMaps starts from the base class list, finds or creates the entry for
 * Omni_Stage_ERP.FILIAIS, and appends one property-to-column map per mapped field, with exactly
 * two of them flagged as keys. Four properties (TipoFilial, VendedorPadraoFranquia, FiltroRep and
 * TabelaRep) run a validate, changing, assign, changed sequence when set. The other data
 * properties are plain auto-properties that raise no notifications. FiltroRep and TabelaRep get no
 * column map; their publication keys are expressions rather than column names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    /// <summary>
    /// Branch record of the staging table Omni_Stage_ERP.FILIAIS. The key is the pair FILIAL plus
    /// ID_BELTARO, which are the Filial and PrefixoErpOrigem properties below. Those same two
    /// fields link each branch to its LojasVarejo stores, so changing the key means changing the
    /// PrimaryKeys list, both IsKey maps and the association together. The view is not updatable,
    /// and the injected client code turns a null _filial into an empty string before the identity
    /// is built.
    /// </summary>
    public partial class Filiais : Entity
    {
        /// <summary>
        /// Both ends of the association list PrefixoErpOrigem before Filial, and the two lists must
        /// stay in the same order so each key part pairs with its partner. IsForeignKey false makes
        /// the branch the principal end. In WCF RIA Services, Include returns the stores together
        /// with their branch, and Composition treats them as part of that branch rather than as
        /// independent entities.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [XmlAttribute]
        [DataMember(Name = "LojasVarejoList", EmitDefaultValue = true)]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_Filiais_LojasVarejo", "PrefixoErpOrigem,Filial", "PrefixoErpOrigem,Filial", IsForeignKey = false)]
        public IEnumerable<LojasVarejo> LojasVarejoList
        {
            get
            {
                // The getter never returns null. A backing field that is unset, or was set to
                // null, is replaced by a new empty list on the next read, and that replacement
                // raises no change notification. Callers can therefore enumerate the result
                // without checking for null.
                if (_LojasVarejoList == null) _LojasVarejoList = new List<LojasVarejo>();
                return _LojasVarejoList;
            }
            set
            {
                // The comparison is by reference, so assigning the same list instance is silent,
                // while a different list with the same stores still raises the event. Assigning
                // null when a list was held raises the event once, and the next read then supplies
                // a fresh empty list.
                if (this._LojasVarejoList != value)
                {
                    this._LojasVarejoList = value;
                    // The collection raises only a property-changed notification. It runs no
                    // validation and raises no changing notification, unlike the four validated
                    // scalar properties below.
                    this.RaisePropertyChanged("LojasVarejoList");
                }
            }
        }
		
        /// <summary>
        /// Builds on the base class list rather than replacing it, so entries the base adds for
        /// other entity sets are returned unchanged alongside the FILIAIS entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData eMetadata;
            var result = base.CreateMetaDataMaps();
            // The lookup matches on the qualified set name. Because it uses FirstOrDefault, only
            // the first match receives the maps if the base list held more than one entry with
            // that name.
            eMetadata = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.FILIAIS").FirstOrDefault();
            if (eMetadata == null)
            {
                // When the base class has no FILIAIS entry, a new one is created with
                // CheckExistence on and the EDM FILIAIS type. It is added to the result before any
                // maps are appended, so they end up in the returned list. If the base did supply
                // an entry, the maps below are appended to whatever its PropertiesMap already
                // holds.
                eMetadata = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.FILIAIS), QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS" };
                result.Add(eMetadata);
            }
            // Each map pairs a property name (Source) with a column (Target) by turning Pascal
            // case into upper snake case. For example, CgcCpf becomes CGC_CPF and
            // FechaCmAjusteInflacao becomes FECHA_CM_AJUSTE_INFLACAO. Every entry carries the same
            // set name and RelationPropertyName, and none is marked as a foreign key. Source is a
            // plain string, so the compiler does not catch a renamed property; its map here has to
            // be edited to match by hand.
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Clifor", Target = "CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            // Filial is one of only two maps with IsKey true. The two key maps are also the only
            // ones that set TargetKeyName, here to an empty string.
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Matriz", Target = "MATRIZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Regiao", Target = "REGIAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            // A trailing digit stays with its word, so AreaM2 becomes AREA_M2 and not AREA_M_2.
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AreaM2", Target = "AREA_M2", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CgcCpf", Target = "CGC_CPF", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorF", Target = "FATOR_F", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorP", Target = "FATOR_P", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorQ", Target = "FATOR_Q", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorS", Target = "FATOR_S", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorW", Target = "FATOR_W", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            // PrefixoErpOrigem goes to ID_BELTARO, not to a column with a matching name. It is the
            // second half of the key and must keep IsKey set.
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            // The maps from here on follow the same snake-case rule and are all non-key. Adding a
            // column means adding one line here and a matching property of the same name.
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFilial", Target = "COD_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RedeLojas", Target = "REDE_LOJAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            // TipoFilial and VendedorPadraoFranquia are the only mapped properties in this class
            // whose setters validate and raise change events. The other mapped properties shown
            // here are auto-properties.
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoFilial", Target = "TIPO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAbertura", Target = "DATA_ABERTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MatrizFiscal", Target = "MATRIZ_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CoberturaLoja", Target = "COBERTURA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoContato", Target = "CODIGO_CONTATO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ContaContabil", Target = "CONTA_CONTABIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FilialEspelho", Target = "FILIAL_ESPELHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FilialPropria", Target = "FILIAL_PROPRIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaArmazem", Target = "INDICA_ARMAZEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataFechamento", Target = "DATA_FECHAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaFranquia", Target = "INDICA_FRANQUIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaPecas", Target = "SEQUENCIA_PECAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SomenteArmazem", Target = "SOMENTE_ARMAZEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtrlLojaVarejo", Target = "CTRL_LOJA_VAREJO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorCustoLoja", Target = "FATOR_CUSTO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoApuracao", Target = "LX_TIPO_APURACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EstoqueCtrlPeca", Target = "ESTOQUE_CTRL_PECA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FechaCustoMedio", Target = "FECHA_CUSTO_MEDIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RegiaoSupervisao", Target = "REGIAO_SUPERVISAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TempoAtendimento", Target = "TEMPO_ATENDIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtbContaContabil", Target = "CTB_CONTA_CONTABIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtrlVendaProduto", Target = "CTRL_VENDA_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEstoqueIdeal", Target = "TIPO_ESTOQUE_IDEAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtrlVendaMaterial", Target = "CTRL_VENDA_MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaBeneficiador", Target = "INDICA_BENEFICIADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFormaPgtoFluxo", Target = "COD_FORMA_PGTO_FLUXO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtrlEstoqueProduto", Target = "CTRL_ESTOQUE_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorFilialEspelho", Target = "FATOR_FILIAL_ESPELHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteEstNegativo", Target = "PERMITE_EST_NEGATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtrlEstoqueMaterial", Target = "CTRL_ESTOQUE_MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtrlProducaoProduto", Target = "CTRL_PRODUCAO_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaMapaResumo", Target = "SEQUENCIA_MAPA_RESUMO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtrlProducaoMaterial", Target = "CTRL_PRODUCAO_MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ExportaPgtosFranquia", Target = "EXPORTA_PGTOS_FRANQUIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEstoqueIdealMax", Target = "TIPO_ESTOQUE_IDEAL_MAX", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEstoqueIdealMin", Target = "TIPO_ESTOQUE_IDEAL_MIN", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EstoqueCtrlPecaUnica", Target = "ESTOQUE_CTRL_PECA_UNICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ReceberPadraoFranquia", Target = "RECEBER_PADRAO_FRANQUIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FechaCmAjusteInflacao", Target = "FECHA_CM_AJUSTE_INFLACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaSegundaQualidade", Target = "INDICA_SEGUNDA_QUALIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VendedorPadraoFranquia", Target = "VENDEDOR_PADRAO_FRANQUIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FormaPgtoPadraoFranquia", Target = "FORMA_PGTO_PADRAO_FRANQUIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NaoGeraEntradaLojaAuto", Target = "NAO_GERA_ENTRADA_LOJA_AUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaCfopSomenteRevenda", Target = "INDICA_CFOP_SOMENTE_REVENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            eMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ClienteVarejoPadraoFranquia", Target = "CLIENTE_VAREJO_PADRAO_FRANQUIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.FILIAIS", RelationPropertyName = "FILIAIS" });
            // Returns the whole list, base entries included. Each call appends 61 maps to the
            // FILIAIS entry it found or created.
            return result;
        }
        /// <summary>
        /// Backing field for TipoFilial. Writing it directly bypasses the validation and the change
        /// events in the property setter.
        /// </summary>
        private string _TipoFilial;
        /// <summary>
        /// The length limit of 25 appears twice, in BeltaroStringLength and in Precision[25:0]
        /// inside FunctionalPoint, so a change to the column width means updating both. Display
        /// Order 60 sets where the field is placed among generated fields.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.TIPO_FILIAL")]
        [Display(Name = "Tipo Filial", Description = "", Order = 60, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [DataMember(Name = "TipoFilial", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.TIPO_FILIAL]")]
        [BeltaroStringLength (25)]
        public string TipoFilial
        {
    	    get { return _TipoFilial; }
    	    set {
    	        // String inequality compares by value. Assigning text equal to the current value
    	        // skips validation and both notifications.
    	        if (_TipoFilial != value) {
    	            // Validation sees the incoming value before the field changes. The changing
    	            // and changed notifications bracket the assignment, so listeners are told of a
    	            // change only after validation has run on it.
    	            ValidateProperty("TipoFilial", value);
                    RaiseDataMemberChanging("TipoFilial");
    	            _TipoFilial = value;
                    RaiseDataMemberChanged("TipoFilial");
    	        }
    	    }
    	}

        private string _VendedorPadraoFranquia;
        /// <summary>
        /// Same setter pattern as TipoFilial, with a 4-character limit that matches Precision[4:0].
        /// Its Display Order of 61 places it right after TipoFilial.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.VENDEDOR_PADRAO_FRANQUIA")]
        [Display(Name = "Vendedor Padrao Franquia", Description = "", Order = 61, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [DataMember(Name = "VendedorPadraoFranquia", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.VENDEDOR_PADRAO_FRANQUIA]")]
        [BeltaroStringLength (4)]
        public string VendedorPadraoFranquia
        {
    	    get { return _VendedorPadraoFranquia; }
    	    set {
    	        // As with TipoFilial, an unchanged value short-circuits before validation or any
    	        // notification.
    	        if (_VendedorPadraoFranquia != value) {
    	            ValidateProperty("VendedorPadraoFranquia", value);
                    RaiseDataMemberChanging("VendedorPadraoFranquia");
    	            _VendedorPadraoFranquia = value;
                    RaiseDataMemberChanged("VendedorPadraoFranquia");
    	        }
    	    }
    	}

        /// <summary>
        /// Backing field for FiltroRep. It has no column map, so CreateMetaDataMaps does not carry
        /// its value.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// FiltroRep's EdmKey is an expression, not a column: the literal FILIAL= joined to
        /// FILIAIS.FILIAL, so for a FILIAL of 001 the expression spells FILIAL=001. The property is
        /// required both through BeltaroRequired and through DataMember IsRequired.
        /// ExcludedAsFilter[true] keeps it out of filters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FILIAL=\" + FILIAIS.FILIAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + FILIAIS.FILIAL]")]
        public string FiltroRep
        {
    	    get { return _FiltroRep; }
    	    set {
    	        // An equal value leaves the field, validation and events untouched.
    	        if (_FiltroRep != value) {
    	            ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
    	            _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
    	        }
    	    }
    	}

        private string _TabelaRep;
        /// <summary>
        /// TabelaRep also has no column map. Its EdmKey is the quoted constant FILIAIS rather than
        /// a column reference. Like FiltroRep, it is required in both attributes and excluded from
        /// filters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FILIAIS\"")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAIS']")]
        public string TabelaRep
        {
    	    get { return _TabelaRep; }
    	    set {
    	        // Same guard-validate-notify order as the other validated setters.
    	        if (_TabelaRep != value) {
    	            ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
    	            _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
    	        }
    	    }
    	}

        /// <summary>
        /// Backing field of LojasVarejoList. It stays null until the getter first runs or a value
        /// is assigned.
        /// </summary>
        private IEnumerable<LojasVarejo> _LojasVarejoList;



        /// <summary>
        /// The remaining data properties are auto-properties: setting them runs no validation and
        /// raises no change event. Each one is named by a Source string in CreateMetaDataMaps, so
        /// renaming any of them means editing that string too.
        /// </summary>
        public string CtbContaContabil { get; set; }

        /// <summary>
        /// Non-nullable bool flags start as false, so a flag that was never loaded reads the same
        /// as one that was stored as false.
        /// </summary>
        public bool CtrlEstoqueMaterial { get; set; }

        public bool CtrlEstoqueProduto { get; set; }

        public bool CtrlLojaVarejo { get; set; }

        public bool CtrlProducaoMaterial { get; set; }

        public bool CtrlProducaoProduto { get; set; }

        public bool CtrlVendaMaterial { get; set; }

        public bool CtrlVendaProduto { get; set; }

        /// <summary>
        /// The three date properties are nullable and start as null, which keeps an absent date
        /// distinct from any real date value.
        /// </summary>
        public DateTime? DataAbertura { get; set; }

        public DateTime? DataFechamento { get; set; }

        public DateTime? DataParaTransferencia { get; set; }

        /// <summary>
        /// Empresa is a non-nullable int. It reads 0 until set, which cannot be told apart from a
        /// stored 0.
        /// </summary>
        public int Empresa { get; set; }

        public bool EstoqueCtrlPeca { get; set; }

        public bool EstoqueCtrlPecaUnica { get; set; }

        /// <summary>
        /// short? holds -32768 through 32767, or null.
        /// </summary>
        public short? ExportaPgtosFranquia { get; set; }

        /// <summary>
        /// FatorCustoLoja and FatorFilialEspelho are decimal? and start as null.
        /// </summary>
        public decimal? FatorCustoLoja { get; set; }

        /// <summary>
        /// FatorF and the other single-letter Fator properties are byte?, so each holds 0 through
        /// 255 or null.
        /// </summary>
        public byte? FatorF { get; set; }

        public decimal? FatorFilialEspelho { get; set; }

        public byte? FatorP { get; set; }

        public byte? FatorQ { get; set; }

        public byte? FatorS { get; set; }

        public byte? FatorW { get; set; }

        public bool FechaCmAjusteInflacao { get; set; }

        public bool FechaCustoMedio { get; set; }

        /// <summary>
        /// Filial is one half of the key and the store association joins on it. Even so, it is a
        /// plain auto-property: it starts as null, and assigning it raises no change event.
        /// </summary>
        public string Filial { get; set; }

        public string FilialEspelho { get; set; }

        public bool FilialPropria { get; set; }

        public string FormaPgtoPadraoFranquia { get; set; }

        public bool IndicaArmazem { get; set; }

        public bool IndicaBeneficiador { get; set; }

        public bool IndicaCfopSomenteRevenda { get; set; }

        public bool IndicaFranquia { get; set; }

        public bool IndicaSegundaQualidade { get; set; }

        /// <summary>
        /// LxTipoApuracao is byte?, limited to 0 through 255, or null.
        /// </summary>
        public byte? LxTipoApuracao { get; set; }

        public string Matriz { get; set; }

        public string MatrizFiscal { get; set; }

        /// <summary>
        /// NaoGeraEntradaLojaAuto is short? and maps to NAO_GERA_ENTRADA_LOJA_AUTO. It starts as
        /// null.
        /// </summary>
        public short? NaoGeraEntradaLojaAuto { get; set; }

        public bool PermiteEstNegativo { get; set; }

        /// <summary>
        /// PrefixoErpOrigem maps to ID_BELTARO. It is the other half of the key and of the store
        /// link. As a plain int it is 0 until it is set.
        /// </summary>
        public int PrefixoErpOrigem { get; set; }

        /// <summary>
        /// ReceberPadraoFranquia is a string, while the franchise default seller uses a validated
        /// property limited to 4 characters. No length attribute applies here.
        /// </summary>
        public string ReceberPadraoFranquia { get; set; }

        public string RedeLojas { get; set; }

        public string Regiao { get; set; }

        public string RegiaoSupervisao { get; set; }

        /// <summary>
        /// SequenciaMapaResumo and SequenciaPecas are strings, so they compare and sort as text.
        /// For example, "10" orders before "9".
        /// </summary>
        public string SequenciaMapaResumo { get; set; }

        public string SequenciaPecas { get; set; }

        public bool SomenteArmazem { get; set; }

        /// <summary>
        /// TempoAtendimento is short? and starts as null.
        /// </summary>
        public short? TempoAtendimento { get; set; }

        /// <summary>
        /// The three TipoEstoqueIdeal strings map to separate columns: TIPO_ESTOQUE_IDEAL, then the
        /// _MAX and _MIN variants.
        /// </summary>
        public string TipoEstoqueIdeal { get; set; }

        public string TipoEstoqueIdealMax { get; set; }

        public string TipoEstoqueIdealMin { get; set; }
    }
}
