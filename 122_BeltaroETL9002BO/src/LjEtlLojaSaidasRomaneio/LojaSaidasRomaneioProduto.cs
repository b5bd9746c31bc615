using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Xml = System.Xml;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    /// <summary>
    /// A product line of a store's outgoing packing list (LOJA_SAIDAS_ROMANEIO_PRODUTO of the POS9502 model), child of LojaSaidasRomaneio and parent of its fiscal lines (LojaSaidasRomaneioFiscal), as the service's queries project it, in the generated shape of its sibling entities: the members are the ones its queries, submits and relatives use.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_SAIDAS_ROMANEIO_PRODUTO as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_SAIDAS_ROMANEIO_PRODUTO];EdmParentEntityName[LOJA_SAIDAS_ROMANEIO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO,LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL,LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO,LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO,LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaSaidasRomaneioProduto")]
    public partial class LojaSaidasRomaneioProduto : Data.Entity
    {
        #region Data storage fields
        private string _CorProduto;
        private DateTime _DataParaTransferencia;
        private string _DescTamanho;
        private string _Filial;
        private string _JustificativaRejeicao;
        private decimal? _PrecoLiquido;
        private string _Produto;
        private short _Qtde;
        private bool _Rejeitado;
        private string _RomaneioProduto;
        private short _Tamanho;
        private decimal? _ValorLiquido;
        #endregion Data storage fields

        #region Public Properties

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true), Editable(true), Display(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO")]
        public string CorProduto
        {
            get
            {
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = String.Empty;
                }
                return _CorProduto;
            }
            set
            {
                if (_CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true), Editable(true), Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        public DateTime DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.DESC_TAMANHO]")]
        [DataMember(Name = "DescTamanho", EmitDefaultValue = true), Editable(true), Display(Name = "Desc Tamanho", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.DESC_TAMANHO")]
        public string DescTamanho
        {
            get
            {
                return _DescTamanho;
            }
            set
            {
                if (_DescTamanho != value)
                {
                    this.ValidateProperty("DescTamanho", value);
                    this.RaiseDataMemberChanging("DescTamanho");
                    _DescTamanho = value;
                    this.RaiseDataMemberChanged("DescTamanho");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true), Editable(true), Display(Name = "Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL")]
        public string Filial
        {
            get
            {
                if (_Filial.IsNullOrEmpty())
                {
                    _Filial = String.Empty;
                }
                return _Filial;
            }
            set
            {
                if (_Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.JUSTIFICATIVA_REJEICAO]")]
        [DataMember(Name = "JustificativaRejeicao", EmitDefaultValue = true), Editable(true), Display(Name = "Justificativa Rejeicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.JUSTIFICATIVA_REJEICAO")]
        public string JustificativaRejeicao
        {
            get
            {
                return _JustificativaRejeicao;
            }
            set
            {
                if (_JustificativaRejeicao != value)
                {
                    this.ValidateProperty("JustificativaRejeicao", value);
                    this.RaiseDataMemberChanging("JustificativaRejeicao");
                    _JustificativaRejeicao = value;
                    this.RaiseDataMemberChanged("JustificativaRejeicao");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.PRECO_LIQUIDO]")]
        [DataMember(Name = "PrecoLiquido", EmitDefaultValue = true), Editable(true), Display(Name = "Preco Liquido", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.PRECO_LIQUIDO")]
        public decimal? PrecoLiquido
        {
            get
            {
                return _PrecoLiquido;
            }
            set
            {
                if (_PrecoLiquido != value)
                {
                    this.ValidateProperty("PrecoLiquido", value);
                    this.RaiseDataMemberChanging("PrecoLiquido");
                    _PrecoLiquido = value;
                    this.RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true), Editable(true), Display(Name = "Produto", Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO")]
        public string Produto
        {
            get
            {
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = String.Empty;
                }
                return _Produto;
            }
            set
            {
                if (_Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.QTDE]")]
        [DataMember(Name = "Qtde", EmitDefaultValue = true), Editable(true), Display(Name = "Qtde", Description = "", Order = 8, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.QTDE")]
        public short Qtde
        {
            get
            {
                return _Qtde;
            }
            set
            {
                if (_Qtde != value)
                {
                    this.ValidateProperty("Qtde", value);
                    this.RaiseDataMemberChanging("Qtde");
                    _Qtde = value;
                    this.RaiseDataMemberChanged("Qtde");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.REJEITADO]")]
        [DataMember(Name = "Rejeitado", EmitDefaultValue = true), Editable(true), Display(Name = "Rejeitado", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.REJEITADO")]
        public bool Rejeitado
        {
            get
            {
                return _Rejeitado;
            }
            set
            {
                if (_Rejeitado != value)
                {
                    this.ValidateProperty("Rejeitado", value);
                    this.RaiseDataMemberChanging("Rejeitado");
                    _Rejeitado = value;
                    this.RaiseDataMemberChanged("Rejeitado");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true), Editable(true), Display(Name = "Romaneio Produto", Description = "", Order = 10, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO")]
        public string RomaneioProduto
        {
            get
            {
                if (_RomaneioProduto.IsNullOrEmpty())
                {
                    _RomaneioProduto = String.Empty;
                }
                return _RomaneioProduto;
            }
            set
            {
                if (_RomaneioProduto != value)
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Tamanho", EmitDefaultValue = true), Editable(true), Display(Name = "Tamanho", Description = "", Order = 11, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO")]
        public short Tamanho
        {
            get
            {
                return _Tamanho;
            }
            set
            {
                if (_Tamanho != value)
                {
                    this.ValidateProperty("Tamanho", value);
                    this.RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    this.RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_SAIDAS_ROMANEIO_PRODUTO.VALOR_LIQUIDO]")]
        [DataMember(Name = "ValorLiquido", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Liquido", Description = "", Order = 12, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_PRODUTO.VALOR_LIQUIDO")]
        public decimal? ValorLiquido
        {
            get
            {
                return _ValorLiquido;
            }
            set
            {
                if (_ValorLiquido != value)
                {
                    this.ValidateProperty("ValorLiquido", value);
                    this.RaiseDataMemberChanging("ValorLiquido");
                    _ValorLiquido = value;
                    this.RaiseDataMemberChanged("ValorLiquido");
                }
            }
        }
        #endregion Public Properties

        #region Public Composition Properties
        private LojaSaidasRomaneio _LojaSaidasRomaneio;
        private IEnumerable<LojaSaidasRomaneioFiscal> _LojaSaidasRomaneioFiscalList;

        /// <summary>The packing list the line belongs to (its parent in a change set).</summary>
        [DataMember(Name = "LojaSaidasRomaneio", EmitDefaultValue = true),
        Display(AutoGenerateField = false),
        Association("FK_LojaSaidasRomaneio_LojaSaidasRomaneioProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = true),
        Xml.Serialization.XmlIgnore, Xml.Serialization.SoapIgnore, Include]
        public LojaSaidasRomaneio LojaSaidasRomaneio
        {
            get
            {
                return _LojaSaidasRomaneio;
            }
            set
            {
                if (!ReferenceEquals(_LojaSaidasRomaneio, value))
                {
                    _LojaSaidasRomaneio = value;
                    this.RaisePropertyChanged("LojaSaidasRomaneio");
                }
            }
        }

        /// <summary>The line's fiscal records, joined on its five keys; never null.</summary>
        [DataMember(Name = "LojaSaidasRomaneioFiscalList", EmitDefaultValue = true),
        Display(AutoGenerateField = false),
        Association("FK_LojaSaidasRomaneioProduto_LojaSaidasRomaneioFiscal", "RomaneioProduto,Filial,Produto,CorProduto,Tamanho", "RomaneioProduto,Filial,Produto,CorProduto,Tamanho", IsForeignKey = false),
        Xml.Serialization.XmlIgnore, Xml.Serialization.SoapIgnore, Include, Composition]
        public IEnumerable<LojaSaidasRomaneioFiscal> LojaSaidasRomaneioFiscalList
        {
            get
            {
                if (_LojaSaidasRomaneioFiscalList == null)
                {
                    _LojaSaidasRomaneioFiscalList = new List<LojaSaidasRomaneioFiscal>();
                }
                return _LojaSaidasRomaneioFiscalList;
            }
            set
            {
                if (_LojaSaidasRomaneioFiscalList != value)
                {
                    _LojaSaidasRomaneioFiscalList = value;
                    this.RaisePropertyChanged("LojaSaidasRomaneioFiscalList");
                }
            }
        }
        #endregion

        #region FillDetails
        /// <summary>
        /// Fills the line's fiscal records (the same search, narrowed to the line's five keys), as its packing
        /// list fills its lines.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaSaidasRomaneioDomainService context, string serializedEntitySearch = null)
        {
            LojaSaidasRomaneioFiscalList = context.GetLojaSaidasRomaneioFiscalByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.RomaneioProduto == RomaneioProduto && r.Filial == Filial && r.Produto == Produto && r.CorProduto == CorProduto && r.Tamanho == Tamanho).ToArray();
        }
        #endregion

        #region Adjust Hierarchy For Saving
        /// <summary>
        /// Links to this line the fiscal records of the change set that carry its keys and no parent yet (as the
        /// part's other parents do): each gets this line as parent, and the line lists them.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool returnValue = false;
            var childrenEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaSaidasRomaneioFiscal && ((LojaSaidasRomaneioFiscal)e.Entity).LojaSaidasRomaneioProduto == null && e.Associations == null && e.OriginalAssociations == null
                && ((LojaSaidasRomaneioFiscal)e.Entity).RomaneioProduto == this.RomaneioProduto && ((LojaSaidasRomaneioFiscal)e.Entity).Filial == this.Filial && ((LojaSaidasRomaneioFiscal)e.Entity).Produto == this.Produto
                && ((LojaSaidasRomaneioFiscal)e.Entity).CorProduto == this.CorProduto && ((LojaSaidasRomaneioFiscal)e.Entity).Tamanho == this.Tamanho).ToList();
            if (childrenEntities.Count > 0 && LojaSaidasRomaneioFiscalList.Count() == 0)
            {
                LojaSaidasRomaneioFiscalList = childrenEntities.Select(e => (LojaSaidasRomaneioFiscal)e.Entity).ToList();
                var childrenEntitiesIndexList = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in childrenEntities)
                {
                    childrenEntitiesIndexList.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LojaSaidasRomaneioFiscal)childEntity.Entity).LojaSaidasRomaneioProduto = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("LojaSaidasRomaneioProduto", new int[] { parentIndex });
                }
                returnValue = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaSaidasRomaneioFiscalList", childrenEntitiesIndexList.ToArray());
            }
            return returnValue;
        }
        #endregion

        #region Class MetaData

        /// <summary>
        /// The entity's properties and the LOJA_SAIDAS_ROMANEIO_PRODUTO columns they are saved to (the replication fields have none).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            var metaDataEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO").FirstOrDefault();
            if (metaDataEntity == null)
            {
                metaDataEntity = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO),
                    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO"
                };
                metaDataList.Add(metaDataEntity);
            }
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescTamanho", Target = "DESC_TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "JustificativaRejeicao", Target = "JUSTIFICATIVA_REJEICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Rejeitado", Target = "REJEITADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorLiquido", Target = "VALOR_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            return metaDataList;
        }
        #endregion

    }
}
