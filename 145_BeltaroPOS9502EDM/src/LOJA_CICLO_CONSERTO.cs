/*
 * Holds one stored row as an Entity Framework entity object, keyed by the pair PROTOCOLO and
 * CODIGO_FILIAL. Besides the key it holds a required DATA_PROTOCOLO date, a non-nullable
 * TITULO_GERADO flag, and optional supplier, invoice number and series strings, a transfer date,
 * an amount and a LANCAMENTO number. CreateLOJA_CICLO_CONSERTO assigns the key pair and
 * DATA_PROTOCOLO; everything else keeps its type default. Every setter wraps the assignment in
 * ReportPropertyChanging and ReportPropertyChanged so the base EntityObject tracks the edit, and
 * only the two key setters skip that when the value is unchanged.
 */
#pragma warning disable 1591

namespace Beltaro.POS9502.EDM
{
    #region Entities
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CICLO_CONSERTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class LOJA_CICLO_CONSERTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_CICLO_CONSERTO object.
        /// </summary>
        /// <param name="pROTOCOLO">Initial value of the PROTOCOLO property.</param>
        /// <param name="dATA_PROTOCOLO">Initial value of the DATA_PROTOCOLO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LOJA_CICLO_CONSERTO CreateLOJA_CICLO_CONSERTO(int pROTOCOLO, global::System.DateTime dATA_PROTOCOLO, string cODIGO_FILIAL)
        {
            // DATA_PROTOCOLO is requested here because it is a non-nullable DateTime that would
            // otherwise stay at DateTime.MinValue. As with the other key setters, passing 0 for
            // pROTOCOLO or null for cODIGO_FILIAL on this fresh object fails the inequality guard.
            // No notification is raised and the field keeps its default.
            LOJA_CICLO_CONSERTO loja_ciclo_conserto = new LOJA_CICLO_CONSERTO();
            loja_ciclo_conserto.PROTOCOLO = pROTOCOLO;
            // DATA_PROTOCOLO has no guard, so this assignment always raises both notifications,
            // even if the date equals the default.
            loja_ciclo_conserto.DATA_PROTOCOLO = dATA_PROTOCOLO;
            loja_ciclo_conserto.CODIGO_FILIAL = cODIGO_FILIAL;
            return loja_ciclo_conserto;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PROTOCOLO
        {
            get
            {
                return _PROTOCOLO;
            }
            set
            {
                // PROTOCOLO is part of the key, so the setter only reports a change when the
                // number really differs. Re-assigning the same protocol on a tracked entity is
                // then a no-op instead of an attempted key change.
                if (_PROTOCOLO != value)
                {
                    ReportPropertyChanging("PROTOCOLO");
                    // For an int, SetValidValue returns the value unchanged. For example, 42 over
                    // a stored 41 raises Changing, stores 42 and then raises Changed.
                    _PROTOCOLO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PROTOCOLO");
                }
            }
        }
        private int _PROTOCOLO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_PROTOCOLO
        {
            get
            {
                return _DATA_PROTOCOLO;
            }
            set
            {
                // The date is not a key, so there is no inequality guard. Setting the same
                // DateTime again still marks the property modified.
                ReportPropertyChanging("DATA_PROTOCOLO");
                // DateTime is a value type, so null can never reach this setter. A row without an
                // explicit date keeps DateTime.MinValue.
                _DATA_PROTOCOLO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PROTOCOLO");
            }
        }
        private global::System.DateTime _DATA_PROTOCOLO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String != compares content ordinally, so a change in letter case counts as a new
                // key value, and null to null does not.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false makes SetValidValue throw on null. Because the guard only
                    // admits null when the current value is non-null, ReportPropertyChanging has
                    // already been raised by the time it throws, and _CODIGO_FILIAL is left as it
                    // was.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                // Passing true accepts null, so clearing the supplier is allowed. Like every
                // non-key setter, this one reports a change even when the text is identical.
                ReportPropertyChanging("FORNECEDOR");
                _FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORNECEDOR");
            }
        }
        private string _FORNECEDOR;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NF_NUMERO_ENTRADA
        {
            get
            {
                return _NF_NUMERO_ENTRADA;
            }
            set
            {
                // The number is held as a string, so leading zeros and letters are kept as given.
                // Nothing here ties it to SERIE_NF_ENTRADA, so one can be set without the other.
                ReportPropertyChanging("NF_NUMERO_ENTRADA");
                _NF_NUMERO_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_ENTRADA");
            }
        }
        private string _NF_NUMERO_ENTRADA;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                // This is stored independently of NF_NUMERO_ENTRADA, and null is accepted.
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                _SERIE_NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        private string _SERIE_NF_ENTRADA;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NF_NUMERO_SAIDA_TERCEIRO
        {
            get
            {
                return _NF_NUMERO_SAIDA_TERCEIRO;
            }
            set
            {
                // This follows the same string pattern as the entry invoice number, without any
                // numeric parsing.
                ReportPropertyChanging("NF_NUMERO_SAIDA_TERCEIRO");
                _NF_NUMERO_SAIDA_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_SAIDA_TERCEIRO");
            }
        }
        private string _NF_NUMERO_SAIDA_TERCEIRO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SERIE_NF_SAIDA_TERCEIRO
        {
            get
            {
                return _SERIE_NF_SAIDA_TERCEIRO;
            }
            set
            {
                // This is independent of NF_NUMERO_SAIDA_TERCEIRO, and either can be null on its
                // own.
                ReportPropertyChanging("SERIE_NF_SAIDA_TERCEIRO");
                _SERIE_NF_SAIDA_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_SAIDA_TERCEIRO");
            }
        }
        private string _SERIE_NF_SAIDA_TERCEIRO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NF_NUMERO_ENTRADA_TERCEIRO
        {
            get
            {
                return _NF_NUMERO_ENTRADA_TERCEIRO;
            }
            set
            {
                // The text is stored as given, and null clears it.
                ReportPropertyChanging("NF_NUMERO_ENTRADA_TERCEIRO");
                _NF_NUMERO_ENTRADA_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_ENTRADA_TERCEIRO");
            }
        }
        private string _NF_NUMERO_ENTRADA_TERCEIRO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SERIE_NF_ENTRADA_TERCEIRO
        {
            get
            {
                return _SERIE_NF_ENTRADA_TERCEIRO;
            }
            set
            {
                // This completes the fourth number-and-series pair. As with the others, no
                // consistency check links it to its number.
                ReportPropertyChanging("SERIE_NF_ENTRADA_TERCEIRO");
                _SERIE_NF_ENTRADA_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA_TERCEIRO");
            }
        }
        private string _SERIE_NF_ENTRADA_TERCEIRO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // The Nullable<DateTime> overload lets null through, so the transfer date can be
                // cleared as well as set.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                // A null VALOR is distinct from 0: null means no amount is stored, while 0m is a
                // stored zero. SetValidValue returns the decimal as given, with no rounding in
                // this setter.
                ReportPropertyChanging("VALOR");
                _VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
            }
        }
        private global::System.Nullable<decimal> _VALOR;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TITULO_GERADO
        {
            get
            {
                return _TITULO_GERADO;
            }
            set
            {
                // The bool is non-nullable and the factory does not set it, so a newly created
                // object starts with false. Assigning false again still raises both notifications.
                ReportPropertyChanging("TITULO_GERADO");
                _TITULO_GERADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TITULO_GERADO");
            }
        }
        private bool _TITULO_GERADO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LANCAMENTO
        {
            get
            {
                return _LANCAMENTO;
            }
            set
            {
                // This is a nullable int, so null and 0 are distinct states. Null is passed
                // through SetValidValue unchanged.
                ReportPropertyChanging("LANCAMENTO");
                _LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO");
            }
        }
        private global::System.Nullable<int> _LANCAMENTO;
    
        #endregion
    }

    #endregion

    
}
