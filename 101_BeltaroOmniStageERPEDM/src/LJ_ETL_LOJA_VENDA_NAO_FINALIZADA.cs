/*
 * Maps one Entity Framework entity of the StageOmniModel to a row keyed jointly by CODIGO_FILIAL,
 * TICKET and DATA_VENDA, all three non-nullable. The static factory fills those key values on a
 * new object. Each property setter runs the same sequence: skip when the value is unchanged, call
 * the partial Changing hook, notify the change tracker, store the value through
 * StructuralObject.SetValidValue, notify again and call the Changed hook. The partial hooks let
 * another part of the class validate or react to edits.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_LOJA_VENDA_NAO_FINALIZADA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_LOJA_VENDA_NAO_FINALIZADA : EntityObject
    {
        /// <summary>
        /// Create a new LJ_ETL_LOJA_VENDA_NAO_FINALIZADA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        public static LJ_ETL_LOJA_VENDA_NAO_FINALIZADA CreateLJ_ETL_LOJA_VENDA_NAO_FINALIZADA(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA)
        {
            // The factory sets only the three key properties, so an instance from here has its key
            // ready to be added or attached. The values pass through the setters, so a null string
            // is rejected there.
            LJ_ETL_LOJA_VENDA_NAO_FINALIZADA lJ_ETL_LOJA_VENDA_NAO_FINALIZADA = new LJ_ETL_LOJA_VENDA_NAO_FINALIZADA();
            lJ_ETL_LOJA_VENDA_NAO_FINALIZADA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_LOJA_VENDA_NAO_FINALIZADA.TICKET = tICKET;
            lJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA = dATA_VENDA;
            return lJ_ETL_LOJA_VENDA_NAO_FINALIZADA;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Comparing first means that assigning the current value raises no notifications
                // and leaves the entity unmarked as modified.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    // This must come before the assignment so the tracker can record the old
                    // value. Because CODIGO_FILIAL is part of the entity key, Entity Framework
                    // refuses the change on an entity already attached to a context.
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false as isNullable makes a null value throw instead of being
                    // stored, matching IsNullable=false on the attribute.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                if (_TICKET != value)
                {
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = StructuralObject.SetValidValue(value, false, "TICKET");
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    // DateTime is a value type, so this overload takes no nullability flag.
                    _DATA_VENDA = StructuralObject.SetValidValue(value, "DATA_VENDA");
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;

        #region Extensibility Method Definitions
    
        /// <summary>
        /// Without an implementation in another part of this partial class, these hook calls do
        /// nothing.
        /// </summary>
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();

        #endregion
    }
    #endregion
    
}
