/*
 * Maps one row of the VW_LJ_ENT_FISCAL_IMPOSTO entity type in the PriviNia9502EDM model onto an
 * Entity Framework EntityObject for materialization and change tracking. Ten of its fifteen
 * properties form the entity key and are non-nullable, and the static factory requires exactly
 * those ten. The five others are three nullable decimals, a nullable byte and a nullable date, and
 * they start as null. Key setters skip all work when the value is unchanged, while non-key setters
 * always notify. Several names also appear on VW_LJ_ENT_FISCAL, but this class declares no
 * association to it.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entity Types

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="VW_LJ_ENT_FISCAL_IMPOSTO")]
    public partial class VW_LJ_ENT_FISCAL_IMPOSTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new VW_LJ_ENT_FISCAL_IMPOSTO object.
        /// </summary>
        /// <param name="nF_ENTRADA">Initial value of the NF_ENTRADA property.</param>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="sERIE_NF_ENTRADA">Initial value of the SERIE_NF_ENTRADA property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="aGREGA_APOS_ENCARGO">Initial value of the AGREGA_APOS_ENCARGO property.</param>
        /// <param name="aGREGA_APOS_DESCONTO">Initial value of the AGREGA_APOS_DESCONTO property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        public static VW_LJ_ENT_FISCAL_IMPOSTO CreateVW_LJ_ENT_FISCAL_IMPOSTO(global::System.String nF_ENTRADA, global::System.String nOME_CLIFOR, global::System.String sERIE_NF_ENTRADA, global::System.String iTEM_IMPRESSAO, global::System.Int32 sUB_ITEM_TAMANHO, global::System.Byte iD_IMPOSTO, global::System.Boolean aGREGA_APOS_ENCARGO, global::System.Boolean aGREGA_APOS_DESCONTO, global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL)
        {
            // Sets each key member through its setter, in parameter order. ROMANEIO_PRODUTO comes
            // before FILIAL here, the reverse of CreateVW_LJ_ENT_FISCAL. Both are plain strings,
            // so swapping them still compiles and yields a different key.
            VW_LJ_ENT_FISCAL_IMPOSTO vW_LJ_ENT_FISCAL_IMPOSTO = new VW_LJ_ENT_FISCAL_IMPOSTO();
            // A null string argument equals the initial null field, so the guard skips the setter
            // and the key member stays null instead of being rejected.
            vW_LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA = nF_ENTRADA;
            vW_LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR = nOME_CLIFOR;
            vW_LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA = sERIE_NF_ENTRADA;
            vW_LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            // Passing 0 for SUB_ITEM_TAMANHO or ID_IMPOSTO, or false for either flag, matches the
            // field's default, so those setters return early without hooks or notifications. The
            // stored value is still the one passed.
            vW_LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            vW_LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO = iD_IMPOSTO;
            // These are two adjacent bool parameters. A call passing (..., true, false, ...) sets
            // AGREGA_APOS_ENCARGO to true and AGREGA_APOS_DESCONTO to false, and passing them
            // swapped also compiles.
            vW_LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO = aGREGA_APOS_ENCARGO;
            vW_LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO = aGREGA_APOS_DESCONTO;
            vW_LJ_ENT_FISCAL_IMPOSTO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            vW_LJ_ENT_FISCAL_IMPOSTO.FILIAL = fILIAL;
            return vW_LJ_ENT_FISCAL_IMPOSTO;
        }

        #endregion
        #region NF_ENTRADA
    
        /// <summary>
        /// String key member. It is guarded against reassigning the current value, and a differing
        /// null makes SetValidValue throw a ConstraintException.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String NF_ENTRADA
        {
            get
            {
                return _NF_ENTRADA;
            }
            set
            {
                if (_NF_ENTRADA != value)
                {
                    // Runs before the notification and the write, so a hook that throws stops the
                    // assignment before any state or tracker entry changes.
                    OnNF_ENTRADAChanging(value);
                    // Notifies before the field changes so the tracker can snapshot the original
                    // key value.
                    ReportPropertyChanging("NF_ENTRADA");
                    _NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_ENTRADA");
                    OnNF_ENTRADAChanged();
                }
            }
        }
        /// <summary>
        /// Backing field returned as stored, with no trimming or conversion in the getter.
        /// </summary>
        private global::System.String _NF_ENTRADA;
        partial void OnNF_ENTRADAChanging(global::System.String value);
        partial void OnNF_ENTRADAChanged();

        #endregion
    
        #region NOME_CLIFOR
    
        /// <summary>
        /// Key string held to the same non-null rule as NF_ENTRADA.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                if (_NOME_CLIFOR != value)
                {
                    OnNOME_CLIFORChanging(value);
                    ReportPropertyChanging("NOME_CLIFOR");
                    _NOME_CLIFOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CLIFOR");
                    OnNOME_CLIFORChanged();
                }
            }
        }
        private global::System.String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(global::System.String value);
        partial void OnNOME_CLIFORChanged();

        #endregion
    
        #region SERIE_NF_ENTRADA
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                if (_SERIE_NF_ENTRADA != value)
                {
                    OnSERIE_NF_ENTRADAChanging(value);
                    ReportPropertyChanging("SERIE_NF_ENTRADA");
                    _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF_ENTRADA");
                    OnSERIE_NF_ENTRADAChanged();
                }
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        partial void OnSERIE_NF_ENTRADAChanging(global::System.String value);
        partial void OnSERIE_NF_ENTRADAChanged();

        #endregion
    
        #region ITEM_IMPRESSAO
    
        /// <summary>
        /// String key member. Rows that agree on all other key members are still distinct entities
        /// when ITEM_IMPRESSAO, SUB_ITEM_TAMANHO or ID_IMPOSTO differ.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ITEM_IMPRESSAO
        {
            get
            {
                return _ITEM_IMPRESSAO;
            }
            set
            {
                if (_ITEM_IMPRESSAO != value)
                {
                    OnITEM_IMPRESSAOChanging(value);
                    ReportPropertyChanging("ITEM_IMPRESSAO");
                    // An empty string is accepted, because only null is refused.
                    _ITEM_IMPRESSAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM_IMPRESSAO");
                    OnITEM_IMPRESSAOChanged();
                }
            }
        }
        private global::System.String _ITEM_IMPRESSAO;
        partial void OnITEM_IMPRESSAOChanging(global::System.String value);
        partial void OnITEM_IMPRESSAOChanged();

        #endregion
    
        #region SUB_ITEM_TAMANHO
    
        /// <summary>
        /// Int32 key member. The value-type SetValidValue overload returns its argument, so any int
        /// is accepted, negatives included.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 SUB_ITEM_TAMANHO
        {
            get
            {
                return _SUB_ITEM_TAMANHO;
            }
            set
            {
                if (_SUB_ITEM_TAMANHO != value)
                {
                    OnSUB_ITEM_TAMANHOChanging(value);
                    ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    _SUB_ITEM_TAMANHO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SUB_ITEM_TAMANHO");
                    OnSUB_ITEM_TAMANHOChanged();
                }
            }
        }
        private global::System.Int32 _SUB_ITEM_TAMANHO;
        partial void OnSUB_ITEM_TAMANHOChanging(global::System.Int32 value);
        partial void OnSUB_ITEM_TAMANHOChanged();

        #endregion
    
        #region ID_IMPOSTO
    
        /// <summary>
        /// Byte key member, so it holds 0 to 255. A wider value needs an explicit cast, and
        /// (byte)300 gives 44 in an unchecked context.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                // A same-value assignment stops here, so no key change is reported.
                if (_ID_IMPOSTO != value)
                {
                    OnID_IMPOSTOChanging(value);
                    ReportPropertyChanging("ID_IMPOSTO");
                    _ID_IMPOSTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_IMPOSTO");
                    OnID_IMPOSTOChanged();
                }
            }
        }
        private global::System.Byte _ID_IMPOSTO;
        partial void OnID_IMPOSTOChanging(global::System.Byte value);
        partial void OnID_IMPOSTOChanged();

        #endregion
    
        #region TAXA_IMPOSTO_ESPELHO
    
        /// <summary>
        /// First of three nullable decimals outside the key. With no guard, assigning the current
        /// value still raises both hooks and both notifications.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> TAXA_IMPOSTO_ESPELHO
        {
            get
            {
                return _TAXA_IMPOSTO_ESPELHO;
            }
            set
            {
                OnTAXA_IMPOSTO_ESPELHOChanging(value);
                ReportPropertyChanging("TAXA_IMPOSTO_ESPELHO");
                // The Nullable<decimal> overload stores null or any decimal as given, with no
                // scale or rounding applied.
                _TAXA_IMPOSTO_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXA_IMPOSTO_ESPELHO");
                OnTAXA_IMPOSTO_ESPELHOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAXA_IMPOSTO_ESPELHO;
        partial void OnTAXA_IMPOSTO_ESPELHOChanging(Nullable<global::System.Decimal> value);
        partial void OnTAXA_IMPOSTO_ESPELHOChanged();

        #endregion
    
        #region VALOR_IMPOSTO_ESPELHO
    
        /// <summary>
        /// Stored independently: changing TAXA_IMPOSTO_ESPELHO or BASE_IMPOSTO_ESPELHO does nothing
        /// in this class to recompute this value.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> VALOR_IMPOSTO_ESPELHO
        {
            get
            {
                return _VALOR_IMPOSTO_ESPELHO;
            }
            set
            {
                OnVALOR_IMPOSTO_ESPELHOChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO_ESPELHO");
                _VALOR_IMPOSTO_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO_ESPELHO");
                OnVALOR_IMPOSTO_ESPELHOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IMPOSTO_ESPELHO;
        partial void OnVALOR_IMPOSTO_ESPELHOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_IMPOSTO_ESPELHOChanged();

        #endregion
    
        #region BASE_IMPOSTO_ESPELHO
    
        /// <summary>
        /// Unguarded like the other two decimals, and nothing here links it to them.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> BASE_IMPOSTO_ESPELHO
        {
            get
            {
                return _BASE_IMPOSTO_ESPELHO;
            }
            set
            {
                OnBASE_IMPOSTO_ESPELHOChanging(value);
                ReportPropertyChanging("BASE_IMPOSTO_ESPELHO");
                _BASE_IMPOSTO_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_IMPOSTO_ESPELHO");
                OnBASE_IMPOSTO_ESPELHOChanged();
            }
        }
        private Nullable<global::System.Decimal> _BASE_IMPOSTO_ESPELHO;
        partial void OnBASE_IMPOSTO_ESPELHOChanging(Nullable<global::System.Decimal> value);
        partial void OnBASE_IMPOSTO_ESPELHOChanged();

        #endregion
    
        #region INCIDENCIA
    
        /// <summary>
        /// Nullable byte outside the key. Null and 0 are distinct stored values.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> INCIDENCIA
        {
            get
            {
                return _INCIDENCIA;
            }
            set
            {
                // Unguarded, so every assignment notifies. For an attached entity this can mark
                // the property modified even when the value is unchanged.
                OnINCIDENCIAChanging(value);
                ReportPropertyChanging("INCIDENCIA");
                _INCIDENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCIDENCIA");
                OnINCIDENCIAChanged();
            }
        }
        private Nullable<global::System.Byte> _INCIDENCIA;
        partial void OnINCIDENCIAChanging(Nullable<global::System.Byte> value);
        partial void OnINCIDENCIAChanged();

        #endregion
    
        #region AGREGA_APOS_ENCARGO
    
        /// <summary>
        /// Boolean key member. False matches the field's default, so the factory's false argument
        /// skips the setter body.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean AGREGA_APOS_ENCARGO
        {
            get
            {
                return _AGREGA_APOS_ENCARGO;
            }
            set
            {
                // Guard on bool: assigning the same flag is a no-op.
                if (_AGREGA_APOS_ENCARGO != value)
                {
                    OnAGREGA_APOS_ENCARGOChanging(value);
                    ReportPropertyChanging("AGREGA_APOS_ENCARGO");
                    _AGREGA_APOS_ENCARGO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AGREGA_APOS_ENCARGO");
                    OnAGREGA_APOS_ENCARGOChanged();
                }
            }
        }
        private global::System.Boolean _AGREGA_APOS_ENCARGO;
        partial void OnAGREGA_APOS_ENCARGOChanging(global::System.Boolean value);
        partial void OnAGREGA_APOS_ENCARGOChanged();

        #endregion
    
        #region AGREGA_APOS_DESCONTO
    
        /// <summary>
        /// Second Boolean key member. Two rows that differ only in this flag are distinct entities.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean AGREGA_APOS_DESCONTO
        {
            get
            {
                return _AGREGA_APOS_DESCONTO;
            }
            set
            {
                if (_AGREGA_APOS_DESCONTO != value)
                {
                    OnAGREGA_APOS_DESCONTOChanging(value);
                    ReportPropertyChanging("AGREGA_APOS_DESCONTO");
                    _AGREGA_APOS_DESCONTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AGREGA_APOS_DESCONTO");
                    OnAGREGA_APOS_DESCONTOChanged();
                }
            }
        }
        private global::System.Boolean _AGREGA_APOS_DESCONTO;
        partial void OnAGREGA_APOS_DESCONTOChanging(global::System.Boolean value);
        partial void OnAGREGA_APOS_DESCONTOChanged();

        #endregion
    
        #region ROMANEIO_PRODUTO
    
        /// <summary>
        /// String key member. The false argument below rejects a differing null.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                if (_ROMANEIO_PRODUTO != value)
                {
                    OnROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);
        partial void OnROMANEIO_PRODUTOChanged();

        #endregion
    
        #region DATA_PARA_TRANSFERENCIA
    
        /// <summary>
        /// Nullable date outside the key, with the same name and pattern as on VW_LJ_ENT_FISCAL.
        /// Null is accepted.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // There is no guard, so reassigning the same date still fires
                // OnDATA_PARA_TRANSFERENCIAChanging and OnDATA_PARA_TRANSFERENCIAChanged.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    
        #region FILIAL
    
        /// <summary>
        /// Last key member. One entity matches another in the context only when all ten key values
        /// are equal.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // Null raises a ConstraintException only when it differs from the current
                    // value. The field's initial null is left in place.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for FILIAL. Writing it directly skips both the null check and the tracker.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();

        #endregion

    }

    #endregion
    
}
