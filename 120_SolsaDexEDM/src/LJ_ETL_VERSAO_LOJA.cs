/*
 * Defines an Entity Framework entity object for the SolsaDexEDM entity LJ_ETL_VERSAO_LOJA, keyed
 * by the integer ID_VERSAO_LOJA, with CODIGO_FILIAL as its only other non-nullable member. Every
 * property setter brackets its field write with ReportPropertyChanging and ReportPropertyChanged,
 * so an attached object context can record original and new values for change tracking and later
 * saves. StructuralObject.SetValidValue checks each incoming value against the nullability
 * declared in the property's EdmScalarPropertyAttribute. The factory method fills the two
 * non-nullable members, and the rest are set afterwards through their properties.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolsaDex.EDM
{
    #region Entities
    /// <summary>
    /// No Metadoc comments were found for type 'SolsaDexEDM.LJ_ETL_VERSAO_LOJA'
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_VERSAO_LOJA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ETL_VERSAO_LOJA : EntityObject
    {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_VERSAO_LOJA object.
        /// </summary>
        /// <param name="iD_VERSAO_LOJA">Initial value of the ID_VERSAO_LOJA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LJ_ETL_VERSAO_LOJA CreateLJ_ETL_VERSAO_LOJA(int iD_VERSAO_LOJA, global::System.String cODIGO_FILIAL)
        {
            // Only the key and the required branch code are taken here; VERSAO, FILIAL, INATIVO
            // and the other nullable members stay null until assigned. Because the values go
            // through the public setters, the same change notifications and null checks apply as
            // for any later assignment.
            LJ_ETL_VERSAO_LOJA lJ_ETL_VERSAO_LOJA = new LJ_ETL_VERSAO_LOJA();
            lJ_ETL_VERSAO_LOJA.ID_VERSAO_LOJA = iD_VERSAO_LOJA;
            lJ_ETL_VERSAO_LOJA.CODIGO_FILIAL = cODIGO_FILIAL;
            return lJ_ETL_VERSAO_LOJA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc comments were found for property ID_VERSAO_LOJA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_VERSAO_LOJA
        {
            get
            {
                return _ID_VERSAO_LOJA;
            }
            set
            {
                // The key setter is the only one that skips notification when the value is
                // unchanged, so assigning an attached entity its own key again does not raise a
                // change on the key. Entity Framework rejects modifying the key of an entity that
                // a context already tracks.
                if (_ID_VERSAO_LOJA != value)
                {
                    // Raised before the field changes so the tracker can still read the old value,
                    // for example an old key of 5 when it is replaced by 7.
                    ReportPropertyChanging("ID_VERSAO_LOJA");
                    _ID_VERSAO_LOJA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_VERSAO_LOJA");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key, defaulting to 0 until the factory or setter assigns
        /// it.
        /// </summary>
        private int _ID_VERSAO_LOJA;
        
        /// <summary>
        /// No Metadoc comments were found for property VERSAO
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
                // Unlike the key, this setter reports a change even when the new string equals the
                // current one.
                ReportPropertyChanging("VERSAO");
                // The second argument true allows null, matching IsNullable=true on this property.
                _VERSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.String _VERSAO;
        
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_FILIAL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                ReportPropertyChanging("CODIGO_FILIAL");
                // Passing false makes SetValidValue reject null, so setting CODIGO_FILIAL to null
                // throws and neither the field nor the change notification after it is reached.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// No Metadoc comments were found for property FILIAL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
            }
        }
        private global::System.String _FILIAL;
        
        /// <summary>
        /// No Metadoc comments were found for property INATIVO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                // A null INATIVO is accepted as a separate third state besides true and false,
                // because the property is a nullable Boolean.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Nullable<global::System.Boolean> _INATIVO;
        
        /// <summary>
        /// No Metadoc comments were found for property DATA_HORA_COMUNICACAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_COMUNICACAO
        {
            get
            {
                return _DATA_HORA_COMUNICACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_COMUNICACAO");
                // Null is a valid value here, so a row can carry no communication timestamp.
                _DATA_HORA_COMUNICACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_COMUNICACAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_COMUNICACAO;
        
        /// <summary>
        /// No Metadoc comments were found for property VERSAOBUILD
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERSAOBUILD
        {
            get
            {
                return _VERSAOBUILD;
            }
            set
            {
                ReportPropertyChanging("VERSAOBUILD");
                // VERSAOBUILD is a separate nullable string from VERSAO, and each is tracked under
                // its own property name.
                _VERSAOBUILD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAOBUILD");
            }
        }
        private global::System.String _VERSAOBUILD;
        
        /// <summary>
        /// No Metadoc comments were found for property URL_COMMUNICATOR
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String URL_COMMUNICATOR
        {
            get
            {
                return _URL_COMMUNICATOR;
            }
            set
            {
                ReportPropertyChanging("URL_COMMUNICATOR");
                // The property name passed to both notifications must match the EDM property name
                // exactly for the context to track the right column.
                _URL_COMMUNICATOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_COMMUNICATOR");
            }
        }
        private global::System.String _URL_COMMUNICATOR;
        #endregion
    
    }
    #endregion
    
}
