/*
 * Maps one row of the LOJA_CONSERTO_ITEM_MOTIVO entity onto an Entity Framework EntityObject with
 * four key properties and two optional scalar properties. The key repeats CODIGO_FILIAL,
 * ITEM_CONSERTO and PROTOCOLO from LOJA_CONSERTO_ITEM and adds COD_MOTIVO_CONSERTO, so several
 * rows may share one such triple and differ only by that code. The class declares no navigation
 * properties, so any link to other entities exists only through matching key values. Setters
 * follow the same notify, store, notify pattern, with the equality guard on every key member.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Serializable and DataContract with IsReference = true allow both binary and data-contract
    /// serialization, the latter preserving object identity.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_CONSERTO_ITEM_MOTIVO")]
    public class LOJA_CONSERTO_ITEM_MOTIVO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_CONSERTO_ITEM_MOTIVO object.
        /// </summary>
        /// <param name="pROTOCOLO">Initial value of the PROTOCOLO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="cOD_MOTIVO_CONSERTO">Initial value of the COD_MOTIVO_CONSERTO property.</param>
        /// <param name="iTEM_CONSERTO">Initial value of the ITEM_CONSERTO property.</param>
        public static LOJA_CONSERTO_ITEM_MOTIVO CreateLOJA_CONSERTO_ITEM_MOTIVO(global::System.Int32 pROTOCOLO, global::System.String cODIGO_FILIAL, global::System.Int32 cOD_MOTIVO_CONSERTO, global::System.Int16 iTEM_CONSERTO)
        {
            // The factory sets all four key members through their guarded setters. The two
            // nullable properties stay null.
            LOJA_CONSERTO_ITEM_MOTIVO loja_conserto_item_motivo = new LOJA_CONSERTO_ITEM_MOTIVO();
            loja_conserto_item_motivo.PROTOCOLO = pROTOCOLO;
            // As with the other key setters, a null argument on a fresh object equals the null
            // field. The guard then skips SetValidValue, so no exception is raised.
            loja_conserto_item_motivo.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_conserto_item_motivo.COD_MOTIVO_CONSERTO = cOD_MOTIVO_CONSERTO;
            loja_conserto_item_motivo.ITEM_CONSERTO = iTEM_CONSERTO;
            return loja_conserto_item_motivo;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// A non-key nullable date. Like every non-key setter here, it notifies even when the value
        /// is unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Int32 _PROTOCOLO;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 PROTOCOLO
        {
            get
            {
                return _PROTOCOLO;
            }
            set
            {
                // Changes are reported only when the value differs. For example, setting PROTOCOLO
                // to 0 on a new instance leaves change tracking untouched.
                if (_PROTOCOLO != value)
                {
                    ReportPropertyChanging("PROTOCOLO");
                    _PROTOCOLO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PROTOCOLO");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _CHECKSUM_ORIGEM;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> CHECKSUM_ORIGEM
        {
            get
            {
                return _CHECKSUM_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("CHECKSUM_ORIGEM");
                _CHECKSUM_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHECKSUM_ORIGEM");
            }
        }
        private global::System.String _CODIGO_FILIAL;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // SetValidValue(value, false) below rejects null, but only when the new value
                // differs from the stored one.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        /// <summary>
        /// This fourth key member is what separates rows that share the same branch, item and
        /// protocol.
        /// </summary>
        private global::System.Int32 _COD_MOTIVO_CONSERTO;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 COD_MOTIVO_CONSERTO
        {
            get
            {
                return _COD_MOTIVO_CONSERTO;
            }
            set
            {
                if (_COD_MOTIVO_CONSERTO != value)
                {
                    ReportPropertyChanging("COD_MOTIVO_CONSERTO");
                    _COD_MOTIVO_CONSERTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("COD_MOTIVO_CONSERTO");
                }
            }
        }
        /// <summary>
        /// An Int16 key member, matching the type of ITEM_CONSERTO in LOJA_CONSERTO_ITEM.
        /// </summary>
        private global::System.Int16 _ITEM_CONSERTO;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int16 ITEM_CONSERTO
        {
            get
            {
                return _ITEM_CONSERTO;
            }
            set
            {
                if (_ITEM_CONSERTO != value)
                {
                    ReportPropertyChanging("ITEM_CONSERTO");
                    _ITEM_CONSERTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM_CONSERTO");
                }
            }
        }

        #endregion

    }
}
