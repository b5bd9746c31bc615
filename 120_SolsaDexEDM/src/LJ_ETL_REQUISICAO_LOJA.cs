/*
 * Maps one record of the LJ_ETL_REQUISICAO_LOJA entity in the SolsaDexEDM model. A static factory
 * fills the five required columns through the public setters. Each setter wraps its field write
 * between change notifications, so the object context and any listeners see every edit.
 * DATA_HORA_CONCLUSAO and ERRO_REQUISICAO may hold null, while CODIGO_FILIAL and FILTRO are
 * checked for null when they are assigned. The entity key is the integer ID alone, and the class
 * has no navigation properties.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace SolsaDex.EDM
{
    /// <summary>
    /// Entity of the SolsaDexEDM model. The serialization attributes let it cross WCF and binary
    /// boundaries, and IsReference=true keeps shared references from being duplicated when the
    /// graph is serialized.
    /// </summary>
    [EdmEntityType(NamespaceName="SolsaDexEDM", Name="LJ_ETL_REQUISICAO_LOJA")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class LJ_ETL_REQUISICAO_LOJA:EntityObject
    {
        /// <summary>
        /// Builds an instance with every non-nullable column set through the public setters, so the
        /// same null checks run. DATA_HORA_CONCLUSAO and ERRO_REQUISICAO stay null. For example,
        /// passing null for cODIGO_FILIAL makes the CODIGO_FILIAL setter throw before any object is
        /// returned.
        /// </summary>
        public static LJ_ETL_REQUISICAO_LOJA CreateLJ_ETL_REQUISICAO_LOJA(Int32 iD_ETL_REQUISICAO_LOJA, String cODIGO_FILIAL, DateTime dATA_HORA_REQUISICAO, Int16 sTATUS_REQUISICAO, String fILTRO)
        {
            LJ_ETL_REQUISICAO_LOJA lJ_ETL_REQUISICAO_LOJA = new LJ_ETL_REQUISICAO_LOJA();
            lJ_ETL_REQUISICAO_LOJA.ID_ETL_REQUISICAO_LOJA = iD_ETL_REQUISICAO_LOJA;
            lJ_ETL_REQUISICAO_LOJA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_REQUISICAO_LOJA.DATA_HORA_REQUISICAO = dATA_HORA_REQUISICAO;
            lJ_ETL_REQUISICAO_LOJA.STATUS_REQUISICAO = sTATUS_REQUISICAO;
            lJ_ETL_REQUISICAO_LOJA.FILTRO = fILTRO;
            return lJ_ETL_REQUISICAO_LOJA;
        }

        #region Primitive Properties
    
        /// <summary>
        /// Entity key. The setter reports nothing when the value is unchanged, because Entity
        /// Framework rejects a reported change to the key of an entity it already tracks. Assigning
        /// the same ID again is therefore a no-op.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int32 ID_ETL_REQUISICAO_LOJA
        {
            get
            {
                return _ID_ETL_REQUISICAO_LOJA;
            }
            set
            {
                if (_ID_ETL_REQUISICAO_LOJA != value)
                {
                    // Changing must come before the write and Changed after it, so the state
                    // manager can record the original value before it is replaced.
                    ReportPropertyChanging("ID_ETL_REQUISICAO_LOJA");
                    _ID_ETL_REQUISICAO_LOJA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_REQUISICAO_LOJA");
                }
            }
        }
        private Int32 _ID_ETL_REQUISICAO_LOJA;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                ReportPropertyChanging("CODIGO_FILIAL");
                // Passing false as isNullable makes SetValidValue throw a ConstraintException on
                // null, matching IsNullable=false on the attribute above.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private String _CODIGO_FILIAL;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public DateTime DATA_HORA_REQUISICAO
        {
            get
            {
                return _DATA_HORA_REQUISICAO;
            }
            set
            {
                // Unlike the key setter, this one reports a change even when the new value equals
                // the old one, so the entity can be marked modified without a real difference.
                ReportPropertyChanging("DATA_HORA_REQUISICAO");
                _DATA_HORA_REQUISICAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_REQUISICAO");
            }
        }
        private DateTime _DATA_HORA_REQUISICAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> DATA_HORA_CONCLUSAO
        {
            get
            {
                return _DATA_HORA_CONCLUSAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_CONCLUSAO");
                // Nullable<DateTime> accepts null, which leaves the completion time unset. Any
                // non-null value is stored as given.
                _DATA_HORA_CONCLUSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CONCLUSAO");
            }
        }
        private Nullable<DateTime> _DATA_HORA_CONCLUSAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Int16 STATUS_REQUISICAO
        {
            get
            {
                return _STATUS_REQUISICAO;
            }
            set
            {
                ReportPropertyChanging("STATUS_REQUISICAO");
                _STATUS_REQUISICAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_REQUISICAO");
            }
        }
        private Int16 _STATUS_REQUISICAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String ERRO_REQUISICAO
        {
            get
            {
                return _ERRO_REQUISICAO;
            }
            set
            {
                ReportPropertyChanging("ERRO_REQUISICAO");
                // true lets SetValidValue accept null, so the error text can be cleared.
                _ERRO_REQUISICAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ERRO_REQUISICAO");
            }
        }
        private String _ERRO_REQUISICAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                ReportPropertyChanging("FILTRO");
                // Same non-null rule as CODIGO_FILIAL. Because the factory always assigns FILTRO,
                // a null filter makes creation fail.
                _FILTRO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILTRO");
            }
        }
        private String _FILTRO;

        #endregion

    }
}
