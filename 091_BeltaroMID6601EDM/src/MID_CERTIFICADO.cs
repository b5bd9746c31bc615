/*
 * Defines the Entity Framework entity for a certificate record. It derives from EntityObject, and
 * its scalar properties mirror the MID_CERTIFICADO entity type, while its navigation properties
 * reach related MID_CADASTRO_CERTIFICADO, TBC_GRUPO_ECONOMICO and MID_CADASTRO entities. New
 * instances come from CreateMID_CERTIFICADO, which fills every non-nullable scalar through the
 * public setters. Each scalar setter calls ReportPropertyChanging, stores the value returned by
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged, so the change tracker sees
 * each edit. Navigation properties hold no fields of their own and read and write through the
 * entity's RelationshipManager, using association names that must match the model.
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
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CERTIFICADO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_CERTIFICADO : EntityObject
    {
        #region Método de Fábrica
    
        /// <summary>
        /// Criar um novo objeto MID_CERTIFICADO.
        /// </summary>
        /// <param name="nR_SERIE">Valor inicial da propriedade NR_SERIE.</param>
        /// <param name="sENHA">Valor inicial da propriedade SENHA.</param>
        /// <param name="iNATIVO">Valor inicial da propriedade INATIVO.</param>
        /// <param name="cONTEUDO">Valor inicial da propriedade CONTEUDO.</param>
        /// <param name="dATA_VALIDADE_TERMINO">Valor inicial da propriedade DATA_VALIDADE_TERMINO.</param>
        /// <param name="dATA_VALIDADE_INICIO">Valor inicial da propriedade DATA_VALIDADE_INICIO.</param>
        /// <param name="cERTIFICADO_RESPONSAVEL">Valor inicial da propriedade CERTIFICADO_RESPONSAVEL.</param>
        /// <param name="iD_CADASTRO_MATRIZ_FK">Valor inicial da propriedade ID_CADASTRO_MATRIZ_FK.</param>
        /// <param name="iD_CERTIFICADO">Valor inicial da propriedade ID_CERTIFICADO.</param>
        /// <param name="iD_GPECON_FK">Valor inicial da propriedade ID_GPECON_FK.</param>
        public static MID_CERTIFICADO CreateMID_CERTIFICADO(global::System.String nR_SERIE, global::System.String sENHA, global::System.Boolean iNATIVO, global::System.Byte[] cONTEUDO, global::System.DateTime dATA_VALIDADE_TERMINO, global::System.DateTime dATA_VALIDADE_INICIO, global::System.String cERTIFICADO_RESPONSAVEL, global::System.Int32 iD_CADASTRO_MATRIZ_FK, global::System.Guid iD_CERTIFICADO, global::System.Int32 iD_GPECON_FK)
        {
            // The factory sets ten of the thirteen scalar properties, exactly those marked
            // IsNullable=false. CERTIFICADO_EMAIL, DATA_ENVIO_EMAIL and ERRO_ENVIO_EMAIL keep
            // their default null until assigned.
            MID_CERTIFICADO mID_CERTIFICADO = new MID_CERTIFICADO();
            // Values go through the property setters rather than the backing fields, so the same
            // validation and change notifications apply here as for any later edit.
            mID_CERTIFICADO.NR_SERIE = nR_SERIE;
            mID_CERTIFICADO.SENHA = sENHA;
            mID_CERTIFICADO.INATIVO = iNATIVO;
            mID_CERTIFICADO.CONTEUDO = cONTEUDO;
            mID_CERTIFICADO.DATA_VALIDADE_TERMINO = dATA_VALIDADE_TERMINO;
            mID_CERTIFICADO.DATA_VALIDADE_INICIO = dATA_VALIDADE_INICIO;
            mID_CERTIFICADO.CERTIFICADO_RESPONSAVEL = cERTIFICADO_RESPONSAVEL;
            mID_CERTIFICADO.ID_CADASTRO_MATRIZ_FK = iD_CADASTRO_MATRIZ_FK;
            // Because the key setter skips equal values, passing Guid.Empty here matches the
            // field's default and raises no notifications, and the key stays Guid.Empty.
            mID_CERTIFICADO.ID_CERTIFICADO = iD_CERTIFICADO;
            mID_CERTIFICADO.ID_GPECON_FK = iD_GPECON_FK;
            // Nothing here attaches the new object to an object context; the caller is left to add
            // it to one.
            return mID_CERTIFICADO;
        }

        #endregion

        #region Propriedades Simples
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NR_SERIE
    	{
    	    get
    	    {
    	        return _NR_SERIE;
    	    }
    	    set
    	    {
                // ReportPropertyChanging runs before the field changes so the change tracker can
                // capture the old value, and ReportPropertyChanged runs after the change. Swapping
                // them would let the tracker see the new value as the original.
                this.ReportPropertyChanging("NR_SERIE");
    	        // The false argument tells SetValidValue that this string is not nullable,
    	        // matching IsNullable=false on the attribute. The field stores whatever
    	        // SetValidValue returns.
    	        _NR_SERIE = StructuralObject.SetValidValue(value, false, "NR_SERIE");
                this.ReportPropertyChanged("NR_SERIE");
    	    }
    	}
    	private global::System.String _NR_SERIE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SENHA
    	{
    	    get
    	    {
    	        return _SENHA;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("SENHA");
    	        // This uses the same non-nullable string check as NR_SERIE, and the setter imposes
    	        // no other rule on the content.
    	        _SENHA = StructuralObject.SetValidValue(value, false, "SENHA");
                this.ReportPropertyChanged("SENHA");
    	    }
    	}
    	private global::System.String _SENHA;
    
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
    	        // Value-type overloads of SetValidValue take no nullability flag because a Boolean
    	        // cannot be null. Until it is set, the field holds the default false.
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
        public global::System.Byte[] CONTEUDO
    	{
    	    get
    	    {
    	        // This getter is the only one here that passes its field through
    	        // StructuralObject.GetValidValue instead of returning it directly.
    	        return StructuralObject.GetValidValue(_CONTEUDO);
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("CONTEUDO");
    	        // The byte array is declared non-nullable, so false is passed, as for the string
    	        // columns.
    	        _CONTEUDO = StructuralObject.SetValidValue(value, false, "CONTEUDO");
                this.ReportPropertyChanged("CONTEUDO");
    	    }
    	}
    	private global::System.Byte[] _CONTEUDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VALIDADE_TERMINO
    	{
    	    get
    	    {
    	        return _DATA_VALIDADE_TERMINO;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("DATA_VALIDADE_TERMINO");
    	        // The setter does not compare this date with DATA_VALIDADE_INICIO. Any ordering
    	        // rule between the start and end of validity is left to callers.
    	        _DATA_VALIDADE_TERMINO = StructuralObject.SetValidValue(value, "DATA_VALIDADE_TERMINO");
                this.ReportPropertyChanged("DATA_VALIDADE_TERMINO");
    	    }
    	}
    	private global::System.DateTime _DATA_VALIDADE_TERMINO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VALIDADE_INICIO
    	{
    	    get
    	    {
    	        return _DATA_VALIDADE_INICIO;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("DATA_VALIDADE_INICIO");
    	        // Like DATA_VALIDADE_TERMINO, this date is stored without any range check against
    	        // the other date.
    	        _DATA_VALIDADE_INICIO = StructuralObject.SetValidValue(value, "DATA_VALIDADE_INICIO");
                this.ReportPropertyChanged("DATA_VALIDADE_INICIO");
    	    }
    	}
    	private global::System.DateTime _DATA_VALIDADE_INICIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CERTIFICADO_EMAIL
    	{
    	    get
    	    {
    	        return _CERTIFICADO_EMAIL;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("CERTIFICADO_EMAIL");
    	        // Passing true allows null, matching IsNullable=true. Since the factory never sets
    	        // this property, new objects start with null here.
    	        _CERTIFICADO_EMAIL = StructuralObject.SetValidValue(value, true, "CERTIFICADO_EMAIL");
                this.ReportPropertyChanged("CERTIFICADO_EMAIL");
    	    }
    	}
    	private global::System.String _CERTIFICADO_EMAIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CERTIFICADO_RESPONSAVEL
    	{
    	    get
    	    {
    	        return _CERTIFICADO_RESPONSAVEL;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("CERTIFICADO_RESPONSAVEL");
    	        // This string is non-nullable, and the factory takes it as a parameter.
    	        _CERTIFICADO_RESPONSAVEL = StructuralObject.SetValidValue(value, false, "CERTIFICADO_RESPONSAVEL");
                this.ReportPropertyChanged("CERTIFICADO_RESPONSAVEL");
    	    }
    	}
    	private global::System.String _CERTIFICADO_RESPONSAVEL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_MATRIZ_FK
    	{
    	    get
    	    {
    	        return _ID_CADASTRO_MATRIZ_FK;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("ID_CADASTRO_MATRIZ_FK");
    	        // This integer is stored on its own; the setter does not touch the CADASTRO_MATRIZ
    	        // navigation property, which goes through its own association.
    	        _ID_CADASTRO_MATRIZ_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_MATRIZ_FK");
                this.ReportPropertyChanged("ID_CADASTRO_MATRIZ_FK");
    	    }
    	}
    	private global::System.Int32 _ID_CADASTRO_MATRIZ_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_CERTIFICADO
    	{
    	    get
    	    {
    	        return _ID_CERTIFICADO;
    	    }
    	    set
    	    {
    	        // Only a value that differs from the current key reaches the change notifications,
    	        // so reassigning the same Guid reports nothing. The attribute marks this property
    	        // as the entity key (EntityKeyProperty=true).
    	        if (_ID_CERTIFICADO != value)
    	        {
                    this.ReportPropertyChanging("ID_CERTIFICADO");
    	            _ID_CERTIFICADO = StructuralObject.SetValidValue(value, "ID_CERTIFICADO");
                    this.ReportPropertyChanged("ID_CERTIFICADO");
    	        }
    	    }
    	}
    	private global::System.Guid _ID_CERTIFICADO;
    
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
    	        // As with ID_CADASTRO_MATRIZ_FK, setting this integer leaves the
    	        // TBC_GRUPO_ECONOMICO relationship untouched.
    	        _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                this.ReportPropertyChanged("ID_GPECON_FK");
    	    }
    	}
    	private global::System.Int32 _ID_GPECON_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENVIO_EMAIL
    	{
    	    get
    	    {
    	        return _DATA_ENVIO_EMAIL;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("DATA_ENVIO_EMAIL");
    	        // The Nullable<DateTime> overload of SetValidValue accepts null. The factory
    	        // leaves this value null until someone assigns a send date.
    	        _DATA_ENVIO_EMAIL = StructuralObject.SetValidValue(value, "DATA_ENVIO_EMAIL");
                this.ReportPropertyChanged("DATA_ENVIO_EMAIL");
    	    }
    	}
    	private Nullable<global::System.DateTime> _DATA_ENVIO_EMAIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ERRO_ENVIO_EMAIL
    	{
    	    get
    	    {
    	        return _ERRO_ENVIO_EMAIL;
    	    }
    	    set
    	    {
                this.ReportPropertyChanging("ERRO_ENVIO_EMAIL");
    	        // This is a nullable string, so true is passed. Like DATA_ENVIO_EMAIL, it starts
    	        // as null on objects built by the factory.
    	        _ERRO_ENVIO_EMAIL = StructuralObject.SetValidValue(value, true, "ERRO_ENVIO_EMAIL");
                this.ReportPropertyChanged("ERRO_ENVIO_EMAIL");
    	    }
    	}
    	private global::System.String _ERRO_ENVIO_EMAIL;

        #endregion

        #region Propriedades de Navegação
            
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_CERTIFICADO_1", "MID_CADASTRO_CERTIFICADO")]
        public EntityCollection<MID_CADASTRO_CERTIFICADO> MCADASTRO_CERTIFICADO_LISTA
        {
            get
            {
                // The collection lives in the RelationshipManager, not in a field. The first
                // argument is the namespace-qualified association name and the second is the
                // target role, and both must match the model for the call to resolve.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_1", "MID_CADASTRO_CERTIFICADO");
            }
            set
            {
                // Assigning null is ignored and leaves the current collection in place; only a
                // non-null collection is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_1", "MID_CADASTRO_CERTIFICADO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CERTIFICADO_1", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                // This returns the Value of the EntityReference that TBC_GRUPO_ECONOMICOReference
                // also returns, since both use association XFK_MID_CERTIFICADO_1 with role
                // TBC_GRUPO_ECONOMICO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_1", "TBC_GRUPO_ECONOMICO").Value;
            }
            // Unlike the TBC_GRUPO_ECONOMICOReference setter, this setter has no null check, so
            // null is passed straight to the reference's Value.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_1", "TBC_GRUPO_ECONOMICO").Value = value;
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
                // This exposes the EntityReference itself so callers can work with the reference,
                // for example to call Load. The plain TBC_GRUPO_ECONOMICO property only unwraps
                // its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_1", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                // A null reference is skipped, leaving the existing one in place; a non-null one
                // goes to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_1", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
        
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CERTIFICADO_2", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_MATRIZ
        {
            get
            {
                // This uses association XFK_MID_CERTIFICADO_2, separate from XFK_MID_CERTIFICADO_1
                // used for the economic group, so renaming one in the model affects only its own
                // property pair.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_2", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_2", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação dos Metadados disponível.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_MATRIZReference
        {
            get
            {
                // This shares its association and role strings with CADASTRO_MATRIZ, and the two
                // must be kept identical.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_2", "MID_CADASTRO");
            }
            set
            {
                // As with the other reference setters, null is ignored here rather than clearing
                // anything.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_2", "MID_CADASTRO", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

}
