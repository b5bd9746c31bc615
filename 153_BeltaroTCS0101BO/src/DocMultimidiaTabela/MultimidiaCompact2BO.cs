/*
 * Represents one row of the DOC_MULTIMIDIA_TABELA link between a stored document and a record of
 * some table, flattened with the columns of its DOC_MULTIMIDIA document so that one object carries
 * the keys, the content bytes and the thumbnail. The persisted properties share one setter pattern
 * that validates the value and raises changing and changed notifications. TipoExtensao, DescTabela
 * and NomeTabela are computed on read, from the extension domain or from a
 * TcsAutorizacaoDomainService lookup, and cached in their backing fields. CreateMetaDataMaps tells
 * the data layer which property goes to which column of the two entity sets. During a save,
 * OnSavingChanges resolves UidTabela, the extension code, the thumbnail and the checksums, and
 * OnSavedChanges then copies an updated image to related article, variant value and SKU records
 * that have none yet.
 */
using Beltaro.Data;
using Beltaro.TCS0101.BO.Domains;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;


namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
{
    /// <summary>
    /// The publication view is declared not updatable and has four primary key columns: the link's
    /// ID_CHAVE, UID_CHAVE and UID_TABELA, plus the document's UID_DOCUMENTO. These match the four
    /// properties marked Key() below. The FunctionalPoint string names DOC_MULTIMIDIA, joined by
    /// UidDocumento, as the related entity and DOC_MULTIMIDIA_TABELA as the EDM entity. That is why
    /// most fields below reach their column through the DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA path.
    /// </summary>
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys="DOC_MULTIMIDIA_TABELA.ID_CHAVE,DOC_MULTIMIDIA_TABELA.UID_CHAVE,DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.UID_DOCUMENTO,DOC_MULTIMIDIA_TABELA.UID_TABELA", IsUpdatable  = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    [DataContract(Name = "MultimidiaCompact2BO", IsReference = false), FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MultimidiaCompact2BO];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[DOC_MULTIMIDIA:UidDocumento];SubQueryInfo[];EdmEntityName[DOC_MULTIMIDIA_TABELA];EdmParentEntityName[];IsIQueryable[true]")]
    public class MultimidiaCompact2BO: Beltaro.Data.Entity
    {
	    
		#region Entity Members
		
        /// <summary>
        /// Backing fields for the published properties. The computed ones, _TipoExtensao,
        /// _DescTabela and _NomeTabela, double as caches that their getters overwrite.
        /// OnSavingChanges and Values read or write some of these fields directly, which bypasses
        /// validation and change notifications.
        /// </summary>
        string _ChecksumConteudo;
        string _ChecksumThumbnail;
        byte[] _Conteudo;
        string _DescDocumento;
        int _IdChave;
        int _IdDocClassificador;
        byte _LxTipoDocumento;
        byte _LxTipoExtensao;
        string _Obs;
        short _OrdemApresentacao;
        byte[] _Thumbnail;
        System.Guid _UidChave;
        System.Guid _UidDocumento;
        System.Guid _UidTabela;
        string _Url;
        string _XmlMapeamento;
        /// <summary>
        /// This field keeps whatever text was set through the setter until the getter next runs.
        /// OnSavingChanges reads the field, not the property, so that text decides the new
        /// extension code, not the label recomputed from LxTipoExtensao.
        /// </summary>
        string _TipoExtensao;
        string _DescTabela;
        string _NomeTabela;

        #endregion

		#region Extensibility Method Definitions

        #endregion
		
		#region Properties

        #region Primary Keys

        /// <summary>
        /// OnSavingChanges fills this from Conteudo with CreateChecksum, or sets it to an empty
        /// string when there is no content. A value written here by a caller therefore does not
        /// survive a save.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "ChecksumConteudo", Order = 0, ResourceType = null), Editable(true)]
        [DataMember(EmitDefaultValue = true, Name = "ChecksumConteudo")]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CHECKSUM_CONTEUDO", IsSuggestion = false, LookUpInfo = "System.String#ChecksumConteudo#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[32:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CHECKSUM_CONTEUDO]"), RoundtripOriginal()]
        [XmlAttribute]
        public string ChecksumConteudo
        {
            get
            {
                return this._ChecksumConteudo;
            }
            set
            {
                // The equality check stops an unchanged assignment from running validation or
                // raising events. ValidateProperty receives the candidate value before the
                // changing notification and before the field is written, so validation runs while
                // the old value is still in place.
                if (this._ChecksumConteudo != value)
                {
                    this.ValidateProperty("ChecksumConteudo", value);
                    this.RaiseDataMemberChanging("ChecksumConteudo");
                    this._ChecksumConteudo = value;
                    this.RaiseDataMemberChanged("ChecksumConteudo");
                }
            }
        }
        /// <summary>
        /// OnSavingChanges computes this from the freshly resized Thumbnail, not from Conteudo. It
        /// therefore follows the 64 by 64 bytes rather than the original content.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ChecksumThumbnail")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "ChecksumThumbnail", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CHECKSUM_THUMBNAIL", IsSuggestion = false, LookUpInfo = "System.String#ChecksumThumbnail#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[32:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CHECKSUM_THUMBNAIL]"), RoundtripOriginal()]
        [XmlAttribute]
        public string ChecksumThumbnail
        {
            get
            {
                return this._ChecksumThumbnail;
            }
            set
            {
                if (this._ChecksumThumbnail != value)
                {
                    this.ValidateProperty("ChecksumThumbnail", value);
                    this.RaiseDataMemberChanging("ChecksumThumbnail");
                    this._ChecksumThumbnail = value;
                    this.RaiseDataMemberChanged("ChecksumThumbnail");
                }
            }
        }
        /// <summary>
        /// Holds the raw document bytes, and the FunctionalPoint metadata marks the column as
        /// nullable. A non-empty array here is what makes OnSavingChanges build Thumbnail and both
        /// checksums. It is also what lets AdjustArtigoMultimidia copy the image to related
        /// records.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Conteudo")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "Conteudo", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CONTEUDO", IsSuggestion = false, LookUpInfo = "Byte[]#Conteudo#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CONTEUDO]"), RoundtripOriginal()]
        [XmlAttribute]
        public byte[] Conteudo
        {
            get
            {
                return this._Conteudo;
            }
            set
            {
                // byte[] uses reference equality here. Assigning a new array with identical
                // contents still counts as a change and raises both events, while changing bytes
                // inside the current array raises none.
                if ((this._Conteudo != value))
                {
                    this.ValidateProperty("Conteudo", value);
                    this.RaiseDataMemberChanging("Conteudo");
                    this._Conteudo = value;
                    this.RaiseDataMemberChanged("Conteudo");
                }
            }
        }
        [DataMember(EmitDefaultValue = true, Name = "DescDocumento")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "DescDocumento", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DESC_DOCUMENTO", IsSuggestion = false, LookUpInfo = "System.String#DescDocumento#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DESC_DOCUMENTO]"), RoundtripOriginal()]
        [XmlAttribute]
        public string DescDocumento
        {
            get
            {
                return this._DescDocumento;
            }
            set
            {
                if (this._DescDocumento != value)
                {
                    this.ValidateProperty("DescDocumento", value);
                    this.RaiseDataMemberChanging("DescDocumento");
                    this._DescDocumento = value;
                    this.RaiseDataMemberChanged("DescDocumento");
                }
            }
        }
        /// <summary>
        /// Holds the id of the record that the document is attached to, in the table identified by
        /// UidTabela, and is one of the four composite key parts. OnAfterAdd fills it with a random
        /// non-negative number. AdjustArtigoMultimidia requires it to be above zero and reads it as
        /// an article, variant value or SKU id, depending on NomeTabela.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdChave")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "IdChave", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.ID_CHAVE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ID_CHAVE]"), RoundtripOriginal(), Key()]
        [XmlAttribute]
        public int IdChave
        {
            get
            {
                return this._IdChave;
            }
            set
            {
                if ((this._IdChave != value))
                {
                    this.ValidateProperty("IdChave", value);
                    this.RaiseDataMemberChanging("IdChave");
                    this._IdChave = value;
                    this.RaiseDataMemberChanged("IdChave");
                }
            }
        }
        /// <summary>
        /// Reached through DOC_MULTIMIDIA.DOC_CLASSIFICADOR and shown as a lookup text box.
        /// CreateMetaDataMaps maps it as a foreign key toward the DOC_CLASSIFICADOR set rather than
        /// as a plain document column.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdDocClassificador")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "Id Doc Classificador", Order = 3, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR", IsSuggestion = false, LookUpInfo = "Int32#IdDocClassificador#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR]"), RoundtripOriginal()]
        [XmlAttribute]
        public int IdDocClassificador
        {
            get
            {
                return this._IdDocClassificador;
            }
            set
            {
                if ((this._IdDocClassificador != value))
                {
                    this.ValidateProperty("IdDocClassificador", value);
                    this.RaiseDataMemberChanging("IdDocClassificador");
                    this._IdDocClassificador = value;
                    this.RaiseDataMemberChanged("IdDocClassificador");
                }
            }
        }
        /// <summary>
        /// A numeric code bound to the TipoDocumento domain through its DomainName.
        /// GetLxTipoDocumentoValues exposes that domain's entries so the code can be shown with its
        /// label.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxTipoDocumento")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "Lx Tipo Documento", Order = 2, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO", IsSuggestion = false, LookUpInfo = "Byte#LxTipoDocumento#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoDocumento];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO]"), RoundtripOriginal()]
        [XmlAttribute]
        public byte LxTipoDocumento
        {
            get
            {
                return this._LxTipoDocumento;
            }
            set
            {
                if ((this._LxTipoDocumento != value))
                {
                    this.ValidateProperty("LxTipoDocumento", value);
                    this.RaiseDataMemberChanging("LxTipoDocumento");
                    this._LxTipoDocumento = value;
                    this.RaiseDataMemberChanged("LxTipoDocumento");
                }
            }
        }
        /// <summary>
        /// A numeric extension code and the source of the computed TipoExtensao text.
        /// OnSavingChanges overwrites it when the text in _TipoExtensao, lowercased and without
        /// dots, matches an entry of the extension domain.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxTipoExtensao")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "Lx Tipo Extensao", Order = 5, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_EXTENSAO", IsSuggestion = false, LookUpInfo = "Byte#LxTipoExtensao#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_EXTENSAO]"), RoundtripOriginal()]
        [XmlAttribute]
        public byte LxTipoExtensao
        {
            get
            {
                return this._LxTipoExtensao;
            }
            set
            {
                if ((this._LxTipoExtensao != value))
                {
                    this.ValidateProperty("LxTipoExtensao", value);
                    this.RaiseDataMemberChanging("LxTipoExtensao");
                    this._LxTipoExtensao = value;
                    this.RaiseDataMemberChanged("LxTipoExtensao");
                }
            }
        }
        [DataMember(EmitDefaultValue = true, Name = "Obs")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "Obs", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.OBS", IsSuggestion = false, LookUpInfo = "System.String#Obs#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.OBS]"), RoundtripOriginal()]
        [XmlAttribute]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if (this._Obs != value)
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        /// <summary>
        /// The only non-key property that CreateMetaDataMaps maps to DOC_MULTIMIDIA_TABELA itself.
        /// Every other non-key value maps to DOC_MULTIMIDIA or DOC_CLASSIFICADOR.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "OrdemApresentacao")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "OrdemApresentacao", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO]"), RoundtripOriginal()]
        [XmlAttribute]
        public short OrdemApresentacao
        {
            get
            {
                return this._OrdemApresentacao;
            }
            set
            {
                if ((this._OrdemApresentacao != value))
                {
                    this.ValidateProperty("OrdemApresentacao", value);
                    this.RaiseDataMemberChanging("OrdemApresentacao");
                    this._OrdemApresentacao = value;
                    this.RaiseDataMemberChanged("OrdemApresentacao");
                }
            }
        }
        /// <summary>
        /// Rebuilt on each save that has content, as a 64 by 64 resize of Conteudo. When content is
        /// missing, OnSavingChanges clears the two checksums but leaves this array as it was.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Thumbnail")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "Thumbnail", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.THUMBNAIL", IsSuggestion = false, LookUpInfo = "Byte[]#Thumbnail#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.THUMBNAIL]"), RoundtripOriginal()]
        [XmlAttribute]
        public byte[] Thumbnail
        {
            get
            {
                return this._Thumbnail;
            }
            set
            {
                if ((this._Thumbnail != value))
                {
                    this.ValidateProperty("Thumbnail", value);
                    this.RaiseDataMemberChanging("Thumbnail");
                    this._Thumbnail = value;
                    this.RaiseDataMemberChanged("Thumbnail");
                }
            }
        }
        /// <summary>
        /// Hidden from generated fields because AutoGenerateField is false, and part of the
        /// composite key. OnAfterAdd seeds it with a fresh Guid.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "UidChave")]
        [DisplayAttribute(AutoGenerateField=false, Description = "", GroupName = "", Name = "UidChave", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.UID_CHAVE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_CHAVE]"), RoundtripOriginal(), Key()]
        [XmlAttribute]
        public System.Guid UidChave
        {
            get
            {
                return this._UidChave;
            }
            set
            {
                if ((this._UidChave != value))
                {
                    this.ValidateProperty("UidChave", value);
                    this.RaiseDataMemberChanging("UidChave");
                    this._UidChave = value;
                    this.RaiseDataMemberChanged("UidChave");
                }
            }
        }
        /// <summary>
        /// The key of the DOC_MULTIMIDIA document. CreateMetaDataMaps maps it twice: as a foreign
        /// key on the link row and as the key of the document row. Copies made by
        /// AdjustArtigoMultimidia get a new Guid here, so each copy carries a document key that
        /// differs from this one.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "UidDocumento")]
        [DisplayAttribute(AutoGenerateField=false, Description = "", GroupName = "", Name = "Uid Documento", Order = 1, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.UID_DOCUMENTO", IsSuggestion = false, LookUpInfo = "System.Guid#UidDocumento#true#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.UID_DOCUMENTO]"), RoundtripOriginal(), Key()]
        [XmlAttribute]
        public System.Guid UidDocumento
        {
            get
            {
                return this._UidDocumento;
            }
            set
            {
                if ((this._UidDocumento != value))
                {
                    this.ValidateProperty("UidDocumento", value);
                    this.RaiseDataMemberChanging("UidDocumento");
                    this._UidDocumento = value;
                    this.RaiseDataMemberChanged("UidDocumento");
                }
            }
        }
        /// <summary>
        /// Identifies the target table and is required through BeltaroRequired. OnAfterAdd puts a
        /// random Guid here. OnSavingChanges replaces it with the UidTabela found for NomeTabela.
        /// GetDescTabela and GetNomeTabela use it to look the names up when their caches are empty.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "UidTabela")]
        [DisplayAttribute(AutoGenerateField=false, Description = "", GroupName = "", Name = "Uid Tabela", Order = 5, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.UID_TABELA", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_TABELA]"), RoundtripOriginal(), BeltaroRequired(ErrorMessage="RequiredMessage"), Key()]
        [XmlAttribute]
        public System.Guid UidTabela
        {
            get
            {
                return this._UidTabela;
            }
            set
            {
                if ((this._UidTabela != value))
                {
                    this.ValidateProperty("UidTabela", value);
                    this.RaiseDataMemberChanging("UidTabela");
                    this._UidTabela = value;
                    this.RaiseDataMemberChanged("UidTabela");
                }
            }
        }
        /// <summary>
        /// The metadata allows nulls, but OnSavingChanges assigns string.Empty when Url fails its
        /// IsNull check. The value stored on save is therefore text.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Url")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "Url", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL", IsSuggestion = false, LookUpInfo = "System.String#Url#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[500:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL]"), RoundtripOriginal()]
        [XmlAttribute]
        public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                if (this._Url != value)
                {
                    this.ValidateProperty("Url", value);
                    this.RaiseDataMemberChanging("Url");
                    this._Url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }
        [DataMember(EmitDefaultValue = true, Name = "XmlMapeamento")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "XmlMapeamento", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.XML_MAPEAMENTO", IsSuggestion = false, LookUpInfo = "System.String#XmlMapeamento#false#::LookUpDocMultimidiaCompact2##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.XML_MAPEAMENTO]"), RoundtripOriginal()]
        [XmlAttribute]
        public string XmlMapeamento
        {
            get
            {
                return this._XmlMapeamento;
            }
            set
            {
                if (this._XmlMapeamento != value)
                {
                    this.ValidateProperty("XmlMapeamento", value);
                    this.RaiseDataMemberChanging("XmlMapeamento");
                    this._XmlMapeamento = value;
                    this.RaiseDataMemberChanged("XmlMapeamento");
                }
            }
        }

        #endregion
        #region Not Editable For Profile Fields
        /// <summary>
        /// Extension text with an empty EdmKey and ExcludedAsFilter set, and CreateMetaDataMaps
        /// gives it no column. A value written through the setter is what OnSavingChanges converts
        /// into LxTipoExtensao; a read returns the domain label for the current code instead.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TipoExtensao")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]"), RoundtripOriginal()]
        [XmlAttribute]
        public string TipoExtensao
        {
            get
            {
                // Each read recomputes the label from LxTipoExtensao and writes it straight into
                // the field, without validation or change events, so a value from the setter lasts
                // only until the next read. Example: with LxTipoExtensao 3 and a domain entry "3"
                // with label "PNG", the read gives "png". A code with no entry reads as an empty
                // string.
                if (this._TipoExtensao != GetExtensionDomainString(LxTipoExtensao)) this._TipoExtensao = GetExtensionDomainString(LxTipoExtensao);
                return this._TipoExtensao;
            }
            set
            {
                if (this._TipoExtensao != value)
                {
                    this.ValidateProperty("TipoExtensao", value);
                    this.RaiseDataMemberChanging("TipoExtensao");
                    this._TipoExtensao = value;
                    this.RaiseDataMemberChanged("TipoExtensao");
                }
            }
        }
        #endregion
        #region Not Editable For Profile Fields
        /// <summary>
        /// The table description, filled lazily from the TcsAutorizacaoDomainService entry whose
        /// UidTabela matches. It is marked required but has no column mapping, so it travels with
        /// the record without being stored.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescTabela")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']"), RoundtripOriginal(), BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttribute]
        public string DescTabela
        {
            get
            {
                // The left operand is read before GetDescTabela runs. On a cache miss,
                // GetDescTabela's lookup has already stored the text in the field by the time it
                // is assigned again. The second call then finds the cache filled and returns it
                // without another lookup.
                if (this._DescTabela != GetDescTabela()) this._DescTabela = GetDescTabela();
                return this._DescTabela;
            }
            set
            {
                if (this._DescTabela != value)
                {
                    this.ValidateProperty("DescTabela", value);
                    this.RaiseDataMemberChanging("DescTabela");
                    this._DescTabela = value;
                    this.RaiseDataMemberChanged("DescTabela");
                }
            }
        }
        /// <summary>
        /// The name of the target table. OnSavingChanges uses it to find UidTabela, and
        /// AdjustArtigoMultimidia uses it to choose which related records receive copies.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "NomeTabela")]
        [DisplayAttribute(AutoGenerateField=true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null), Editable(true)]
        [BeltaroPublicationField(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']"), RoundtripOriginal(), BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttribute]
        public string NomeTabela
        {
            get
            {
                // Follows the same cache-or-lookup path as DescTabela, through GetNomeTabela and
                // Values(2). A non-empty name set through the setter is returned as it is, and
                // that name is what OnSavingChanges uses to resolve UidTabela.
                if (this._NomeTabela != GetNomeTabela()) this._NomeTabela = GetNomeTabela();
                return this._NomeTabela;
            }
            set
            {
                if (this._NomeTabela != value)
                {
                    this.ValidateProperty("NomeTabela", value);
                    this.RaiseDataMemberChanging("NomeTabela");
                    this._NomeTabela = value;
                    this.RaiseDataMemberChanged("NomeTabela");
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Extends the base mapping list with this view's property-to-column maps. For each entity
        /// set, metadata already produced by the base is reused; otherwise a new entry with
        /// CheckExistence false is added. The link set receives the three link keys,
        /// OrdemApresentacao, and UidDocumento as a foreign key. The document set receives its own
        /// columns, with UidDocumento again as its key. TipoExtensao, DescTabela and NomeTabela get
        /// no map, so these computed properties have no column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaData;
            List<EdmEntityMetaData> edmEntity = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when the base has no entry for this set, which leads to
            // the create branch below. Otherwise the maps are appended to the entry the base
            // already produced.
            metaData = edmEntity.Where(e => e.QualifiedEntitySetName == "TCS0101.DOC_MULTIMIDIA_TABELA").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(DOC_MULTIMIDIA_TABELA), QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA" };
                edmEntity.Add(metaData);
            }
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdChave", Target = "ID_CHAVE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidChave", Target = "UID_CHAVE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidTabela", Target = "UID_TABELA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "OrdemApresentacao", Target = "ORDEM_APRESENTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA" });
            // UidDocumento is listed under the link set's metadata but names DOC_MULTIMIDIA as its
            // entity set, UID_DOCUMENTO as its key name and IsFK true, which ties the link row to
            // its document.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidDocumento", Target = "UID_DOCUMENTO", TargetKeyName = "UID_DOCUMENTO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            // metaData is reassigned here, so every map added below goes to the DOC_MULTIMIDIA
            // entry and not to the link entry.
            metaData = edmEntity.Where(e => e.QualifiedEntitySetName == "TCS0101.DOC_MULTIMIDIA").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(DOC_MULTIMIDIA), QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA" };
                edmEntity.Add(metaData);
            }
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Url", Target = "URL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Conteudo", Target = "CONTEUDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Thumbnail", Target = "THUMBNAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            // Listed a second time, now as the document's own key with no foreign-key flag. This
            // pairs with the foreign-key map on the link set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidDocumento", Target = "UID_DOCUMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescDocumento", Target = "DESC_DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlMapeamento", Target = "XML_MAPEAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxTipoExtensao", Target = "LX_TIPO_EXTENSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChecksumConteudo", Target = "CHECKSUM_CONTEUDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxTipoDocumento", Target = "LX_TIPO_DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChecksumThumbnail", Target = "CHECKSUM_THUMBNAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
            // Added to the DOC_MULTIMIDIA metadata, but it names DOC_CLASSIFICADOR as its entity
            // set and relation and is flagged as a foreign key.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdDocClassificador", Target = "ID_DOC_CLASSIFICADOR", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.DOC_CLASSIFICADOR", RelationPropertyName = "DOC_CLASSIFICADOR" });
            return edmEntity;
        }

        #region Methods

		#region Entity
        
        /// <summary>
        /// Forwards each notification to the base implementation with no extra handling.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            
        }

      
        /// <summary>
        /// Normalizes the record before it is written. It resolves UidTabela from NomeTabela,
        /// derives LxTipoExtensao from the extension text, replaces a missing Url, and rebuilds the
        /// thumbnail and checksums. The same steps run for every changeOperation.
        /// </summary>
        public void OnSavingChanges(DocMultimidiaTabelaDomainService context, ChangeOperation changeOperation)
        {
            TcsAutorizacaoDomainService service = new TcsAutorizacaoDomainService();
            // Searches the authorization table list for an entry whose NomeTabela equals this
            // record's name; with no match, FirstOrDefault yields Guid.Empty. Reading NomeTabela
            // here goes through its getter, which may itself query the service to fill the name
            // from the current UidTabela.
            Guid uidTable = service.GetTcsTabelaAutorizacaoNoAssociations()
                    .Where(i => i.NomeTabela == this.NomeTabela)
                    .Select(result => result.UidTabela)
                    .FirstOrDefault();

            // UidTabela is replaced only when the found Guid passes the IsNull test. Otherwise the
            // earlier value stays, such as the random one from OnAfterAdd.
            if (!uidTable.IsNull()) this.UidTabela = uidTable;

            // Builds a map from lowercased label to code, then normalizes the text in
            // _TipoExtensao the same way before the lookup. Example: ".PNG" becomes "png", and
            // with a domain entry "3" labelled "PNG", LxTipoExtensao becomes 3. Text with no entry
            // leaves the code unchanged. The (byte) cast keeps the low eight bits of the short
            // code, so a code stays intact only if it lies between 0 and 255.
            var dictionaryExtension = GetMultimediasDomainValues("LX_TIPO_EXTENSAO");
            if (dictionaryExtension.Count > 0 && dictionaryExtension.ContainsKey(this._TipoExtensao.Replace(".", "").ToLower()))
                this.LxTipoExtensao = (byte)dictionaryExtension[this._TipoExtensao.Replace(".", "").ToLower()];

            if (this.Url.IsNull()) this.Url = string.Empty;

            // With content, Thumbnail becomes a 64 by 64 resize of Conteudo and both checksums are
            // recomputed. The thumbnail checksum is taken from the new Thumbnail, so these three
            // steps must run in this order. Without content, both checksums become empty strings
            // in one chained assignment and Thumbnail is left unchanged.
            if (!this.Conteudo.IsNull() && this.Conteudo.Length > 0)
            {
                this.Thumbnail = this.Conteudo.ResizeImage(64, 64);
                this.ChecksumConteudo = this.Conteudo.CreateChecksum();
                this.ChecksumThumbnail = this.Thumbnail.CreateChecksum();
            }
            else
                this.ChecksumConteudo = this.ChecksumThumbnail = string.Empty;
        }

        /// <summary>
        /// Propagates an updated image across the article hierarchy. When a PRD_ARTIGO,
        /// PRD_ARTIGO_VARIANTE_VALOR or PRD_SKU_PRODUTO record is updated with content, related
        /// records in the other two tables that have no media yet get their own copy. For each
        /// related table, a branch computes a flag that is true when the table has no related ids
        /// or already has media for at least one of them. A false flag queues inserts through
        /// context.AddCustomChanges, and one SaveCustomChanges at the end commits them.
        /// </summary>
        void AdjustArtigoMultimidia(DocMultimidiaTabelaDomainService context, ChangeOperation changeOperation)
        {
            // All four conditions must hold: a known table name, a positive IdChave, an Update
            // operation and non-empty content. For any other operation this method does nothing.
            if (this.NomeTabela.InList("PRD_ARTIGO", "PRD_ARTIGO_VARIANTE_VALOR", "PRD_SKU_PRODUTO") &&
                this.IdChave > 0 && changeOperation == ChangeOperation.Update && this.Conteudo != null && this.Conteudo.Length > 0)
            {

                var serviceTable = new TcsAutorizacaoDomainService();
                // Builds a map from table name to UidTabela for the three tables, keyed by
                // DescTabela. ToDictionary throws on a repeated name. The next check returns early
                // unless all three names are present, because every branch indexes the map by
                // them.
                var values = serviceTable.GetTcsTabelaAutorizacao().Where(e => e.DescTabela == "PRD_ARTIGO" || e.DescTabela == "PRD_ARTIGO_VARIANTE_VALOR" ||
                    e.DescTabela == "PRD_SKU_PRODUTO").ToDictionary(e => e.DescTabela, e => e.UidTabela);

                if (values.Keys.Count != 3) return;

                // The EDM serves only the read queries below. Inserts go through the context's
                // custom change list instead.
                TCS0101 edm = context.GetEDM();

                switch (this.NomeTabela)
                {
                    case "PRD_ARTIGO":
                        {
                            int[] variants, skus;
                            Guid uidTable;

                            // For an article, its variant value ids and SKU ids are loaded first.
                            // Each set is then tested for existing media in the link table under
                            // that table's UidTabela.
                            variants = edm.PRD_ARTIGO_VARIANTE_VALOR.Where(e => e.ID_ARTIGO_FK == this.IdChave).Select(e => e.ID_PRD_VARIANTE_VALOR).ToArray();
                            skus = edm.PRD_SKU_PRODUTO.Where(e => e.ID_ARTIGO_FK == this.IdChave).Select(e => e.ID_SKU).ToArray();
                            uidTable = values["PRD_ARTIGO_VARIANTE_VALOR"];

                            // True when the article has no variant values or when at least one of
                            // them already has a link row. Example: with variants 7 and 8 where
                            // only 8 has media, the flag is true, so 7 receives no copy.
                            bool skuVariant = variants.Length == 0 || (variants.Length > 0 && edm.DOC_MULTIMIDIA_TABELA.Where(e => e.UID_TABELA == uidTable && variants.Contains(e.ID_CHAVE)).Count() > 0);

                            uidTable = values["PRD_SKU_PRODUTO"];

                            bool skuProducts = skus.Length == 0 || (skus.Length > 0 && edm.DOC_MULTIMIDIA_TABELA.Where(e => e.UID_TABELA == uidTable && skus.Contains(e.ID_CHAVE)).Count() > 0);

                            // Every SKU of the article gets a copy with a new UidDocumento, the
                            // SKU table's UidTabela and the SKU id as IdChave. Conteudo and
                            // Thumbnail are assigned explicitly after CopyInstanceFrom. Example:
                            // SKUs 101 and 102 with no media lead to two queued inserts.
                            if (skuProducts == false)
                            {
                                foreach (int sku in skus)
                                {
                                    var docMultimedia = new MultimidiaCompact2BO();

                                    docMultimedia.CopyInstanceFrom(this);
                                    docMultimedia.UidDocumento = Guid.NewGuid(); docMultimedia.UidTabela = values["PRD_SKU_PRODUTO"];
                                    docMultimedia.IdChave = sku;
                                    docMultimedia.Conteudo = this.Conteudo; docMultimedia.Thumbnail = this.Thumbnail;
                                    context.AddCustomChanges(docMultimedia, null, ChangeOperation.Insert);
                                }
                            }

                            // When none of the article's variant values has media, each one gets a
                            // copy built the same way, with the variant value table's UidTabela.
                            if (skuVariant == false)
                            {
                                foreach (int variant in variants)
                                {
                                    var docMultimedia = new MultimidiaCompact2BO();

                                    docMultimedia.CopyInstanceFrom(this);
                                    docMultimedia.UidDocumento = Guid.NewGuid(); docMultimedia.UidTabela = values["PRD_ARTIGO_VARIANTE_VALOR"];
                                    docMultimedia.IdChave = variant;
                                    docMultimedia.Conteudo = this.Conteudo; docMultimedia.Thumbnail = this.Thumbnail;
                                    context.AddCustomChanges(docMultimedia, null, ChangeOperation.Insert);
                                }
                            }

                            // One SaveCustomChanges commits the inserts queued by both loops.
                            // Nothing is saved when both flags are true.
                            if (skuProducts == false || skuVariant == false)
                                context.SaveCustomChanges();

                            break;
                        }

                    case "PRD_ARTIGO_VARIANTE_VALOR":
                        {
                            int[] skus;
                            int artigo;
                            Guid uidTable;
                            bool skuVariant, skuProducts;

                            // The article that owns this variant value. First throws when no
                            // PRD_ARTIGO_VARIANTE_VALOR row has this IdChave.
                            artigo = edm.PRD_ARTIGO_VARIANTE_VALOR.Where(e => e.ID_PRD_VARIANTE_VALOR == this.IdChave).Select(e => e.ID_ARTIGO_FK).First();
                            // Selects the SKUs whose article variant uses this value in any of its
                            // five variant value slots.
                            skus = edm.PRD_SKU_PRODUTO.Where(e =>
                            
                                (e.PRD_ARTIGO_VARIANTE.ID_PRD_VARIANTE_VALOR_01_FK == this.IdChave || e.PRD_ARTIGO_VARIANTE.ID_PRD_VARIANTE_VALOR_02_FK == this.IdChave || e.PRD_ARTIGO_VARIANTE.ID_PRD_VARIANTE_VALOR_03_FK == this.IdChave ||
                                e.PRD_ARTIGO_VARIANTE.ID_PRD_VARIANTE_VALOR_04_FK == this.IdChave || e.PRD_ARTIGO_VARIANTE.ID_PRD_VARIANTE_VALOR_05_FK == this.IdChave))
                                .Select(e => e.ID_SKU).ToArray();
                            uidTable = values["PRD_ARTIGO"];

                            // This article flag has no empty-list shortcut. It is true only when
                            // the owning article already has a link row in the article table.
                            skuProducts = edm.DOC_MULTIMIDIA_TABELA.Where(e => e.UID_TABELA == uidTable && e.ID_CHAVE == artigo).Count() > 0;

                            uidTable = values["PRD_SKU_PRODUTO"];
                            // True when no SKU uses this variant value or when at least one such
                            // SKU already has media.
                            skuVariant = skus.Length == 0 || (skus.Length > 0 && edm.DOC_MULTIMIDIA_TABELA.Where(e => e.UID_TABELA == uidTable && skus.Contains(e.ID_CHAVE)).Count() > 0);


                            if (skuVariant == false )
                            {
                                foreach (int sku in skus)
                                {
                                    var docMultimedia = new MultimidiaCompact2BO();

                                    docMultimedia.CopyInstanceFrom(this);
                                    docMultimedia.UidDocumento = Guid.NewGuid(); docMultimedia.UidTabela = values["PRD_SKU_PRODUTO"];
                                    docMultimedia.IdChave = sku;
                                    docMultimedia.Conteudo = this.Conteudo; docMultimedia.Thumbnail = this.Thumbnail;
                                    context.AddCustomChanges(docMultimedia, null, ChangeOperation.Insert);
                                }
                            }

                            // A single copy goes to the owning article, keyed by the article id
                            // found above.
                            if (skuProducts == false)
                            {
                                var docMultimedia = new MultimidiaCompact2BO();

                                docMultimedia.CopyInstanceFrom(this);
                                docMultimedia.UidDocumento = Guid.NewGuid(); docMultimedia.UidTabela = values["PRD_ARTIGO"];
                                docMultimedia.IdChave = artigo;
                                docMultimedia.Conteudo = this.Conteudo; docMultimedia.Thumbnail = this.Thumbnail;
                                context.AddCustomChanges(docMultimedia, null, ChangeOperation.Insert);
                                
                            }

                            // Commits the SKU and article copies together, and only when at least
                            // one of them was queued.
                            if (skuVariant == false || skuProducts == false)
                                context.SaveCustomChanges();

                            break;
                        }

                    case "PRD_SKU_PRODUTO":
                        {

                            int artigo;
                            int[] variants;
                            Guid uidTable;
                            bool skuVariant, skuProducts;

                            // For a SKU, the owning article and its article variant are read in
                            // two separate queries. First throws when the SKU id is not found,
                            // while a SKU without an article variant simply yields no variant ids.
                            artigo = edm.PRD_SKU_PRODUTO.Where(e => e.ID_SKU == this.IdChave).Select(e => e.ID_ARTIGO_FK).First();
                            PRD_ARTIGO_VARIANTE artigoVariante = edm.PRD_SKU_PRODUTO.Where(e => e.ID_SKU == this.IdChave).Select(e => e.PRD_ARTIGO_VARIANTE).FirstOrDefault();
                            if (artigoVariante != null)
                            {
                                // Collects the filled slots among the five nullable variant value
                                // foreign keys, in slot order. A slot flagged by IsNullOrEmpty is
                                // skipped, so .Value is read only for kept slots.
                                var variantList = new List<int>();
                                if (!artigoVariante.ID_PRD_VARIANTE_VALOR_01_FK.IsNullOrEmpty()) variantList.Add(artigoVariante.ID_PRD_VARIANTE_VALOR_01_FK.Value);
                                if (!artigoVariante.ID_PRD_VARIANTE_VALOR_02_FK.IsNullOrEmpty()) variantList.Add(artigoVariante.ID_PRD_VARIANTE_VALOR_02_FK.Value);
                                if (!artigoVariante.ID_PRD_VARIANTE_VALOR_03_FK.IsNullOrEmpty()) variantList.Add(artigoVariante.ID_PRD_VARIANTE_VALOR_03_FK.Value);
                                if (!artigoVariante.ID_PRD_VARIANTE_VALOR_04_FK.IsNullOrEmpty()) variantList.Add(artigoVariante.ID_PRD_VARIANTE_VALOR_04_FK.Value);
                                if (!artigoVariante.ID_PRD_VARIANTE_VALOR_05_FK.IsNullOrEmpty()) variantList.Add(artigoVariante.ID_PRD_VARIANTE_VALOR_05_FK.Value);
                                variants = variantList.ToArray();
                            }
                            else
                                variants = new int[0];

                            uidTable = values["PRD_ARTIGO"];
                            // True only when the owning article already has a link row in the
                            // article table.
                            skuProducts =edm.DOC_MULTIMIDIA_TABELA.Where(e => e.UID_TABELA == uidTable && e.ID_CHAVE == artigo).Count() > 0;

                            uidTable = values["PRD_ARTIGO_VARIANTE_VALOR"];
                            // True when the SKU has no variant values or when at least one of them
                            // already has media.
                            skuVariant = variants.Length == 0 || (variants.Length > 0 && edm.DOC_MULTIMIDIA_TABELA.Where(e => e.UID_TABELA == uidTable && variants.Contains(e.ID_CHAVE)).Count() > 0);

                            // Each variant value of this SKU gets a copy keyed by its id under the
                            // variant value table's UidTabela.
                            if (skuVariant == false)
                            {
                                foreach (int variant in variants)
                                {
                                    var docMultimedia = new MultimidiaCompact2BO();

                                    docMultimedia.CopyInstanceFrom(this);
                                    docMultimedia.UidDocumento = Guid.NewGuid(); docMultimedia.UidTabela = values["PRD_ARTIGO_VARIANTE_VALOR"];
                                    docMultimedia.IdChave = variant;
                                    docMultimedia.Conteudo = this.Conteudo; docMultimedia.Thumbnail = this.Thumbnail;
                                    context.AddCustomChanges(docMultimedia, null, ChangeOperation.Insert);
                                }
                            }

                            // The owning article gets one copy when it has no media yet.
                            if (skuProducts == false)
                            {
                                var docMultimedia = new MultimidiaCompact2BO();

                                docMultimedia.CopyInstanceFrom(this);
                                docMultimedia.UidDocumento = Guid.NewGuid(); docMultimedia.UidTabela = values["PRD_ARTIGO"];
                                docMultimedia.IdChave = artigo;
                                docMultimedia.Conteudo = this.Conteudo; docMultimedia.Thumbnail = this.Thumbnail;
                                context.AddCustomChanges(docMultimedia, null, ChangeOperation.Insert);
                            }

                            // Commits the queued variant and article copies in one call, and only
                            // when at least one was queued.
                            if (skuVariant == false || skuProducts == false)
                                context.SaveCustomChanges();
                            break;
                        }

                    // The InList test above has already excluded any other table name, so nothing
                    // is done here.
                    default:

                        break;
                }
            }
        }

        /// <summary>
        /// Delegates to AdjustArtigoMultimidia, passing the same context and operation. The copies
        /// it queues are committed by that method's own SaveCustomChanges call.
        /// </summary>
        public void OnSavedChanges(DocMultimidiaTabelaDomainService context, ChangeOperation changeOperation)
        {
            AdjustArtigoMultimidia(context, changeOperation);
        }

        /// <summary>
        /// A reverse lookup from code to label. It builds the extension domain map, takes the first
        /// entry whose code equals p, and returns that entry's lowercased label, or an empty string
        /// when no code matches.
        /// </summary>
        string GetExtensionDomainString(byte p)
        {
            var values = GetDomainExtensionTypes().Where(e => e.Value == p);

            return values == null || values.Count() == 0 ? string.Empty : values.First().Key.ToLower();
        }

        /// <summary>
        /// The same reverse lookup as GetExtensionDomainString, but over the document type domain.
        /// </summary>
        string GetDocumentDomainString(byte p)
        {
            var values = GetDomainDocumentTypes().Where(e => e.Value == p);

            return values == null || values.Count() == 0 ? string.Empty : values.First().Key.ToLower();
        }

        /// <summary>
        /// A thin wrapper that selects the document type domain by name.
        /// </summary>
        static Dictionary<string, short> GetDomainDocumentTypes()
        {
            return GetMultimediasDomainValues("LX_TIPO_DOCUMENTO");
        }

        /// <summary>
        /// A thin wrapper that selects the extension domain by name. The TipoExtensao getter relies
        /// on it through GetExtensionDomainString.
        /// </summary>
        static Dictionary<string, short> GetDomainExtensionTypes()
        {
            return GetMultimediasDomainValues("LX_TIPO_EXTENSAO");
        }

        /// <summary>
        /// Builds a map from label to code for one multimedia domain. "LX_TIPO_DOCUMENTO" selects
        /// TipoDocumento; any other name falls back to TipoExtensao. A new dictionary is built on
        /// each call, so repeated reads of TipoExtensao rebuild it each time.
        /// </summary>
        public static Dictionary<string, short> GetMultimediasDomainValues(string domainName)
        {
            var docDictionary = new Dictionary<string, short>();

            foreach (var vDomain in domainName == "LX_TIPO_DOCUMENTO" ? Domains.TipoDocumento.GetValues() : Domains.TipoExtensao.GetValues())
            {
                // Each entry's label, lowercased, becomes the key, and its code text is parsed
                // with Int16.Parse. A non-numeric code throws FormatException, and two labels that
                // become equal after lowercasing make Dictionary.Add throw ArgumentException.
                docDictionary.Add(vDomain.Value.ToLower(), Int16.Parse(vDomain.Key));
            }

            return docDictionary;
        }

        /// <summary>
        /// Returns the cached description when it already holds text or when UidTabela is reported
        /// empty by IsNullOrEmpty. Only otherwise does it go to Values(1) for a lookup.
        /// </summary>
        public string GetDescTabela()
        {
            if (!this._DescTabela.IsNullOrEmpty() || this.UidTabela.IsNullOrEmpty()) return this._DescTabela;
            return this.Values(1);
        }

        /// <summary>
        /// Returns the cached name when it already holds text or when UidTabela is reported empty.
        /// Otherwise it asks Values(2) for a lookup.
        /// </summary>
        public string GetNomeTabela()
        {
            if (!this._NomeTabela.IsNullOrEmpty() || this.UidTabela.IsNullOrEmpty()) return this._NomeTabela;
            return this.Values(2);
        }

        /// <summary>
        /// The shared lookup behind GetDescTabela and GetNomeTabela. When no description is cached
        /// and UidTabela is not reported empty, one service query fills both caches from the
        /// matching entry. valueType then picks the result: 1 returns the description, 2 returns
        /// the name, and any other value returns an empty string.
        /// </summary>
        string Values(int valueType)
        {
            if (this._DescTabela.IsNullOrEmpty() && !this.UidTabela.IsNullOrEmpty())
            {
                var serviceTable = new TcsAutorizacaoDomainService();
                // Matches on UidTabela and projects only the two names, taking the first match.
                // When nothing matches, the result is null and both caches keep their previous
                // values.
                var result = serviceTable.GetTcsTabelaAutorizacaoNoAssociations().Where(i => i.UidTabela == this.UidTabela)
                    .Select(result1 => new { result1.DescTabela, result1.NomeTabela })
                    .FirstOrDefault();
                if (!result.IsNull())
                {
                    this._DescTabela = result.DescTabela;
                    this._NomeTabela = result.NomeTabela;
                }
            }

            string _Return = string.Empty;
            switch (valueType)
            {
                case 1:
                    _Return = this._DescTabela;
                    break;
                case 2:
                    _Return = this._NomeTabela;
                    break;
                default:
                    break;
            }
            return _Return;
        }

        #endregion

        #region Events

        /// <summary>
        /// Gives a new instance temporary unique keys. IdChave is built from the first four bytes
        /// of a new Guid, made non-negative, so it falls in 0 to int.MaxValue.
        /// </summary>
        public void OnAfterAdd()
        {
            this.IdChave = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
            this.UidChave = Guid.NewGuid();
            this.UidDocumento = Guid.NewGuid();
            // UidTabela gets a random Guid here. OnSavingChanges swaps it for the Guid of the
            // table named by NomeTabela when the lookup finds one.
            this.UidTabela = System.Guid.NewGuid();
        }

        public void OnBeforeDelete()
        { }

        #endregion

        #region IBusinessStateContainer
        /// <summary>
        /// Returns null, and the attributes keep it out of both XML and data contract
        /// serialization.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion

        #endregion

        #region VisualStateRule Properties
        /// <summary>
        /// Each StateRule property pairs with the data property of the same prefix. Unlike the data
        /// properties, their setters skip validation and raise RaisePropertyChanged with the rule's
        /// own name. XmlIgnore and IgnoreDataMember keep them out of both serializations, so a rule
        /// stays on the instance where it was set.
        /// </summary>
        VisualStateRule _ChecksumConteudoStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule ChecksumConteudoStateRule
        {
            get
            {
                return this._ChecksumConteudoStateRule;
            }
            set
            {
                // The check compares references, so assigning the same rule object again raises no
                // notification. A different but equal object still raises one.
                if (this._ChecksumConteudoStateRule != value)
                {
                    this._ChecksumConteudoStateRule = value;
                    this.RaisePropertyChanged("ChecksumConteudoStateRule");
                }
            }
        }

        VisualStateRule _ChecksumThumbnailStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule ChecksumThumbnailStateRule
        {
            get
            {
                return this._ChecksumThumbnailStateRule;
            }
            set
            {
                if (this._ChecksumThumbnailStateRule != value)
                {
                    this._ChecksumThumbnailStateRule = value;
                    this.RaisePropertyChanged("ChecksumThumbnailStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Conteudo. Like the other rules, it is not persisted or serialized.
        /// </summary>
        VisualStateRule _ConteudoStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule ConteudoStateRule
        {
            get
            {
                return this._ConteudoStateRule;
            }
            set
            {
                if (this._ConteudoStateRule != value)
                {
                    this._ConteudoStateRule = value;
                    this.RaisePropertyChanged("ConteudoStateRule");
                }
            }
        }

        VisualStateRule _DescDocumentoStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule DescDocumentoStateRule
        {
            get
            {
                return this._DescDocumentoStateRule;
            }
            set
            {
                if (this._DescDocumentoStateRule != value)
                {
                    this._DescDocumentoStateRule = value;
                    this.RaisePropertyChanged("DescDocumentoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for the IdChave key. Setting it does not affect the key value or its
        /// validation.
        /// </summary>
        VisualStateRule _IdChaveStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule IdChaveStateRule
        {
            get
            {
                return this._IdChaveStateRule;
            }
            set
            {
                if (this._IdChaveStateRule != value)
                {
                    this._IdChaveStateRule = value;
                    this.RaisePropertyChanged("IdChaveStateRule");
                }
            }
        }

        VisualStateRule _IdDocClassificadorStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule IdDocClassificadorStateRule
        {
            get
            {
                return this._IdDocClassificadorStateRule;
            }
            set
            {
                if (this._IdDocClassificadorStateRule != value)
                {
                    this._IdDocClassificadorStateRule = value;
                    this.RaisePropertyChanged("IdDocClassificadorStateRule");
                }
            }
        }

        VisualStateRule _LxTipoDocumentoStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule LxTipoDocumentoStateRule
        {
            get
            {
                return this._LxTipoDocumentoStateRule;
            }
            set
            {
                if (this._LxTipoDocumentoStateRule != value)
                {
                    this._LxTipoDocumentoStateRule = value;
                    this.RaisePropertyChanged("LxTipoDocumentoStateRule");
                }
            }
        }
        /// <summary>
        /// Returns the TipoDocumento domain entries exactly as the domain provides them, with code
        /// text as key and label as value. This is the opposite orientation to
        /// GetMultimediasDomainValues, which lowercases labels and maps them to parsed codes.
        /// </summary>
        public Dictionary<string, string> GetLxTipoDocumentoValues()
{
    return Domains.TipoDocumento.GetValues();
}
        VisualStateRule _LxTipoExtensaoStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule LxTipoExtensaoStateRule
        {
            get
            {
                return this._LxTipoExtensaoStateRule;
            }
            set
            {
                if (this._LxTipoExtensaoStateRule != value)
                {
                    this._LxTipoExtensaoStateRule = value;
                    this.RaisePropertyChanged("LxTipoExtensaoStateRule");
                }
            }
        }

        VisualStateRule _ObsStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if (this._ObsStateRule != value)
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        VisualStateRule _OrdemApresentacaoStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule OrdemApresentacaoStateRule
        {
            get
            {
                return this._OrdemApresentacaoStateRule;
            }
            set
            {
                if (this._OrdemApresentacaoStateRule != value)
                {
                    this._OrdemApresentacaoStateRule = value;
                    this.RaisePropertyChanged("OrdemApresentacaoStateRule");
                }
            }
        }

        VisualStateRule _ThumbnailStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule ThumbnailStateRule
        {
            get
            {
                return this._ThumbnailStateRule;
            }
            set
            {
                if (this._ThumbnailStateRule != value)
                {
                    this._ThumbnailStateRule = value;
                    this.RaisePropertyChanged("ThumbnailStateRule");
                }
            }
        }

        VisualStateRule _UidChaveStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule UidChaveStateRule
        {
            get
            {
                return this._UidChaveStateRule;
            }
            set
            {
                if (this._UidChaveStateRule != value)
                {
                    this._UidChaveStateRule = value;
                    this.RaisePropertyChanged("UidChaveStateRule");
                }
            }
        }

        VisualStateRule _UidDocumentoStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule UidDocumentoStateRule
        {
            get
            {
                return this._UidDocumentoStateRule;
            }
            set
            {
                if (this._UidDocumentoStateRule != value)
                {
                    this._UidDocumentoStateRule = value;
                    this.RaisePropertyChanged("UidDocumentoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for UidTabela, which OnSavingChanges may replace. Changing the rule does
        /// not trigger that lookup.
        /// </summary>
        VisualStateRule _UidTabelaStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule UidTabelaStateRule
        {
            get
            {
                return this._UidTabelaStateRule;
            }
            set
            {
                if (this._UidTabelaStateRule != value)
                {
                    this._UidTabelaStateRule = value;
                    this.RaisePropertyChanged("UidTabelaStateRule");
                }
            }
        }

        VisualStateRule _UrlStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule UrlStateRule
        {
            get
            {
                return this._UrlStateRule;
            }
            set
            {
                if (this._UrlStateRule != value)
                {
                    this._UrlStateRule = value;
                    this.RaisePropertyChanged("UrlStateRule");
                }
            }
        }

        VisualStateRule _XmlMapeamentoStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule XmlMapeamentoStateRule
        {
            get
            {
                return this._XmlMapeamentoStateRule;
            }
            set
            {
                if (this._XmlMapeamentoStateRule != value)
                {
                    this._XmlMapeamentoStateRule = value;
                    this.RaisePropertyChanged("XmlMapeamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for the computed TipoExtensao text. Its notification is separate from the
        /// one that the TipoExtensao setter raises.
        /// </summary>
        VisualStateRule _TipoExtensaoStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule TipoExtensaoStateRule
        {
            get
            {
                return this._TipoExtensaoStateRule;
            }
            set
            {
                if (this._TipoExtensaoStateRule != value)
                {
                    this._TipoExtensaoStateRule = value;
                    this.RaisePropertyChanged("TipoExtensaoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for DescTabela. Setting it causes no lookup of the description.
        /// </summary>
        VisualStateRule _DescTabelaStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule DescTabelaStateRule
        {
            get
            {
                return this._DescTabelaStateRule;
            }
            set
            {
                if (this._DescTabelaStateRule != value)
                {
                    this._DescTabelaStateRule = value;
                    this.RaisePropertyChanged("DescTabelaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for NomeTabela. Like the other rules, it raises only its own property
        /// change and is excluded from serialization.
        /// </summary>
        VisualStateRule _NomeTabelaStateRule;
        
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule NomeTabelaStateRule
        {
            get
            {
                return this._NomeTabelaStateRule;
            }
            set
            {
                if (this._NomeTabelaStateRule != value)
                {
                    this._NomeTabelaStateRule = value;
                    this.RaisePropertyChanged("NomeTabelaStateRule");
                }
            }
        }

        #endregion
    }
}
