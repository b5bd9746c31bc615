/*
 * Maps one entity row onto an Entity Framework change-tracked object, with warning 1591 for
 * missing XML comments switched off. Five string properties form the composite entity key; the
 * rest are a required status string, a nullable decimal quantity, nullable decimal SA_1, nullable
 * integers SA_2 to SA_48, a nullable date and a required integer. Every scalar setter runs a
 * partial Changing hook, then ReportPropertyChanging, SetValidValue into the backing field,
 * ReportPropertyChanged and a partial Changed hook. Only the key setters skip this when the value
 * is unchanged. A factory sets the required values, and a RelationshipManager lookup reaches the
 * related ESTOQUE_SUGESTAO_TRANSFERENCIA entity.
 */
#pragma warning disable 1591

using System;

namespace Beltaro.POS9508.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="ESTOQUE_SUGESTAO_PRODUTO")]
    public partial class ESTOQUE_SUGESTAO_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ESTOQUE_SUGESTAO_PRODUTO object.
        /// </summary>
        /// <param name="sUGESTAO_TRANSFERENCIA">Initial value of the SUGESTAO_TRANSFERENCIA property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="fILIAL_DESTINO">Initial value of the FILIAL_DESTINO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="sTATUS_SUGESTAO">Initial value of the STATUS_SUGESTAO property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        public static ESTOQUE_SUGESTAO_PRODUTO CreateESTOQUE_SUGESTAO_PRODUTO(global::System.String sUGESTAO_TRANSFERENCIA, global::System.String fILIAL, global::System.String fILIAL_DESTINO, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.String sTATUS_SUGESTAO, global::System.Int32 lX_STATUS_REGISTRO)
        {
            // The new object starts with every field at its default: strings null, nullable
            // columns null, LX_STATUS_REGISTRO zero. The assignments below go through the public
            // setters rather than the backing fields, so each one fires the same partial hooks and
            // change notifications that a later edit would.
            ESTOQUE_SUGESTAO_PRODUTO eSTOQUE_SUGESTAO_PRODUTO = new ESTOQUE_SUGESTAO_PRODUTO();
            // The key field starts null, so a null argument fails the setter's inequality check
            // and is skipped without any exception, leaving the key null. A non-null argument
            // passes the check and is stored. The same holds for the next four key assignments, so
            // a null key part reaches the caller unnoticed.
            eSTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA = sUGESTAO_TRANSFERENCIA;
            eSTOQUE_SUGESTAO_PRODUTO.FILIAL = fILIAL;
            eSTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO = fILIAL_DESTINO;
            eSTOQUE_SUGESTAO_PRODUTO.PRODUTO = pRODUTO;
            eSTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            // STATUS_SUGESTAO has no equality check, so a null argument goes straight to
            // SetValidValue with isNullable false. The factory then throws a ConstraintException
            // instead of returning, unlike a null key argument, which is skipped silently.
            eSTOQUE_SUGESTAO_PRODUTO.STATUS_SUGESTAO = sTATUS_SUGESTAO;
            // An Int32 cannot be null, so any value is accepted. Passing 0 still runs the full
            // setter sequence even though the field already holds 0, because this setter has no
            // equality check.
            eSTOQUE_SUGESTAO_PRODUTO.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            // QTDE, SA_1 to SA_48 and DATA_PARA_TRANSFERENCIA are not parameters and stay null on
            // the returned object. The navigation reference is also left unset, so these have to
            // be assigned afterwards where a value is needed.
            return eSTOQUE_SUGESTAO_PRODUTO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUGESTAO_TRANSFERENCIA
        {
            // The getter returns the backing field directly, with no validation or conversion. On
            // an object built with new, it stays null until a non-null value is assigned.
            get
            {
                return _SUGESTAO_TRANSFERENCIA;
            }
            set
            {
                // The setter skips everything when the new value equals the stored one, so
                // re-assigning the current key raises no hooks and no notifications. The string
                // operator compares ordinally and case-sensitively, so "ab" replaced by "AB"
                // counts as a change and goes through the full sequence.
                if (_SUGESTAO_TRANSFERENCIA != value)
                {
                    // The Changing hook sees the proposed value while the field still holds the
                    // old one. An implementation can inspect the value or throw to stop the write.
                    // If no implementation is declared, the language drops the call entirely.
                    OnSUGESTAO_TRANSFERENCIAChanging(value);
                    // ReportPropertyChanging has to run while the field still holds the old key,
                    // because an attached context captures the original value at this point.
                    // Moving it after the assignment would record the new value as the original.
                    ReportPropertyChanging("SUGESTAO_TRANSFERENCIA");
                    // With isNullable false, SetValidValue throws a ConstraintException for null
                    // and returns any other string unchanged. The guard above lets null through
                    // whenever the stored value is non-null, so clearing the key this way fails
                    // after ReportPropertyChanging has already been reported.
                    _SUGESTAO_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // ReportPropertyChanged follows the write, so a PropertyChanged listener that
                    // reads SUGESTAO_TRANSFERENCIA during the event sees the new value.
                    ReportPropertyChanged("SUGESTAO_TRANSFERENCIA");
                    // The Changed hook runs last, after both notifications, so an implementation
                    // observes the stored value.
                    OnSUGESTAO_TRANSFERENCIAChanged();
                }
            }
        }
        /// <summary>
        /// This field holds one part of the five-part key. EntityKeyProperty=true on
        /// SUGESTAO_TRANSFERENCIA, FILIAL, FILIAL_DESTINO, PRODUTO and COR_PRODUTO makes the
        /// combination of all five, not any single value, identify an entity. Two objects differing
        /// only in COR_PRODUTO are therefore distinct entities.
        /// </summary>
        private global::System.String _SUGESTAO_TRANSFERENCIA;
        /// <summary>
        /// The hook has no body here. An implementation receives null only when a non-null key is
        /// being replaced, because equal values never reach it.
        /// </summary>
        partial void OnSUGESTAO_TRANSFERENCIAChanging(global::System.String value);
        partial void OnSUGESTAO_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // The same skip-on-equal rule applies as for the first key part. If FILIAL already
                // holds "01" and "01" is assigned, the setter returns without calling either hook.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // SetValidValue rejects only null. An empty string is not null, so it is
                    // stored as a valid key part.
                    _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// This field stores the second key part, and it is included in the binary form because the
        /// class is marked Serializable.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL_DESTINO
        {
            get
            {
                return _FILIAL_DESTINO;
            }
            set
            {
                // Nothing in this class relates this value to FILIAL. The two may be equal or
                // differ, and each one is checked only for null.
                if (_FILIAL_DESTINO != value)
                {
                    OnFILIAL_DESTINOChanging(value);
                    ReportPropertyChanging("FILIAL_DESTINO");
                    // The non-null rule here matches IsNullable=false on the attribute above the
                    // property.
                    _FILIAL_DESTINO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL_DESTINO");
                    OnFILIAL_DESTINOChanged();
                }
            }
        }
        /// <summary>
        /// This field stores the third key part, and changing it changes the entity's identity just
        /// as changing any of the other four would.
        /// </summary>
        private global::System.String _FILIAL_DESTINO;
        partial void OnFILIAL_DESTINOChanging(global::System.String value);
        partial void OnFILIAL_DESTINOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // The ordinal inequality check applies here too, so a product code that differs
                // only in letter case is treated as a new key value.
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    // If this throws for null, the Changed notification and hook below never run,
                    // but ReportPropertyChanging has already been sent for PRODUTO.
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// This field stores the fourth key part. A new object holds null here until the factory or
        /// a setter supplies a non-null value.
        /// </summary>
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // COR_PRODUTO is the last of the five guarded setters. All later scalar properties
                // run their notifications on every assignment.
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    // As with the other key parts, a null value throws a ConstraintException and
                    // an empty string is accepted.
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// This field stores the fifth key part. Combined with the four before it, it must be
        /// unique for each entity the context tracks.
        /// </summary>
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_SUGESTAO
        {
            get
            {
                return _STATUS_SUGESTAO;
            }
            // There is no equality guard, unlike the key properties above. Assigning the value
            // already stored still raises both partial hooks, ReportPropertyChanging and
            // ReportPropertyChanged, so PropertyChanged listeners receive an event even when
            // nothing changed.
            set
            {
                OnSTATUS_SUGESTAOChanging(value);
                ReportPropertyChanging("STATUS_SUGESTAO");
                // With isNullable false, null throws a ConstraintException, matching
                // IsNullable=false in the attribute. An empty string passes.
                _STATUS_SUGESTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("STATUS_SUGESTAO");
                OnSTATUS_SUGESTAOChanged();
            }
        }
        /// <summary>
        /// This value is required but is not part of the key, so it can change without altering the
        /// entity's identity.
        /// </summary>
        private global::System.String _STATUS_SUGESTAO;
        partial void OnSTATUS_SUGESTAOChanging(global::System.String value);
        partial void OnSTATUS_SUGESTAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE
        {
            get
            {
                return _QTDE;
            }
            // The getter and setter of this nullable decimal follow the same sequence as the key
            // properties, but without the equality check.
            set
            {
                OnQTDEChanging(value);
                ReportPropertyChanging("QTDE");
                // The nullable-decimal SetValidValue accepts null, matching IsNullable=true, so
                // setting QTDE to null is valid. No range check is applied here, so zero or
                // negative amounts are stored exactly as given.
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
                OnQTDEChanged();
            }
        }
        /// <summary>
        /// This field is null until assigned, because the factory method has no parameter for it.
        /// </summary>
        private Nullable<global::System.Decimal> _QTDE;
        partial void OnQTDEChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDEChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> SA_1
        {
            get
            {
                return _SA_1;
            }
            // SA_1 is the only SA_ property typed as decimal, while SA_2 to SA_48 are Int32. Code
            // that treats the SA_ series by type has to handle SA_1 separately.
            set
            {
                OnSA_1Changing(value);
                ReportPropertyChanging("SA_1");
                // Decimal values keep their scale and sign through SetValidValue, and null is
                // accepted.
                _SA_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_1");
                OnSA_1Changed();
            }
        }
        private Nullable<global::System.Decimal> _SA_1;
        partial void OnSA_1Changing(Nullable<global::System.Decimal> value);
        partial void OnSA_1Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_2
        {
            get
            {
                return _SA_2;
            }
            // From SA_2 onward the columns are nullable Int32. A caller converting from a wider
            // type has to check the range itself, because this setter only sees values that
            // already fit.
            set
            {
                OnSA_2Changing(value);
                ReportPropertyChanging("SA_2");
                // The nullable Int32 SetValidValue returns the value unchanged, null included.
                _SA_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_2");
                OnSA_2Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_2;
        partial void OnSA_2Changing(Nullable<global::System.Int32> value);
        partial void OnSA_2Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_3
        {
            get
            {
                return _SA_3;
            }
            set
            {
                // The Changing hook receives a Nullable<Int32>, so an implementation has to handle
                // HasValue being false before reading Value.
                OnSA_3Changing(value);
                ReportPropertyChanging("SA_3");
                _SA_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_3");
                OnSA_3Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_3;
        partial void OnSA_3Changing(Nullable<global::System.Int32> value);
        partial void OnSA_3Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_4
        {
            get
            {
                return _SA_4;
            }
            set
            {
                // Without an equality guard, setting SA_4 from 5 to 5 still raises
                // ReportPropertyChanging and ReportPropertyChanged.
                OnSA_4Changing(value);
                ReportPropertyChanging("SA_4");
                _SA_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_4");
                OnSA_4Changed();
            }
        }
        /// <summary>
        /// This field is null until assigned. The factory leaves every SA_ field unset.
        /// </summary>
        private Nullable<global::System.Int32> _SA_4;
        partial void OnSA_4Changing(Nullable<global::System.Int32> value);
        partial void OnSA_4Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_5
        {
            get
            {
                return _SA_5;
            }
            set
            {
                OnSA_5Changing(value);
                ReportPropertyChanging("SA_5");
                // No range check applies, so zero, negative numbers and Int32.MaxValue are all
                // stored as given.
                _SA_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_5");
                OnSA_5Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_5;
        partial void OnSA_5Changing(Nullable<global::System.Int32> value);
        partial void OnSA_5Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_6
        {
            get
            {
                return _SA_6;
            }
            set
            {
                OnSA_6Changing(value);
                // The literal "SA_6" passed to ReportPropertyChanging must match the property name
                // exactly. A different string would notify the wrong property, or a property that
                // does not exist.
                ReportPropertyChanging("SA_6");
                _SA_6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_6");
                OnSA_6Changed();
            }
        }
        /// <summary>
        /// Because the class is Serializable, binary serialization writes this private field by its
        /// field name. Renaming _SA_6 therefore changes the serialized form.
        /// </summary>
        private Nullable<global::System.Int32> _SA_6;
        partial void OnSA_6Changing(Nullable<global::System.Int32> value);
        partial void OnSA_6Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_7
        {
            get
            {
                return _SA_7;
            }
            set
            {
                OnSA_7Changing(value);
                ReportPropertyChanging("SA_7");
                // The string passed to ReportPropertyChanging and ReportPropertyChanged is the
                // same literal, so the pair always names one property.
                _SA_7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_7");
                OnSA_7Changed();
            }
        }
        /// <summary>
        /// This field mirrors the nullable column declared by IsNullable=true, so null is a normal
        /// stored state here rather than an error.
        /// </summary>
        private Nullable<global::System.Int32> _SA_7;
        partial void OnSA_7Changing(Nullable<global::System.Int32> value);
        partial void OnSA_7Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_8
        {
            get
            {
                return _SA_8;
            }
            set
            {
                OnSA_8Changing(value);
                ReportPropertyChanging("SA_8");
                // A null assignment goes through the same five steps as a numeric one and clears
                // the field.
                _SA_8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_8");
                OnSA_8Changed();
            }
        }
        /// <summary>
        /// Like every SA_ field, this defaults to null rather than 0, so a consumer can distinguish
        /// "not set" from zero.
        /// </summary>
        private Nullable<global::System.Int32> _SA_8;
        partial void OnSA_8Changing(Nullable<global::System.Int32> value);
        partial void OnSA_8Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_9
        {
            get
            {
                return _SA_9;
            }
            set
            {
                // The Changing hook runs before ReportPropertyChanging, so if an implementation
                // throws, nothing has been reported and the field keeps its old value.
                OnSA_9Changing(value);
                ReportPropertyChanging("SA_9");
                _SA_9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_9");
                OnSA_9Changed();
            }
        }
        /// <summary>
        /// This field serves as SA_9's backing store and is read only through the getter above.
        /// </summary>
        private Nullable<global::System.Int32> _SA_9;
        partial void OnSA_9Changing(Nullable<global::System.Int32> value);
        partial void OnSA_9Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_10
        {
            get
            {
                return _SA_10;
            }
            set
            {
                OnSA_10Changing(value);
                ReportPropertyChanging("SA_10");
                // The DataMember attribute includes SA_10 in DataContract serialization under the
                // property name, so the name is part of the serialized contract.
                _SA_10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_10");
                OnSA_10Changed();
            }
        }
        /// <summary>
        /// This field is null on any object created through the factory.
        /// </summary>
        private Nullable<global::System.Int32> _SA_10;
        partial void OnSA_10Changing(Nullable<global::System.Int32> value);
        partial void OnSA_10Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_11
        {
            get
            {
                return _SA_11;
            }
            set
            {
                // This setter has the same five-step order as SA_2, with the hook and notification
                // strings naming SA_11.
                OnSA_11Changing(value);
                ReportPropertyChanging("SA_11");
                _SA_11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_11");
                OnSA_11Changed();
            }
        }
        /// <summary>
        /// This field accepts any Int32 or null, and no other member of this class reads it.
        /// </summary>
        private Nullable<global::System.Int32> _SA_11;
        partial void OnSA_11Changing(Nullable<global::System.Int32> value);
        partial void OnSA_11Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_12
        {
            get
            {
                return _SA_12;
            }
            set
            {
                OnSA_12Changing(value);
                ReportPropertyChanging("SA_12");
                // The assignment happens between the two notifications, so a PropertyChanging
                // handler still reads the old SA_12 and a PropertyChanged handler reads the new
                // one.
                _SA_12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_12");
                OnSA_12Changed();
            }
        }
        /// <summary>
        /// This field is null by default, and it is not touched by the factory.
        /// </summary>
        private Nullable<global::System.Int32> _SA_12;
        partial void OnSA_12Changing(Nullable<global::System.Int32> value);
        partial void OnSA_12Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_13
        {
            get
            {
                return _SA_13;
            }
            set
            {
                OnSA_13Changing(value);
                ReportPropertyChanging("SA_13");
                // The value passes through SetValidValue unchanged, so nothing here clamps or
                // rounds SA_13.
                _SA_13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_13");
                OnSA_13Changed();
            }
        }
        /// <summary>
        /// This backing field is separate for each SA_ property, so writing SA_13 never affects
        /// SA_12 or SA_14.
        /// </summary>
        private Nullable<global::System.Int32> _SA_13;
        partial void OnSA_13Changing(Nullable<global::System.Int32> value);
        partial void OnSA_13Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_14
        {
            get
            {
                return _SA_14;
            }
            set
            {
                // The Changing hook has no body in this class. Without an implementation, the call
                // is removed and SA_14 writes cost only the notifications.
                OnSA_14Changing(value);
                ReportPropertyChanging("SA_14");
                _SA_14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_14");
                OnSA_14Changed();
            }
        }
        /// <summary>
        /// This field defaults to null, and a negative value is as valid here as a positive one.
        /// </summary>
        private Nullable<global::System.Int32> _SA_14;
        partial void OnSA_14Changing(Nullable<global::System.Int32> value);
        partial void OnSA_14Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_15
        {
            get
            {
                return _SA_15;
            }
            set
            {
                OnSA_15Changing(value);
                ReportPropertyChanging("SA_15");
                // Assigning null through this setter is accepted because the attribute declares
                // IsNullable=true and the nullable overload of SetValidValue is used.
                _SA_15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_15");
                OnSA_15Changed();
            }
        }
        /// <summary>
        /// This field is read only through the SA_15 getter, which applies no conversion.
        /// </summary>
        private Nullable<global::System.Int32> _SA_15;
        partial void OnSA_15Changing(Nullable<global::System.Int32> value);
        partial void OnSA_15Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_16
        {
            get
            {
                return _SA_16;
            }
            set
            {
                OnSA_16Changing(value);
                ReportPropertyChanging("SA_16");
                // The notification pair brackets the write. Removing either one would leave an
                // attached context or a bound listener unaware of SA_16 changes.
                _SA_16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_16");
                OnSA_16Changed();
            }
        }
        /// <summary>
        /// This field is null until assigned, like all SA_ fields.
        /// </summary>
        private Nullable<global::System.Int32> _SA_16;
        partial void OnSA_16Changing(Nullable<global::System.Int32> value);
        partial void OnSA_16Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_17
        {
            get
            {
                return _SA_17;
            }
            set
            {
                OnSA_17Changing(value);
                ReportPropertyChanging("SA_17");
                // Repeated assignments of the same value each produce a full set of notifications,
                // so a loop writing SA_17 n times raises n PropertyChanged events.
                _SA_17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_17");
                OnSA_17Changed();
            }
        }
        /// <summary>
        /// This field stores the nullable integer behind SA_17 without a default numeric value.
        /// </summary>
        private Nullable<global::System.Int32> _SA_17;
        partial void OnSA_17Changing(Nullable<global::System.Int32> value);
        partial void OnSA_17Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_18
        {
            get
            {
                return _SA_18;
            }
            set
            {
                OnSA_18Changing(value);
                ReportPropertyChanging("SA_18");
                // Int32 has no invalid values for SetValidValue, so this line only stores the
                // value it receives.
                _SA_18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_18");
                OnSA_18Changed();
            }
        }
        /// <summary>
        /// This backing field for SA_18 is written only by the setter above.
        /// </summary>
        private Nullable<global::System.Int32> _SA_18;
        partial void OnSA_18Changing(Nullable<global::System.Int32> value);
        partial void OnSA_18Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_19
        {
            get
            {
                return _SA_19;
            }
            set
            {
                OnSA_19Changing(value);
                ReportPropertyChanging("SA_19");
                // The Changing hook sees the incoming value and the Changed hook sees the stored
                // value, and both use the SA_19 names.
                _SA_19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_19");
                OnSA_19Changed();
            }
        }
        /// <summary>
        /// This field is null on creation and holds exactly the last value assigned.
        /// </summary>
        private Nullable<global::System.Int32> _SA_19;
        partial void OnSA_19Changing(Nullable<global::System.Int32> value);
        partial void OnSA_19Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_20
        {
            get
            {
                return _SA_20;
            }
            set
            {
                OnSA_20Changing(value);
                ReportPropertyChanging("SA_20");
                // The write cannot fail for any Int32 or null input, so both notifications always
                // run once the Changing hook returns.
                _SA_20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_20");
                OnSA_20Changed();
            }
        }
        /// <summary>
        /// This field serves as the backing store for SA_20 and follows the same default-null rule
        /// as the rest of the series.
        /// </summary>
        private Nullable<global::System.Int32> _SA_20;
        partial void OnSA_20Changing(Nullable<global::System.Int32> value);
        partial void OnSA_20Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_21
        {
            get
            {
                return _SA_21;
            }
            set
            {
                OnSA_21Changing(value);
                ReportPropertyChanging("SA_21");
                // The setter sequence is identical to the other SA_ integer setters, with all
                // strings set to "SA_21".
                _SA_21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_21");
                OnSA_21Changed();
            }
        }
        /// <summary>
        /// This field for SA_21 is excluded from the factory, so it is null on every newly created
        /// object.
        /// </summary>
        private Nullable<global::System.Int32> _SA_21;
        partial void OnSA_21Changing(Nullable<global::System.Int32> value);
        partial void OnSA_21Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_22
        {
            get
            {
                return _SA_22;
            }
            set
            {
                OnSA_22Changing(value);
                ReportPropertyChanging("SA_22");
                // No equality check is made, so SA_22 set from null to null still notifies
                // listeners.
                _SA_22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_22");
                OnSA_22Changed();
            }
        }
        /// <summary>
        /// This field holds SA_22, and it accepts both null and zero as distinct states.
        /// </summary>
        private Nullable<global::System.Int32> _SA_22;
        partial void OnSA_22Changing(Nullable<global::System.Int32> value);
        partial void OnSA_22Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_23
        {
            get
            {
                return _SA_23;
            }
            set
            {
                OnSA_23Changing(value);
                ReportPropertyChanging("SA_23");
                // The value is stored as given, and no cross-check against the other SA_ columns
                // is made.
                _SA_23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_23");
                OnSA_23Changed();
            }
        }
        /// <summary>
        /// This field is null until the SA_23 setter runs.
        /// </summary>
        private Nullable<global::System.Int32> _SA_23;
        partial void OnSA_23Changing(Nullable<global::System.Int32> value);
        partial void OnSA_23Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_24
        {
            get
            {
                return _SA_24;
            }
            set
            {
                OnSA_24Changing(value);
                ReportPropertyChanging("SA_24");
                // ReportPropertyChanged here follows the assignment, so a listener reading SA_24
                // in its handler gets the updated number.
                _SA_24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_24");
                OnSA_24Changed();
            }
        }
        /// <summary>
        /// This field stores SA_24 and is included in binary serialization by field name.
        /// </summary>
        private Nullable<global::System.Int32> _SA_24;
        partial void OnSA_24Changing(Nullable<global::System.Int32> value);
        partial void OnSA_24Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_25
        {
            get
            {
                return _SA_25;
            }
            set
            {
                OnSA_25Changing(value);
                ReportPropertyChanging("SA_25");
                // Null and negative values pass unchanged, and any range rule has to live outside
                // this setter.
                _SA_25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_25");
                OnSA_25Changed();
            }
        }
        /// <summary>
        /// This backing field defaults to null, as throughout the series.
        /// </summary>
        private Nullable<global::System.Int32> _SA_25;
        partial void OnSA_25Changing(Nullable<global::System.Int32> value);
        partial void OnSA_25Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_26
        {
            get
            {
                return _SA_26;
            }
            set
            {
                OnSA_26Changing(value);
                ReportPropertyChanging("SA_26");
                // The same five-step sequence applies, and a throw from the Changing hook would
                // stop SA_26 before any notification.
                _SA_26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_26");
                OnSA_26Changed();
            }
        }
        /// <summary>
        /// This field is read only by the getter of SA_26.
        /// </summary>
        private Nullable<global::System.Int32> _SA_26;
        partial void OnSA_26Changing(Nullable<global::System.Int32> value);
        partial void OnSA_26Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_27
        {
            get
            {
                return _SA_27;
            }
            set
            {
                OnSA_27Changing(value);
                ReportPropertyChanging("SA_27");
                // The string literal names SA_27 in both notifications, so any rename has to
                // update the property, field, hooks and both literals together.
                _SA_27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_27");
                OnSA_27Changed();
            }
        }
        /// <summary>
        /// This field stores SA_27 as a nullable integer that starts null.
        /// </summary>
        private Nullable<global::System.Int32> _SA_27;
        partial void OnSA_27Changing(Nullable<global::System.Int32> value);
        partial void OnSA_27Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_28
        {
            get
            {
                return _SA_28;
            }
            set
            {
                OnSA_28Changing(value);
                ReportPropertyChanging("SA_28");
                // SetValidValue returns the same nullable integer, so the field always equals the
                // last value assigned.
                _SA_28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_28");
                OnSA_28Changed();
            }
        }
        /// <summary>
        /// This backing field for SA_28 is untouched by the factory method.
        /// </summary>
        private Nullable<global::System.Int32> _SA_28;
        partial void OnSA_28Changing(Nullable<global::System.Int32> value);
        partial void OnSA_28Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_29
        {
            get
            {
                return _SA_29;
            }
            set
            {
                OnSA_29Changing(value);
                ReportPropertyChanging("SA_29");
                // The write takes place between ReportPropertyChanging and ReportPropertyChanged,
                // keeping the old-value and new-value views consistent for listeners.
                _SA_29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_29");
                OnSA_29Changed();
            }
        }
        /// <summary>
        /// This field defaults to null and has no link to other fields.
        /// </summary>
        private Nullable<global::System.Int32> _SA_29;
        partial void OnSA_29Changing(Nullable<global::System.Int32> value);
        partial void OnSA_29Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_30
        {
            get
            {
                return _SA_30;
            }
            set
            {
                OnSA_30Changing(value);
                ReportPropertyChanging("SA_30");
                // Assigning the current value still notifies, so listeners cannot use an SA_30
                // event alone to tell whether the number changed.
                _SA_30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_30");
                OnSA_30Changed();
            }
        }
        /// <summary>
        /// This field stores SA_30 and starts null.
        /// </summary>
        private Nullable<global::System.Int32> _SA_30;
        partial void OnSA_30Changing(Nullable<global::System.Int32> value);
        partial void OnSA_30Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_31
        {
            get
            {
                return _SA_31;
            }
            set
            {
                OnSA_31Changing(value);
                ReportPropertyChanging("SA_31");
                // Both hooks for SA_31 are optional partial methods, and the notifications run
                // whether or not they are implemented.
                _SA_31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_31");
                OnSA_31Changed();
            }
        }
        /// <summary>
        /// This backing field holds SA_31's nullable value.
        /// </summary>
        private Nullable<global::System.Int32> _SA_31;
        partial void OnSA_31Changing(Nullable<global::System.Int32> value);
        partial void OnSA_31Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_32
        {
            get
            {
                return _SA_32;
            }
            set
            {
                OnSA_32Changing(value);
                ReportPropertyChanging("SA_32");
                // The nullable overload accepts null, matching IsNullable=true on SA_32.
                _SA_32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_32");
                OnSA_32Changed();
            }
        }
        /// <summary>
        /// This field is null on any object from the factory.
        /// </summary>
        private Nullable<global::System.Int32> _SA_32;
        partial void OnSA_32Changing(Nullable<global::System.Int32> value);
        partial void OnSA_32Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_33
        {
            get
            {
                return _SA_33;
            }
            set
            {
                OnSA_33Changing(value);
                ReportPropertyChanging("SA_33");
                // No validation beyond type applies, so every Int32 value is stored for SA_33.
                _SA_33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_33");
                OnSA_33Changed();
            }
        }
        /// <summary>
        /// This field stores SA_33 and is serialized by name under binary serialization.
        /// </summary>
        private Nullable<global::System.Int32> _SA_33;
        partial void OnSA_33Changing(Nullable<global::System.Int32> value);
        partial void OnSA_33Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_34
        {
            get
            {
                return _SA_34;
            }
            set
            {
                OnSA_34Changing(value);
                ReportPropertyChanging("SA_34");
                // SA_34 follows the same ordering as the other SA_ setters: hook, report, store,
                // report, hook.
                _SA_34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_34");
                OnSA_34Changed();
            }
        }
        /// <summary>
        /// This field defaults to null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _SA_34;
        partial void OnSA_34Changing(Nullable<global::System.Int32> value);
        partial void OnSA_34Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_35
        {
            get
            {
                return _SA_35;
            }
            set
            {
                OnSA_35Changing(value);
                ReportPropertyChanging("SA_35");
                // A null SA_35 is stored as null, not converted to zero.
                _SA_35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_35");
                OnSA_35Changed();
            }
        }
        /// <summary>
        /// This backing field is read only by SA_35's getter.
        /// </summary>
        private Nullable<global::System.Int32> _SA_35;
        partial void OnSA_35Changing(Nullable<global::System.Int32> value);
        partial void OnSA_35Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_36
        {
            get
            {
                return _SA_36;
            }
            set
            {
                OnSA_36Changing(value);
                ReportPropertyChanging("SA_36");
                // Re-assigning the same number still reaches both notifications, because there is
                // no equality guard.
                _SA_36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_36");
                OnSA_36Changed();
            }
        }
        /// <summary>
        /// This field stores SA_36 and starts as null.
        /// </summary>
        private Nullable<global::System.Int32> _SA_36;
        partial void OnSA_36Changing(Nullable<global::System.Int32> value);
        partial void OnSA_36Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_37
        {
            get
            {
                return _SA_37;
            }
            set
            {
                OnSA_37Changing(value);
                ReportPropertyChanging("SA_37");
                // Nothing here compares SA_37 with QTDE or with any other SA_ value.
                _SA_37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_37");
                OnSA_37Changed();
            }
        }
        /// <summary>
        /// This field holds SA_37 and is null by default.
        /// </summary>
        private Nullable<global::System.Int32> _SA_37;
        partial void OnSA_37Changing(Nullable<global::System.Int32> value);
        partial void OnSA_37Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_38
        {
            get
            {
                return _SA_38;
            }
            set
            {
                OnSA_38Changing(value);
                ReportPropertyChanging("SA_38");
                // The value is stored unchanged, and a throw can come only from the Changing hook
                // or the notifications, never from this line.
                _SA_38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_38");
                OnSA_38Changed();
            }
        }
        /// <summary>
        /// This backing field for SA_38 is independent of its neighbours.
        /// </summary>
        private Nullable<global::System.Int32> _SA_38;
        partial void OnSA_38Changing(Nullable<global::System.Int32> value);
        partial void OnSA_38Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_39
        {
            get
            {
                return _SA_39;
            }
            set
            {
                OnSA_39Changing(value);
                ReportPropertyChanging("SA_39");
                // The literal "SA_39" in both report calls has to stay in step with the property
                // name.
                _SA_39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_39");
                OnSA_39Changed();
            }
        }
        /// <summary>
        /// This field stores SA_39 and is null until set.
        /// </summary>
        private Nullable<global::System.Int32> _SA_39;
        partial void OnSA_39Changing(Nullable<global::System.Int32> value);
        partial void OnSA_39Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_40
        {
            get
            {
                return _SA_40;
            }
            set
            {
                OnSA_40Changing(value);
                ReportPropertyChanging("SA_40");
                // Any Int32 or null is accepted and kept exactly.
                _SA_40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_40");
                OnSA_40Changed();
            }
        }
        /// <summary>
        /// This field holds SA_40, and the factory leaves it null.
        /// </summary>
        private Nullable<global::System.Int32> _SA_40;
        partial void OnSA_40Changing(Nullable<global::System.Int32> value);
        partial void OnSA_40Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_41
        {
            get
            {
                return _SA_41;
            }
            set
            {
                OnSA_41Changing(value);
                ReportPropertyChanging("SA_41");
                // No equality check is made, so each SA_41 assignment produces its own
                // PropertyChanged event.
                _SA_41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_41");
                OnSA_41Changed();
            }
        }
        /// <summary>
        /// This field defaults to null, as for every SA_ integer.
        /// </summary>
        private Nullable<global::System.Int32> _SA_41;
        partial void OnSA_41Changing(Nullable<global::System.Int32> value);
        partial void OnSA_41Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_42
        {
            get
            {
                return _SA_42;
            }
            set
            {
                OnSA_42Changing(value);
                ReportPropertyChanging("SA_42");
                // The setter order is unchanged, so listeners see SA_42's old value during
                // PropertyChanging and its new value during PropertyChanged.
                _SA_42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_42");
                OnSA_42Changed();
            }
        }
        /// <summary>
        /// This backing field for SA_42 is read only through the getter.
        /// </summary>
        private Nullable<global::System.Int32> _SA_42;
        partial void OnSA_42Changing(Nullable<global::System.Int32> value);
        partial void OnSA_42Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_43
        {
            get
            {
                return _SA_43;
            }
            set
            {
                OnSA_43Changing(value);
                ReportPropertyChanging("SA_43");
                // A nullable integer passes through SetValidValue as given.
                _SA_43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_43");
                OnSA_43Changed();
            }
        }
        /// <summary>
        /// This field stores SA_43 and starts null.
        /// </summary>
        private Nullable<global::System.Int32> _SA_43;
        partial void OnSA_43Changing(Nullable<global::System.Int32> value);
        partial void OnSA_43Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_44
        {
            get
            {
                return _SA_44;
            }
            set
            {
                OnSA_44Changing(value);
                ReportPropertyChanging("SA_44");
                // Null, zero and negative values are all accepted for SA_44.
                _SA_44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_44");
                OnSA_44Changed();
            }
        }
        /// <summary>
        /// This field holds SA_44 and is included in DataContract output through the property's
        /// DataMember attribute.
        /// </summary>
        private Nullable<global::System.Int32> _SA_44;
        partial void OnSA_44Changing(Nullable<global::System.Int32> value);
        partial void OnSA_44Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_45
        {
            get
            {
                return _SA_45;
            }
            set
            {
                OnSA_45Changing(value);
                ReportPropertyChanging("SA_45");
                // The SA_45 setter follows the shared sequence, with its own hook names and
                // literals.
                _SA_45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_45");
                OnSA_45Changed();
            }
        }
        /// <summary>
        /// This field is null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _SA_45;
        partial void OnSA_45Changing(Nullable<global::System.Int32> value);
        partial void OnSA_45Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_46
        {
            get
            {
                return _SA_46;
            }
            set
            {
                OnSA_46Changing(value);
                ReportPropertyChanging("SA_46");
                // Assigning the current value of SA_46 still raises both notifications.
                _SA_46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_46");
                OnSA_46Changed();
            }
        }
        /// <summary>
        /// This backing field stores SA_46.
        /// </summary>
        private Nullable<global::System.Int32> _SA_46;
        partial void OnSA_46Changing(Nullable<global::System.Int32> value);
        partial void OnSA_46Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_47
        {
            get
            {
                return _SA_47;
            }
            set
            {
                OnSA_47Changing(value);
                ReportPropertyChanging("SA_47");
                // The value passes unchanged, and no bound is enforced for SA_47.
                _SA_47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_47");
                OnSA_47Changed();
            }
        }
        /// <summary>
        /// This field holds SA_47 and defaults to null.
        /// </summary>
        private Nullable<global::System.Int32> _SA_47;
        partial void OnSA_47Changing(Nullable<global::System.Int32> value);
        partial void OnSA_47Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_48
        {
            get
            {
                return _SA_48;
            }
            set
            {
                OnSA_48Changing(value);
                ReportPropertyChanging("SA_48");
                // SA_48 is the last of the SA_ series, and its setter matches SA_2 to SA_47 in
                // type and sequence.
                _SA_48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_48");
                OnSA_48Changed();
            }
        }
        /// <summary>
        /// This field stores SA_48 and is null by default.
        /// </summary>
        private Nullable<global::System.Int32> _SA_48;
        partial void OnSA_48Changing(Nullable<global::System.Int32> value);
        partial void OnSA_48Changed();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The DateTime overload returns the value it receives, so its Kind and time of day
                // are kept as given and no conversion to UTC or local time happens here. Null is
                // accepted.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// This field is null until assigned. An object built only through
        /// CreateESTOQUE_SUGESTAO_PRODUTO carries no date.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            // This property is a non-nullable Int32, so there is no null case. The factory always
            // sets it, and before that it holds 0.
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                // SetValidValue returns the integer unchanged, so any value, 0 included, is
                // stored.
                _LX_STATUS_REGISTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        /// <summary>
        /// This field defaults to 0, which cannot be told apart from an explicit assignment of 0.
        /// </summary>
        private global::System.Int32 _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Int32 value);
        partial void OnLX_STATUS_REGISTROChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA")]
        public ESTOQUE_SUGESTAO_TRANSFERENCIA ESTOQUE_SUGESTAO_TRANSFERENCIA
        {
            get
            {
                // The getter looks up the reference on every read, by the model-qualified
                // relationship name and the target role name. Value is null when no related entity
                // is currently attached to this reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTOQUE_SUGESTAO_TRANSFERENCIA>("BeltaroERPModel.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA").Value;
            }
            // Assigning through Value sets or replaces the related entity, and null removes the
            // relationship. The same two strings appear in every accessor here, so renaming the
            // association in the model means changing all of them together.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTOQUE_SUGESTAO_TRANSFERENCIA>("BeltaroERPModel.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ESTOQUE_SUGESTAO_TRANSFERENCIA> ESTOQUE_SUGESTAO_TRANSFERENCIAReference
        {
            get
            {
                // This returns the EntityReference itself, so a caller can use members such as
                // Load, IsLoaded or EntityKey without going through the navigation property's
                // Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTOQUE_SUGESTAO_TRANSFERENCIA>("BeltaroERPModel.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place. A
                // non-null reference is passed to InitializeRelatedReference under the same
                // relationship and role names as the getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ESTOQUE_SUGESTAO_TRANSFERENCIA>("BeltaroERPModel.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
