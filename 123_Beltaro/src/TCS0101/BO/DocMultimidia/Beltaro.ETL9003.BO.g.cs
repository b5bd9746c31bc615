namespace Beltaro.TCS0101.BO.DocMultimidia
{
    
    
    /// <summary>
    /// Classe que representa a publicação da entidade "DocMultimidia".
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="DOC_MULTIMIDIA.UID_DOCUMENTO")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.DocMultimidia", Name="DocMultimidia")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierar" +
        "chy[DocMultimidia,DocMultimidia.DocMultimidiaTabela];IsOlap[false];IsAggregationView[false];Forc" +
        "eAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];Temporar" +
        "yKeyName[UidDocumento];ReadOnly[false];Entities[DOC_MULTIMIDIA:UidDocumento|DOC_CLASSIFICADOR:Id" +
        "DocClassificador];SubQueryInfo[];EdmEntityName[DOC_MULTIMIDIA];EdmParentEntityName[];IsIQueryable[tr" +
        "ue]")]
    public sealed class DocMultimidia : System.ServiceModel.DomainServices.Client.Entity
    {
        
        private string _checksumConteudo;
        
        private string _checksumThumbnail;
        
        private byte[] _conteudo;
        
        private string _descDocClassificador;
        
        private string _descDocumento;
        
        private System.ServiceModel.DomainServices.Client.EntityCollection<Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela> _docMultimidiaTabelaList;
        
        private int _idDocClassificador;
        
        private byte _lxTipoDocumento;
        
        private byte _lxTipoExtensao;
        
        private string _obs;
        
        private System.Guid _temporaryUidDocumento;
        
        private byte[] _thumbnail;
        
        private System.Guid _uidDocumento;
        
        private string _url;
        
        private string _xmlMapeamento;
        
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DocMultimidia"/>.
        /// </summary>
        public DocMultimidia()
        {
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "ChecksumConteudo".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.CHECKSUM_CONTEUDO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.CHECKSUM_CONTEUDO", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Checksum Conteudo", Order=9)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(32)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ChecksumConteudo
        {
            get
            {
                return this._checksumConteudo;
            }
            set
            {
                if ((this._checksumConteudo != value))
                {
                    this.RaiseDataMemberChanging("ChecksumConteudo");
                    this.ValidateProperty("ChecksumConteudo", value);
                    this._checksumConteudo = value;
                    this.RaiseDataMemberChanged("ChecksumConteudo");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "ChecksumThumbnail".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.CHECKSUM_THUMBNAIL]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.CHECKSUM_THUMBNAIL", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Checksum Thumbnail", Order=6)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(32)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ChecksumThumbnail
        {
            get
            {
                return this._checksumThumbnail;
            }
            set
            {
                if ((this._checksumThumbnail != value))
                {
                    this.RaiseDataMemberChanging("ChecksumThumbnail");
                    this.ValidateProperty("ChecksumThumbnail", value);
                    this._checksumThumbnail = value;
                    this.RaiseDataMemberChanged("ChecksumThumbnail");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "Conteudo".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta" +
            "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedFiel" +
            "d[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.CONTEUDO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.CONTEUDO", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Conteudo", Order=4)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte[] Conteudo
        {
            get
            {
                return this._conteudo;
            }
            set
            {
                if ((this._conteudo != value))
                {
                    this.RaiseDataMemberChanging("Conteudo");
                    this.ValidateProperty("Conteudo", value);
                    this._conteudo = value;
                    this.RaiseDataMemberChanged("Conteudo");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "DescDocClassificador".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByO" +
            "rientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];Connect" +
            "edField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.DOC_CLASSIFICADOR." +
            "DESC_DOC_CLASSIFICADOR]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.DOC_CLASSIFICADOR.DESC_DOC_CLASSIFICADOR", LookUpInfo="System.String#DescDocClassificador#false#::LookUpDocClassificador##false#false#DOC_CLA" +
            "SSIFICADOR#DOC_CLASSIFICADOR#Beltaro.TCS0101.BO.DocMultimidia#IQueryable")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Desc Doc Classificador", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DescDocClassificador
        {
            get
            {
                return this._descDocClassificador;
            }
            set
            {
                if ((this._descDocClassificador != value))
                {
                    this.RaiseDataMemberChanging("DescDocClassificador");
                    this.ValidateProperty("DescDocClassificador", value);
                    this._descDocClassificador = value;
                    this.RaiseDataMemberChanged("DescDocClassificador");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "DescDocumento".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.DESC_DOCUMENTO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.DESC_DOCUMENTO", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Desc Documento", Order=11)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DescDocumento
        {
            get
            {
                return this._descDocumento;
            }
            set
            {
                if ((this._descDocumento != value))
                {
                    this.RaiseDataMemberChanging("DescDocumento");
                    this.ValidateProperty("DescDocumento", value);
                    this._descDocumento = value;
                    this.RaiseDataMemberChanged("DescDocumento");
                }
            }
        }
        
        /// <summary>
        /// Obtém a lista de "DocMultimidiaTabela".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_DocMultimidia_DocMultimidiaTabela", "UidDocumento", "UidDocumento")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela> DocMultimidiaTabelaList
        {
            get
            {
                if ((this._docMultimidiaTabelaList == null))
                {
                    this._docMultimidiaTabelaList = new System.ServiceModel.DomainServices.Client.EntityCollection<Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela>(this, "DocMultimidiaTabelaList", this.FilterDocMultimidiaTabelaList, this.AttachDocMultimidiaTabelaList, this.DetachDocMultimidiaTabelaList);
                }
                return this._docMultimidiaTabelaList;
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "IdDocClassificador".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connecte" +
            "dField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.DOC_CLASSIFICADOR.ID" +
            "_DOC_CLASSIFICADOR]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR", LookUpInfo="Int32#IdDocClassificador#true#::LookUpDocClassificador##false#false#DOC_CLASSIFICA" +
            "DOR#DOC_CLASSIFICADOR#Beltaro.TCS0101.BO.DocMultimidia#IQueryable")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Id Doc Classificador", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IdDocClassificador
        {
            get
            {
                return this._idDocClassificador;
            }
            set
            {
                if ((this._idDocClassificador != value))
                {
                    this.RaiseDataMemberChanging("IdDocClassificador");
                    this.ValidateProperty("IdDocClassificador", value);
                    this._idDocClassificador = value;
                    this.RaiseDataMemberChanged("IdDocClassificador");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "LxTipoDocumento".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];Connect" +
            "edField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Lx Tipo Documento", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte LxTipoDocumento
        {
            get
            {
                return this._lxTipoDocumento;
            }
            set
            {
                if ((this._lxTipoDocumento != value))
                {
                    this.RaiseDataMemberChanging("LxTipoDocumento");
                    this.ValidateProperty("LxTipoDocumento", value);
                    this._lxTipoDocumento = value;
                    this.RaiseDataMemberChanged("LxTipoDocumento");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "LxTipoExtensao".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];Connect" +
            "edField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.LX_TIPO_EXTENSAO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.LX_TIPO_EXTENSAO", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Lx Tipo Extensao", Order=5)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte LxTipoExtensao
        {
            get
            {
                return this._lxTipoExtensao;
            }
            set
            {
                if ((this._lxTipoExtensao != value))
                {
                    this.RaiseDataMemberChanging("LxTipoExtensao");
                    this.ValidateProperty("LxTipoExtensao", value);
                    this._lxTipoExtensao = value;
                    this.RaiseDataMemberChanged("LxTipoExtensao");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "Obs".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
            "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[" +
            "];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.OBS]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.OBS", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Obs", Order=7)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Obs
        {
            get
            {
                return this._obs;
            }
            set
            {
                if ((this._obs != value))
                {
                    this.RaiseDataMemberChanging("Obs");
                    this.ValidateProperty("Obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "TemporaryUidDocumento".
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Documento (Tmp)", Description="Temporary Key", Order=1)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Guid TemporaryUidDocumento
        {
            get
            {
                return this._temporaryUidDocumento;
            }
            set
            {
                if ((this._temporaryUidDocumento != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidDocumento");
                    this.ValidateProperty("TemporaryUidDocumento", value);
                    this._temporaryUidDocumento = value;
                    this.RaiseDataMemberChanged("TemporaryUidDocumento");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "Thumbnail".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta" +
            "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedFiel" +
            "d[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.THUMBNAIL]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.THUMBNAIL", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Thumbnail", Order=8)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte[] Thumbnail
        {
            get
            {
                return this._thumbnail;
            }
            set
            {
                if ((this._thumbnail != value))
                {
                    this.RaiseDataMemberChanging("Thumbnail");
                    this.ValidateProperty("Thumbnail", value);
                    this._thumbnail = value;
                    this.RaiseDataMemberChanged("Thumbnail");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "UidDocumento".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.UID_DOCUMENTO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.UID_DOCUMENTO", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Documento", Order=1)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Guid UidDocumento
        {
            get
            {
                return this._uidDocumento;
            }
            set
            {
                if ((this._uidDocumento != value))
                {
                    this.RaiseDataMemberChanging("UidDocumento");
                    this.ValidateProperty("UidDocumento", value);
                    this._uidDocumento = value;
                    this.RaiseDataMemberChanged("UidDocumento");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "Url".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrien" +
            "tation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedFi" +
            "eld[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.URL]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.URL", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Url", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(500)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Url
        {
            get
            {
                return this._url;
            }
            set
            {
                if ((this._url != value))
                {
                    this.RaiseDataMemberChanging("Url");
                    this.ValidateProperty("Url", value);
                    this._url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade "XmlMapeamento".
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta" +
            "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedFiel" +
            "d[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.XML_MAPEAMENTO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="DOC_MULTIMIDIA.XML_MAPEAMENTO", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Xml Mapeamento", Order=10)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string XmlMapeamento
        {
            get
            {
                return this._xmlMapeamento;
            }
            set
            {
                if ((this._xmlMapeamento != value))
                {
                    this.RaiseDataMemberChanging("XmlMapeamento");
                    this.ValidateProperty("XmlMapeamento", value);
                    this._xmlMapeamento = value;
                    this.RaiseDataMemberChanged("XmlMapeamento");
                }
            }
        }
        
        private void AttachDocMultimidiaTabelaList(Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela entity)
        {
            entity.DocMultimidia = this;
        }
        
        private void DetachDocMultimidiaTabelaList(Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela entity)
        {
            entity.DocMultimidia = null;
        }
        
        private bool FilterDocMultimidiaTabelaList(Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela entity)
        {
            return (entity.UidDocumento == this.UidDocumento);
        }
        
        /// <summary>
        /// Retorna a identificação da instância atual.
        /// </summary>
        public override object GetIdentity()
        {
            return this._uidDocumento;
        }
    }
}
