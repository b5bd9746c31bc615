/*
 * These are Entity Framework entity classes for two tables, LJ_ETL_PROCESSO and
 * LJ_ETL_REPOSITORIO, that an ObjectContext materializes and tracks. Each mapped property setter
 * wraps its field write between ReportPropertyChanging and ReportPropertyChanged. This lets the
 * context see the old and new values and mark the entity modified. LJ_ETL_PROCESSO also reaches
 * its related LJ_ETL_ARQUIVO through the RelationshipManager by relationship and role name, while
 * LJ_ETL_REPOSITORIO stands alone. The static factory methods fill only the non-nullable columns,
 * leaving nullable strings null.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Metadata.Edm;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SolsaDex.EDM
{
    #region EntityTypes
        
    /// <summary>
    /// IsReference=true makes DataContract serialization keep object identity, so one
    /// LJ_ETL_ARQUIVO shared by several processes is written once and reference cycles between
    /// related entities do not recurse.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_PROCESSO")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class LJ_ETL_PROCESSO : EntityObject
    {

        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_PROCESSO object.
        /// </summary>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="iD_ETL_PROCESSO">Initial value of the ID_ETL_PROCESSO property.</param>
        /// <param name="dATA_HORA_PROCESSO">Initial value of the DATA_HORA_PROCESSO property.</param>
        /// <param name="cOD_RETORNO">Initial value of the COD_RETORNO property.</param>
        public static LJ_ETL_PROCESSO CreateLJ_ETL_PROCESSO(global::System.Int32 iD_ETL_ARQUIVO, global::System.Int32 iD_ETL_PROCESSO, global::System.DateTime dATA_HORA_PROCESSO, global::System.Int32 cOD_RETORNO)
        {
            // The four factory arguments are exactly the non-nullable columns. CRITICA_PROCESSO is
            // left null, which its mapping allows, and no related LJ_ETL_ARQUIVO is attached. Each
            // assignment goes through the tracking setters, which is harmless while the object is
            // still detached.
            LJ_ETL_PROCESSO lJ_ETL_PROCESSO = new LJ_ETL_PROCESSO();
            lJ_ETL_PROCESSO.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_PROCESSO.ID_ETL_PROCESSO = iD_ETL_PROCESSO;
            lJ_ETL_PROCESSO.DATA_HORA_PROCESSO = dATA_HORA_PROCESSO;
            lJ_ETL_PROCESSO.COD_RETORNO = cOD_RETORNO;
            return lJ_ETL_PROCESSO;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// This is mapped as an ordinary non-key scalar. The code shown does not link it to the
        /// LJ_ETL_ARQUIVO navigation property, so setting one does not update the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                // Changing must be reported before the field is overwritten so the state manager
                // can still read the original value. Changed is reported after the write so
                // listeners see the new one.
                ReportPropertyChanging("ID_ETL_ARQUIVO");
                _ID_ETL_ARQUIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_ARQUIVO");
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
    
        /// <summary>
        /// ID_ETL_PROCESSO is this entity's only key member, so it is what identifies a row to the
        /// context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_PROCESSO
        {
            get
            {
                return _ID_ETL_PROCESSO;
            }
            set
            {
                // The equality guard skips notification when the value is unchanged. If
                // ID_ETL_PROCESSO is 7 and 7 is assigned again, nothing is reported. Assigning 8
                // reports a key change, which the context treats as modifying the entity's
                // identity.
                if (_ID_ETL_PROCESSO != value)
                {
                    ReportPropertyChanging("ID_ETL_PROCESSO");
                    _ID_ETL_PROCESSO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_PROCESSO");
                }
            }
        }
        private global::System.Int32 _ID_ETL_PROCESSO;
    
        /// <summary>
        /// DateTime is a value type, so this column can never hold null. A process created without
        /// the factory keeps DateTime.MinValue until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_PROCESSO
        {
            get
            {
                return _DATA_HORA_PROCESSO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_PROCESSO");
                _DATA_HORA_PROCESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_PROCESSO");
            }
        }
        private global::System.DateTime _DATA_HORA_PROCESSO;
    
        /// <summary>
        /// COD_RETORNO is a plain Int32 with no range check here. Every int value passes
        /// SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 COD_RETORNO
        {
            get
            {
                return _COD_RETORNO;
            }
            set
            {
                ReportPropertyChanging("COD_RETORNO");
                _COD_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_RETORNO");
            }
        }
        private global::System.Int32 _COD_RETORNO;
    
        /// <summary>
        /// This is the only nullable column of LJ_ETL_PROCESSO. It is why the factory does not take
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CRITICA_PROCESSO
        {
            get
            {
                return _CRITICA_PROCESSO;
            }
            set
            {
                ReportPropertyChanging("CRITICA_PROCESSO");
                // The second argument, true, tells SetValidValue that null is acceptable for this
                // column.
                _CRITICA_PROCESSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CRITICA_PROCESSO");
            }
        }
        private global::System.String _CRITICA_PROCESSO;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XML and SOAP serializers skip the related entity, while DataContract serialization still
        /// includes it through DataMember.
        /// </summary>
        [XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO")]
        public LJ_ETL_ARQUIVO LJ_ETL_ARQUIVO
        {
            get
            {
                // The getter looks up the EntityReference for relationship
                // SolsaDexEDM.XFK2590_LJ_ETL_PROCESSO and target role LJ_ETL_ARQUIVO, then returns
                // its Value. That is null when no related entity is present in the reference. The
                // setter assigns Value on the same reference, so the relationship and its tracking
                // are handled by the RelationshipManager rather than a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("SolsaDexEDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("SolsaDexEDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO").Value = value;
            }
        }
    
        /// <summary>
        /// This exposes the reference object itself so callers can, for example, check or load the
        /// related LJ_ETL_ARQUIVO. It is hidden from designers by Browsable(false).
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("SolsaDexEDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO");
            }
            set
            {
                // Assigning null is silently ignored. A non-null reference is attached with
                // InitializeRelatedReference, the path used when a serialized reference is
                // restored onto the entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_ARQUIVO>("SolsaDexEDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// This entity has no navigation properties. All of its state is the scalar columns below,
    /// keyed by the Int64 ID.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_REPOSITORIO")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class LJ_ETL_REPOSITORIO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_REPOSITORIO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="fILTRO">Initial value of the FILTRO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="iNDICA_EXCLUSAO">Initial value of the INDICA_EXCLUSAO property.</param>
        /// <param name="dATA_HORA_CRIACAO">Initial value of the DATA_HORA_CRIACAO property.</param>
        public static LJ_ETL_REPOSITORIO CreateLJ_ETL_REPOSITORIO(global::System.Int64 id, global::System.String tABELA, global::System.String fILTRO, global::System.Int16 iD_ETL_TIPO, global::System.Boolean iNDICA_EXCLUSAO, global::System.DateTime dATA_HORA_CRIACAO)
        {
            // The six arguments are the non-nullable columns. CODIGO_FILIAL, VERSAO and USUARIO
            // stay null. TABELA and FILTRO are non-nullable strings, so passing null for them
            // fails in their setters rather than producing an incomplete entity.
            LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO = new LJ_ETL_REPOSITORIO();
            lJ_ETL_REPOSITORIO.ID = id;
            lJ_ETL_REPOSITORIO.TABELA = tABELA;
            lJ_ETL_REPOSITORIO.FILTRO = fILTRO;
            lJ_ETL_REPOSITORIO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_REPOSITORIO.INDICA_EXCLUSAO = iNDICA_EXCLUSAO;
            lJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
            return lJ_ETL_REPOSITORIO;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// ID is the sole key member of LJ_ETL_REPOSITORIO and is Int64, unlike the Int32 key of
        /// LJ_ETL_PROCESSO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // As with ID_ETL_PROCESSO, reassigning the current value reports nothing. Only a
                // real change to the key is signalled to the context.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int64 _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                ReportPropertyChanging("TABELA");
                // The false argument makes SetValidValue reject null for this required column
                // instead of storing it. An empty string is still accepted.
                _TABELA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
            }
        }
        private global::System.String _TABELA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                ReportPropertyChanging("FILTRO");
                // FILTRO follows the same non-null rule as TABELA, so both must be supplied before
                // the entity can hold a valid value.
                _FILTRO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILTRO");
            }
        }
        private global::System.String _FILTRO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                // ID_ETL_TIPO is Int16, so any value written to it must fit in -32768 to 32767.
                return _ID_ETL_TIPO;
            }
            set
            {
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_EXCLUSAO
        {
            get
            {
                // INDICA_EXCLUSAO is non-nullable, so it is always true or false and defaults to
                // false on a new instance.
                return _INDICA_EXCLUSAO;
            }
            set
            {
                ReportPropertyChanging("INDICA_EXCLUSAO");
                _INDICA_EXCLUSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_EXCLUSAO");
            }
        }
        private global::System.Boolean _INDICA_EXCLUSAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                ReportPropertyChanging("CODIGO_FILIAL");
                // CODIGO_FILIAL is nullable, so SetValidValue is called with true and null is kept
                // as null.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_CRIACAO
        {
            // DATA_HORA_CRIACAO is required. Without the factory it stays DateTime.MinValue until
            // assigned.
            get
            {
                return _DATA_HORA_CRIACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_CRIACAO");
                _DATA_HORA_CRIACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CRIACAO");
            }
        }
        private global::System.DateTime _DATA_HORA_CRIACAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                ReportPropertyChanging("VERSAO");
                // VERSAO accepts null, like CODIGO_FILIAL and USUARIO, so the factory leaves it
                // unset.
                _VERSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.String _VERSAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                ReportPropertyChanging("USUARIO");
                // USUARIO is the last nullable string. Its setter follows the same changing,
                // write, changed order as every other property here.
                _USUARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USUARIO");
            }
        }
        private global::System.String _USUARIO;

        #endregion
    }

    #endregion

}
