/*
 * Maps one row of the LOJA_VENDA_TROCA_TICKET entity onto an Entity Framework EntityObject keyed
 * by four columns: CODIGO_FILIAL, TICKET, DATA_VENDA and the short ITEM. The static factory sets
 * those keys plus the three non-nullable non-key columns. It leaves CODIGO_BARRA, PRECO_LIQUIDO,
 * DESCONTO_ITEM and FATOR_DESCONTO_VENDA null. Every setter runs the partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and the partial
 * Changed hook in that order; only the key setters skip all of it when the value is unchanged. The
 * class declares no navigation properties and holds only scalar columns.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_TROCA_TICKET")]
    public partial class LOJA_VENDA_TROCA_TICKET : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA_TROCA_TICKET object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        /// <param name="qTDE_VIAS_IMPRESSAS">Initial value of the QTDE_VIAS_IMPRESSAS property.</param>
        /// <param name="sTATUS_TROCA">Initial value of the STATUS_TROCA property.</param>
        public static LOJA_VENDA_TROCA_TICKET CreateLOJA_VENDA_TROCA_TICKET(string cODIGO_FILIAL, string tICKET, global::System.DateTime dATA_VENDA, short iTEM, global::System.DateTime dATA_PARA_TRANSFERENCIA, int qTDE_VIAS_IMPRESSAS, bool sTATUS_TROCA)
        {
            // Worked case: passing iTEM 0 makes the ITEM setter compare 0 with the field's default
            // 0, so it skips the hooks and change reports. The field already holds 0, so the
            // stored result is the same. The three non-key assignments below always report,
            // whatever their values.
            LOJA_VENDA_TROCA_TICKET lOJA_VENDA_TROCA_TICKET = new LOJA_VENDA_TROCA_TICKET();
            lOJA_VENDA_TROCA_TICKET.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA_TROCA_TICKET.TICKET = tICKET;
            lOJA_VENDA_TROCA_TICKET.DATA_VENDA = dATA_VENDA;
            lOJA_VENDA_TROCA_TICKET.ITEM = iTEM;
            lOJA_VENDA_TROCA_TICKET.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lOJA_VENDA_TROCA_TICKET.QTDE_VIAS_IMPRESSAS = qTDE_VIAS_IMPRESSAS;
            lOJA_VENDA_TROCA_TICKET.STATUS_TROCA = sTATUS_TROCA;
            return lOJA_VENDA_TROCA_TICKET;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Key and non-nullable: a null string makes SetValidValue throw a ConstraintException. By
        /// then the Changing hook and ReportPropertyChanging have already run, but the field keeps
        /// its old value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Reassigning the current key value does nothing, so no change is reported for an
                // identical key.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private string _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(string value);
        partial void OnCODIGO_FILIALChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TICKET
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
                    _TICKET = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private string _TICKET;
        partial void OnTICKETChanging(string value);
        partial void OnTICKETChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
                    _DATA_VENDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// The only string here passed to SetValidValue with true, so null is accepted and stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CODIGO_BARRA
        {
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                // Non-key setters have no equality guard. Reassigning the same barcode still
                // raises both change reports, which can mark the property modified in a tracking
                // context.
                OnCODIGO_BARRAChanging(value);
                ReportPropertyChanging("CODIGO_BARRA");
                _CODIGO_BARRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_BARRA");
                OnCODIGO_BARRAChanged();
            }
        }
        /// <summary>
        /// Holds null until set, since the factory never assigns it.
        /// </summary>
        private string _CODIGO_BARRA;
        partial void OnCODIGO_BARRAChanging(string value);
        partial void OnCODIGO_BARRAChanged();
    
        /// <summary>
        /// A nullable int, so it holds whole numbers only, while the two discount columns below are
        /// nullable decimals.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> PRECO_LIQUIDO
        {
            get
            {
                return _PRECO_LIQUIDO;
            }
            set
            {
                OnPRECO_LIQUIDOChanging(value);
                ReportPropertyChanging("PRECO_LIQUIDO");
                _PRECO_LIQUIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO");
                OnPRECO_LIQUIDOChanged();
            }
        }
        private Nullable<int> _PRECO_LIQUIDO;
        partial void OnPRECO_LIQUIDOChanging(Nullable<int> value);
        partial void OnPRECO_LIQUIDOChanged();
    
        /// <summary>
        /// ITEM here is a short key, while LOJA_VENDA_TROCA_ORIGEM declares its ITEM and
        /// ITEM_ORIGEM as strings, so moving a value between the two entities needs a conversion.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public short ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                // For a value type the guard compares numbers, so setting 5 over 5 is a no-op with
                // no hooks or reports.
                if (_ITEM != value)
                {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private short _ITEM;
        partial void OnITEMChanging(short value);
        partial void OnITEMChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                OnDESCONTO_ITEMChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
                OnDESCONTO_ITEMChanged();
            }
        }
        private Nullable<decimal> _DESCONTO_ITEM;
        partial void OnDESCONTO_ITEMChanging(Nullable<decimal> value);
        partial void OnDESCONTO_ITEMChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FATOR_DESCONTO_VENDA
        {
            get
            {
                return _FATOR_DESCONTO_VENDA;
            }
            set
            {
                OnFATOR_DESCONTO_VENDAChanging(value);
                ReportPropertyChanging("FATOR_DESCONTO_VENDA");
                _FATOR_DESCONTO_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_DESCONTO_VENDA");
                OnFATOR_DESCONTO_VENDAChanged();
            }
        }
        private Nullable<decimal> _FATOR_DESCONTO_VENDA;
        partial void OnFATOR_DESCONTO_VENDAChanging(Nullable<decimal> value);
        partial void OnFATOR_DESCONTO_VENDAChanged();
    
        /// <summary>
        /// Unlike the nullable column of the same name in LOJA_VENDA_TROCA_ORIGEM, this
        /// DATA_PARA_TRANSFERENCIA is required, which is why the factory takes it. An object built
        /// without the factory holds DateTime.MinValue here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// Required int with no range check in this setter, so zero or negative counts are stored
        /// as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int QTDE_VIAS_IMPRESSAS
        {
            get
            {
                return _QTDE_VIAS_IMPRESSAS;
            }
            set
            {
                OnQTDE_VIAS_IMPRESSASChanging(value);
                ReportPropertyChanging("QTDE_VIAS_IMPRESSAS");
                _QTDE_VIAS_IMPRESSAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_VIAS_IMPRESSAS");
                OnQTDE_VIAS_IMPRESSASChanged();
            }
        }
        private int _QTDE_VIAS_IMPRESSAS;
        partial void OnQTDE_VIAS_IMPRESSASChanging(int value);
        partial void OnQTDE_VIAS_IMPRESSASChanged();
    
        /// <summary>
        /// Required bool. Because the setter has no guard, every assignment, even false over false,
        /// runs the hooks and both reports.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool STATUS_TROCA
        {
            get
            {
                return _STATUS_TROCA;
            }
            set
            {
                OnSTATUS_TROCAChanging(value);
                ReportPropertyChanging("STATUS_TROCA");
                _STATUS_TROCA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_TROCA");
                OnSTATUS_TROCAChanged();
            }
        }
        private bool _STATUS_TROCA;
        partial void OnSTATUS_TROCAChanging(bool value);
        partial void OnSTATUS_TROCAChanged();

        #endregion

    }
}
