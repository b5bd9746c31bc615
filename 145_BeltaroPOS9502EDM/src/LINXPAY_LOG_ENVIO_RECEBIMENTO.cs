/*
 * Maps one row of a database table onto an Entity Framework EntityObject so that an ObjectContext
 * can load, track, save and serialize it. The row is identified by a composite key of
 * CODIGO_FILIAL_ORIGEM, IDPAGAMENTO and PEDIDO, and every other property is declared nullable.
 * Callers create a new instance with the static factory, which fills only the key, and then assign
 * the other properties. Each setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged so the context learns of edits as they happen.
 * StructuralObject.SetValidValue enforces the nullability that each property's attribute declares.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// IsReference = true makes the DataContractSerializer write each instance once and refer back
    /// to it by id, so a graph that reaches the same entity twice serializes without duplicates.
    /// Serializable also lets the runtime formatters handle the type. The EdmEntityType names must
    /// match the entity type in the model metadata, or the context cannot map this class.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="PriviNia9502EDM", Name="LINXPAY_LOG_ENVIO_RECEBIMENTO")]
    public class LINXPAY_LOG_ENVIO_RECEBIMENTO : EntityObject
    {
        /// <summary>
        /// Fills exactly the three properties that are declared non-nullable, so every other column
        /// starts as null or default. Passing null for either string key makes SetValidValue throw
        /// a ConstraintException inside the setter. Example: ("F01", "abc", 42) gives an entity
        /// whose key is (F01, abc, 42) and whose AMOUNT, EXPIRA_LINK and remaining properties are
        /// null.
        /// </summary>
        public static LINXPAY_LOG_ENVIO_RECEBIMENTO CreateLINXPAY_LOG_ENVIO_RECEBIMENTO(global::System.String cODIGO_FILIAL_ORIGEM, global::System.String iDPAGAMENTO, global::System.Int32 pEDIDO)
        {
            // The new instance is attached to no context yet, so the key setters below can raise
            // change notifications without meeting the tracker's rule against modifying keys.
            LINXPAY_LOG_ENVIO_RECEBIMENTO lINXPAY_LOG_ENVIO_RECEBIMENTO = new LINXPAY_LOG_ENVIO_RECEBIMENTO();
            lINXPAY_LOG_ENVIO_RECEBIMENTO.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lINXPAY_LOG_ENVIO_RECEBIMENTO.IDPAGAMENTO = iDPAGAMENTO;
            // PEDIDO is an Int32 and so already defaults to 0. If pEDIDO is 0, the guard in its
            // setter finds no difference and skips both notifications, and the field keeps its
            // default 0.
            lINXPAY_LOG_ENVIO_RECEBIMENTO.PEDIDO = pEDIDO;
            return lINXPAY_LOG_ENVIO_RECEBIMENTO;
        }
        /// <summary>
        /// The backing field stays null until the factory or the setter assigns it, even though the
        /// mapping declares the column non-nullable.
        /// </summary>
        private String _CODIGO_FILIAL_ORIGEM;
        /// <summary>
        /// EntityKeyProperty=true puts this property in the composite key with IDPAGAMENTO and
        /// PEDIDO. Two rows may share any one or two of these values, but not all three.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // The guard turns re-assigning the current key value into a no-op. Entity
                // Framework rejects changes to a key property of an entity it already tracks, and
                // that check runs on the change notification. Without the guard, even writing back
                // the same value on an attached entity would throw. String != compares ordinally,
                // so a value that differs only in letter case counts as a change.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    // Changing must be reported before the field is overwritten so the tracker can
                    // capture the original value. Changed, after the assignment, marks the
                    // property modified and raises PropertyChanged. Swapping the two calls would
                    // record the new value as the original.
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // Passing false tells SetValidValue to throw ConstraintException on null, so a
                    // null never reaches this key field.
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                }
            }
        }

        /// <summary>
        /// Non-key string columns such as this one accept null. Their setters have no equality
        /// guard, so every assignment raises both notifications, even when the value is unchanged.
        /// </summary>
        private String _SEQUENCIAL_PRE_VENDA;
        /// <summary>
        /// DataMember on each property includes it in DataContract serialization. A property
        /// without it would be left out of the serialized form.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String SEQUENCIAL_PRE_VENDA
        {
            get
            {
                return _SEQUENCIAL_PRE_VENDA;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIAL_PRE_VENDA");
                // True tells SetValidValue that null is allowed, so the value, null included, is
                // stored as given.
                _SEQUENCIAL_PRE_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIAL_PRE_VENDA");
            }
        }

        /// <summary>
        /// This is the second key column, under the same rules as CODIGO_FILIAL_ORIGEM: it is
        /// non-null when set, its setter is guarded, and it must not change once the entity is
        /// tracked.
        /// </summary>
        private String _IDPAGAMENTO;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public String IDPAGAMENTO
        {
            get
            {
                return _IDPAGAMENTO;
            }
            set
            {
                if (_IDPAGAMENTO != value)
                {
                    ReportPropertyChanging("IDPAGAMENTO");
                    _IDPAGAMENTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("IDPAGAMENTO");
                }
            }
        }

        private String _LINK_PAGAMENTO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String LINK_PAGAMENTO
        {
            get
            {
                return _LINK_PAGAMENTO;
            }
            set
            {
                ReportPropertyChanging("LINK_PAGAMENTO");
                _LINK_PAGAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LINK_PAGAMENTO");
            }
        }

        private Nullable<DateTime> _EXPIRA_LINK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> EXPIRA_LINK
        {
            get
            {
                return _EXPIRA_LINK;
            }
            set
            {
                ReportPropertyChanging("EXPIRA_LINK");
                // Nullable value types use the SetValidValue overload without a nullability flag,
                // because Nullable<T> carries its own null. No range or kind check is applied
                // here.
                _EXPIRA_LINK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXPIRA_LINK");
            }
        }

        private String _EMAIL;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
            }
        }

        /// <summary>
        /// This is a three-state flag. Null is distinct from false, so code that reads it has to
        /// handle the unset case separately.
        /// </summary>
        private Nullable<bool> _EMAIL_ENVIADO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> EMAIL_ENVIADO
        {
            get
            {
                return _EMAIL_ENVIADO;
            }
            set
            {
                ReportPropertyChanging("EMAIL_ENVIADO");
                _EMAIL_ENVIADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMAIL_ENVIADO");
            }
        }

        /// <summary>
        /// This is the third key column and the only non-nullable value type. Being an Int32 it can
        /// never hold null, so the IsNullable=false declaration is always met, with 0 before any
        /// assignment.
        /// </summary>
        private Int32 _PEDIDO;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                // Int32 equality is exact, and the guard serves the same purpose as on the string
                // keys: writing the current value triggers no notification.
                if (_PEDIDO != value)
                {
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PEDIDO");
                }
            }
        }

        private String _ENVIO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String ENVIO
        {
            get
            {
                return _ENVIO;
            }
            set
            {
                ReportPropertyChanging("ENVIO");
                _ENVIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENVIO");
            }
        }

        private String _MERCHANTORDERID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String MERCHANTORDERID
        {
            get
            {
                return _MERCHANTORDERID;
            }
            set
            {
                ReportPropertyChanging("MERCHANTORDERID");
                _MERCHANTORDERID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MERCHANTORDERID");
            }
        }

        private String _PAN;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String PAN
        {
            get
            {
                return _PAN;
            }
            set
            {
                ReportPropertyChanging("PAN");
                _PAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAN");
            }
        }

        /// <summary>
        /// Decimal keeps exact base-ten digits for amounts. Null means no value has been assigned,
        /// which is different from 0.
        /// </summary>
        private Nullable<decimal> _AMOUNT;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> AMOUNT
        {
            get
            {
                return _AMOUNT;
            }
            set
            {
                ReportPropertyChanging("AMOUNT");
                _AMOUNT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AMOUNT");
            }
        }

        /// <summary>
        /// This column is held as text, not as a number, so nothing in this class checks that the
        /// value is numeric.
        /// </summary>
        private String _INSTALLMENTS;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String INSTALLMENTS
        {
            get
            {
                return _INSTALLMENTS;
            }
            set
            {
                ReportPropertyChanging("INSTALLMENTS");
                _INSTALLMENTS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INSTALLMENTS");
            }
        }

        private String _CURRENCYB;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String CURRENCYB
        {
            get
            {
                return _CURRENCYB;
            }
            set
            {
                ReportPropertyChanging("CURRENCYB");
                _CURRENCYB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CURRENCYB");
            }
        }

        private String _BIN;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String BIN
        {
            get
            {
                return _BIN;
            }
            set
            {
                ReportPropertyChanging("BIN");
                _BIN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BIN");
            }
        }

        private String _BRAND;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String BRAND
        {
            get
            {
                return _BRAND;
            }
            set
            {
                ReportPropertyChanging("BRAND");
                _BRAND = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BRAND");
            }
        }

        private String _COUNTRY;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String COUNTRY
        {
            get
            {
                return _COUNTRY;
            }
            set
            {
                ReportPropertyChanging("COUNTRY");
                _COUNTRY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COUNTRY");
            }
        }

        private String _STATUSP;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String STATUSP
        {
            get
            {
                return _STATUSP;
            }
            set
            {
                ReportPropertyChanging("STATUSP");
                _STATUSP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUSP");
            }
        }

        /// <summary>
        /// Like the other DateTime columns, this accepts any DateTime or null. Whatever value and
        /// DateTimeKind the caller assigns is what the setter stores.
        /// </summary>
        private Nullable<DateTime> _CREATEDAT;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> CREATEDAT
        {
            get
            {
                return _CREATEDAT;
            }
            set
            {
                ReportPropertyChanging("CREATEDAT");
                _CREATEDAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATEDAT");
            }
        }

        private String _SUPPLIERNAME;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String SUPPLIERNAME
        {
            get
            {
                return _SUPPLIERNAME;
            }
            set
            {
                ReportPropertyChanging("SUPPLIERNAME");
                _SUPPLIERNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUPPLIERNAME");
            }
        }

        private String _PAYERTRANSACTIONSTATUS;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String PAYERTRANSACTIONSTATUS
        {
            get
            {
                return _PAYERTRANSACTIONSTATUS;
            }
            set
            {
                ReportPropertyChanging("PAYERTRANSACTIONSTATUS");
                _PAYERTRANSACTIONSTATUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAYERTRANSACTIONSTATUS");
            }
        }

        private String _NSU;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String NSU
        {
            get
            {
                return _NSU;
            }
            set
            {
                ReportPropertyChanging("NSU");
                _NSU = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NSU");
            }
        }

        private String _AUTHORIZATIONCODE;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String AUTHORIZATIONCODE
        {
            get
            {
                return _AUTHORIZATIONCODE;
            }
            set
            {
                ReportPropertyChanging("AUTHORIZATIONCODE");
                _AUTHORIZATIONCODE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTHORIZATIONCODE");
            }
        }

        private String _CURRENCYT;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String CURRENCYT
        {
            get
            {
                return _CURRENCYT;
            }
            set
            {
                ReportPropertyChanging("CURRENCYT");
                _CURRENCYT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CURRENCYT");
            }
        }

        /// <summary>
        /// This string column is unrestricted in length here. Any size limit comes only from the
        /// store, so an oversized value fails on save rather than on assignment.
        /// </summary>
        private String _RETORNO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String RETORNO
        {
            get
            {
                return _RETORNO;
            }
            set
            {
                ReportPropertyChanging("RETORNO");
                _RETORNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RETORNO");
            }
        }

        private String _REQUESTID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String REQUESTID
        {
            get
            {
                return _REQUESTID;
            }
            set
            {
                ReportPropertyChanging("REQUESTID");
                _REQUESTID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REQUESTID");
            }
        }

        /// <summary>
        /// This is a nullable int, where null and 0 are separate values. Nothing in this class
        /// limits its range or attaches meaning to particular numbers.
        /// </summary>
        private Nullable<int> _MODE;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MODE
        {
            get
            {
                return _MODE;
            }
            set
            {
                ReportPropertyChanging("MODE");
                _MODE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODE");
            }
        }

        private String _TICKET;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                ReportPropertyChanging("TICKET");
                _TICKET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TICKET");
            }
        }

        private String _TERMINAL;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                ReportPropertyChanging("TERMINAL");
                _TERMINAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TERMINAL");
            }
        }

        /// <summary>
        /// This nullable DateTime follows the same pattern as CREATEDAT: an unguarded setter,
        /// paired notifications, and no validation beyond the type.
        /// </summary>
        private Nullable<DateTime> _DATA_VENDA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                ReportPropertyChanging("DATA_VENDA");
                _DATA_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_VENDA");
            }
        }

        private String _SIGNATURE;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String SIGNATURE
        {
            get
            {
                return _SIGNATURE;
            }
            set
            {
                ReportPropertyChanging("SIGNATURE");
                _SIGNATURE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SIGNATURE");
            }
        }

        private String _LASTTRANSACTIONSTATUS;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String LASTTRANSACTIONSTATUS
        {
            get
            {
                return _LASTTRANSACTIONSTATUS;
            }
            set
            {
                ReportPropertyChanging("LASTTRANSACTIONSTATUS");
                _LASTTRANSACTIONSTATUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LASTTRANSACTIONSTATUS");
            }
        }

        /// <summary>
        /// Assigning null here is valid and is reported to the tracker like any other change, so
        /// clearing the value also marks the property modified.
        /// </summary>
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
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

        /// <summary>
        /// This is the last mapped property. A new column needs a property on the same pattern,
        /// with a backing field, matching EdmScalarProperty and DataMember attributes, and paired
        /// notifications, named as in the model metadata.
        /// </summary>
        private String _MOTIVO_CANCELAMENTO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public String MOTIVO_CANCELAMENTO
        {
            get
            {
                return _MOTIVO_CANCELAMENTO;
            }
            set
            {
                ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                _MOTIVO_CANCELAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO");
            }
        }

    }
}
