/*
 * Defines three Entity Framework entity classes, each deriving from EntityObject, whose scalar
 * properties hold column values and whose navigation properties reach related entities through the
 * instance's RelationshipManager. Each scalar setter wraps the field write between
 * ReportPropertyChanging and ReportPropertyChanged, so an ObjectContext tracking the instance
 * learns of the edit and can mark the property modified. Every value passes through
 * StructuralObject.SetValidValue, which for strings enforces the nullability that the mapping
 * attribute declares. The static Create methods build a detached instance with every non-nullable
 * property assigned, leaving nullable ones null. Navigation getters return whatever the
 * relationship manager currently holds, so a relation that was never loaded reads as null or as an
 * empty collection.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entidades
    
    /// <summary>
    /// The EdmEntityType attribute binds the class to its conceptual entity type. Serializable
    /// allows binary serialization, and DataContract with IsReference=true makes the data contract
    /// serializer write shared objects once and refer to them afterwards, so the cycle formed by
    /// navigation properties does not recurse endlessly.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PLANILHA_DATA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_PLANILHA_DATA : EntityObject
    {

        #region Fábrica
        
        /// <summary>
        /// Create a new MID_PLANILHA_DATA object.
        /// </summary>
        /// <param name="iD_PLANILHA_DATA">Initial value of the ID_PLANILHA_DATA property.</param>
        /// <param name="iD_PLANILHA">Initial value of the ID_PLANILHA property.</param>
        public static MID_PLANILHA_DATA CreateMID_PLANILHA_DATA(global::System.Int32 iD_PLANILHA_DATA, global::System.Int32 iD_PLANILHA)
        {
            // The factory fills exactly the two non-nullable properties through their public
            // setters, so each passes the same validation and change reporting as a normal
            // assignment; DIA_SEMANA, DIA_MES and both DATA_EXECUCAO dates stay null until set.
            MID_PLANILHA_DATA mID_PLANILHA_DATA = new MID_PLANILHA_DATA();
            // The key field starts at 0 on a new instance, so CreateMID_PLANILHA_DATA(0, 5) hits
            // the equality guard in the key setter and raises no notification, while
            // CreateMID_PLANILHA_DATA(7, 5) reports the change from 0 to 7.
            mID_PLANILHA_DATA.ID_PLANILHA_DATA = iD_PLANILHA_DATA;
            mID_PLANILHA_DATA.ID_PLANILHA = iD_PLANILHA;
            return mID_PLANILHA_DATA;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// Entity key; EntityKeyProperty=true tells the object context to use it for identity and
        /// for matching database rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PLANILHA_DATA
        {
            get
            {
                return _ID_PLANILHA_DATA;
            }
            set
            {
                // Only a different value goes through change reporting, because the object context
                // rejects key changes on an entity it tracks; re-assigning the same key, for
                // example after deserialization, therefore passes without error.
                if (_ID_PLANILHA_DATA != value)
                {
                    ReportPropertyChanging("ID_PLANILHA_DATA");
                    // For a non-nullable Int32 SetValidValue has nothing to check and returns the
                    // value as given.
                    _ID_PLANILHA_DATA = StructuralObject.SetValidValue(value, "ID_PLANILHA_DATA");
                    ReportPropertyChanged("ID_PLANILHA_DATA");
                }
            }
        }
        private global::System.Int32 _ID_PLANILHA_DATA;
        /// <summary>
        /// Unlike the key, non-key setters carry no equality check, so assigning the current value
        /// still raises both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PLANILHA
        {
            get
            {
                return _ID_PLANILHA;
            }
            set
            {
                ReportPropertyChanging("ID_PLANILHA");
                _ID_PLANILHA = StructuralObject.SetValidValue(value, "ID_PLANILHA");
                ReportPropertyChanged("ID_PLANILHA");
            }
        }
        private global::System.Int32 _ID_PLANILHA;
        /// <summary>
        /// Nullable Int16; assigning null clears the value, and the attribute's IsNullable=true
        /// matches the Nullable type so SetValidValue accepts it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DIA_SEMANA
        {
            get
            {
                return _DIA_SEMANA;
            }
            set
            {
                ReportPropertyChanging("DIA_SEMANA");
                _DIA_SEMANA = StructuralObject.SetValidValue(value, "DIA_SEMANA");
                ReportPropertyChanged("DIA_SEMANA");
            }
        }
        private Nullable<global::System.Int16> _DIA_SEMANA;
        /// <summary>
        /// Nullable DateTime paired by name with DIA_SEMANA; the class sets each independently and
        /// keeps no rule between the two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXECUCAO_DIA_SEMANA
        {
            get
            {
                return _DATA_EXECUCAO_DIA_SEMANA;
            }
            set
            {
                ReportPropertyChanging("DATA_EXECUCAO_DIA_SEMANA");
                _DATA_EXECUCAO_DIA_SEMANA = StructuralObject.SetValidValue(value, "DATA_EXECUCAO_DIA_SEMANA");
                ReportPropertyChanged("DATA_EXECUCAO_DIA_SEMANA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_EXECUCAO_DIA_SEMANA;
        /// <summary>
        /// Nullable Int16 handled like DIA_SEMANA; no range check is applied, so any Int16 value,
        /// negative ones included, is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DIA_MES
        {
            get
            {
                return _DIA_MES;
            }
            set
            {
                ReportPropertyChanging("DIA_MES");
                _DIA_MES = StructuralObject.SetValidValue(value, "DIA_MES");
                ReportPropertyChanged("DIA_MES");
            }
        }
        private Nullable<global::System.Int16> _DIA_MES;
        /// <summary>
        /// Nullable DateTime set independently of DIA_MES, with the same change reporting as the
        /// other scalars.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXECUCAO_DIA_MES
        {
            get
            {
                return _DATA_EXECUCAO_DIA_MES;
            }
            set
            {
                ReportPropertyChanging("DATA_EXECUCAO_DIA_MES");
                _DATA_EXECUCAO_DIA_MES = StructuralObject.SetValidValue(value, "DATA_EXECUCAO_DIA_MES");
                ReportPropertyChanged("DATA_EXECUCAO_DIA_MES");
            }
        }
        private Nullable<global::System.DateTime> _DATA_EXECUCAO_DIA_MES;

        #endregion

        #region Propriedades de navegação
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP output, while
        /// DataMember keeps it in data contract output where IsReference handles the back-reference
        /// cycle.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PLANILHA_DATA", "MID_PLANILHA")]
        public MID_PLANILHA MID_PLANILHA
        {
            get
            {
                // The relationship name is namespace-qualified and the second argument names the
                // target role; Value is null when no related entity is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PLANILHA>("BeltaroMID6601EDM.XFK_MID_PLANILHA_DATA", "MID_PLANILHA").Value;
            }
            // Assigning Value relates this entity to the given one; assigning null removes the
            // relationship from this side of the graph.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PLANILHA>("BeltaroMID6601EDM.XFK_MID_PLANILHA_DATA", "MID_PLANILHA").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the EntityReference itself, which offers Load and IsLoaded for fetching the
        /// related entity explicitly; Browsable(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PLANILHA> MID_PLANILHAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PLANILHA>("BeltaroMID6601EDM.XFK_MID_PLANILHA_DATA", "MID_PLANILHA");
            }
            set
            {
                // A null reference is ignored so the existing relationship stays in place; a
                // non-null one is installed through InitializeRelatedReference, the path data
                // contract deserialization takes when rebuilding the graph.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PLANILHA>("BeltaroMID6601EDM.XFK_MID_PLANILHA_DATA", "MID_PLANILHA", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Entity serialized in the same way as the class above, with one navigation property to
    /// MID_CERTIFICADO_VOUCHER_V2 and no collections.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_RASTREAMENTO_CERTIFICADO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_RASTREAMENTO_CERTIFICADO : EntityObject
    {

        #region Fábrica
        
        /// <summary>
        /// Create a new MID_RASTREAMENTO_CERTIFICADO object.
        /// </summary>
        /// <param name="iD_RASTREAMENTO_CERTIFICADO">Initial value of the ID_RASTREAMENTO_CERTIFICADO property.</param>
        /// <param name="iD_CERTIFICADO_VOUCHER">Initial value of the ID_CERTIFICADO_VOUCHER property.</param>
        /// <param name="lX_STATUS_VOUCHER">Initial value of the LX_STATUS_VOUCHER property.</param>
        /// <param name="dATA_HORA_EVENTO">Initial value of the DATA_HORA_EVENTO property.</param>
        /// <param name="mENSAGEM">Initial value of the MENSAGEM property.</param>
        /// <param name="lX_STATUS_VOUCHER_PORTAL">Initial value of the LX_STATUS_VOUCHER_PORTAL property.</param>
        public static MID_RASTREAMENTO_CERTIFICADO CreateMID_RASTREAMENTO_CERTIFICADO(global::System.Int32 iD_RASTREAMENTO_CERTIFICADO, global::System.Int32 iD_CERTIFICADO_VOUCHER, global::System.Byte lX_STATUS_VOUCHER, global::System.DateTime dATA_HORA_EVENTO, global::System.String mENSAGEM, global::System.Byte lX_STATUS_VOUCHER_PORTAL)
        {
            // All six properties are non-nullable and the factory sets all of them in parameter
            // order; if mENSAGEM is null the MENSAGEM setter throws, the exception leaves the
            // factory and no instance is returned.
            MID_RASTREAMENTO_CERTIFICADO mID_RASTREAMENTO_CERTIFICADO = new MID_RASTREAMENTO_CERTIFICADO();
            mID_RASTREAMENTO_CERTIFICADO.ID_RASTREAMENTO_CERTIFICADO = iD_RASTREAMENTO_CERTIFICADO;
            mID_RASTREAMENTO_CERTIFICADO.ID_CERTIFICADO_VOUCHER = iD_CERTIFICADO_VOUCHER;
            mID_RASTREAMENTO_CERTIFICADO.LX_STATUS_VOUCHER = lX_STATUS_VOUCHER;
            mID_RASTREAMENTO_CERTIFICADO.DATA_HORA_EVENTO = dATA_HORA_EVENTO;
            mID_RASTREAMENTO_CERTIFICADO.MENSAGEM = mENSAGEM;
            mID_RASTREAMENTO_CERTIFICADO.LX_STATUS_VOUCHER_PORTAL = lX_STATUS_VOUCHER_PORTAL;
            return mID_RASTREAMENTO_CERTIFICADO;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// Entity key, guarded in its setter like the other keys so that only an actual change is
        /// reported to the context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_RASTREAMENTO_CERTIFICADO
        {
            get
            {
                return _ID_RASTREAMENTO_CERTIFICADO;
            }
            set
            {
                // Same guard as the other key setters: writing the current value back is a no-op
                // rather than a key change.
                if (_ID_RASTREAMENTO_CERTIFICADO != value)
                {
                    ReportPropertyChanging("ID_RASTREAMENTO_CERTIFICADO");
                    _ID_RASTREAMENTO_CERTIFICADO = StructuralObject.SetValidValue(value, "ID_RASTREAMENTO_CERTIFICADO");
                    ReportPropertyChanged("ID_RASTREAMENTO_CERTIFICADO");
                }
            }
        }
        private global::System.Int32 _ID_RASTREAMENTO_CERTIFICADO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CERTIFICADO_VOUCHER
        {
            get
            {
                return _ID_CERTIFICADO_VOUCHER;
            }
            set
            {
                ReportPropertyChanging("ID_CERTIFICADO_VOUCHER");
                _ID_CERTIFICADO_VOUCHER = StructuralObject.SetValidValue(value, "ID_CERTIFICADO_VOUCHER");
                ReportPropertyChanged("ID_CERTIFICADO_VOUCHER");
            }
        }
        private global::System.Int32 _ID_CERTIFICADO_VOUCHER;
        /// <summary>
        /// Byte status code; the setter accepts any value from 0 to 255 without checking it against
        /// a set of allowed codes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_VOUCHER
        {
            get
            {
                return _LX_STATUS_VOUCHER;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_VOUCHER");
                _LX_STATUS_VOUCHER = StructuralObject.SetValidValue(value, "LX_STATUS_VOUCHER");
                ReportPropertyChanged("LX_STATUS_VOUCHER");
            }
        }
        private global::System.Byte _LX_STATUS_VOUCHER;
        /// <summary>
        /// Non-nullable DateTime; an instance built with new instead of the factory keeps
        /// DateTime.MinValue here until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_EVENTO
        {
            get
            {
                return _DATA_HORA_EVENTO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_EVENTO");
                _DATA_HORA_EVENTO = StructuralObject.SetValidValue(value, "DATA_HORA_EVENTO");
                ReportPropertyChanged("DATA_HORA_EVENTO");
            }
        }
        private global::System.DateTime _DATA_HORA_EVENTO;
        /// <summary>
        /// Required string; the attribute's IsNullable=false matches the false flag passed to
        /// SetValidValue below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MENSAGEM
        {
            get
            {
                return _MENSAGEM;
            }
            set
            {
                ReportPropertyChanging("MENSAGEM");
                // With the false flag SetValidValue throws a ConstraintException for null; an
                // empty string is not null and is stored as given.
                _MENSAGEM = StructuralObject.SetValidValue(value, false, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
            }
        }
        private global::System.String _MENSAGEM;
        /// <summary>
        /// Second byte status code, stored and reported independently of LX_STATUS_VOUCHER; neither
        /// setter reads or changes the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_VOUCHER_PORTAL
        {
            get
            {
                return _LX_STATUS_VOUCHER_PORTAL;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_VOUCHER_PORTAL");
                _LX_STATUS_VOUCHER_PORTAL = StructuralObject.SetValidValue(value, "LX_STATUS_VOUCHER_PORTAL");
                ReportPropertyChanged("LX_STATUS_VOUCHER_PORTAL");
            }
        }
        private global::System.Byte _LX_STATUS_VOUCHER_PORTAL;

        #endregion

        #region Propriedades de navegação
        
        /// <summary>
        /// Navigation through the relationship named XFK_MID_RASTREAMENTO_CERTIFICADO_1; the same
        /// name and role must appear in all four RelationshipManager calls in this region or the
        /// lookup fails.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_RASTREAMENTO_CERTIFICADO_1", "MID_CERTIFICADO_VOUCHER_V2")]
        public MID_CERTIFICADO_VOUCHER_V2 MID_CERTIFICADO_VOUCHER_V2
        {
            get
            {
                // Returns null until the related voucher is loaded, included in the query or
                // attached to the same context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CERTIFICADO_VOUCHER_V2>("BeltaroMID6601EDM.XFK_MID_RASTREAMENTO_CERTIFICADO_1", "MID_CERTIFICADO_VOUCHER_V2").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CERTIFICADO_VOUCHER_V2>("BeltaroMID6601EDM.XFK_MID_RASTREAMENTO_CERTIFICADO_1", "MID_CERTIFICADO_VOUCHER_V2").Value = value;
            }
        }
        
        /// <summary>
        /// Direct handle on the reference end; IsLoaded tells whether a null Value means no related
        /// row or just not loaded yet.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CERTIFICADO_VOUCHER_V2> MID_CERTIFICADO_VOUCHER_V2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CERTIFICADO_VOUCHER_V2>("BeltaroMID6601EDM.XFK_MID_RASTREAMENTO_CERTIFICADO_1", "MID_CERTIFICADO_VOUCHER_V2");
            }
            set
            {
                // Same null guard as the other reference setters: null is dropped silently and the
                // current reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CERTIFICADO_VOUCHER_V2>("BeltaroMID6601EDM.XFK_MID_RASTREAMENTO_CERTIFICADO_1", "MID_CERTIFICADO_VOUCHER_V2", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Entity with two reference navigations and one collection navigation, serialized with the
    /// same attributes as the other two classes.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_RECORRENCIA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_RECORRENCIA : EntityObject
    {

        #region Fábrica
        
        /// <summary>
        /// Create a new MID_RECORRENCIA object.
        /// </summary>
        /// <param name="iD_RECORRENCIA">Initial value of the ID_RECORRENCIA property.</param>
        /// <param name="aTIVO">Initial value of the ATIVO property.</param>
        /// <param name="nOME_DESTINATARIO">Initial value of the NOME_DESTINATARIO property.</param>
        /// <param name="tIPO">Initial value of the TIPO property.</param>
        /// <param name="uLTIMA_EXECUCAO">Initial value of the ULTIMA_EXECUCAO property.</param>
        /// <param name="uLTIMA_NOTIFICACAO">Initial value of the ULTIMA_NOTIFICACAO property.</param>
        /// <param name="iD_GPECON">Initial value of the ID_GPECON property.</param>
        /// <param name="iD_PRODUTO">Initial value of the ID_PRODUTO property.</param>
        public static MID_RECORRENCIA CreateMID_RECORRENCIA(global::System.Int64 iD_RECORRENCIA, global::System.Boolean aTIVO, global::System.String nOME_DESTINATARIO, global::System.Byte tIPO, global::System.DateTime uLTIMA_EXECUCAO, global::System.DateTime uLTIMA_NOTIFICACAO, global::System.Int32 iD_GPECON, global::System.Int32 iD_PRODUTO)
        {
            // The factory assigns all eight non-nullable properties; EMAIL_DESTINATARIO and
            // LX_STATUS_NOTA are left null because they are nullable.
            MID_RECORRENCIA mID_RECORRENCIA = new MID_RECORRENCIA();
            mID_RECORRENCIA.ID_RECORRENCIA = iD_RECORRENCIA;
            mID_RECORRENCIA.ATIVO = aTIVO;
            // The only factory argument that can fail here: a null nOME_DESTINATARIO makes the
            // setter throw after ID_RECORRENCIA and ATIVO are set, and the partly built object is
            // discarded.
            mID_RECORRENCIA.NOME_DESTINATARIO = nOME_DESTINATARIO;
            mID_RECORRENCIA.TIPO = tIPO;
            mID_RECORRENCIA.ULTIMA_EXECUCAO = uLTIMA_EXECUCAO;
            mID_RECORRENCIA.ULTIMA_NOTIFICACAO = uLTIMA_NOTIFICACAO;
            mID_RECORRENCIA.ID_GPECON = iD_GPECON;
            mID_RECORRENCIA.ID_PRODUTO = iD_PRODUTO;
            return mID_RECORRENCIA;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// Entity key of type Int64, unlike the Int32 keys of the other two entities; code that
        /// stores these keys must keep the wider type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_RECORRENCIA
        {
            get
            {
                return _ID_RECORRENCIA;
            }
            set
            {
                // Guard against re-assigning the same key; a new instance starts at 0, so a
                // factory call with 0 reports nothing.
                if (_ID_RECORRENCIA != value)
                {
                    ReportPropertyChanging("ID_RECORRENCIA");
                    _ID_RECORRENCIA = StructuralObject.SetValidValue(value, "ID_RECORRENCIA");
                    ReportPropertyChanged("ID_RECORRENCIA");
                }
            }
        }
        private global::System.Int64 _ID_RECORRENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ATIVO
        {
            get
            {
                return _ATIVO;
            }
            set
            {
                ReportPropertyChanging("ATIVO");
                _ATIVO = StructuralObject.SetValidValue(value, "ATIVO");
                ReportPropertyChanged("ATIVO");
            }
        }
        private global::System.Boolean _ATIVO;
        /// <summary>
        /// Optional string; the true flag lets SetValidValue accept null, so clearing it is
        /// allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_DESTINATARIO
        {
            get
            {
                return _EMAIL_DESTINATARIO;
            }
            set
            {
                ReportPropertyChanging("EMAIL_DESTINATARIO");
                _EMAIL_DESTINATARIO = StructuralObject.SetValidValue(value, true, "EMAIL_DESTINATARIO");
                ReportPropertyChanged("EMAIL_DESTINATARIO");
            }
        }
        private global::System.String _EMAIL_DESTINATARIO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_DESTINATARIO
        {
            get
            {
                return _NOME_DESTINATARIO;
            }
            set
            {
                ReportPropertyChanging("NOME_DESTINATARIO");
                // The false flag makes a null name raise a ConstraintException, both here and
                // through the factory.
                _NOME_DESTINATARIO = StructuralObject.SetValidValue(value, false, "NOME_DESTINATARIO");
                ReportPropertyChanged("NOME_DESTINATARIO");
            }
        }
        private global::System.String _NOME_DESTINATARIO;
        /// <summary>
        /// Byte value stored as given; this class gives no meaning to its values and checks none.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TIPO
        {
            get
            {
                return _TIPO;
            }
            set
            {
                ReportPropertyChanging("TIPO");
                _TIPO = StructuralObject.SetValidValue(value, "TIPO");
                ReportPropertyChanged("TIPO");
            }
        }
        private global::System.Byte _TIPO;
        /// <summary>
        /// Non-nullable DateTime, required by the factory; an instance built with new holds
        /// DateTime.MinValue here until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ULTIMA_EXECUCAO
        {
            get
            {
                return _ULTIMA_EXECUCAO;
            }
            set
            {
                ReportPropertyChanging("ULTIMA_EXECUCAO");
                _ULTIMA_EXECUCAO = StructuralObject.SetValidValue(value, "ULTIMA_EXECUCAO");
                ReportPropertyChanged("ULTIMA_EXECUCAO");
            }
        }
        private global::System.DateTime _ULTIMA_EXECUCAO;
        /// <summary>
        /// Independent of ULTIMA_EXECUCAO; no setter compares or orders the two dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ULTIMA_NOTIFICACAO
        {
            get
            {
                return _ULTIMA_NOTIFICACAO;
            }
            set
            {
                ReportPropertyChanging("ULTIMA_NOTIFICACAO");
                _ULTIMA_NOTIFICACAO = StructuralObject.SetValidValue(value, "ULTIMA_NOTIFICACAO");
                ReportPropertyChanged("ULTIMA_NOTIFICACAO");
            }
        }
        private global::System.DateTime _ULTIMA_NOTIFICACAO;
        /// <summary>
        /// Nullable byte that the factory never sets, so every new instance starts with null here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_NOTA
        {
            get
            {
                return _LX_STATUS_NOTA;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_NOTA");
                _LX_STATUS_NOTA = StructuralObject.SetValidValue(value, "LX_STATUS_NOTA");
                ReportPropertyChanged("LX_STATUS_NOTA");
            }
        }
        private Nullable<global::System.Byte> _LX_STATUS_NOTA;
        /// <summary>
        /// Required Int32 declared next to the TBC_GRUPO_ECONOMICO navigation; its setter leaves
        /// the navigation reference as it is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                ReportPropertyChanging("ID_GPECON");
                _ID_GPECON = StructuralObject.SetValidValue(value, "ID_GPECON");
                ReportPropertyChanged("ID_GPECON");
            }
        }
        private global::System.Int32 _ID_GPECON;
        /// <summary>
        /// Required Int32 declared next to the MID_PRODUTO navigation; its setter leaves that
        /// reference as it is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("ID_PRODUTO");
                _ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                ReportPropertyChanged("ID_PRODUTO");
            }
        }
        private global::System.Int32 _ID_PRODUTO;

        #endregion

        #region Propriedades de navegação
        
        /// <summary>
        /// Reference navigation through the relationship named FK__MID_RECOR__ID_PR__4B8A135D, kept
        /// out of XML and SOAP output like the others.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_RECOR__ID_PR__4B8A135D", "MID_PRODUTO")]
        public MID_PRODUTO MID_PRODUTO
        {
            get
            {
                // Null until the related product is loaded or attached; reading Value does not
                // load it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.FK__MID_RECOR__ID_PR__4B8A135D", "MID_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.FK__MID_RECOR__ID_PR__4B8A135D", "MID_PRODUTO").Value = value;
            }
        }
        
        /// <summary>
        /// EntityReference for the product end, with the same null-ignoring setter used for
        /// deserialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PRODUTO> MID_PRODUTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.FK__MID_RECOR__ID_PR__4B8A135D", "MID_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.FK__MID_RECOR__ID_PR__4B8A135D", "MID_PRODUTO", value);
                }
            }
        }
        
        /// <summary>
        /// Second reference navigation, through the relationship named
        /// FK__MID_RECOR__ID_GP__4A95EF24, built the same way as MID_PRODUTO.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_RECOR__ID_GP__4A95EF24", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.FK__MID_RECOR__ID_GP__4A95EF24", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.FK__MID_RECOR__ID_GP__4A95EF24", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        
        /// <summary>
        /// EntityReference for the TBC_GRUPO_ECONOMICO end; Load on it fetches the related row when
        /// the entity is attached to a context.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.FK__MID_RECOR__ID_GP__4A95EF24", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.FK__MID_RECOR__ID_GP__4A95EF24", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
        
        /// <summary>
        /// Collection navigation: this entity is the single end and MID_RECORRENCIA_PFJ the many
        /// end of the relationship named FK__MID_RECOR__ID_RE__4E668008.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_RECOR__ID_RE__4E668008", "MID_RECORRENCIA_PFJ")]
        public EntityCollection<MID_RECORRENCIA_PFJ> MID_RECORRENCIA_PFJ
        {
            get
            {
                // GetRelatedCollection returns the collection the relationship manager holds for
                // this end, so it reads as empty rather than null before loading, and Add or
                // Remove on it changes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_RECORRENCIA_PFJ>("BeltaroMID6601EDM.FK__MID_RECOR__ID_RE__4E668008", "MID_RECORRENCIA_PFJ");
            }
            set
            {
                // A null collection is ignored; a non-null one is installed through
                // InitializeRelatedCollection, which deserialization uses to restore the related
                // items.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_RECORRENCIA_PFJ>("BeltaroMID6601EDM.FK__MID_RECOR__ID_RE__4E668008", "MID_RECORRENCIA_PFJ", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

}
