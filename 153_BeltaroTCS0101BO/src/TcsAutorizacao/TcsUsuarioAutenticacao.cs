using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// A user as the authorization model holds it (TCS_USUARIO_AUTENTICACAO): the sign-in name, the
    /// names shown, whether the user is inactive and the period in which the sign-in is valid.
    /// </summary>
    [FunctionalPoint("EdmEntityName[TCS_USUARIO_AUTENTICACAO];EdmParentEntityName[];SubQueryInfo[]")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "TCS_USUARIO_AUTENTICACAO.UID_USUARIO", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsUsuarioAutenticacao")]
    public class TcsUsuarioAutenticacao : Beltaro.Data.Entity
    {
        [DataMember(Name = "UidUsuario", EmitDefaultValue = true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_USUARIO_AUTENTICACAO.UID_USUARIO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_USUARIO_AUTENTICACAO.UID_USUARIO]")]
        public Guid UidUsuario
        {
            get { return _UidUsuario; }
            set
            {
                if (_UidUsuario != value)
                {
                    RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        private Guid _UidUsuario;

        [DataMember(Name = "NomeAutenticacao", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO]")]
        public string NomeAutenticacao
        {
            get { return _NomeAutenticacao; }
            set
            {
                if (_NomeAutenticacao != value)
                {
                    RaiseDataMemberChanging("NomeAutenticacao");
                    _NomeAutenticacao = value;
                    RaiseDataMemberChanged("NomeAutenticacao");
                }
            }
        }
        private string _NomeAutenticacao;

        [DataMember(Name = "NomeUsuario", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_USUARIO_AUTENTICACAO.NOME_USUARIO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_USUARIO_AUTENTICACAO.NOME_USUARIO]")]
        public string NomeUsuario
        {
            get { return _NomeUsuario; }
            set
            {
                if (_NomeUsuario != value)
                {
                    RaiseDataMemberChanging("NomeUsuario");
                    _NomeUsuario = value;
                    RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        private string _NomeUsuario;

        [DataMember(Name = "NomeCurtoUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_USUARIO_AUTENTICACAO.NOME_CURTO_USUARIO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_USUARIO_AUTENTICACAO.NOME_CURTO_USUARIO]")]
        public string NomeCurtoUsuario
        {
            get { return _NomeCurtoUsuario; }
            set
            {
                if (_NomeCurtoUsuario != value)
                {
                    RaiseDataMemberChanging("NomeCurtoUsuario");
                    _NomeCurtoUsuario = value;
                    RaiseDataMemberChanged("NomeCurtoUsuario");
                }
            }
        }
        private string _NomeCurtoUsuario;

        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_USUARIO_AUTENTICACAO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_USUARIO_AUTENTICACAO.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        private bool _Inativo;

        [DataMember(Name = "VigenciaInicial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_USUARIO_AUTENTICACAO.VIGENCIA_INICIAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_USUARIO_AUTENTICACAO.VIGENCIA_INICIAL]")]
        public DateTime VigenciaInicial
        {
            get { return _VigenciaInicial; }
            set
            {
                if (_VigenciaInicial != value)
                {
                    RaiseDataMemberChanging("VigenciaInicial");
                    _VigenciaInicial = value;
                    RaiseDataMemberChanged("VigenciaInicial");
                }
            }
        }
        private DateTime _VigenciaInicial;

        [DataMember(Name = "VigenciaFinal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_USUARIO_AUTENTICACAO.VIGENCIA_FINAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_USUARIO_AUTENTICACAO.VIGENCIA_FINAL]")]
        public DateTime VigenciaFinal
        {
            get { return _VigenciaFinal; }
            set
            {
                if (_VigenciaFinal != value)
                {
                    RaiseDataMemberChanging("VigenciaFinal");
                    _VigenciaFinal = value;
                    RaiseDataMemberChanged("VigenciaFinal");
                }
            }
        }
        private DateTime _VigenciaFinal;

        [DataMember(Name = "DataExpiracaoSenha", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_USUARIO_AUTENTICACAO.DATA_EXPIRACAO_SENHA", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_USUARIO_AUTENTICACAO.DATA_EXPIRACAO_SENHA]")]
        public DateTime DataExpiracaoSenha
        {
            get { return _DataExpiracaoSenha; }
            set
            {
                if (_DataExpiracaoSenha != value)
                {
                    RaiseDataMemberChanging("DataExpiracaoSenha");
                    _DataExpiracaoSenha = value;
                    RaiseDataMemberChanged("DataExpiracaoSenha");
                }
            }
        }
        private DateTime _DataExpiracaoSenha;

        [DataMember(Name = "Email", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "TCS_USUARIO_AUTENTICACAO.EMAIL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("FilterDataKey[TCS_USUARIO_AUTENTICACAO.EMAIL]")]
        public string Email
        {
            get { return _Email; }
            set
            {
                if (_Email != value)
                {
                    RaiseDataMemberChanging("Email");
                    _Email = value;
                    RaiseDataMemberChanged("Email");
                }
            }
        }
        private string _Email;
        /// <summary>
        /// Maps the properties onto TCS_USUARIO_AUTENTICACAO's columns, for saving.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            var firstMap = maps.FirstOrDefault(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO");
            if (firstMap == null)
            {
                firstMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_USUARIO_AUTENTICACAO),
                    QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO"
                };
                maps.Add(firstMap);
            }
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidUsuario", Target = "UID_USUARIO", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeAutenticacao", Target = "NOME_AUTENTICACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeUsuario", Target = "NOME_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeCurtoUsuario", Target = "NOME_CURTO_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VigenciaInicial", Target = "VIGENCIA_INICIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VigenciaFinal", Target = "VIGENCIA_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataExpiracaoSenha", Target = "DATA_EXPIRACAO_SENHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Email", Target = "EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
            return maps;
        }
    }
}
