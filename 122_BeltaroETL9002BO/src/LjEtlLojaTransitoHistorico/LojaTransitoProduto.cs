/*
 * Represents one row of LOJA_TRANSITO_PRODUTO as a data-contract and XML-serializable entity,
 * identified by Filial and RomaneioProduto and linked to a parent LojaTransito on those same two
 * fields. Each data property's setter runs only when the value differs: it validates, raises a
 * changing notification, stores the value, then raises a changed notification. The key strings are
 * read through getters that replace a null-or-empty field with String.Empty. CreateMetaDataMaps
 * extends the base metadata list so both properties map to their key columns. EntityUniqueKey is
 * created lazily on first read and replaced by OnAfterAdd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    /// <summary>
    /// The class attributes carry the table metadata: FILIAL plus ROMANEIO_PRODUTO as the composite
    /// primary key, a non-updatable publication view, and a subquery that matches a child row to
    /// its parent on both columns.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LojaTransitoProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_TRANSITO_PRODUTO as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_TRANSITO_PRODUTO];EdmParentEntityName[LOJA_TRANSITO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "LOJA_TRANSITO_PRODUTO.FILIAL,LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO", EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    public class LojaTransitoProduto : Beltaro.Data.Entity
    {

        #region "Campos"

        /// <summary>
        /// Backing fields stay null until set. The public getters, not these fields, are what turn
        /// null into String.Empty.
        /// </summary>
        private string _Filial;
        private string _RomaneioProduto;
        private System.Guid _entityUniqueKey;
        private LojaTransito _LojaTransito;

        #endregion

        #region "Propriedades"

        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [Display(Name = @"Filial", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.FILIAL")]
        [Editable(true)]
        public string Filial
        {
            get
            {
                // When the extension check holds, the empty string is written back into the field,
                // so later reads return String.Empty rather than null.
                if (_Filial.IsNullOrEmpty())
                {
                    _Filial = String.Empty;
                }

                return _Filial;
            }
            set
            {
                // The comparison uses the raw field, not the getter. Setting "" while the field is
                // still null therefore counts as a change and raises notifications. Setting the
                // value already stored skips validation and both events.
                if (_Filial != value)
                {
                    // Validation runs before the changing event, so listeners are notified only
                    // about values that have reached this point.
                    ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Romaneio Produto", Description = "", Order = 60, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO")]
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        public string RomaneioProduto
        {
            get
            {
                // Same rule as Filial: a null or empty field is stored back as String.Empty before
                // it is returned.
                if (_RomaneioProduto.IsNullOrEmpty())
                {
                    _RomaneioProduto = String.Empty;
                }

                return _RomaneioProduto;
            }
            set
            {
                // Here too the check reads the raw field, so the first assignment of an empty
                // string to an unset field still fires both events.
                if (_RomaneioProduto != value)
                {
                    ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Key()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // When the extension check holds for the stored Guid, a new one is generated and
                // kept. The first read fixes the key, and later reads return the same value until
                // the setter or OnAfterAdd replaces it.
                if (_entityUniqueKey.IsNullOrEmpty())
                {
                    _entityUniqueKey = System.Guid.NewGuid();
                }

                return _entityUniqueKey;
            }
            set
            {
                // Goes through the same validate, changing, store, changed sequence as the string
                // properties, and only when the Guid actually differs.
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        } 

        [XmlAttribute()]
        [XmlIgnore()]
        [DataMember(Name = "LojaTransito", EmitDefaultValue = true)]
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LojaTransito_LojaTransitoProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = true)]
        [Include()]
        public LojaTransito LojaTransito
        {
            // Plain backing field with no lazy load. It stays null until a caller or the
            // serializer assigns the parent.
            get { return this._LojaTransito; }
            set
            {
                // Unlike the data properties, the parent reference skips validation and raises
                // only RaisePropertyChanged.
                if (this._LojaTransito != value)
                {
                    this._LojaTransito = value;
                    this.RaisePropertyChanged("LojaTransito");
                }
            }
        }


        #endregion

        #region "Contrutores"

        public LojaTransitoProduto()
            : base()
        {
        }

        #endregion

        #region "Metodos"

        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData lEntityMetaData;
            List<Beltaro.Data.EdmEntityMetaData> lEntityMetaDataMapList = base.CreateMetaDataMaps();
            // Reuses the base list's entry for the entity set when one exists, so the property
            // maps are added to it rather than to a duplicate entry.
            lEntityMetaData = (from e in lEntityMetaDataMapList where e.QualifiedEntitySetName == "POS9531.LOJA_TRANSITO_PRODUTO" select e).FirstOrDefault();
            if (lEntityMetaData == null)
            {
                // Only when the base supplies no entry is a new one created, tied to the EDM type
                // with CheckExistence off, and appended to the list.
                lEntityMetaData = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_TRANSITO_PRODUTO), QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_PRODUTO" };
                lEntityMetaDataMapList.Add(lEntityMetaData);
            }

            // Both maps set IsKey true, so Filial→FILIAL and RomaneioProduto→ROMANEIO_PRODUTO
            // together form the composite key in the mapping.
            lEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            lEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            return lEntityMetaDataMapList;
        }
        
        public void OnAfterAdd()
        {
            // Assigns through the setter, so any key already produced by a lazy read is discarded
            // and change notifications fire for the new Guid.
            this.EntityUniqueKey = System.Guid.NewGuid();
        }
        
        public void OnBeforeDelete()
        {
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        
        #endregion

        #region "VisualStateRule"

        /// <summary>
        /// Per-field visual state rules are excluded from both XML and data-contract serialization.
        /// They notify only when the reference changes.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                // Comparison is by reference, so assigning the same rule object again raises
                // nothing.
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
        {
            get { return _RomaneioProdutoStateRule; }
            set
            {
                // Same pattern as FilialStateRule: the backing field is stored and a
                // property-changed event is raised only when a different rule object is assigned.
                if (_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }


        #endregion     

    }
}
