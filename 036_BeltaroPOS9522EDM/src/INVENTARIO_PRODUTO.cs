/*
 * Holds one INVENTARIO_PRODUTO entity of the PriviNia9522EDM model as an Entity Framework
 * EntityObject, so an ObjectContext can materialize, track and save it and WCF can serialize it as
 * a data contract. Four non-nullable strings make up its composite key, and they are the only
 * values the factory method sets. The other fifty scalar properties (forty-nine nullable ints and
 * one nullable date) start as null. Every scalar setter brackets its field write between
 * ReportPropertyChanging and ReportPropertyChanged, which is how the attached change tracker and
 * PropertyChanged listeners learn of edits; only the key setters skip this when the value is
 * unchanged. The related INVENTARIO is not held in a field but is fetched from the relationship
 * manager on each access, so that link lives in the context's relationship state.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9522.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="INVENTARIO_PRODUTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class INVENTARIO_PRODUTO : EntityObject
    {
        #region Private Fields
        /// <summary>
        /// Backing fields hold the raw column values. Only the properties below write them, so
        /// every change made through the public surface passes through the tracking notifications.
        /// The EN fields are declared out of numeric order; properties reach them by name, so the
        /// declaration order has no effect.
        /// </summary>
        private Nullable<int> _EN1;
        /// <summary>
        /// Nullable, so an unset quantity reads back as null rather than 0. Code that adds or
        /// compares QTDE values has to handle null as a separate state from zero.
        /// </summary>
        private Nullable<int> _QTDE;
        /// <summary>
        /// These four strings form the composite entity key, as the EntityKeyProperty=true
        /// attributes on their properties show. They are the only fields the factory method assigns
        /// and the only ones whose setters pass false (non-nullable) to SetValidValue.
        /// </summary>
        private string _COR_PRODUTO;
        private string _PRODUTO;
        private string _FILIAL;
        private string _CODIGO_INVENTARIO;
        /// <summary>
        /// EN17 down to EN2 are declared here in descending order, with EN1 above. The EN33–EN18
        /// run and, after the date field, the EN48–EN34 run complete the set, for 48 EN fields in
        /// total.
        /// </summary>
        private Nullable<int> _EN17;
        private Nullable<int> _EN16;
        private Nullable<int> _EN15;
        private Nullable<int> _EN14;
        private Nullable<int> _EN13;
        private Nullable<int> _EN12;
        private Nullable<int> _EN11;
        private Nullable<int> _EN10;
        private Nullable<int> _EN9;
        private Nullable<int> _EN8;
        private Nullable<int> _EN7;
        private Nullable<int> _EN6;
        private Nullable<int> _EN5;
        private Nullable<int> _EN4;
        private Nullable<int> _EN3;
        private Nullable<int> _EN2;
        private Nullable<int> _EN33;
        private Nullable<int> _EN32;
        private Nullable<int> _EN31;
        private Nullable<int> _EN30;
        private Nullable<int> _EN29;
        private Nullable<int> _EN28;
        private Nullable<int> _EN27;
        private Nullable<int> _EN26;
        private Nullable<int> _EN25;
        private Nullable<int> _EN24;
        private Nullable<int> _EN23;
        private Nullable<int> _EN22;
        private Nullable<int> _EN21;
        private Nullable<int> _EN20;
        private Nullable<int> _EN19;
        private Nullable<int> _EN18;
        /// <summary>
        /// The only date column. Being nullable, it reads as null rather than DateTime.MinValue
        /// until a value is assigned or materialized.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private Nullable<int> _EN48;
        private Nullable<int> _EN47;
        private Nullable<int> _EN46;
        private Nullable<int> _EN45;
        private Nullable<int> _EN44;
        private Nullable<int> _EN43;
        private Nullable<int> _EN42;
        private Nullable<int> _EN41;
        private Nullable<int> _EN40;
        private Nullable<int> _EN39;
        private Nullable<int> _EN38;
        private Nullable<int> _EN37;
        private Nullable<int> _EN36;
        private Nullable<int> _EN35;
        private Nullable<int> _EN34;
        #endregion
    
        #region Factory Method
    
        /// <summary>
        /// Create a new INVENTARIO_PRODUTO object.
        /// </summary>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="cODIGO_INVENTARIO">Initial value of the CODIGO_INVENTARIO property.</param>
        public static INVENTARIO_PRODUTO CreateINVENTARIO_PRODUTO(string cOR_PRODUTO, string pRODUTO, string fILIAL, string cODIGO_INVENTARIO)
        {
            // The public parameterless constructor gives an object that belongs to no context; it
            // stays Detached until added to or attached to an ObjectContext.
            INVENTARIO_PRODUTO iNVENTARIO_PRODUTO = new INVENTARIO_PRODUTO();
            // Assignment goes through the properties, not the fields. Each field starts as null,
            // so a null argument makes the setter's equality guard false and is stored as null
            // without reaching the non-null check in SetValidValue. A non-null argument such as
            // "01" passes the guard and is validated and stored.
            iNVENTARIO_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            iNVENTARIO_PRODUTO.PRODUTO = pRODUTO;
            iNVENTARIO_PRODUTO.FILIAL = fILIAL;
            iNVENTARIO_PRODUTO.CODIGO_INVENTARIO = cODIGO_INVENTARIO;
            // On the returned object, QTDE, EN1 through EN48 and DATA_PARA_TRANSFERENCIA are all
            // still null and no INVENTARIO is linked. For example, CreateINVENTARIO_PRODUTO("C1",
            // "P1", "F1", "I1") yields an entity with only its key filled; the caller sets
            // everything else afterwards.
            return iNVENTARIO_PRODUTO;
        }
        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN1
        {
            get
            {
                // Returns the cached field with no database round trip. The value is whatever was
                // materialized or last assigned.
                return _EN1;
            }
            set
            {
                // Unlike the key setters, non-key setters have no equality guard. Assigning EN1 =
                // 5 when it already holds 5 still raises both notifications. Changing must run
                // before the write so the tracker can still read the original value.
                ReportPropertyChanging("EN1");
                // For Nullable<int>, SetValidValue passes the value through unchanged, null
                // included, which matches the IsNullable=true mapping.
                _EN1 = StructuralObject.SetValidValue(value);
                // Raised after the field holds the new value, so the tracker and any
                // PropertyChanged handler observe the updated state.
                ReportPropertyChanged("EN1");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                // Same ordering as EN1. The notification fires while _QTDE still holds the old
                // value, and swapping it with the write would hide that original value from the
                // tracker.
                ReportPropertyChanging("QTDE");
                _QTDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // C# string inequality compares content ordinally and case-sensitively, so "a" to
                // "A" counts as a change. Re-assigning an equal string raises no notification and
                // does no validation.
                if (_COR_PRODUTO != value)
                {
                    // Reached only when the key part really differs. Entity Framework does not
                    // allow a key property of a tracked entity that is not in the Added state to
                    // change, and reports that from this notification.
                    ReportPropertyChanging("COR_PRODUTO");
                    // The false argument marks the column non-nullable: a null replacing a
                    // non-null value raises an exception here. An empty string passes the check,
                    // so "" is an accepted key part.
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Same guard as COR_PRODUTO. When the field is already null, assigning null again
                // matches the guard, so neither the notifications nor the null check run.
                if (_PRODUTO != value)
                {
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Entity identity depends on all four key parts together. Keys (C1, P1, F1, I1)
                // and (C1, P1, F2, I1) are different entities, so changing FILIAL changes which
                // row this object stands for.
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CODIGO_INVENTARIO
        {
            get
            {
                return _CODIGO_INVENTARIO;
            }
            set
            {
                // The four key setters act independently. Changing two key parts raises two
                // separate Changing/Changed pairs, and between them the object holds a mixed key
                // that matches neither the old nor the new row.
                if (_CODIGO_INVENTARIO != value)
                {
                    ReportPropertyChanging("CODIGO_INVENTARIO");
                    _CODIGO_INVENTARIO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_INVENTARIO");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN17
        {
            get
            {
                return _EN17;
            }
            set
            {
                // The string passed to both Report calls must match the mapped property name
                // exactly. The tracker looks the member up by this name, so a misspelling breaks
                // change tracking for this column.
                ReportPropertyChanging("EN17");
                _EN17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN17");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN16
        {
            get
            {
                return _EN16;
            }
            set
            {
                // Starts a run of properties with the same shape as EN1. Each differs only in its
                // field and name string, so a new column of this kind copies one of them and
                // adjusts both names in all three places.
                ReportPropertyChanging("EN16");
                _EN16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN16");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN15
        {
            get
            {
                return _EN15;
            }
            set
            {
                ReportPropertyChanging("EN15");
                _EN15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN15");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN14
        {
            get
            {
                return _EN14;
            }
            set
            {
                ReportPropertyChanging("EN14");
                _EN14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN14");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN13
        {
            get
            {
                return _EN13;
            }
            set
            {
                ReportPropertyChanging("EN13");
                _EN13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN13");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN12
        {
            get
            {
                return _EN12;
            }
            set
            {
                ReportPropertyChanging("EN12");
                _EN12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN12");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN11
        {
            get
            {
                return _EN11;
            }
            set
            {
                ReportPropertyChanging("EN11");
                _EN11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN11");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN10
        {
            get
            {
                return _EN10;
            }
            set
            {
                // Worked case: setting EN10 from null to 4 raises Changing while _EN10 is still
                // null, stores 4, then raises Changed. A later read returns 4 straight from the
                // field.
                ReportPropertyChanging("EN10");
                _EN10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN10");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN9
        {
            get
            {
                return _EN9;
            }
            set
            {
                ReportPropertyChanging("EN9");
                _EN9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN9");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN8
        {
            get
            {
                return _EN8;
            }
            set
            {
                ReportPropertyChanging("EN8");
                _EN8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN8");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN7
        {
            get
            {
                return _EN7;
            }
            set
            {
                ReportPropertyChanging("EN7");
                _EN7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN7");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN6
        {
            get
            {
                return _EN6;
            }
            set
            {
                ReportPropertyChanging("EN6");
                _EN6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN6");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN5
        {
            get
            {
                return _EN5;
            }
            set
            {
                ReportPropertyChanging("EN5");
                _EN5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN5");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN4
        {
            get
            {
                return _EN4;
            }
            set
            {
                ReportPropertyChanging("EN4");
                _EN4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN4");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN3
        {
            get
            {
                return _EN3;
            }
            set
            {
                ReportPropertyChanging("EN3");
                _EN3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN3");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN2
        {
            get
            {
                return _EN2;
            }
            set
            {
                // Last of the descending run. The next property, EN33, follows the field
                // declaration order rather than the numbering.
                ReportPropertyChanging("EN2");
                _EN2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN2");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN33
        {
            // DataMemberAttribute on each scalar puts every EN value, nulls included, into the WCF
            // data contract, so a serialized entity carries all fifty nullable columns.
            get
            {
                return _EN33;
            }
            set
            {
                ReportPropertyChanging("EN33");
                _EN33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN33");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN32
        {
            get
            {
                return _EN32;
            }
            set
            {
                ReportPropertyChanging("EN32");
                _EN32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN32");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN31
        {
            get
            {
                return _EN31;
            }
            set
            {
                ReportPropertyChanging("EN31");
                _EN31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN31");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN30
        {
            get
            {
                return _EN30;
            }
            set
            {
                ReportPropertyChanging("EN30");
                _EN30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN30");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN29
        {
            get
            {
                return _EN29;
            }
            set
            {
                ReportPropertyChanging("EN29");
                _EN29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN29");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN28
        {
            get
            {
                return _EN28;
            }
            set
            {
                ReportPropertyChanging("EN28");
                _EN28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN28");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN27
        {
            get
            {
                return _EN27;
            }
            set
            {
                ReportPropertyChanging("EN27");
                _EN27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN27");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN26
        {
            get
            {
                return _EN26;
            }
            set
            {
                ReportPropertyChanging("EN26");
                _EN26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN26");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN25
        {
            get
            {
                return _EN25;
            }
            // Any int is accepted, negative values and zero included. SetValidValue applies no
            // range check to Nullable<int>, so limits have to be enforced by callers or the store.
            set
            {
                ReportPropertyChanging("EN25");
                _EN25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN25");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN24
        {
            get
            {
                return _EN24;
            }
            set
            {
                ReportPropertyChanging("EN24");
                _EN24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN24");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN23
        {
            get
            {
                return _EN23;
            }
            set
            {
                ReportPropertyChanging("EN23");
                _EN23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN23");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN22
        {
            get
            {
                return _EN22;
            }
            set
            {
                ReportPropertyChanging("EN22");
                _EN22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN22");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN21
        {
            get
            {
                return _EN21;
            }
            set
            {
                ReportPropertyChanging("EN21");
                _EN21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN21");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN20
        {
            get
            {
                return _EN20;
            }
            set
            {
                ReportPropertyChanging("EN20");
                _EN20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN20");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN19
        {
            get
            {
                return _EN19;
            }
            set
            {
                ReportPropertyChanging("EN19");
                _EN19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN19");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN18
        {
            get
            {
                return _EN18;
            }
            set
            {
                // Closes the EN33–EN18 run. As everywhere else in this class, a null assignment is
                // legal and reported as a change.
                ReportPropertyChanging("EN18");
                _EN18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN18");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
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
                // Notifications are raised even when the same date is assigned again, because,
                // like the other non-key setters, this one has no equality guard.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // For Nullable<DateTime>, SetValidValue returns the value unchanged, including its
                // time-of-day part. A caller that wants a date only must strip the time before
                // assigning.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN48
        {
            get
            {
                return _EN48;
            }
            set
            {
                // Starts the last run, EN48 down to EN34. It is declared after the date property
                // but behaves exactly like the earlier EN setters.
                ReportPropertyChanging("EN48");
                _EN48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN48");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN47
        {
            get
            {
                return _EN47;
            }
            set
            {
                ReportPropertyChanging("EN47");
                _EN47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN47");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN46
        {
            get
            {
                return _EN46;
            }
            set
            {
                ReportPropertyChanging("EN46");
                _EN46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN46");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN45
        {
            get
            {
                return _EN45;
            }
            set
            {
                ReportPropertyChanging("EN45");
                _EN45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN45");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN44
        {
            get
            {
                return _EN44;
            }
            set
            {
                ReportPropertyChanging("EN44");
                // Each setter touches only its own field. Updating several EN columns raises one
                // Changing/Changed pair per column, in the order the caller assigns them.
                _EN44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN44");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN43
        {
            get
            {
                return _EN43;
            }
            set
            {
                ReportPropertyChanging("EN43");
                _EN43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN43");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN42
        {
            get
            {
                return _EN42;
            }
            set
            {
                ReportPropertyChanging("EN42");
                _EN42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN42");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN41
        {
            get
            {
                return _EN41;
            }
            set
            {
                ReportPropertyChanging("EN41");
                _EN41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN41");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN40
        {
            get
            {
                return _EN40;
            }
            set
            {
                ReportPropertyChanging("EN40");
                // Assigning null clears the stored value, and the tracker treats it as a change
                // like any other. Reading EN40 afterwards returns null, not 0.
                _EN40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN40");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN39
        {
            get
            {
                return _EN39;
            }
            set
            {
                ReportPropertyChanging("EN39");
                _EN39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN39");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN38
        {
            get
            {
                return _EN38;
            }
            set
            {
                ReportPropertyChanging("EN38");
                _EN38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN38");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN37
        {
            get
            {
                return _EN37;
            }
            set
            {
                ReportPropertyChanging("EN37");
                _EN37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN37");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN36
        {
            get
            {
                return _EN36;
            }
            set
            {
                ReportPropertyChanging("EN36");
                _EN36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN36");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN35
        {
            get
            {
                return _EN35;
            }
            set
            {
                ReportPropertyChanging("EN35");
                _EN35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN35");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN34
        {
            get
            {
                return _EN34;
            }
            set
            {
                // Last scalar property. Together with QTDE and DATA_PARA_TRANSFERENCIA it
                // completes the fifty nullable columns that the factory leaves at null.
                ReportPropertyChanging("EN34");
                _EN34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN34");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK13094_INVENTARIO_PRODUTO", "INVENTARIO")]
        public INVENTARIO INVENTARIO
        {
            get
            {
                // Looks up the EntityReference for the INVENTARIO end of the
                // XFK13094_INVENTARIO_PRODUTO relationship on every call. Value is null when the
                // related entity is neither loaded nor attached, so a null here does not show that
                // no such row exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13094_INVENTARIO_PRODUTO", "INVENTARIO").Value;
            }
            // Assigning Value sets or replaces the relationship in the relationship manager, and
            // assigning null removes it. The attributes above keep this property out of XML and
            // SOAP serialization but include it in the data contract.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13094_INVENTARIO_PRODUTO", "INVENTARIO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<INVENTARIO> INVENTARIOReference
        {
            get
            {
                // Exposes the reference object itself, so callers can check IsLoaded and call
                // Load() to fetch the related INVENTARIO on demand. BrowsableAttribute(false)
                // hides it from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13094_INVENTARIO_PRODUTO", "INVENTARIO");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null reference, such as one rebuilt by DataContract deserialization, is
                // installed through InitializeRelatedReference. IsReference=true on the class lets
                // that serializer preserve object identity across the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13094_INVENTARIO_PRODUTO", "INVENTARIO", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
}
