/*
 * Maps one record of the LJ_ETL_URL_CONFIG_VERSAO entity, whose key is composite: the integer ID
 * together with the VERSAO string. The factory sets the three required columns, and URL_ETL and
 * PORTA_ETL may be null. Every write passes through the same change notifications as the model's
 * other entities.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace SolsaDex.EDM
{
    [EdmEntityType(NamespaceName="SolsaDexEDM", Name="LJ_ETL_URL_CONFIG_VERSAO")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class LJ_ETL_URL_CONFIG_VERSAO:EntityObject
    {
        /// <summary>
        /// All three arguments must be supplied. A null vERSAO or vERSAOBUILD throws from its
        /// setter, because both strings are declared non-nullable.
        /// </summary>
        public static LJ_ETL_URL_CONFIG_VERSAO CreateLJ_ETL_URL_CONFIG_VERSAO(Int32 iD_URL_CONFIG_VERSAO, String vERSAO, String vERSAOBUILD)
        {
            LJ_ETL_URL_CONFIG_VERSAO lJ_ETL_URL_CONFIG_VERSAO = new LJ_ETL_URL_CONFIG_VERSAO();
            lJ_ETL_URL_CONFIG_VERSAO.ID_URL_CONFIG_VERSAO = iD_URL_CONFIG_VERSAO;
            lJ_ETL_URL_CONFIG_VERSAO.VERSAO = vERSAO;
            lJ_ETL_URL_CONFIG_VERSAO.VERSAOBUILD = vERSAOBUILD;
            return lJ_ETL_URL_CONFIG_VERSAO;
        }

        #region Primitive Properties
    
        /// <summary>
        /// First part of the composite key. The equality check skips the change report when the ID
        /// is reassigned unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int32 ID_URL_CONFIG_VERSAO
        {
            get
            {
                return _ID_URL_CONFIG_VERSAO;
            }
            set
            {
                if (_ID_URL_CONFIG_VERSAO != value)
                {
                    ReportPropertyChanging("ID_URL_CONFIG_VERSAO");
                    _ID_URL_CONFIG_VERSAO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_URL_CONFIG_VERSAO");
                }
            }
        }
        private Int32 _ID_URL_CONFIG_VERSAO;
    
        /// <summary>
        /// Second key part. The != comparison tests string value equality, so reassigning equal
        /// text reports nothing, and the false argument rejects null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                if (_VERSAO != value)
                {
                    ReportPropertyChanging("VERSAO");
                    _VERSAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VERSAO");
                }
            }
        }
        private String _VERSAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public String VERSAOBUILD
        {
            get
            {
                return _VERSAOBUILD;
            }
            set
            {
                ReportPropertyChanging("VERSAOBUILD");
                // Required column. A null value throws, but the setter reports a change even when
                // the text is the same.
                _VERSAOBUILD = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VERSAOBUILD");
            }
        }
        private String _VERSAOBUILD;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String URL_ETL
        {
            get
            {
                return _URL_ETL;
            }
            set
            {
                ReportPropertyChanging("URL_ETL");
                _URL_ETL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_ETL");
            }
        }
        private String _URL_ETL;
    
        /// <summary>
        /// The port is stored as text and may be null. No format or range is checked here, so any
        /// string is accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String PORTA_ETL
        {
            get
            {
                return _PORTA_ETL;
            }
            set
            {
                ReportPropertyChanging("PORTA_ETL");
                _PORTA_ETL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PORTA_ETL");
            }
        }
        private String _PORTA_ETL;

        #endregion

    }
}
