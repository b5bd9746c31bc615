namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The documents' batch (MID_NOTA_LOTE), the part of the MidNota composition between a document
    /// and its batch movements and deletions (CompositionHierarchy MidNota.MidNotaLote,
    /// MidNotaLote.MidNotaLoteMov, MidNotaLote.MidNotaLoteDelete). The service projects it, its parent
    /// and children name it, and the tree lacked it; it is written as its sibling MidNotaLoteMov is,
    /// with the members they use.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLote];ReadOnly[false];Entities[MID_NOTA_LOTE:IdNotaLote];SubQueryInfo[Select 1 From MID_NOTA_LOTE as #Alias#  where #Alias#.ID_NOTA_FK == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_LOTE];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="MidNotaLote")]
    [BeltaroPublicationView(PrimaryKeys="MID_NOTA_LOTE.ID_NOTA_LOTE", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    public class MidNotaLote : Entity
    {
        #region Propriedades

        private DateTime _DataLote;

        [Editable(true)]
        [DataMember(Name = "DataLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Data Lote", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.DATA_LOTE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.DATA_LOTE")]
        public DateTime DataLote
        {
            get
            {
                return _DataLote;
            }
            set
            {
                if (_DataLote != value)
                {
                    this.ValidateProperty("DataLote", value);
                    this.RaiseDataMemberChanging("DataLote");
                    _DataLote = value;
                    this.RaiseDataMemberChanged("DataLote");
                }
            }
        }

        private Int32 _IdCadastroEmissorFk;

        [Editable(true)]
        [DataMember(Name = "IdCadastroEmissorFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Cadastro Emissor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.ID_CADASTRO_EMISSOR_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_CADASTRO_EMISSOR_FK")]
        public Int32 IdCadastroEmissorFk
        {
            get
            {
                return _IdCadastroEmissorFk;
            }
            set
            {
                if (_IdCadastroEmissorFk != value)
                {
                    this.ValidateProperty("IdCadastroEmissorFk", value);
                    this.RaiseDataMemberChanging("IdCadastroEmissorFk");
                    _IdCadastroEmissorFk = value;
                    this.RaiseDataMemberChanged("IdCadastroEmissorFk");
                }
            }
        }

        private Int32 _IdGpeconFk;

        [Editable(true)]
        [DataMember(Name = "IdGpeconFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Gpecon", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.ID_GPECON_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_GPECON_FK")]
        public Int32 IdGpeconFk
        {
            get
            {
                return _IdGpeconFk;
            }
            set
            {
                if (_IdGpeconFk != value)
                {
                    this.ValidateProperty("IdGpeconFk", value);
                    this.RaiseDataMemberChanging("IdGpeconFk");
                    _IdGpeconFk = value;
                    this.RaiseDataMemberChanged("IdGpeconFk");
                }
            }
        }

        private Int32? _IdNotaCcFk;

        [Editable(true)]
        [DataMember(Name = "IdNotaCcFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Nota Cc", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.ID_NOTA_CC_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_NOTA_CC_FK")]
        public Int32? IdNotaCcFk
        {
            get
            {
                return _IdNotaCcFk;
            }
            set
            {
                if (_IdNotaCcFk != value)
                {
                    this.ValidateProperty("IdNotaCcFk", value);
                    this.RaiseDataMemberChanging("IdNotaCcFk");
                    _IdNotaCcFk = value;
                    this.RaiseDataMemberChanged("IdNotaCcFk");
                }
            }
        }

        private Int32 _IdNotaFk;

        [Editable(true)]
        [DataMember(Name = "IdNotaFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Nota", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.ID_NOTA_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_NOTA_FK")]
        public Int32 IdNotaFk
        {
            get
            {
                return _IdNotaFk;
            }
            set
            {
                if (_IdNotaFk != value)
                {
                    this.ValidateProperty("IdNotaFk", value);
                    this.RaiseDataMemberChanging("IdNotaFk");
                    _IdNotaFk = value;
                    this.RaiseDataMemberChanged("IdNotaFk");
                }
            }
        }

        private Int32 _IdNotaLote;

        [Editable(true)]
        [DataMember(Name = "IdNotaLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Nota Lote", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [Key]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_NOTA_LOTE")]
        public Int32 IdNotaLote
        {
            get
            {
                return _IdNotaLote;
            }
            set
            {
                if (_IdNotaLote != value)
                {
                    this.ValidateProperty("IdNotaLote", value);
                    this.RaiseDataMemberChanging("IdNotaLote");
                    _IdNotaLote = value;
                    this.RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }

        private Int32 _IdProdutoFk;

        [Editable(true)]
        [DataMember(Name = "IdProdutoFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Produto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.ID_PRODUTO_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_PRODUTO_FK")]
        public Int32 IdProdutoFk
        {
            get
            {
                return _IdProdutoFk;
            }
            set
            {
                if (_IdProdutoFk != value)
                {
                    this.ValidateProperty("IdProdutoFk", value);
                    this.RaiseDataMemberChanging("IdProdutoFk");
                    _IdProdutoFk = value;
                    this.RaiseDataMemberChanged("IdProdutoFk");
                }
            }
        }

        private Int32 _IdServicoDetalheFk;

        [Editable(true)]
        [DataMember(Name = "IdServicoDetalheFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Servico Detalhe", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.ID_SERVICO_DETALHE_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_SERVICO_DETALHE_FK")]
        public Int32 IdServicoDetalheFk
        {
            get
            {
                return _IdServicoDetalheFk;
            }
            set
            {
                if (_IdServicoDetalheFk != value)
                {
                    this.ValidateProperty("IdServicoDetalheFk", value);
                    this.RaiseDataMemberChanging("IdServicoDetalheFk");
                    _IdServicoDetalheFk = value;
                    this.RaiseDataMemberChanged("IdServicoDetalheFk");
                }
            }
        }

        private Guid? _IdTokenFk;

        [Editable(true)]
        [DataMember(Name = "IdTokenFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Token", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.ID_TOKEN_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_TOKEN_FK")]
        public Guid? IdTokenFk
        {
            get
            {
                return _IdTokenFk;
            }
            set
            {
                if (_IdTokenFk != value)
                {
                    this.ValidateProperty("IdTokenFk", value);
                    this.RaiseDataMemberChanging("IdTokenFk");
                    _IdTokenFk = value;
                    this.RaiseDataMemberChanged("IdTokenFk");
                }
            }
        }

        private Byte? _LxStatusLote;

        [Editable(true)]
        [DataMember(Name = "LxStatusLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Status Lote", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.LX_STATUS_LOTE")]
        public Byte? LxStatusLote
        {
            get
            {
                return _LxStatusLote;
            }
            set
            {
                if (_LxStatusLote != value)
                {
                    this.ValidateProperty("LxStatusLote", value);
                    this.RaiseDataMemberChanging("LxStatusLote");
                    _LxStatusLote = value;
                    this.RaiseDataMemberChanged("LxStatusLote");
                }
            }
        }

        private DateTime? _NfEmissao;

        [Editable(true)]
        [DataMember(Name = "NfEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Emissao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.NF_EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.NF_EMISSAO")]
        public DateTime? NfEmissao
        {
            get
            {
                return _NfEmissao;
            }
            set
            {
                if (_NfEmissao != value)
                {
                    this.ValidateProperty("NfEmissao", value);
                    this.RaiseDataMemberChanging("NfEmissao");
                    _NfEmissao = value;
                    this.RaiseDataMemberChanged("NfEmissao");
                }
            }
        }

        private string _NrRecibo;

        [Editable(true)]
        [DataMember(Name = "NrRecibo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Nr Recibo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.NR_RECIBO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.NR_RECIBO")]
        public string NrRecibo
        {
            get
            {
                return _NrRecibo;
            }
            set
            {
                if (_NrRecibo != value)
                {
                    this.ValidateProperty("NrRecibo", value);
                    this.RaiseDataMemberChanging("NrRecibo");
                    _NrRecibo = value;
                    this.RaiseDataMemberChanged("NrRecibo");
                }
            }
        }

        private string _XmlLote;

        [Editable(true)]
        [DataMember(Name = "XmlLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Xml Lote", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("FilterDataKey[MID_NOTA_LOTE.XML_LOTE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.XML_LOTE")]
        public string XmlLote
        {
            get
            {
                return _XmlLote;
            }
            set
            {
                if (_XmlLote != value)
                {
                    this.ValidateProperty("XmlLote", value);
                    this.RaiseDataMemberChanging("XmlLote");
                    _XmlLote = value;
                    this.RaiseDataMemberChanged("XmlLote");
                }
            }
        }

        private MidNota _MidNota;

        [AssociationAttribute("FK_MidNota_MidNotaLote", "IdNotaFk", "IdNota", IsForeignKey = true)]
        [DataMember(Name = "MidNota", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Include]
        public MidNota MidNota
        {
            get
            {
                return _MidNota;
            }
            set
            {
                if (_MidNota != value)
                {
                    _MidNota = value;
                    this.RaisePropertyChanged("MidNota");
                }
            }
        }

        [NonSerialized()]
        private IEnumerable<MidNotaLoteMov> _MidNotaLoteMovList;

        [AssociationAttribute("FK_MidNotaLote_MidNotaLoteMov", "IdNotaLote", "IdNotaLoteFk", IsForeignKey = false)]
        [Composition]
        [DataMember(Name = "MidNotaLoteMovList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Include]
        public IEnumerable<MidNotaLoteMov> MidNotaLoteMovList
        {
            get
            {
                if (_MidNotaLoteMovList == null)
                {
                    _MidNotaLoteMovList = new List<MidNotaLoteMov>();
                }
                return _MidNotaLoteMovList;
            }
            set
            {
                if (_MidNotaLoteMovList != value)
                {
                    _MidNotaLoteMovList = value;
                    this.RaisePropertyChanged("MidNotaLoteMovList");
                }
            }
        }

        [NonSerialized()]
        private IEnumerable<MidNotaLoteDelete> _MidNotaLoteDeleteList;

        [AssociationAttribute("FK_MidNotaLote_MidNotaLoteDelete", "IdNotaLote", "IdNotaLoteFk", IsForeignKey = false)]
        [Composition]
        [DataMember(Name = "MidNotaLoteDeleteList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Include]
        public IEnumerable<MidNotaLoteDelete> MidNotaLoteDeleteList
        {
            get
            {
                if (_MidNotaLoteDeleteList == null)
                {
                    _MidNotaLoteDeleteList = new List<MidNotaLoteDelete>();
                }
                return _MidNotaLoteDeleteList;
            }
            set
            {
                if (_MidNotaLoteDeleteList != value)
                {
                    _MidNotaLoteDeleteList = value;
                    this.RaisePropertyChanged("MidNotaLoteDeleteList");
                }
            }
        }

        #endregion

        #region CreateMetaData

        /// <summary>
        /// The map of this view on MID6601.MID_NOTA_LOTE, one entry a property, the key marked.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();

            EdmEntityMetaData midNotaLoteMetaData = metaData.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE").FirstOrDefault();
            if (midNotaLoteMetaData == null)
            {
                midNotaLoteMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof (Beltaro.MID6601.EDM.MID_NOTA_LOTE), QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE"};
                metaData.Add(midNotaLoteMetaData);
            }

            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataLote", Target = "DATA_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastroEmissorFk", Target = "ID_CADASTRO_EMISSOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpeconFk", Target = "ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaCcFk", Target = "ID_NOTA_CC_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaFk", Target = "ID_NOTA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaLote", Target = "ID_NOTA_LOTE", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdProdutoFk", Target = "ID_PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdServicoDetalheFk", Target = "ID_SERVICO_DETALHE_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdTokenFk", Target = "ID_TOKEN_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusLote", Target = "LX_STATUS_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NrRecibo", Target = "NR_RECIBO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});
            midNotaLoteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlLote", Target = "XML_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MID_NOTA_LOTE"});

            return metaData;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Objetivo: Preencher os detalhes da entidade (its batch movements and deletions, read
        /// through the same search and kept when they belong to this batch; each movement fills its
        /// own e-mails).
        /// </summary>
        public virtual void FillDetails(VisoesRepositoriosDSDomainService context, string serializedEntitySearch = null)
        {
            MidNotaLoteMovList = context.GetMidNotaLoteMovByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaLoteFk == IdNotaLote).ToArray();
            foreach (MidNotaLoteMov current in MidNotaLoteMovList)
            {
                current.FillDetails(context, serializedEntitySearch);
            }
            MidNotaLoteDeleteList = context.GetMidNotaLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaLoteFk == IdNotaLote).ToArray();
        }

        /// <summary>
        /// Objetivo: Ajustar a associação entre os filhos: movements and deletions that came in the
        /// change set with no association back to this batch are linked to it, as MidNotaLoteMov
        /// links its e-mails.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool result = false;
            int indexChangeSet = changeSet.ChangeSetEntries.IndexOf(entity);

            List<ChangeSetEntry> movChildren = changeSet.ChangeSetEntries
                .Where(e => e.Entity is MidNotaLoteMov && ((MidNotaLoteMov)e.Entity).MidNotaLote == null &&
                            e.Associations == null && e.OriginalAssociations == null &&
                            ((MidNotaLoteMov)e.Entity).IdNotaLoteFk == IdNotaLote)
                .ToList();
            if (movChildren.Count > 0 && MidNotaLoteMovList.Count() == 0)
            {
                MidNotaLoteMovList = movChildren.Select(e => (MidNotaLoteMov)e.Entity).ToList();
                List<int> indexes = new List<int>();
                foreach (ChangeSetEntry child in movChildren)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((MidNotaLoteMov)child.Entity).MidNotaLote = this;
                    child.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)child.Associations).Add("MidNotaLote", new int[] { indexChangeSet });
                }
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("MidNotaLoteMovList", indexes.ToArray());
                result = true;
            }
            foreach (ChangeSetEntry child in movChildren)
            {
                ((MidNotaLoteMov)child.Entity).AdjustHierarchyForSaving(child, changeSet);
            }

            List<ChangeSetEntry> deleteChildren = changeSet.ChangeSetEntries
                .Where(e => e.Entity is MidNotaLoteDelete && ((MidNotaLoteDelete)e.Entity).MidNotaLote == null &&
                            e.Associations == null && e.OriginalAssociations == null &&
                            ((MidNotaLoteDelete)e.Entity).IdNotaLoteFk == IdNotaLote)
                .ToList();
            if (deleteChildren.Count > 0 && MidNotaLoteDeleteList.Count() == 0)
            {
                MidNotaLoteDeleteList = deleteChildren.Select(e => (MidNotaLoteDelete)e.Entity).ToList();
                List<int> indexes = new List<int>();
                foreach (ChangeSetEntry child in deleteChildren)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((MidNotaLoteDelete)child.Entity).MidNotaLote = this;
                    child.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)child.Associations).Add("MidNotaLote", new int[] { indexChangeSet });
                }
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("MidNotaLoteDeleteList", indexes.ToArray());
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Gera uma chave temporária para a entidade adicionada, as MidNotaLoteMov does.
        /// </summary>
        public void OnAfterAdd()
        {
            IdNotaLote = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        #endregion

        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
    }
}
