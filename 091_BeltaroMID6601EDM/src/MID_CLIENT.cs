/*
 * Defines the Entity Framework entity for a client machine record. It derives from EntityObject,
 * with scalar properties for the MID_CLIENT entity type and navigation properties to MID_LOG,
 * MID_CLIENT_PRODUTO, MID_CADASTRO and TBC_GRUPO_ECONOMICO entities. CreateMID_CLIENT builds an
 * instance by assigning each non-nullable scalar through its setter. Every scalar setter reports
 * the change before and after storing the value returned by StructuralObject.SetValidValue, which
 * keeps the object context's change tracker informed. Related entities are reached through the
 * RelationshipManager by association name rather than through fields.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entidadess

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CLIENT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_CLIENT : EntityObject
    {
        #region Método de Fábrica

        /// <summary>
        /// Criar um novo objeto MID_CLIENT.
        /// </summary>
        /// <param name="eNDERECO_IP">Valor inicial da propriedade ENDERECO_IP.</param>
        /// <param name="dATA_CADASTRO">Valor inicial da propriedade DATA_CADASTRO.</param>
        /// <param name="hOST_NAME">Valor inicial da propriedade HOST_NAME.</param>
        /// <param name="mAC_ADDRESS">Valor inicial da propriedade MAC_ADDRESS.</param>
        /// <param name="iD_CADASTRO_EMISSOR_FK">Valor inicial da propriedade ID_CADASTRO_EMISSOR_FK.</param>
        /// <param name="iNATIVO">Valor inicial da propriedade INATIVO.</param>
        /// <param name="iD_GPECON_FK">Valor inicial da propriedade ID_GPECON_FK.</param>
        /// <param name="iD_MID_CLIENT">Valor inicial da propriedade ID_MID_CLIENT.</param>
        public static MID_CLIENT CreateMID_CLIENT(global::System.String eNDERECO_IP, global::System.DateTime dATA_CADASTRO, global::System.String hOST_NAME, global::System.String mAC_ADDRESS, global::System.Int32 iD_CADASTRO_EMISSOR_FK, global::System.Boolean iNATIVO, global::System.Int32 iD_GPECON_FK, global::System.Guid iD_MID_CLIENT)
        {
            // The factory fills eight of the twelve scalar properties, those declared
            // IsNullable=false. DATA_ULTIMA_CONEXAO, USUARIO_AUTORIZACAO, IDENTIFICACAO_DIGITAL
            // and VERSAO remain null.
            MID_CLIENT mID_CLIENT = new MID_CLIENT();
            // Assigning through the setters means each value passes the same nullability check and
            // change reporting as a later edit would.
            mID_CLIENT.ENDERECO_IP = eNDERECO_IP;
            mID_CLIENT.DATA_CADASTRO = dATA_CADASTRO;
            mID_CLIENT.HOST_NAME = hOST_NAME;
            mID_CLIENT.MAC_ADDRESS = mAC_ADDRESS;
            mID_CLIENT.ID_CADASTRO_EMISSOR_FK = iD_CADASTRO_EMISSOR_FK;
            mID_CLIENT.INATIVO = iNATIVO;
            mID_CLIENT.ID_GPECON_FK = iD_GPECON_FK;
            // The key is set last. If it is Guid.Empty, the equality guard in the setter skips it,
            // and the field keeps its default Guid.Empty.
            mID_CLIENT.ID_MID_CLIENT = iD_MID_CLIENT;
            // The object is returned without being attached to any context.
            return mID_CLIENT;
        }
        #endregion

        #region Propriedades Simples

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO_IP
    	{
    	    get
    	    {
    	        return _ENDERECO_IP;
    	    }
    	    set
    	    {
                // Reporting the change before the assignment lets the tracker record the old value
                // first, and the changed report afterwards completes the pair.
                this.ReportPropertyChanging("ENDERECO_IP");
    	        // The false flag marks the address string as non-nullable, matching the attribute.
    	        // No format check on the address happens here.
    	        _ENDERECO_IP = StructuralObject.SetValidValue(value, false, "ENDERECO_IP");
                this.ReportPropertyChanged("ENDERECO_IP");
    	    }
    	}
    	private global::System.String _ENDERECO_IP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ULTIMA_CONEXAO
    	{
    	    get
    	    {
    	        return _DATA_ULTIMA_CONEXAO;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("DATA_ULTIMA_CONEXAO");
    	        // This is a nullable date: null is accepted, and objects from the factory start
    	        // without a last-connection time.
    	        _DATA_ULTIMA_CONEXAO = StructuralObject.SetValidValue(value, "DATA_ULTIMA_CONEXAO");
                this.ReportPropertyChanged("DATA_ULTIMA_CONEXAO");
    	    }
    	}
    	private Nullable<global::System.DateTime> _DATA_ULTIMA_CONEXAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USUARIO_AUTORIZACAO
    	{
    	    get
    	    {
    	        return _USUARIO_AUTORIZACAO;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("USUARIO_AUTORIZACAO");
    	        // Passing true permits null, so a client can exist with no authorising user
    	        // recorded.
    	        _USUARIO_AUTORIZACAO = StructuralObject.SetValidValue(value, true, "USUARIO_AUTORIZACAO");
                this.ReportPropertyChanged("USUARIO_AUTORIZACAO");
    	    }
    	}
    	private global::System.String _USUARIO_AUTORIZACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_CADASTRO
    	{
    	    get
    	    {
    	        return _DATA_CADASTRO;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("DATA_CADASTRO");
    	        // The setter stores whatever date it is given; nothing here fills in the current
    	        // time, so callers of the factory must supply it.
    	        _DATA_CADASTRO = StructuralObject.SetValidValue(value, "DATA_CADASTRO");
                this.ReportPropertyChanged("DATA_CADASTRO");
    	    }
    	}
    	private global::System.DateTime _DATA_CADASTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String HOST_NAME
    	{
    	    get
    	    {
    	        return _HOST_NAME;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("HOST_NAME");
    	        // The host name is non-nullable, and, as with ENDERECO_IP, no content check is
    	        // applied beyond that.
    	        _HOST_NAME = StructuralObject.SetValidValue(value, false, "HOST_NAME");
                this.ReportPropertyChanged("HOST_NAME");
    	    }
    	}
    	private global::System.String _HOST_NAME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MAC_ADDRESS
    	{
    	    get
    	    {
    	        return _MAC_ADDRESS;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("MAC_ADDRESS");
    	        // This is a non-nullable string; the setter applies no check on its format or
    	        // uniqueness.
    	        _MAC_ADDRESS = StructuralObject.SetValidValue(value, false, "MAC_ADDRESS");
                this.ReportPropertyChanged("MAC_ADDRESS");
    	    }
    	}
    	private global::System.String _MAC_ADDRESS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR_FK
    	{
    	    get
    	    {
    	        return _ID_CADASTRO_EMISSOR_FK;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
    	        // Changing this integer does not update the CADASTRO_EMISSOR navigation property,
    	        // whose setter goes through association XFK_MID_CLIENT_2 instead.
    	        _ID_CADASTRO_EMISSOR_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
                this.ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
    	    }
    	}
    	private global::System.Int32 _ID_CADASTRO_EMISSOR_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
    	{
    	    get
    	    {
    	        return _INATIVO;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("INATIVO");
    	        // Because Boolean is a value type, SetValidValue takes no nullability flag, and
    	        // the default false holds until the property is assigned.
    	        _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
    	    }
    	}
    	private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON_FK
    	{
    	    get
    	    {
    	        return _ID_GPECON_FK;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("ID_GPECON_FK");
    	        // Like ID_CADASTRO_EMISSOR_FK, this integer is independent of the
    	        // TBC_GRUPO_ECONOMICO navigation setter.
    	        _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                this.ReportPropertyChanged("ID_GPECON_FK");
    	    }
    	}
    	private global::System.Int32 _ID_GPECON_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_MID_CLIENT
    	{
    	    get
    	    {
    	        return _ID_MID_CLIENT;
    	    }
    	    set
    	    {
    	        // Only a new value reaches ReportPropertyChanging and ReportPropertyChanged, so
    	        // reassigning the current key is a no-op. This Guid is the entity key
    	        // (EntityKeyProperty=true).
    	        if (_ID_MID_CLIENT != value)
    	        {
                    this.ReportPropertyChanging("ID_MID_CLIENT");
    	            _ID_MID_CLIENT = StructuralObject.SetValidValue(value, "ID_MID_CLIENT");
                    this.ReportPropertyChanged("ID_MID_CLIENT");
    	        }
    	    }
    	}
    	private global::System.Guid _ID_MID_CLIENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDENTIFICACAO_DIGITAL
    	{
    	    get
    	    {
    	        return _IDENTIFICACAO_DIGITAL;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("IDENTIFICACAO_DIGITAL");
    	        // This is a nullable string, so true is passed; the factory does not set it.
    	        _IDENTIFICACAO_DIGITAL = StructuralObject.SetValidValue(value, true, "IDENTIFICACAO_DIGITAL");
                this.ReportPropertyChanged("IDENTIFICACAO_DIGITAL");
    	    }
    	}
    	private global::System.String _IDENTIFICACAO_DIGITAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERSAO
    	{
    	    get
    	    {
    	        return _VERSAO;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("VERSAO");
    	        // Like IDENTIFICACAO_DIGITAL, this is nullable and stays null until assigned.
    	        _VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                this.ReportPropertyChanged("VERSAO");
    	    }
    	}
    	private global::System.String _VERSAO;

        #endregion

        #region Propriedades de Navegação

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_2", "MID_LOG")]
        public EntityCollection<MID_LOG> MLOG_LISTA
        {
            get
            {
                // The RelationshipManager supplies this collection using association XFK_MID_LOG_2
                // and role MID_LOG. Both strings must match the model for the call to resolve.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_2", "MID_LOG");
            }
            set
            {
                // Assigning null is ignored; only a non-null collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_2", "MID_LOG", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_PRODUTO_2", "MID_CLIENT_PRODUTO")]
        public EntityCollection<MID_CLIENT_PRODUTO> MCLIENT_PRODUTO_LISTA
        {
            get
            {
                // This uses association XFK_MID_CLIENT_PRODUTO_2 with role MID_CLIENT_PRODUTO, and
                // no backing field is kept.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CLIENT_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_2", "MID_CLIENT_PRODUTO");
            }
            set
            {
                // A null value leaves the existing product collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CLIENT_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_2", "MID_CLIENT_PRODUTO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_2", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_EMISSOR
        {
            get
            {
                // This targets MID_CADASTRO, the same type as CADASTRO_MATRIZ in MID_CERTIFICADO,
                // but through its own association XFK_MID_CLIENT_2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_2", "MID_CADASTRO").Value;
            }
            // This setter has no null check, so null is passed to the reference's Value, unlike
            // the CADASTRO_EMISSORReference setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_2", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação dos Metadados disponível.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
        {
            get
            {
                // This returns the EntityReference behind CADASTRO_EMISSOR, and it shares the same
                // association and role strings.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_2", "MID_CADASTRO");
            }
            set
            {
                // Only a non-null reference is passed to InitializeRelatedReference; null is
                // ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_2", "MID_CADASTRO", value);
                }
            }
        }
        
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_1", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                // This goes through association XFK_MID_CLIENT_1, separate from
                // XFK_MID_CERTIFICADO_1, even though both point at TBC_GRUPO_ECONOMICO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CLIENT_1", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CLIENT_1", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação dos Metadados disponível.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                // This exposes the reference object for the economic group, while the
                // TBC_GRUPO_ECONOMICO property reads and writes its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CLIENT_1", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                // Null is skipped here, so assigning null leaves the existing reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CLIENT_1", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
