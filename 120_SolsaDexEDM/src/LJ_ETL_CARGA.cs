/*
 * Defines an Entity Framework entity for the LJ_ETL_CARGA type of the SolsaDexEDM model, keyed by
 * ID_TABELA. It carries table names, a filter string, flags and timestamps, plus a collection of
 * LJ_ETL_CARGA_COLUNA rows reached through the RelationshipManager. Each scalar setter reports the
 * change, validates the value, writes the backing field and reports completion, in that order. The
 * key setter acts only when the value actually differs. The factory method fills in the
 * non-nullable columns and leaves DATA_HORA_ULTIMA_CARGA, FILTRO and DATA_INICIAL_VENDAS null.
 */
using System;

namespace SolsaDex.EDM
{
    #region Contextos
    
    /// <summary>
    /// There are no comments for SolsaDexEDM.LJ_ETL_CARGA in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID_TABELA
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_CARGA")]
    [global::System.Serializable()]
    public class LJ_ETL_CARGA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_ETL_CARGA object.
        /// </summary>
        /// <param name="iD_TABELA">Initial value of the ID_TABELA property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="sOMENTE_MASTER">Initial value of the SOMENTE_MASTER property.</param>
        /// <param name="tABELA_JOIN">Initial value of the TABELA_JOIN property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static LJ_ETL_CARGA CreateLJ_ETL_CARGA(global::System.Int32 iD_TABELA, global::System.String tABELA, global::System.Boolean sOMENTE_MASTER, global::System.String tABELA_JOIN, global::System.Boolean iNATIVO)
        {
            // Creates a detached entity through the public setters, so a null tABELA or
            // tABELA_JOIN throws partway through and no object is returned.
            LJ_ETL_CARGA lJ_ETL_CARGA = new LJ_ETL_CARGA();
            // With the backing field at 0, iD_TABELA = 0 is skipped by the key guard, while 7 is
            // stored and reported.
            lJ_ETL_CARGA.ID_TABELA = iD_TABELA;
            // Null is rejected here and in TABELA_JOIN, while empty strings pass the validation.
            lJ_ETL_CARGA.TABELA = tABELA;
            lJ_ETL_CARGA.SOMENTE_MASTER = sOMENTE_MASTER;
            lJ_ETL_CARGA.TABELA_JOIN = tABELA_JOIN;
            lJ_ETL_CARGA.INATIVO = iNATIVO;
            return lJ_ETL_CARGA;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ID_TABELA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_TABELA
        {
            get
            {
                return _ID_TABELA;
            }
            set
            {
                // The equality test means reassigning the same key raises no notification. The
                // change tracker does not accept a different key on an entity it already tracks.
                if (_ID_TABELA != value)
                {
                    this.ReportPropertyChanging("ID_TABELA");
                    _ID_TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_TABELA");
                }
            }
        }
        private global::System.Int32 _ID_TABELA;
    
        /// <summary>
        /// There are no comments for Property TABELA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                this.ReportPropertyChanging("TABELA");
                // The false argument makes null throw, which leaves the earlier table name in
                // place.
                _TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TABELA");
            }
        }
        private global::System.String _TABELA;
    
        /// <summary>
        /// There are no comments for Property SOMENTE_MASTER in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SOMENTE_MASTER
        {
            get
            {
                return _SOMENTE_MASTER;
            }
            set
            {
                this.ReportPropertyChanging("SOMENTE_MASTER");
                // Any bool is valid, and the factory method requires a value up front.
                _SOMENTE_MASTER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SOMENTE_MASTER");
            }
        }
        private global::System.Boolean _SOMENTE_MASTER;
    
        /// <summary>
        /// There are no comments for Property DATA_HORA_ULTIMA_CARGA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_ULTIMA_CARGA
        {
            get
            {
                return _DATA_HORA_ULTIMA_CARGA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HORA_ULTIMA_CARGA");
                // Nullable, so assigning null clears the last load time and the factory leaves it
                // unset.
                _DATA_HORA_ULTIMA_CARGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_ULTIMA_CARGA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_ULTIMA_CARGA;
    
        /// <summary>
        /// There are no comments for Property FILTRO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                this.ReportPropertyChanging("FILTRO");
                // The true argument allows null. The filter text is stored as given, with no
                // parsing or checking here.
                _FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILTRO");
            }
        }
        private global::System.String _FILTRO;
    
        /// <summary>
        /// There are no comments for Property TABELA_JOIN in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TABELA_JOIN
        {
            get
            {
                return _TABELA_JOIN;
            }
            set
            {
                this.ReportPropertyChanging("TABELA_JOIN");
                // Required string: null throws, and the factory method passes its argument
                // straight through.
                _TABELA_JOIN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TABELA_JOIN");
            }
        }
        private global::System.String _TABELA_JOIN;
    
        /// <summary>
        /// There are no comments for Property DATA_INICIAL_VENDAS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INICIAL_VENDAS
        {
            get
            {
                return _DATA_INICIAL_VENDAS;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INICIAL_VENDAS");
                // Nullable date that stays null unless a caller or the database assigns one.
                _DATA_INICIAL_VENDAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_INICIAL_VENDAS");
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIAL_VENDAS;
    
        /// <summary>
        /// There are no comments for Property INATIVO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                // Stored as given, with no rule here linking it to the other fields.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// There are no comments for LJ_ETL_CARGA_COLUNA in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA_COLUNA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::SolsaDex.EDM.LJ_ETL_CARGA_COLUNA> LJ_ETL_CARGA_COLUNA
        {
            get
            {
                // Returns the live child collection. It is empty until loaded or filled, and items
                // added to it are linked to this entity through the named relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::SolsaDex.EDM.LJ_ETL_CARGA_COLUNA>("SolsaDexEDM.FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA_COLUNA");
            }
            set
            {
                // A null assignment is ignored, and a non-null collection is installed as this end
                // of the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::SolsaDex.EDM.LJ_ETL_CARGA_COLUNA>("SolsaDexEDM.FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA_COLUNA", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
