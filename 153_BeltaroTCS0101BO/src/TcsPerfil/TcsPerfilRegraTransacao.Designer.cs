using Beltaro.Data;
using Beltaro.TCS0101.BO.Domains;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101.BO.TcsUsuario;
using Beltaro.TCS0101.BO.TcsPerfil;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml;
namespace Beltaro.TCS0101.BO.TcsPerfil 
{
	///<summary>
    ///Classe BO que representa o ponto de funcionalidade <b>Transação</b>.
    ///</summary>
	[Serializable, DataContract(IsReference = false, Name="TcsPerfilRegraTransacao"), BeltaroPublicationView(PrimaryKeys = "TCS_PERFIL_REGRA_TRANSACAO.TCS_PERFIL.ID_PERFIL,TCS_PERFIL_REGRA_TRANSACAO.ID_PERFIL_REGRA_TRANSACAO", IsUpdatable = true, EdmName = "Beltaro.TCS0101.EDM.TCS0101"), FunctionalPoint("ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfilRegraTransacao];ReadOnly[false];Entities[TCS_PERFIL_REGRA_TRANSACAO:IdPerfilRegraTransacao];SubQueryInfo[Select 1 From TCS_PERFIL_REGRA_TRANSACAO as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];EdmEntityName[TCS_PERFIL_REGRA_TRANSACAO];EdmParentEntityName[TCS_PERFIL];IsIQueryable[true]")]
	public partial class TcsPerfilRegraTransacao : Entity 
	{
        #region Declaração de variáveis


        #pragma warning disable 649

		int _IdPerfil;
		 		
		int _IdPerfilRegraTransacao;
		 		
		byte _LxRegraAcessoTransacao;
		 		
		string _RegraTransacao;
		 		
		Guid _UidTransacao;
		 		
		string _DescTransacao;
		 		
		int _TemporaryIdPerfilRegraTransacao;
		 		
		TcsPerfil _TcsPerfil;

		VisualStateRule _IdPerfilStateRule, 
						_IdPerfilRegraTransacaoStateRule, 
						_LxRegraAcessoTransacaoStateRule, 
						_RegraTransacaoStateRule, 
						_UidTransacaoStateRule, 
						_DescTransacaoStateRule;

		#pragma warning restore 649

        #endregion Declaração de variáveis
        #region Construtores

        public TcsPerfilRegraTransacao()
        {
        }

		#endregion Construtores

        #region Propriedades

        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.TCS_PERFIL.ID_PERFIL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_TRANSACAO.TCS_PERFIL.ID_PERFIL")]
        [Editable(true), Display(Name = "Id Perfil", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key, DataMember(IsRequired = true, Name = "IdPerfil", EmitDefaultValue = true), XmlAttribute, RoundtripOriginal]
        public int IdPerfil
        {
            get
            {
                return _IdPerfil;
            }
            set
            {
                if (_IdPerfil != value)
                {
                    ValidateProperty("IdPerfil", value);
                    RaiseDataMemberChanging("IdPerfil");
                    _IdPerfil = value;
                    RaiseDataMemberChanged("IdPerfil");
                }
            }
        }

        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.ID_PERFIL_REGRA_TRANSACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_TRANSACAO.ID_PERFIL_REGRA_TRANSACAO")]
        [Editable(true), Display(Name = "Perfil Regra Transacao", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key, DataMember(IsRequired = true, Name = "IdPerfilRegraTransacao", EmitDefaultValue = true), XmlAttribute, RoundtripOriginal]
        public int IdPerfilRegraTransacao
        {
            get
            {
                return _IdPerfilRegraTransacao;
            }
            set
            {
                if (_IdPerfilRegraTransacao != value)
                {
                    ValidateProperty("IdPerfilRegraTransacao", value);
                    RaiseDataMemberChanging("IdPerfilRegraTransacao");
                    _IdPerfilRegraTransacao = value;
                    RaiseDataMemberChanged("IdPerfilRegraTransacao");
                }
            }
        }

        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[RegraAcesso];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSACAO")]
        [Editable(true), Display(Name = "Regra Acesso Transação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [DataMember(IsRequired = true, Name = "LxRegraAcessoTransacao", EmitDefaultValue = true), XmlAttribute, RoundtripOriginal]
        public byte LxRegraAcessoTransacao
        {
            get
            {
                return _LxRegraAcessoTransacao;
            }
            set
            {
                if (_LxRegraAcessoTransacao != value)
                {
                    ValidateProperty("LxRegraAcessoTransacao", value);
                    RaiseDataMemberChanging("LxRegraAcessoTransacao");
                    _LxRegraAcessoTransacao = value;
                    RaiseDataMemberChanged("LxRegraAcessoTransacao");
                }
            }
        }

        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.REGRA_TRANSACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_TRANSACAO.REGRA_TRANSACAO")]
        [Editable(true), Display(Name = "Regra Transação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [DataMember(Name = "RegraTransacao", EmitDefaultValue = true), XmlAttribute, RoundtripOriginal]
        public string RegraTransacao
        {
            get
            {
                return _RegraTransacao;
            }
            set
            {
                if (_RegraTransacao != value)
                {
                    ValidateProperty("RegraTransacao", value);
                    RaiseDataMemberChanging("RegraTransacao");
                    _RegraTransacao = value;
                    RaiseDataMemberChanged("RegraTransacao");
                }
            }
        }

        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_TRANSACAO.UID_TRANSACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Guid#UidTransacao#true#::LookUpTcsPerfilRegraTransacao##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable", EdmKey = "TCS_PERFIL_REGRA_TRANSACAO.UID_TRANSACAO")]
        [Editable(true), Display(Name = "Uid Transacao", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "UidTransacao", EmitDefaultValue = true), XmlAttribute, RoundtripOriginal]
        public Guid UidTransacao
        {
            get
            {
                return _UidTransacao;
            }
            set
            {
                if (_UidTransacao != value)
                {
                    ValidateProperty("UidTransacao", value);
                    RaiseDataMemberChanging("UidTransacao");
                    _UidTransacao = value;
                    RaiseDataMemberChanged("UidTransacao");
                }
            }
        }

        [Editable(true), Display(Name = "Perfil Regra Transacao (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true), XmlAttribute]
        public int TemporaryIdPerfilRegraTransacao
        {
            get
            {
                if (_TemporaryIdPerfilRegraTransacao.IsNullOrEmpty())
                    _TemporaryIdPerfilRegraTransacao = _IdPerfilRegraTransacao;

                return _TemporaryIdPerfilRegraTransacao;
            }
            set
            {
                if (_TemporaryIdPerfilRegraTransacao != value)
                    _TemporaryIdPerfilRegraTransacao = value;
            }
        }

        [Association("FK_TcsPerfil_TcsPerfilRegraTransacao", "IdPerfil", "IdPerfil", IsForeignKey = true), Include]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "TcsPerfil", EmitDefaultValue = true), XmlAttribute, XmlIgnore, SoapIgnore]
        public TcsPerfil TcsPerfil
        {
            get
            {
                return _TcsPerfil;
            }
            set
            {
                if (_TcsPerfil != value)
                {
                    _TcsPerfil = value;
                    RaisePropertyChanged("TcsPerfil");
                }
            }
        }

        #endregion Propriedades

        #region Mapeamento

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            EdmEntityMetaData metaData = maps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PERFIL_REGRA_TRANSACAO").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(TCS_PERFIL_REGRA_TRANSACAO),
                    QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_TRANSACAO"
                };
                maps.Add(metaData);
            }

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidTransacao", Target = "UID_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_TRANSACAO", RelationPropertyName = "TCS_PERFIL_REGRA_TRANSACAO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RegraTransacao", Target = "REGRA_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_TRANSACAO", RelationPropertyName = "TCS_PERFIL_REGRA_TRANSACAO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfil", Target = "ID_PERFIL", TargetKeyName = "ID_PERFIL", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfilRegraTransacao", Target = "ID_PERFIL_REGRA_TRANSACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_TRANSACAO", RelationPropertyName = "TCS_PERFIL_REGRA_TRANSACAO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxRegraAcessoTransacao", Target = "LX_REGRA_ACESSO_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_TRANSACAO", RelationPropertyName = "TCS_PERFIL_REGRA_TRANSACAO" });

            return maps;
        }

        #endregion Mapeamento

        #region Eventos

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        public void OnAfterAdd()
        {
            IdPerfilRegraTransacao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        #endregion Eventos

        #region Regras visuais

        [XmlIgnore, IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdPerfilStateRule
        {
            get
            {
                return _IdPerfilStateRule;
            }
            set
            {
                if (_IdPerfilStateRule != value)
                {
                    _IdPerfilStateRule = value;
                    RaisePropertyChanged("IdPerfilStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdPerfilRegraTransacaoStateRule
        {
            get
            {
                return _IdPerfilRegraTransacaoStateRule;
            }
            set
            {
                if (_IdPerfilRegraTransacaoStateRule != value)
                {
                    _IdPerfilRegraTransacaoStateRule = value;
                    RaisePropertyChanged("IdPerfilRegraTransacaoStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule LxRegraAcessoTransacaoStateRule
        {
            get
            {
                return _LxRegraAcessoTransacaoStateRule;
            }
            set
            {
                if (_LxRegraAcessoTransacaoStateRule != value)
                {
                    _LxRegraAcessoTransacaoStateRule = value;
                    RaisePropertyChanged("LxRegraAcessoTransacaoStateRule");
                }
            }
        }

        public Dictionary<string, string> GetLxRegraAcessoTransacaoValues()
        {
            return RegraAcesso.GetValues();
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule RegraTransacaoStateRule
        {
            get
            {
                return _RegraTransacaoStateRule;
            }
            set
            {
                if (_RegraTransacaoStateRule != value)
                {
                    _RegraTransacaoStateRule = value;
                    RaisePropertyChanged("RegraTransacaoStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule UidTransacaoStateRule
        {
            get
            {
                return _UidTransacaoStateRule;
            }
            set
            {
                if (_UidTransacaoStateRule != value)
                {
                    _UidTransacaoStateRule = value;
                    RaisePropertyChanged("UidTransacaoStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescTransacaoStateRule
        {
            get
            {
                return _DescTransacaoStateRule;
            }
            set
            {
                if (_DescTransacaoStateRule != value)
                {
                    _DescTransacaoStateRule = value;
                    RaisePropertyChanged("DescTransacaoStateRule");
                }
            }
        }

        #endregion Regras visuais

	} // End of class
} // End of namespace
