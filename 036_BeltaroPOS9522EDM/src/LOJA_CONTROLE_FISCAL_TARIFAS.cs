/*
 * Maps one fiscal tariff row onto an Entity Framework EntityObject with a nine-part entity key,
 * scalar values and a reference to a LOJA_CONTROLE_FISCAL parent. The static factory fills every
 * non-nullable property. Each setter then runs, in this order, a partial Changing hook,
 * ReportPropertyChanging, a store through StructuralObject.SetValidValue, ReportPropertyChanged
 * and a partial Changed hook. Key setters skip this sequence when the value is unchanged; non-key
 * setters never skip it. Both navigation properties reach the parent through the relationship
 * manager with one shared relationship name and role.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9522.EDM
{
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_CONTROLE_FISCAL_TARIFAS")]
    public partial class LOJA_CONTROLE_FISCAL_TARIFAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_CONTROLE_FISCAL_TARIFAS object.
        /// </summary>
        /// <param name="tOTAL_TARIFA">Initial value of the TOTAL_TARIFA property.</param>
        /// <param name="lEGENDA_TARIFA">Initial value of the LEGENDA_TARIFA property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="cF_INICIAL">Initial value of the CF_INICIAL property.</param>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        /// <param name="iD_EQUIPAMENTO">Initial value of the ID_EQUIPAMENTO property.</param>
        /// <param name="eCF">Initial value of the ECF property.</param>
        /// <param name="dATA_FISCAL">Initial value of the DATA_FISCAL property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tOTAL_TARIFA_ECF">Initial value of the TOTAL_TARIFA_ECF property.</param>
        /// <param name="vALOR_OUTROS">Initial value of the VALOR_OUTROS property.</param>
        /// <param name="vALOR_ISENTO">Initial value of the VALOR_ISENTO property.</param>
        public static LOJA_CONTROLE_FISCAL_TARIFAS CreateLOJA_CONTROLE_FISCAL_TARIFAS(decimal tOTAL_TARIFA, string lEGENDA_TARIFA, byte iD_IMPOSTO, int cF_INICIAL, string sERIE_NF, string iD_EQUIPAMENTO, short eCF, global::System.DateTime dATA_FISCAL, string tERMINAL, string cODIGO_FILIAL, decimal tOTAL_TARIFA_ECF, decimal vALOR_OUTROS, decimal vALOR_ISENTO)
        {
            // Nothing here adds the new instance to an object context, so it stays detached until
            // the caller adds or attaches it.
            LOJA_CONTROLE_FISCAL_TARIFAS loja_CONTROLE_FISCAL_TARIFAS = new LOJA_CONTROLE_FISCAL_TARIFAS();
            // The thirteen arguments map one-to-one onto the thirteen properties marked
            // IsNullable=false. Every assignment goes through the public setter, so hooks and
            // change reports run just as they would for any later edit.
            loja_CONTROLE_FISCAL_TARIFAS.TOTAL_TARIFA = tOTAL_TARIFA;
            // Key setters compare with the stored value first, and a fresh object holds null here.
            // Passing null for this or any other key string therefore skips the setter body
            // entirely and leaves the field null, without ever reaching SetValidValue(value,
            // false).
            loja_CONTROLE_FISCAL_TARIFAS.LEGENDA_TARIFA = lEGENDA_TARIFA;
            // Likewise, a zero argument for a numeric key equals the field's default, so no hooks
            // or change reports run for it. The stored value is zero either way.
            loja_CONTROLE_FISCAL_TARIFAS.ID_IMPOSTO = iD_IMPOSTO;
            loja_CONTROLE_FISCAL_TARIFAS.CF_INICIAL = cF_INICIAL;
            loja_CONTROLE_FISCAL_TARIFAS.SERIE_NF = sERIE_NF;
            loja_CONTROLE_FISCAL_TARIFAS.ID_EQUIPAMENTO = iD_EQUIPAMENTO;
            loja_CONTROLE_FISCAL_TARIFAS.ECF = eCF;
            // Passing default(DateTime) behaves the same way: it matches the unset field, and the
            // setter body is skipped.
            loja_CONTROLE_FISCAL_TARIFAS.DATA_FISCAL = dATA_FISCAL;
            loja_CONTROLE_FISCAL_TARIFAS.TERMINAL = tERMINAL;
            loja_CONTROLE_FISCAL_TARIFAS.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_CONTROLE_FISCAL_TARIFAS.TOTAL_TARIFA_ECF = tOTAL_TARIFA_ECF;
            loja_CONTROLE_FISCAL_TARIFAS.VALOR_OUTROS = vALOR_OUTROS;
            loja_CONTROLE_FISCAL_TARIFAS.VALOR_ISENTO = vALOR_ISENTO;
            // Properties not set above keep their field values: the nullable ones stay null, and
            // CODIGO_FISCAL_OPERACAO keeps its field initializer.
            return loja_CONTROLE_FISCAL_TARIFAS;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            // Non-key setters have no equality check, so assigning the current value still fires
            // both partial hooks and both change reports.
            set
            {
                // The Changing hook sees the incoming value while the old one is still stored. If
                // no other part of the partial class implements it, the call does nothing.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                // ReportPropertyChanging has to come before the write and ReportPropertyChanged
                // after it, so change tracking can observe the value on both sides. The string
                // passed must match the property name exactly.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // IsNullable=true on this property, so a null assignment is kept as null.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Backing field. Writing it directly instead of through the property bypasses the hooks
        /// and the change reporting.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// Partial hooks that other parts of the class may implement; together they bracket every
        /// assignment of DATA_PARA_TRANSFERENCIA.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TOTAL_TARIFA
        {
            get
            {
                return _TOTAL_TARIFA;
            }
            set
            {
                OnTOTAL_TARIFAChanging(value);
                ReportPropertyChanging("TOTAL_TARIFA");
                // TOTAL_TARIFA is a required decimal and the factory always sets it; an instance
                // built any other way starts at 0.
                _TOTAL_TARIFA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_TARIFA");
                OnTOTAL_TARIFAChanged();
            }
        }
        private decimal _TOTAL_TARIFA;
        partial void OnTOTAL_TARIFAChanging(decimal value);
        partial void OnTOTAL_TARIFAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> PER_TARIFA
        {
            get
            {
                return _PER_TARIFA;
            }
            set
            {
                OnPER_TARIFAChanging(value);
                ReportPropertyChanging("PER_TARIFA");
                // PER_TARIFA accepts null. The factory never sets it, so a new instance starts
                // with null.
                _PER_TARIFA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PER_TARIFA");
                OnPER_TARIFAChanged();
            }
        }
        private global::System.Nullable<decimal> _PER_TARIFA;
        partial void OnPER_TARIFAChanging(global::System.Nullable<decimal> value);
        partial void OnPER_TARIFAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string LEGENDA_TARIFA
        {
            get
            {
                return _LEGENDA_TARIFA;
            }
            set
            {
                // The equality guard makes assigning the current key value a no-op, with no hooks
                // and no change reports. String != compares by content, so an equal string held in
                // a different instance also counts as unchanged.
                if (_LEGENDA_TARIFA != value)
                {
                    OnLEGENDA_TARIFAChanging(value);
                    ReportPropertyChanging("LEGENDA_TARIFA");
                    // The false argument marks the value non-nullable. A null that gets past the
                    // guard, such as replacing an existing key string with null, is rejected by
                    // SetValidValue with an exception.
                    _LEGENDA_TARIFA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LEGENDA_TARIFA");
                    OnLEGENDA_TARIFAChanged();
                }
            }
        }
        private string _LEGENDA_TARIFA;
        partial void OnLEGENDA_TARIFAChanging(string value);
        partial void OnLEGENDA_TARIFAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public byte ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                // A byte key, so the type itself limits values to 0 through 255. A zero assignment
                // on a fresh instance is skipped by this guard.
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
        private byte _ID_IMPOSTO;
        partial void OnID_IMPOSTOChanging(byte value);
        partial void OnID_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int CF_INICIAL
        {
            get
            {
                return _CF_INICIAL;
            }
            set
            {
                // Same guard for CF_INICIAL, using plain int equality.
                if (_CF_INICIAL != value)
                {
                    OnCF_INICIALChanging(value);
                    ReportPropertyChanging("CF_INICIAL");
                    _CF_INICIAL = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CF_INICIAL");
                    OnCF_INICIALChanged();
                }
            }
        }
        private int _CF_INICIAL;
        partial void OnCF_INICIALChanging(int value);
        partial void OnCF_INICIALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                // SERIE_NF follows the same string guard and non-null rule as LEGENDA_TARIFA.
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        private string _SERIE_NF;
        partial void OnSERIE_NFChanging(string value);
        partial void OnSERIE_NFChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ID_EQUIPAMENTO
        {
            get
            {
                return _ID_EQUIPAMENTO;
            }
            set
            {
                // ID_EQUIPAMENTO is another key part, so two rows that differ only here are
                // distinct entities.
                if (_ID_EQUIPAMENTO != value)
                {
                    OnID_EQUIPAMENTOChanging(value);
                    ReportPropertyChanging("ID_EQUIPAMENTO");
                    _ID_EQUIPAMENTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID_EQUIPAMENTO");
                    OnID_EQUIPAMENTOChanged();
                }
            }
        }
        private string _ID_EQUIPAMENTO;
        partial void OnID_EQUIPAMENTOChanging(string value);
        partial void OnID_EQUIPAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public short ECF
        {
            get
            {
                return _ECF;
            }
            set
            {
                // ECF is a short key part, limited by its type to -32768 through 32767.
                if (_ECF != value)
                {
                    OnECFChanging(value);
                    ReportPropertyChanging("ECF");
                    _ECF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ECF");
                    OnECFChanged();
                }
            }
        }
        private short _ECF;
        partial void OnECFChanging(short value);
        partial void OnECFChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DATA_FISCAL
        {
            get
            {
                return _DATA_FISCAL;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. A value that differs just in
                // Kind is therefore treated as unchanged and is not stored.
                if (_DATA_FISCAL != value)
                {
                    OnDATA_FISCALChanging(value);
                    ReportPropertyChanging("DATA_FISCAL");
                    _DATA_FISCAL = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_FISCAL");
                    OnDATA_FISCALChanged();
                }
            }
        }
        private global::System.DateTime _DATA_FISCAL;
        partial void OnDATA_FISCALChanging(global::System.DateTime value);
        partial void OnDATA_FISCALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // TERMINAL, like the other string keys, rejects null once the guard is passed.
                if (_TERMINAL != value)
                {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        private string _TERMINAL;
        partial void OnTERMINALChanging(string value);
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // CODIGO_FILIAL completes the nine key parts; the same equality guard and non-null
                // rule apply.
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
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TOTAL_TARIFA_ECF
        {
            get
            {
                return _TOTAL_TARIFA_ECF;
            }
            set
            {
                // There is no guard here either: TOTAL_TARIFA_ECF is not a key, so every
                // assignment reports a change. The factory always sets it.
                OnTOTAL_TARIFA_ECFChanging(value);
                ReportPropertyChanging("TOTAL_TARIFA_ECF");
                _TOTAL_TARIFA_ECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_TARIFA_ECF");
                OnTOTAL_TARIFA_ECFChanged();
            }
        }
        private decimal _TOTAL_TARIFA_ECF;
        partial void OnTOTAL_TARIFA_ECFChanging(decimal value);
        partial void OnTOTAL_TARIFA_ECFChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> VALOR_IMPOSTO
        {
            get
            {
                return _VALOR_IMPOSTO;
            }
            set
            {
                // VALOR_IMPOSTO is nullable and the factory leaves it null, unlike VALOR_OUTROS
                // and VALOR_ISENTO, which the factory always sets.
                OnVALOR_IMPOSTOChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO");
                _VALOR_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO");
                OnVALOR_IMPOSTOChanged();
            }
        }
        private global::System.Nullable<decimal> _VALOR_IMPOSTO;
        partial void OnVALOR_IMPOSTOChanging(global::System.Nullable<decimal> value);
        partial void OnVALOR_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal VALOR_OUTROS
        {
            get
            {
                return _VALOR_OUTROS;
            }
            set
            {
                // VALOR_OUTROS is required and, like the other non-key decimals, reports a change
                // on every assignment, even an unchanged one.
                OnVALOR_OUTROSChanging(value);
                ReportPropertyChanging("VALOR_OUTROS");
                _VALOR_OUTROS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_OUTROS");
                OnVALOR_OUTROSChanged();
            }
        }
        private decimal _VALOR_OUTROS;
        partial void OnVALOR_OUTROSChanging(decimal value);
        partial void OnVALOR_OUTROSChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal VALOR_ISENTO
        {
            get
            {
                return _VALOR_ISENTO;
            }
            set
            {
                OnVALOR_ISENTOChanging(value);
                ReportPropertyChanging("VALOR_ISENTO");
                _VALOR_ISENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ISENTO");
                OnVALOR_ISENTOChanged();
            }
        }
        private decimal _VALOR_ISENTO;
        partial void OnVALOR_ISENTOChanging(decimal value);
        partial void OnVALOR_ISENTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> VALOR_DEDUCAO_FE
        {
            get
            {
                return _VALOR_DEDUCAO_FE;
            }
            set
            {
                // VALOR_DEDUCAO_FE is nullable and not set by the factory, so it starts null.
                OnVALOR_DEDUCAO_FEChanging(value);
                ReportPropertyChanging("VALOR_DEDUCAO_FE");
                _VALOR_DEDUCAO_FE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_DEDUCAO_FE");
                OnVALOR_DEDUCAO_FEChanged();
            }
        }
        private global::System.Nullable<decimal> _VALOR_DEDUCAO_FE;
        partial void OnVALOR_DEDUCAO_FEChanging(global::System.Nullable<decimal> value);
        partial void OnVALOR_DEDUCAO_FEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public byte[] LX_HASH
        {
            get
            {
                // Unlike every other getter, this one passes the field through
                // StructuralObject.GetValidValue instead of returning it directly.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // The true argument allows null, matching IsNullable=true. The factory never sets
                // LX_HASH, so it starts null.
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        /// <summary>
        /// Backing array for LX_HASH, read and written above only through StructuralObject's
        /// GetValidValue and SetValidValue.
        /// </summary>
        private byte[] _LX_HASH;
        partial void OnLX_HASHChanging(byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CODIGO_FISCAL_OPERACAO
        {
            get
            {
                return _CODIGO_FISCAL_OPERACAO;
            }
            set
            {
                OnCODIGO_FISCAL_OPERACAOChanging(value);
                ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                // Nullable string: the true argument lets null replace the default below.
                _CODIGO_FISCAL_OPERACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
                OnCODIGO_FISCAL_OPERACAOChanged();
            }
        }
        /// <summary>
        /// New instances, including those from the factory, start with this value rather than null.
        /// The factory has no parameter for it, so a caller who needs another value must assign it
        /// afterwards.
        /// </summary>
        private string _CODIGO_FISCAL_OPERACAO = "5102";
        partial void OnCODIGO_FISCAL_OPERACAOChanging(string value);
        partial void OnCODIGO_FISCAL_OPERACAOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL")]
        public LOJA_CONTROLE_FISCAL LOJA_CONTROLE_FISCAL
        {
            get
            {
                // Reads the parent through the relationship manager; Value is null when no
                // LOJA_CONTROLE_FISCAL is related. The relationship name and role string must
                // match the EdmRelationshipNavigationPropertyAttribute above and the copies in
                // LOJA_CONTROLE_FISCALReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONTROLE_FISCAL>("PriviNia9522EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL").Value;
            }
            // Assigning Value on the same EntityReference sets or replaces the parent, and
            // assigning null clears the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONTROLE_FISCAL>("PriviNia9522EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_CONTROLE_FISCAL> LOJA_CONTROLE_FISCALReference
        {
            get
            {
                // Returns the EntityReference itself rather than the related object, so callers
                // can use members such as Load or EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONTROLE_FISCAL>("PriviNia9522EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL");
            }
            set
            {
                // Only a non-null reference is handed to InitializeRelatedReference; assigning
                // null leaves the current reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CONTROLE_FISCAL>("PriviNia9522EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL", value);
                }
            }
        }

        #endregion

    }
}
