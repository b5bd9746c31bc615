/*
 * Defines a serializable data entity for one row of the INVENTARIO_SALDO_ESTOQUE table. Each row
 * is identified by four string key parts and carries one nullable decimal S1, forty-seven nullable
 * integers S2 to S48, a nullable decimal balance, a nullable date, and a reference to its parent
 * Inventario joined on CodigoInventario and Filial. Each data setter skips equal values, then
 * validates, raises a changing notification, writes the field and raises a changed notification,
 * in that order. CreateMetaDataMaps extends the base mapping list with one property-to-column
 * entry per data property. A VisualStateRule property per data property holds display state that
 * stays out of serialization.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Runtime.Serialization;

using System.Xml.Serialization;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

#region BELTARO_CODEGEN_Includes
using Beltaro.POS9508.EDM;
#endregion

#region BELTARO_CODEGEN_NameSpaces
   namespace Beltaro.ETL9004.BO.LorveRexInventario
   {
#endregion


    // The class attributes tie the entity to the EDM set INVENTARIO_SALDO_ESTOQUE under the parent
    // INVENTARIO. The SubQueryInfo filter correlates rows on CODIGO_INVENTARIO and FILIAL, the
    // same pair the Inventario association below uses. The publication view lists all four key
    // columns and is marked IsUpdatable = false. The injected GetIdentity snippet turns null key
    // fields into empty strings, the same normalization the key getters here apply on the server
    // side.
    [Serializable]
    [DataContract(IsReference = false, Name = "InventarioSaldoEstoque")]
#region("BELTARO_CODEGEN Business/LorveRexInventario/InventarioSaldoEstoque/Footer> ")
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From INVENTARIO_SALDO_ESTOQUE as #Alias#  where #Alias#.CODIGO_INVENTARIO == #ParentAlias#.CODIGO_INVENTARIO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[INVENTARIO_SALDO_ESTOQUE];EdmParentEntityName[INVENTARIO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "INVENTARIO_SALDO_ESTOQUE.CODIGO_INVENTARIO,INVENTARIO_SALDO_ESTOQUE.COR_PRODUTO,INVENTARIO_SALDO_ESTOQUE.FILIAL,INVENTARIO_SALDO_ESTOQUE.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoInventario == null) _codigoInventario =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    public partial class InventarioSaldoEstoque : Entity /*[#Inherits#]*/
    {
   #region("BELTARO_CODEGEN Business/LorveRexInventario/InventarioSaldoEstoque/Footer>/Properties ")
        /// <summary>
        /// Backing fields for the S columns are declared in string order (S1, S10 to S19, S2, S20
        /// and so on), not numeric order. Only _S1 is a decimal; _S2 through _S48 are nullable
        /// ints, so code that handles the S fields as a group has to treat S1 on its own.
        /// </summary>
        private System.Nullable<decimal> _S1;
        /// <summary>
        /// _S10 follows _S1 because of the string ordering. None of the S fields has an
        /// initializer, so each stays null until a value is loaded or assigned.
        /// </summary>
        private System.Nullable<int> _S10;
        private System.Nullable<int> _S11;
        private System.Nullable<int> _S12;
        private System.Nullable<int> _S13;
        private System.Nullable<int> _S14;
        private System.Nullable<int> _S15;
        private System.Nullable<int> _S16;
        private System.Nullable<int> _S17;
        private System.Nullable<int> _S18;
        private System.Nullable<int> _S19;
        /// <summary>
        /// _S2 sits between _S19 and _S20 for the same string-order reason. Like every S field
        /// except _S1, it is a nullable int.
        /// </summary>
        private System.Nullable<int> _S2;
        private System.Nullable<int> _S20;
        private System.Nullable<int> _S21;
        private System.Nullable<int> _S22;
        private System.Nullable<int> _S23;
        private System.Nullable<int> _S24;
        private System.Nullable<int> _S25;
        private System.Nullable<int> _S26;
        private System.Nullable<int> _S27;
        private System.Nullable<int> _S28;
        private System.Nullable<int> _S29;
        /// <summary>
        /// _S3 is placed after _S29 and before _S30; it is the third of the nullable int fields
        /// whose numeric order differs from their declaration order.
        /// </summary>
        private System.Nullable<int> _S3;
        private System.Nullable<int> _S30;
        private System.Nullable<int> _S31;
        private System.Nullable<int> _S32;
        private System.Nullable<int> _S33;
        private System.Nullable<int> _S34;
        private System.Nullable<int> _S35;
        private System.Nullable<int> _S36;
        private System.Nullable<int> _S37;
        private System.Nullable<int> _S38;
        private System.Nullable<int> _S39;
        private System.Nullable<int> _S4;
        private System.Nullable<int> _S40;
        private System.Nullable<int> _S41;
        private System.Nullable<int> _S42;
        private System.Nullable<int> _S43;
        private System.Nullable<int> _S44;
        private System.Nullable<int> _S45;
        private System.Nullable<int> _S46;
        private System.Nullable<int> _S47;
        private System.Nullable<int> _S48;
        private System.Nullable<int> _S5;
        private System.Nullable<int> _S6;
        private System.Nullable<int> _S7;
        private System.Nullable<int> _S8;
        private System.Nullable<int> _S9;
        /// <summary>
        /// _SaldoEstoque is the second decimal field next to _S1. Both properties declare
        /// Precision[10:3] and format N3, so they allow three decimal places where the int columns
        /// allow none.
        /// </summary>
        private System.Nullable<decimal> _SaldoEstoque;
        /// <summary>
        /// The four string fields hold the composite key. They can be null right after
        /// construction, but each key getter below replaces a value that IsNullOrEmpty flags with
        /// string.Empty on its first read.
        /// </summary>
        private string _CodigoInventario;
        private string _CorProduto;
        private string _Filial;
        private string _Produto;
        /// <summary>
        /// _DataParaTransferencia is the only date-valued field. Null means no date is stored, and
        /// the property shows a value with the short date format d.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        /// CodigoInventario is a key part. IsRequired makes the DataContract serializer reject a
        /// message that lacks this member. RoundtripOriginal makes RIA Services send the value as
        /// first loaded back with an update. The length of 8 in BeltaroStringLength matches
        /// Precision[8:0].
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.CODIGO_INVENTARIO]")]
        [DisplayAttribute(Name = "Codigo Inventario", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.CODIGO_INVENTARIO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [KeyAttribute, RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public string CodigoInventario {
            // The getter normalizes as a side effect. It writes string.Empty straight into the
            // field without any changing or changed notification, so a plain read can alter stored
            // state outside the tracked setter path.
            get {
                // If IsNullOrEmpty flags the current value, the field is overwritten with
                // string.Empty. A field that already holds text, such as "00001234", passes
                // through unchanged and is returned as is.
                if (_CodigoInventario.IsNullOrEmpty())
                {
                    _CodigoInventario = string.Empty;
                }
                // Returning the field after normalization means a key part loaded as null and one
                // loaded as empty read back the same, so key comparisons built on this getter see
                // one value for both.
                return _CodigoInventario;
            }
            set {
                // The comparison uses the raw field, not the getter. With _CodigoInventario still
                // null, assigning "" counts as a change: it is validated and both notifications
                // fire, even though the getter would already have returned "". String != compares
                // contents, so assigning an equal copy does nothing.
                if ((_CodigoInventario != value))
                {
                    // Validation runs before anything is raised or written. If it throws, the
                    // field keeps its old value and neither notification is sent.
                    ValidateProperty("CodigoInventario", value);
                    // The changing notification goes out while the field still holds the old
                    // value, so listeners can capture the original. Moving it after the write
                    // would hand them the new value instead.
                    RaiseDataMemberChanging("CodigoInventario");
                    // The field is written only here, between the two notifications, which keeps
                    // the before and after events consistent with what is stored.
                    _CodigoInventario = value;
                    // The same literal name is passed to validation, the changing call and the
                    // changed call. If one of the three strings drifted from the property name,
                    // the notifications would refer to a different member than the one actually
                    // written.
                    RaiseDataMemberChanged("CodigoInventario");
                }
            }
        }
        /// <summary>
        /// CorProduto is the second key part and is shown at Display Order 2. Its
        /// BeltaroStringLength(10) matches Precision[10:0], and unlike CodigoInventario its
        /// FunctionalPoint sets IsAutomaticSequency[true]. Like the other key parts it is required
        /// in the data contract and carries RoundtripOriginal.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.COR_PRODUTO]")]
        [DisplayAttribute(Name = "Cor Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.COR_PRODUTO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [KeyAttribute, RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public string CorProduto {
            // Same normalization as CodigoInventario: a flagged value becomes string.Empty and is
            // written directly to the field with no notification.
            get {
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = string.Empty;
                }
                return _CorProduto;
            }
            set {
                // Example: the field holds "AZ" and "AZ" is assigned again. != compares contents,
                // finds them equal, and the setter returns without validating or notifying.
                if ((_CorProduto != value))
                {
                    // The proposed value reaches validation while _CorProduto still holds the
                    // previous one, so a rejected value never becomes visible to readers of the
                    // property.
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    // Assigning null here stores null, but the next read of CorProduto turns it
                    // back into string.Empty through the getter, without a notification for that
                    // second change.
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        /// <summary>
        /// Filial is the longest key part at 25 characters, with BeltaroStringLength(25) matching
        /// Precision[25:0], and is shown at Display Order 4, after DataParaTransferencia at 3.
        /// Together with CodigoInventario it is also the foreign key to Inventario.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.FILIAL]")]
        [DisplayAttribute(Name = "Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.FILIAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [KeyAttribute, RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public string Filial {
            get {
                // Same null-to-empty normalization as the other key getters, applied lazily on
                // read rather than at construction.
                if (_Filial.IsNullOrEmpty())
                {
                    _Filial = string.Empty;
                }
                return _Filial;
            }
            set {
                // Changing Filial only rewrites the key field. The Inventario reference below is a
                // separate field that this setter does not touch, so after a change the key pair
                // and the stored parent object can refer to different rows until Inventario is set
                // again.
                if ((_Filial != value))
                {
                    // A failed validation of Filial leaves both this row's key and its link to the
                    // parent by key unchanged, because the write comes after this call.
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        /// <summary>
        /// Produto is the fourth key part, 12 characters long at Display Order 5, and like
        /// CorProduto it sets IsAutomaticSequency[true]. It belongs only to this row's own key, not
        /// to the Inventario association.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.PRODUTO]")]
        [DisplayAttribute(Name = "Produto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.PRODUTO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        [KeyAttribute, RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public string Produto {
            get {
                // Normalization here matches the other key getters, so an unset Produto reads as
                // string.Empty rather than null.
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = string.Empty;
                }
                return _Produto;
            }
            set {
                // Example: the field holds "P-100" and "P-101" is assigned. The strings differ, so
                // the value is validated, the changing notification fires, the field becomes
                // "P-101", and the changed notification follows.
                if ((_Produto != value))
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        /// <summary>
        /// S1 is the odd one among the S properties: it is a decimal? with Precision[10:3] and
        /// format N3, so 1234.5 displays as 1,234.500 under a culture such as en-US. S2 to S48 are
        /// int? with Precision[12:0] and no format string. S1 is at Display Order 6, the first
        /// position after the key parts and the date.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S1]")]
        [DisplayAttribute(Name = "S1", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S1")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<decimal> S1 {
            // Non-key getters return the stored nullable as is. There is no normalization, so null
            // stays null.
            get {
               return _S1;
            }
            set {
                // Lifted != on decimal? treats two nulls as equal and null against 0 as different,
                // so clearing a 0 to null is a real change. 1.5m and 1.50m compare equal, so that
                // assignment is skipped even though the scale differs.
                if ((_S1 != value))
                {
                    // Validation comes ahead of the changing event for the same reason as in the
                    // key setters: a failed check leaves _S1 and every listener untouched.
                    ValidateProperty("S1", value);
                    RaiseDataMemberChanging("S1");
                    _S1 = value;
                    RaiseDataMemberChanged("S1");
                }
            }
        }
        /// <summary>
        /// S10 is at Display Order 7, right after S1, because the orders follow string sorting of
        /// the names. A grid that honors Order therefore shows S10 through S19 before S2.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S10]")]
        [DisplayAttribute(Name = "S10", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S10")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S10 {
            get {
               return _S10;
            }
            set {
                // Nullable int comparison: null against null skips the update, null against 0
                // counts as a change, and 0 against 0 skips.
                if ((_S10 != value))
                {
                    ValidateProperty("S10", value);
                    RaiseDataMemberChanging("S10");
                    _S10 = value;
                    RaiseDataMemberChanged("S10");
                }
            }
        }
        /// <summary>
        /// S11 is at Display Order 8. Its DataMember carries no IsRequired, so a message without
        /// S11 is accepted and leaves the property at its default null.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S11]")]
        [DisplayAttribute(Name = "S11", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S11")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S11 {
            get {
               return _S11;
            }
            set {
                // Example: _S11 is 3 and 3 is assigned; the values are equal and nothing is
                // validated or raised. Assigning 4 runs the full validate, changing, write,
                // changed sequence.
                if ((_S11 != value))
                {
                    ValidateProperty("S11", value);
                    RaiseDataMemberChanging("S11");
                    _S11 = value;
                    RaiseDataMemberChanged("S11");
                }
            }
        }
        /// <summary>
        /// S12 is at Display Order 9. Unlike the key parts it has RoundtripOriginal without
        /// KeyAttribute, so the original value travels back with an update but does not take part
        /// in identity.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S12]")]
        [DisplayAttribute(Name = "S12", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S12")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S12 {
            get {
               return _S12;
            }
            set {
                // Setting S12 to null when it already holds null is ignored; setting it to null
                // when it holds 7 is a change and goes through validation first.
                if ((_S12 != value))
                {
                    ValidateProperty("S12", value);
                    RaiseDataMemberChanging("S12");
                    _S12 = value;
                    RaiseDataMemberChanged("S12");
                }
            }
        }
        /// <summary>
        /// S13 is at Display Order 10. Its ObjectClass is NumericTextBox, the same as every other S
        /// column, while the key parts use TextBox.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S13]")]
        [DisplayAttribute(Name = "S13", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S13")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S13 {
            get {
               return _S13;
            }
            set {
                if ((_S13 != value))
                {
                    ValidateProperty("S13", value);
                    RaiseDataMemberChanging("S13");
                    _S13 = value;
                    RaiseDataMemberChanged("S13");
                }
            }
        }
        /// <summary>
        /// S14 is at Display Order 11. IsNull[true] in its FunctionalPoint agrees with the int?
        /// type: null is a valid stored state, not a missing required value.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S14]")]
        [DisplayAttribute(Name = "S14", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S14")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S14 {
            get {
               return _S14;
            }
            set {
                // Only the changed path raises events. A caller that assigns the current S14 value
                // again gets no notification, which is how repeated assignments avoid redundant
                // change tracking.
                if ((_S14 != value))
                {
                    ValidateProperty("S14", value);
                    RaiseDataMemberChanging("S14");
                    _S14 = value;
                    RaiseDataMemberChanged("S14");
                }
            }
        }
        /// <summary>
        /// S15 is at Display Order 12. Its FilterDataKey and EdmKey both name
        /// INVENTARIO_SALDO_ESTOQUE.S15, the same column the metadata map targets under the EDM
        /// property name S15.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S15]")]
        [DisplayAttribute(Name = "S15", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S15")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S15 {
            get {
               return _S15;
            }
            set {
                if ((_S15 != value))
                {
                    ValidateProperty("S15", value);
                    RaiseDataMemberChanging("S15");
                    _S15 = value;
                    RaiseDataMemberChanged("S15");
                }
            }
        }
        /// <summary>
        /// S16 is at Display Order 13. OrderBySequence[-1] and AggregationFunction[None] here, as
        /// on every S column, mark no default sort position and no aggregation.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S16]")]
        [DisplayAttribute(Name = "S16", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S16")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S16 {
            get {
               return _S16;
            }
            set {
                // Example: _S16 is null and 0 is assigned. Lifted != reports a difference, so the
                // setter validates 0, notifies, stores 0 and notifies again.
                if ((_S16 != value))
                {
                    ValidateProperty("S16", value);
                    RaiseDataMemberChanging("S16");
                    _S16 = value;
                    RaiseDataMemberChanged("S16");
                }
            }
        }
        /// <summary>
        /// S17 is at Display Order 14. XmlAttribute makes XmlSerializer write it as an attribute,
        /// and a null nullable int is left out of the XML.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S17]")]
        [DisplayAttribute(Name = "S17", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S17")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S17 {
            get {
               return _S17;
            }
            set {
                if ((_S17 != value))
                {
                    ValidateProperty("S17", value);
                    RaiseDataMemberChanging("S17");
                    _S17 = value;
                    RaiseDataMemberChanged("S17");
                }
            }
        }
        /// <summary>
        /// S18 is at Display Order 15. Like all S int columns it declares Precision[12:0] with no
        /// decimal places.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S18]")]
        [DisplayAttribute(Name = "S18", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S18")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S18 {
            get {
               return _S18;
            }
            set {
                // The _S18 check is value-based on the nullable, so boxing or re-creating the same
                // number, for example assigning (int?)18 twice, never triggers a second
                // validation.
                if ((_S18 != value))
                {
                    ValidateProperty("S18", value);
                    RaiseDataMemberChanging("S18");
                    _S18 = value;
                    RaiseDataMemberChanged("S18");
                }
            }
        }
        /// <summary>
        /// S19 is at Display Order 16, the last of the S1x group, and is immediately followed by S2
        /// at 17 in display order.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S19]")]
        [DisplayAttribute(Name = "S19", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S19")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S19 {
            get {
               return _S19;
            }
            set {
                if ((_S19 != value))
                {
                    ValidateProperty("S19", value);
                    RaiseDataMemberChanging("S19");
                    _S19 = value;
                    RaiseDataMemberChanged("S19");
                }
            }
        }
        /// <summary>
        /// S2 is declared and ordered after S19, at Display Order 17, yet CreateMetaDataMaps
        /// registers it second, right after S1. Display order and mapping order are independent
        /// lists.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S2]")]
        [DisplayAttribute(Name = "S2", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S2")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S2 {
            get {
               return _S2;
            }
            set {
                // S2 follows the same guarded sequence as every data setter: equal values return
                // early, different ones are validated before any notification.
                if ((_S2 != value))
                {
                    ValidateProperty("S2", value);
                    RaiseDataMemberChanging("S2");
                    _S2 = value;
                    RaiseDataMemberChanged("S2");
                }
            }
        }
        /// <summary>
        /// S20 is at Display Order 18. Moving any S property between positions means editing its
        /// Order value, since declaration position plays no part in it.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S20]")]
        [DisplayAttribute(Name = "S20", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S20")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S20 {
            get {
               return _S20;
            }
            set {
                if ((_S20 != value))
                {
                    ValidateProperty("S20", value);
                    RaiseDataMemberChanging("S20");
                    _S20 = value;
                    RaiseDataMemberChanged("S20");
                }
            }
        }
        /// <summary>
        /// S21 is at Display Order 19. Editable(true) here, as on the key parts, marks it as
        /// editable in generated UI.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S21]")]
        [DisplayAttribute(Name = "S21", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S21")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S21 {
            get {
               return _S21;
            }
            set {
                // Example: _S21 is 12 and null is assigned. null != 12 is true, so the null is
                // validated and stored, and the changed notification reports S21.
                if ((_S21 != value))
                {
                    ValidateProperty("S21", value);
                    RaiseDataMemberChanging("S21");
                    _S21 = value;
                    RaiseDataMemberChanged("S21");
                }
            }
        }
        /// <summary>
        /// S22 is at Display Order 20. Its DisplayAttribute leaves Description and GroupName empty,
        /// so the only visible label is the name S22.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S22]")]
        [DisplayAttribute(Name = "S22", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S22")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S22 {
            get {
               return _S22;
            }
            set {
                if ((_S22 != value))
                {
                    ValidateProperty("S22", value);
                    RaiseDataMemberChanging("S22");
                    _S22 = value;
                    RaiseDataMemberChanged("S22");
                }
            }
        }
        /// <summary>
        /// S23 is at Display Order 21; the S2x block occupies orders 18 to 27.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S23]")]
        [DisplayAttribute(Name = "S23", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S23")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S23 {
            get {
               return _S23;
            }
            set {
                // If ValidateProperty throws for S23, the exception leaves the setter before
                // RaiseDataMemberChanging, so no listener ever sees a half-applied change.
                if ((_S23 != value))
                {
                    ValidateProperty("S23", value);
                    RaiseDataMemberChanging("S23");
                    _S23 = value;
                    RaiseDataMemberChanged("S23");
                }
            }
        }
        /// <summary>
        /// S24 is at Display Order 22. As with every S column, ExcludedAsFilter[false] keeps it
        /// usable as a filter through its FilterDataKey.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S24]")]
        [DisplayAttribute(Name = "S24", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S24")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S24 {
            get {
               return _S24;
            }
            set {
                if ((_S24 != value))
                {
                    ValidateProperty("S24", value);
                    RaiseDataMemberChanging("S24");
                    _S24 = value;
                    RaiseDataMemberChanged("S24");
                }
            }
        }
        /// <summary>
        /// S25 is at Display Order 23, sitting in the middle of the S2x block.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S25]")]
        [DisplayAttribute(Name = "S25", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S25")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S25 {
            get {
               return _S25;
            }
            set {
                if ((_S25 != value))
                {
                    ValidateProperty("S25", value);
                    RaiseDataMemberChanging("S25");
                    _S25 = value;
                    RaiseDataMemberChanged("S25");
                }
            }
        }
        /// <summary>
        /// S26 is at Display Order 24. Its DataMember name defaults to the property name S26, the
        /// same text the metadata map uses as both Source and Target.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S26]")]
        [DisplayAttribute(Name = "S26", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S26")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S26 {
            get {
               return _S26;
            }
            set {
                // Assigning the current S26 value is a no-op even during loading; only real
                // differences reach validation and the notifications.
                if ((_S26 != value))
                {
                    ValidateProperty("S26", value);
                    RaiseDataMemberChanging("S26");
                    _S26 = value;
                    RaiseDataMemberChanged("S26");
                }
            }
        }
        /// <summary>
        /// S27 is at Display Order 25. RoundtripOriginal means the value first loaded is sent back
        /// along with any update of the row.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S27]")]
        [DisplayAttribute(Name = "S27", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S27")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S27 {
            get {
               return _S27;
            }
            set {
                if ((_S27 != value))
                {
                    ValidateProperty("S27", value);
                    RaiseDataMemberChanging("S27");
                    _S27 = value;
                    RaiseDataMemberChanged("S27");
                }
            }
        }
        /// <summary>
        /// S28 is at Display Order 26, one before S29 closes the S2x block at 27.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S28]")]
        [DisplayAttribute(Name = "S28", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S28")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S28 {
            get {
               return _S28;
            }
            set {
                if ((_S28 != value))
                {
                    ValidateProperty("S28", value);
                    RaiseDataMemberChanging("S28");
                    _S28 = value;
                    RaiseDataMemberChanged("S28");
                }
            }
        }
        /// <summary>
        /// S29 is at Display Order 27. The next display position, 28, belongs to S3, again
        /// following string order.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S29]")]
        [DisplayAttribute(Name = "S29", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S29")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S29 {
            get {
               return _S29;
            }
            set {
                // Example: _S29 is 5 and 6 is assigned. The guard passes, validation gets 6,
                // listeners see 5 during the changing notification, and 6 afterwards.
                if ((_S29 != value))
                {
                    ValidateProperty("S29", value);
                    RaiseDataMemberChanging("S29");
                    _S29 = value;
                    RaiseDataMemberChanged("S29");
                }
            }
        }
        /// <summary>
        /// S3 is at Display Order 28, placed after S29 and before S30 in both declaration and
        /// display order.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S3]")]
        [DisplayAttribute(Name = "S3", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S3")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S3 {
            get {
               return _S3;
            }
            set {
                // S3 uses the same int? comparison as its neighbors, so null and 0 are distinct
                // values here as well.
                if ((_S3 != value))
                {
                    ValidateProperty("S3", value);
                    RaiseDataMemberChanging("S3");
                    _S3 = value;
                    RaiseDataMemberChanged("S3");
                }
            }
        }
        /// <summary>
        /// S30 is at Display Order 29, opening the S3x block that runs through Order 38.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S30]")]
        [DisplayAttribute(Name = "S30", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S30")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S30 {
            get {
               return _S30;
            }
            set {
                if ((_S30 != value))
                {
                    ValidateProperty("S30", value);
                    RaiseDataMemberChanging("S30");
                    _S30 = value;
                    RaiseDataMemberChanged("S30");
                }
            }
        }
        /// <summary>
        /// S31 is at Display Order 30. Its precision and formatting attributes are identical to S30
        /// and S32, so only the name and order tell them apart.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S31]")]
        [DisplayAttribute(Name = "S31", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S31")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S31 {
            get {
               return _S31;
            }
            set {
                // The S31 setter validates with the literal name "S31"; that name must stay in
                // step with the property and with the notification names for tracking to follow
                // the right member.
                if ((_S31 != value))
                {
                    ValidateProperty("S31", value);
                    RaiseDataMemberChanging("S31");
                    _S31 = value;
                    RaiseDataMemberChanged("S31");
                }
            }
        }
        /// <summary>
        /// S32 is at Display Order 31.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S32]")]
        [DisplayAttribute(Name = "S32", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S32")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S32 {
            get {
               return _S32;
            }
            set {
                if ((_S32 != value))
                {
                    ValidateProperty("S32", value);
                    RaiseDataMemberChanging("S32");
                    _S32 = value;
                    RaiseDataMemberChanged("S32");
                }
            }
        }
        /// <summary>
        /// S33 is at Display Order 32. AutoGenerateField = true lets a UI that reads
        /// DisplayAttribute create a column for it without extra configuration.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S33]")]
        [DisplayAttribute(Name = "S33", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S33")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S33 {
            get {
               return _S33;
            }
            set {
                // Like every data setter, the S33 setter does not call RaisePropertyChanged
                // directly; the data member notifications are the ones raised here.
                if ((_S33 != value))
                {
                    ValidateProperty("S33", value);
                    RaiseDataMemberChanging("S33");
                    _S33 = value;
                    RaiseDataMemberChanged("S33");
                }
            }
        }
        /// <summary>
        /// S34 is at Display Order 33.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S34]")]
        [DisplayAttribute(Name = "S34", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S34")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S34 {
            get {
               return _S34;
            }
            set {
                if ((_S34 != value))
                {
                    ValidateProperty("S34", value);
                    RaiseDataMemberChanging("S34");
                    _S34 = value;
                    RaiseDataMemberChanged("S34");
                }
            }
        }
        /// <summary>
        /// S35 is at Display Order 34. IsAutomaticSequency[false] here, unlike CorProduto and
        /// Produto, which set it to true.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S35]")]
        [DisplayAttribute(Name = "S35", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S35")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S35 {
            get {
               return _S35;
            }
            set {
                // Example: _S35 holds null and null is assigned again. Lifted != on two nulls is
                // false, so nothing happens.
                if ((_S35 != value))
                {
                    ValidateProperty("S35", value);
                    RaiseDataMemberChanging("S35");
                    _S35 = value;
                    RaiseDataMemberChanged("S35");
                }
            }
        }
        /// <summary>
        /// S36 is at Display Order 35.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S36]")]
        [DisplayAttribute(Name = "S36", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S36")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S36 {
            get {
               return _S36;
            }
            set {
                if ((_S36 != value))
                {
                    ValidateProperty("S36", value);
                    RaiseDataMemberChanging("S36");
                    _S36 = value;
                    RaiseDataMemberChanged("S36");
                }
            }
        }
        /// <summary>
        /// S37 is at Display Order 36. Mask and MaskType are empty, so no input mask is declared
        /// for this column.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S37]")]
        [DisplayAttribute(Name = "S37", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S37")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S37 {
            get {
               return _S37;
            }
            set {
                if ((_S37 != value))
                {
                    ValidateProperty("S37", value);
                    RaiseDataMemberChanging("S37");
                    _S37 = value;
                    RaiseDataMemberChanged("S37");
                }
            }
        }
        /// <summary>
        /// S38 is at Display Order 37, next to last in the S3x block.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S38]")]
        [DisplayAttribute(Name = "S38", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S38")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S38 {
            get {
               return _S38;
            }
            set {
                // For S38, as elsewhere, the guard compares against _S38 rather than the property,
                // which for non-key members is the same thing because their getters do not
                // transform the value.
                if ((_S38 != value))
                {
                    ValidateProperty("S38", value);
                    RaiseDataMemberChanging("S38");
                    _S38 = value;
                    RaiseDataMemberChanged("S38");
                }
            }
        }
        /// <summary>
        /// S39 is at Display Order 38 and closes the S3x block; S4 follows at 39.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S39]")]
        [DisplayAttribute(Name = "S39", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S39")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S39 {
            get {
               return _S39;
            }
            set {
                if ((_S39 != value))
                {
                    ValidateProperty("S39", value);
                    RaiseDataMemberChanging("S39");
                    _S39 = value;
                    RaiseDataMemberChanged("S39");
                }
            }
        }
        /// <summary>
        /// S4 is at Display Order 39, between S39 and S40, matching the string order of names.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S4]")]
        [DisplayAttribute(Name = "S4", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S4")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S4 {
            get {
               return _S4;
            }
            set {
                // Example: _S4 is 40 and -1 is assigned. The values differ, so -1 goes to
                // validation; the property type itself places no sign restriction on it.
                if ((_S4 != value))
                {
                    ValidateProperty("S4", value);
                    RaiseDataMemberChanging("S4");
                    _S4 = value;
                    RaiseDataMemberChanged("S4");
                }
            }
        }
        /// <summary>
        /// S40 is at Display Order 40, the one S property whose display order equals its numeric
        /// suffix.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S40]")]
        [DisplayAttribute(Name = "S40", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S40")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S40 {
            get {
               return _S40;
            }
            set {
                if ((_S40 != value))
                {
                    ValidateProperty("S40", value);
                    RaiseDataMemberChanging("S40");
                    _S40 = value;
                    RaiseDataMemberChanged("S40");
                }
            }
        }
        /// <summary>
        /// S41 is at Display Order 41; from S40 through S48 the order and the suffix coincide.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S41]")]
        [DisplayAttribute(Name = "S41", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S41")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S41 {
            get {
               return _S41;
            }
            set {
                // The S41 setter follows the same validate, changing, write, changed sequence;
                // inserting work between the write and the changed notification would run while
                // listeners still hold the old value.
                if ((_S41 != value))
                {
                    ValidateProperty("S41", value);
                    RaiseDataMemberChanging("S41");
                    _S41 = value;
                    RaiseDataMemberChanged("S41");
                }
            }
        }
        /// <summary>
        /// S42 is at Display Order 42.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S42]")]
        [DisplayAttribute(Name = "S42", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S42")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S42 {
            get {
               return _S42;
            }
            set {
                if ((_S42 != value))
                {
                    ValidateProperty("S42", value);
                    RaiseDataMemberChanging("S42");
                    _S42 = value;
                    RaiseDataMemberChanged("S42");
                }
            }
        }
        /// <summary>
        /// S43 is at Display Order 43. DomainName and KpiName are empty, so it is tied to no domain
        /// or KPI.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S43]")]
        [DisplayAttribute(Name = "S43", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S43")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S43 {
            get {
               return _S43;
            }
            set {
                if ((_S43 != value))
                {
                    ValidateProperty("S43", value);
                    RaiseDataMemberChanging("S43");
                    _S43 = value;
                    RaiseDataMemberChanged("S43");
                }
            }
        }
        /// <summary>
        /// S44 is at Display Order 44.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S44]")]
        [DisplayAttribute(Name = "S44", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S44")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S44 {
            get {
               return _S44;
            }
            set {
                if ((_S44 != value))
                {
                    ValidateProperty("S44", value);
                    RaiseDataMemberChanging("S44");
                    _S44 = value;
                    RaiseDataMemberChanged("S44");
                }
            }
        }
        /// <summary>
        /// S45 is at Display Order 45. ConnectedField is empty, so no other field is linked to it
        /// through FunctionalPoint.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S45]")]
        [DisplayAttribute(Name = "S45", Description = "", Order = 45, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S45")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S45 {
            get {
               return _S45;
            }
            set {
                // Example: _S45 is 0 and 0 is assigned; they are equal and the call returns at
                // once. Assigning null instead counts as a change and runs validation.
                if ((_S45 != value))
                {
                    ValidateProperty("S45", value);
                    RaiseDataMemberChanging("S45");
                    _S45 = value;
                    RaiseDataMemberChanged("S45");
                }
            }
        }
        /// <summary>
        /// S46 is at Display Order 46.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S46]")]
        [DisplayAttribute(Name = "S46", Description = "", Order = 46, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S46")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S46 {
            get {
               return _S46;
            }
            set {
                if ((_S46 != value))
                {
                    ValidateProperty("S46", value);
                    RaiseDataMemberChanging("S46");
                    _S46 = value;
                    RaiseDataMemberChanged("S46");
                }
            }
        }
        /// <summary>
        /// S47 is at Display Order 47. Its EdmKey names the column INVENTARIO_SALDO_ESTOQUE.S47,
        /// which keeps the same spelling as the property.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S47]")]
        [DisplayAttribute(Name = "S47", Description = "", Order = 47, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S47")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S47 {
            get {
               return _S47;
            }
            set {
                if ((_S47 != value))
                {
                    ValidateProperty("S47", value);
                    RaiseDataMemberChanging("S47");
                    _S47 = value;
                    RaiseDataMemberChanged("S47");
                }
            }
        }
        /// <summary>
        /// S48 is the highest-numbered S column, at Display Order 48; after it the display order
        /// jumps back to S5 at 49.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S48]")]
        [DisplayAttribute(Name = "S48", Description = "", Order = 48, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S48")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S48 {
            get {
               return _S48;
            }
            set {
                // S48 has the same early return on equal values as every other S setter, so a bulk
                // reassignment of unchanged values produces no events.
                if ((_S48 != value))
                {
                    ValidateProperty("S48", value);
                    RaiseDataMemberChanging("S48");
                    _S48 = value;
                    RaiseDataMemberChanged("S48");
                }
            }
        }
        /// <summary>
        /// S5 is at Display Order 49. The single-digit S5 to S9 sort after every two-digit name, so
        /// they take the last S positions, 49 to 53.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S5]")]
        [DisplayAttribute(Name = "S5", Description = "", Order = 49, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S5")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S5 {
            get {
               return _S5;
            }
            set {
                if ((_S5 != value))
                {
                    ValidateProperty("S5", value);
                    RaiseDataMemberChanging("S5");
                    _S5 = value;
                    RaiseDataMemberChanged("S5");
                }
            }
        }
        /// <summary>
        /// S6 is at Display Order 50.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S6]")]
        [DisplayAttribute(Name = "S6", Description = "", Order = 50, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S6")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S6 {
            get {
               return _S6;
            }
            set {
                if ((_S6 != value))
                {
                    ValidateProperty("S6", value);
                    RaiseDataMemberChanging("S6");
                    _S6 = value;
                    RaiseDataMemberChanged("S6");
                }
            }
        }
        /// <summary>
        /// S7 is at Display Order 51.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S7]")]
        [DisplayAttribute(Name = "S7", Description = "", Order = 51, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S7")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S7 {
            get {
               return _S7;
            }
            set {
                // Example: _S7 is 2 and 3 is assigned. The change is validated, the changing
                // notification fires while 2 is still stored, 3 is written, and the changed
                // notification follows.
                if ((_S7 != value))
                {
                    ValidateProperty("S7", value);
                    RaiseDataMemberChanging("S7");
                    _S7 = value;
                    RaiseDataMemberChanged("S7");
                }
            }
        }
        /// <summary>
        /// S8 is at Display Order 52.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S8]")]
        [DisplayAttribute(Name = "S8", Description = "", Order = 52, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S8")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S8 {
            get {
               return _S8;
            }
            set {
                if ((_S8 != value))
                {
                    ValidateProperty("S8", value);
                    RaiseDataMemberChanging("S8");
                    _S8 = value;
                    RaiseDataMemberChanged("S8");
                }
            }
        }
        /// <summary>
        /// S9 is at Display Order 53, the last S column shown; SaldoEstoque at 54 is the final data
        /// property in display order.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S9]")]
        [DisplayAttribute(Name = "S9", Description = "", Order = 53, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.S9")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<int> S9 {
            get {
               return _S9;
            }
            set {
                // Equal S9 values skip validation entirely, so a value that would fail validation
                // is never rechecked if it is already stored and assigned again.
                if ((_S9 != value))
                {
                    ValidateProperty("S9", value);
                    RaiseDataMemberChanging("S9");
                    _S9 = value;
                    RaiseDataMemberChanged("S9");
                }
            }
        }
        /// <summary>
        /// SaldoEstoque is a decimal? with Precision[10:3] and format N3, like S1, and is shown
        /// last at Display Order 54. Its column name SALDO_ESTOQUE differs from the property name,
        /// which is why its metadata map spells the target separately.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.SALDO_ESTOQUE]")]
        [DisplayAttribute(Name = "Saldo Estoque", Description = "", Order = 54, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.SALDO_ESTOQUE")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<decimal> SaldoEstoque {
            // The balance is returned as stored, with null meaning no value, not zero.
            get {
               return _SaldoEstoque;
            }
            set {
                // Example: _SaldoEstoque is 10.000m and 10m is assigned. Decimal equality ignores
                // scale, so they compare equal and no update happens. Assigning 10.001m is a
                // change.
                if ((_SaldoEstoque != value))
                {
                    // The balance is validated before the changing notification, so a rejected
                    // balance never reaches the field or any listener.
                    ValidateProperty("SaldoEstoque", value);
                    RaiseDataMemberChanging("SaldoEstoque");
                    _SaldoEstoque = value;
                    RaiseDataMemberChanged("SaldoEstoque");
                }
            }
        }
        /// <summary>
        /// DataParaTransferencia is a DateTime? shown with format d and ObjectClass
        /// DateTimeTextBox. Its Display Order of 3 places it between CorProduto at 2 and Filial at
        /// 4, even though it is declared after every S column.
        /// </summary>
        [DataMemberAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.DATA_PARA_TRANSFERENCIA]")]
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="INVENTARIO_SALDO_ESTOQUE.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Nullable<DateTime> DataParaTransferencia {
            // The date is returned without conversion, so whatever DateTimeKind it was stored with
            // is passed on unchanged.
            get {
                return _DataParaTransferencia;
            }
            set {
                // Lifted DateTime? != compares ticks only, so two values with the same ticks but
                // different DateTimeKind compare equal and the second assignment is skipped.
                if ((_DataParaTransferencia != value))
                {
                    // The date is validated before either notification; a rejected date leaves the
                    // previous one stored.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
   #endregion

   #region("BELTARO_CODEGEN Business/LorveRexInventario/InventarioSaldoEstoque/Footer>/Relationships ")
   /// <summary>
   /// Holds the parent Inventario object. It is independent of the CodigoInventario and Filial key
   /// fields, and neither setter keeps the other in step.
   /// </summary>
   private Inventario _Inventario;
   /// <summary>
   /// Include lets the parent be sent along with this row when a query asks for it. The Association
   /// matches CodigoInventario and Filial here against the same-named properties on Inventario,
   /// with this side marked as the foreign key.
   /// </summary>
   [Include()]
   [DisplayAttribute(AutoGenerateField = false)]
   [Association("FK_Inventario_InventarioSaldoEstoque", "CodigoInventario,Filial", "CodigoInventario,Filial", IsForeignKey = true)]
   [DataMemberAttribute()]
   [XmlAttribute(), SoapIgnore(), XmlIgnore()]
   public Inventario Inventario
   {
       // Returns the stored parent object, which stays null until something assigns it; no lookup
       // by key happens here.
       get
       {
            return _Inventario;
       }
       set
       {
            // The comparison on the parent object is the reference check of the Inventario type,
            // so assigning a different instance for the same parent row still counts as a change.
            if ((_Inventario != value))
            {
                // Unlike the data setters there is no validation and no data member changing or
                // changed call. Only a plain property change is raised, so replacing the parent is
                // not tracked the way data members are.
                _Inventario = value;
                RaisePropertyChanged("Inventario");
            }
       }
   }
   #endregion

        /// <summary>
        /// Builds the mapping list the base Entity uses between this class's properties and the EDM
        /// type INVENTARIO_SALDO_ESTOQUE. It reuses an existing entry for the entity set if the
        /// base list has one and otherwise creates it, then appends one property map per data
        /// property.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list so that maps contributed by the base class are kept and
            // this class only adds its own entity set.
            var result = base.CreateMetaDataMaps();
            // Finds the entry by its qualified set name; FirstOrDefault returns null when none
            // exists, which the next branch handles.
            var metaData = result.Where(e => e.QualifiedEntitySetName == "POS9508.INVENTARIO_SALDO_ESTOQUE").FirstOrDefault();
            // Only when the base list has no entry for POS9508.INVENTARIO_SALDO_ESTOQUE is a new
            // one built. Otherwise the maps below are appended to the entry found, without
            // checking for existing maps of the same properties.
            if (metaData == null) {
                // The new entry binds the set name to the EDM class INVENTARIO_SALDO_ESTOQUE and
                // sets CheckExistence to false.
                metaData = new EdmEntityMetaData()
                   {
                       CheckExistence = false,
                       EdmEntityType = typeof(INVENTARIO_SALDO_ESTOQUE),
                       QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE"
                   };
                // Adding the new entry to the result before filling its maps is enough, since the
                // same object is then filled in by the calls below.
                result.Add(metaData);
            }
            // Maps for S1 through S48 use the same text for Source and Target because the EDM
            // properties carry those exact names. All are non-key and non-foreign-key, and they
            // are registered in numeric order, unlike the string order used for fields and
            // display.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S1",
                   Target = "S1",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // S2 is registered second here, right after S1, whereas its field and Display Order
               // place it after S19.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S2",
                   Target = "S2",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // The S3 map, like every map in this method, repeats the entity set name and sets
               // RelationPropertyName to INVENTARIO_SALDO_ESTOQUE.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S3",
                   Target = "S3",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S4",
                   Target = "S4",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S5",
                   Target = "S5",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S6",
                   Target = "S6",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S7",
                   Target = "S7",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S8",
                   Target = "S8",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S9",
                   Target = "S9",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // From S10 on, the maps continue in plain numeric order; a new S column would need
               // its own entry here in addition to its field, property and state rule.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S10",
                   Target = "S10",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S11",
                   Target = "S11",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S12",
                   Target = "S12",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S13",
                   Target = "S13",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S14",
                   Target = "S14",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S15",
                   Target = "S15",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S16",
                   Target = "S16",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S17",
                   Target = "S17",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S18",
                   Target = "S18",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S19",
                   Target = "S19",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S20",
                   Target = "S20",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // The S21 map sets no TargetKeyName; only the four key maps further down set that
               // member, and they set it to an empty string.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S21",
                   Target = "S21",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S22",
                   Target = "S22",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S23",
                   Target = "S23",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S24",
                   Target = "S24",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S25",
                   Target = "S25",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S26",
                   Target = "S26",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S27",
                   Target = "S27",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S28",
                   Target = "S28",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S29",
                   Target = "S29",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // The S30 map, like the other S maps, sets IsFK to false, so the foreign key to
               // Inventario is not expressed through these column maps.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S30",
                   Target = "S30",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S31",
                   Target = "S31",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S32",
                   Target = "S32",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S33",
                   Target = "S33",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S34",
                   Target = "S34",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S35",
                   Target = "S35",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S36",
                   Target = "S36",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S37",
                   Target = "S37",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S38",
                   Target = "S38",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S39",
                   Target = "S39",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S40",
                   Target = "S40",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S41",
                   Target = "S41",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S42",
                   Target = "S42",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S43",
                   Target = "S43",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S44",
                   Target = "S44",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S45",
                   Target = "S45",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S46",
                   Target = "S46",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S47",
                   Target = "S47",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // S48 is the last S map. After it come the key parts, the balance and the date,
               // whose column names differ from their property names.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "S48",
                   Target = "S48",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // Filial maps to column FILIAL with IsKey true. It is the first of four key maps,
               // and together they match the four KeyAttribute properties and the publication
               // view's key list.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "Filial",
                   Target = "FILIAL",
                   TargetKeyName = "",
                   IsKey = true,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // Produto maps to PRODUTO as a key part. The key maps are registered in the order
               // Filial, Produto, CorProduto, then CodigoInventario after the balance map.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "Produto",
                   Target = "PRODUTO",
                   TargetKeyName = "",
                   IsKey = true,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // CorProduto maps to COR_PRODUTO as a key part, the underscore splitting the two
               // words of the property name.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "CorProduto",
                   Target = "COR_PRODUTO",
                   TargetKeyName = "",
                   IsKey = true,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // SaldoEstoque maps to SALDO_ESTOQUE as an ordinary column. It is the only non-S,
               // non-key decimal in the mapping.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "SaldoEstoque",
                   Target = "SALDO_ESTOQUE",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"
               });
               // CodigoInventario maps to CODIGO_INVENTARIO as the fourth key part. Although it is
               // also half of the Inventario association, IsFK stays false here.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "CodigoInventario",
                   Target = "CODIGO_INVENTARIO",
                   TargetKeyName = "",
                   IsKey = true,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"});
               // DataParaTransferencia maps to DATA_PARA_TRANSFERENCIA and closes the list. This
               // makes 54 maps in total, one for each data property: four keys, 48 S columns, the
               // balance and the date. Inventario and the state rules get none.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
               {
                   Source = "DataParaTransferencia",
                   Target = "DATA_PARA_TRANSFERENCIA",
                   IsKey = false,
                   IsFK = false,
                   QualifiedEntitySetName = "POS9508.INVENTARIO_SALDO_ESTOQUE",
                   RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE"});
                // The same list passed in from the base is returned, now holding this entity's
                // entry with its property maps appended.
                return result;
        }
   #region("BELTARO_CODEGEN Business/LorveRexInventario/InventarioSaldoEstoque/Footer>/Methods ")
   public void OnAfterAdd()
   {
   }
   public void OnBeforeDelete()
   {
   }
   #endregion
   #region("BELTARO_CODEGEN Business/LorveRexInventario/InventarioSaldoEstoque/Footer>/Rules ")
   #region("Support ")
   #region("BusinessControl ")
   [XmlIgnore(), IgnoreDataMember()]
   public IBusinessContextControl BusinessControl
   {
     get
     {
       return null;
     }
   }
   #endregion
   #endregion
   #region("CodigoInventarioStateRule ")
   /// <summary>
   /// Holds display state for CodigoInventario. Every rule field starts null and is set only
   /// through its property.
   /// </summary>
   private VisualStateRule _CodigoInventarioStateRule;
   /// <summary>
   /// XmlIgnore and IgnoreDataMember keep every state rule out of XML and data contract
   /// serialization, so rules set on one side are not sent with the row.
   /// </summary>
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule CodigoInventarioStateRule
   {
     get
     {
       return _CodigoInventarioStateRule;
     }
     set
     {
       // The rule setters compare with the != of the VisualStateRule type and, on a change, store
       // and raise a plain property change. There is no validation and no data member changing or
       // changed call, so replacing a rule never marks the row as modified through those
       // notifications.
       if ((_CodigoInventarioStateRule != value))
       {
         _CodigoInventarioStateRule = value;
         RaisePropertyChanged("CodigoInventarioStateRule");
       }
     }
   } // end CodigoInventarioStateRule
   #endregion
   #region("CorProdutoStateRule ")
   /// <summary>
   /// State rule for CorProduto. There is one rule property per data property, 54 in all, and none
   /// for the Inventario reference.
   /// </summary>
   private VisualStateRule _CorProdutoStateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule CorProdutoStateRule
   {
     get
     {
       return _CorProdutoStateRule;
     }
     set
     {
       if ((_CorProdutoStateRule != value))
       {
         _CorProdutoStateRule = value;
         RaisePropertyChanged("CorProdutoStateRule");
       }
     }
   } // end CorProdutoStateRule
   #endregion
   #region("DataParaTransferenciaStateRule ")
   /// <summary>
   /// State rule for DataParaTransferencia. The rule regions run in alphabetical name order, so
   /// this one comes before Filial even though the date property is declared after every S column.
   /// </summary>
   private VisualStateRule _DataParaTransferenciaStateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule DataParaTransferenciaStateRule
   {
     get
     {
       return _DataParaTransferenciaStateRule;
     }
     set
     {
       // Assigning the same rule instance again is skipped, so no property change is raised for
       // it.
       if ((_DataParaTransferenciaStateRule != value))
       {
         _DataParaTransferenciaStateRule = value;
         RaisePropertyChanged("DataParaTransferenciaStateRule");
       }
     }
   } // end DataParaTransferenciaStateRule
   #endregion
   #region("FilialStateRule ")
   /// <summary>
   /// State rule for Filial; it has no link to the Filial value itself in the shown code and is
   /// kept purely as a separate property.
   /// </summary>
   private VisualStateRule _FilialStateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule FilialStateRule
   {
     get
     {
       return _FilialStateRule;
     }
     set
     {
       if ((_FilialStateRule != value))
       {
         _FilialStateRule = value;
         RaisePropertyChanged("FilialStateRule");
       }
     }
   } // end FilialStateRule
   #endregion
   #region("ProdutoStateRule ")
   /// <summary>
   /// State rule for Produto.
   /// </summary>
   private VisualStateRule _ProdutoStateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule ProdutoStateRule
   {
     get
     {
       return _ProdutoStateRule;
     }
     set
     {
       if ((_ProdutoStateRule != value))
       {
         _ProdutoStateRule = value;
         RaisePropertyChanged("ProdutoStateRule");
       }
     }
   } // end ProdutoStateRule
   #endregion
   #region("S1StateRule ")
   /// <summary>
   /// State rule for S1, the only decimal among the S columns. Its rule type is the same
   /// VisualStateRule used for the int columns.
   /// </summary>
   private VisualStateRule _S1StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S1StateRule
   {
     get
     {
       return _S1StateRule;
     }
     set
     {
       // Example: _S1StateRule is null and a rule is assigned. The check sees a difference, the
       // field takes the rule and the S1StateRule change is raised. Assigning null afterwards
       // raises it again.
       if ((_S1StateRule != value))
       {
         _S1StateRule = value;
         RaisePropertyChanged("S1StateRule");
       }
     }
   } // end S1StateRule
   #endregion
   #region("S10StateRule ")
   /// <summary>
   /// State rule for S10, placed right after S1 by the same string ordering the data properties
   /// use.
   /// </summary>
   private VisualStateRule _S10StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S10StateRule
   {
     get
     {
       return _S10StateRule;
     }
     set
     {
       if ((_S10StateRule != value))
       {
         _S10StateRule = value;
         RaisePropertyChanged("S10StateRule");
       }
     }
   } // end S10StateRule
   #endregion
   #region("S11StateRule ")
   /// <summary>
   /// State rule for S11.
   /// </summary>
   private VisualStateRule _S11StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S11StateRule
   {
     get
     {
       return _S11StateRule;
     }
     set
     {
       if ((_S11StateRule != value))
       {
         _S11StateRule = value;
         RaisePropertyChanged("S11StateRule");
       }
     }
   } // end S11StateRule
   #endregion
   #region("S12StateRule ")
   /// <summary>
   /// State rule for S12.
   /// </summary>
   private VisualStateRule _S12StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S12StateRule
   {
     get
     {
       return _S12StateRule;
     }
     set
     {
       if ((_S12StateRule != value))
       {
         _S12StateRule = value;
         RaisePropertyChanged("S12StateRule");
       }
     }
   } // end S12StateRule
   #endregion
   #region("S13StateRule ")
   /// <summary>
   /// State rule for S13.
   /// </summary>
   private VisualStateRule _S13StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S13StateRule
   {
     get
     {
       return _S13StateRule;
     }
     set
     {
       if ((_S13StateRule != value))
       {
         _S13StateRule = value;
         RaisePropertyChanged("S13StateRule");
       }
     }
   } // end S13StateRule
   #endregion
   #region("S14StateRule ")
   /// <summary>
   /// State rule for S14.
   /// </summary>
   private VisualStateRule _S14StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S14StateRule
   {
     get
     {
       return _S14StateRule;
     }
     set
     {
       if ((_S14StateRule != value))
       {
         _S14StateRule = value;
         RaisePropertyChanged("S14StateRule");
       }
     }
   } // end S14StateRule
   #endregion
   #region("S15StateRule ")
   /// <summary>
   /// State rule for S15.
   /// </summary>
   private VisualStateRule _S15StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S15StateRule
   {
     get
     {
       return _S15StateRule;
     }
     set
     {
       if ((_S15StateRule != value))
       {
         _S15StateRule = value;
         RaisePropertyChanged("S15StateRule");
       }
     }
   } // end S15StateRule
   #endregion
   #region("S16StateRule ")
   /// <summary>
   /// State rule for S16.
   /// </summary>
   private VisualStateRule _S16StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S16StateRule
   {
     get
     {
       return _S16StateRule;
     }
     set
     {
       if ((_S16StateRule != value))
       {
         _S16StateRule = value;
         RaisePropertyChanged("S16StateRule");
       }
     }
   } // end S16StateRule
   #endregion
   #region("S17StateRule ")
   /// <summary>
   /// State rule for S17.
   /// </summary>
   private VisualStateRule _S17StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S17StateRule
   {
     get
     {
       return _S17StateRule;
     }
     set
     {
       if ((_S17StateRule != value))
       {
         _S17StateRule = value;
         RaisePropertyChanged("S17StateRule");
       }
     }
   } // end S17StateRule
   #endregion
   #region("S18StateRule ")
   /// <summary>
   /// State rule for S18.
   /// </summary>
   private VisualStateRule _S18StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S18StateRule
   {
     get
     {
       return _S18StateRule;
     }
     set
     {
       if ((_S18StateRule != value))
       {
         _S18StateRule = value;
         RaisePropertyChanged("S18StateRule");
       }
     }
   } // end S18StateRule
   #endregion
   #region("S19StateRule ")
   /// <summary>
   /// State rule for S19.
   /// </summary>
   private VisualStateRule _S19StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S19StateRule
   {
     get
     {
       return _S19StateRule;
     }
     set
     {
       if ((_S19StateRule != value))
       {
         _S19StateRule = value;
         RaisePropertyChanged("S19StateRule");
       }
     }
   } // end S19StateRule
   #endregion
   #region("S2StateRule ")
   /// <summary>
   /// State rule for S2, following S19 in string order.
   /// </summary>
   private VisualStateRule _S2StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S2StateRule
   {
     get
     {
       return _S2StateRule;
     }
     set
     {
       if ((_S2StateRule != value))
       {
         _S2StateRule = value;
         RaisePropertyChanged("S2StateRule");
       }
     }
   } // end S2StateRule
   #endregion
   #region("S20StateRule ")
   /// <summary>
   /// State rule for S20.
   /// </summary>
   private VisualStateRule _S20StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S20StateRule
   {
     get
     {
       return _S20StateRule;
     }
     set
     {
       if ((_S20StateRule != value))
       {
         _S20StateRule = value;
         RaisePropertyChanged("S20StateRule");
       }
     }
   } // end S20StateRule
   #endregion
   #region("S21StateRule ")
   private VisualStateRule _S21StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S21StateRule
   {
     get
     {
       return _S21StateRule;
     }
     set
     {
       if ((_S21StateRule != value))
       {
         _S21StateRule = value;
         RaisePropertyChanged("S21StateRule");
       }
     }
   } // end S21StateRule
   #endregion
   #region("S22StateRule ")
   private VisualStateRule _S22StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S22StateRule
   {
     get
     {
       return _S22StateRule;
     }
     set
     {
       if ((_S22StateRule != value))
       {
         _S22StateRule = value;
         RaisePropertyChanged("S22StateRule");
       }
     }
   } // end S22StateRule
   #endregion
   #region("S23StateRule ")
   /// <summary>
   /// State rule for S23.
   /// </summary>
   private VisualStateRule _S23StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S23StateRule
   {
     get
     {
       return _S23StateRule;
     }
     set
     {
       if ((_S23StateRule != value))
       {
         _S23StateRule = value;
         RaisePropertyChanged("S23StateRule");
       }
     }
   } // end S23StateRule
   #endregion
   #region("S24StateRule ")
   private VisualStateRule _S24StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S24StateRule
   {
     get
     {
       return _S24StateRule;
     }
     set
     {
       if ((_S24StateRule != value))
       {
         _S24StateRule = value;
         RaisePropertyChanged("S24StateRule");
       }
     }
   } // end S24StateRule
   #endregion
   #region("S25StateRule ")
   private VisualStateRule _S25StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S25StateRule
   {
     get
     {
       return _S25StateRule;
     }
     set
     {
       if ((_S25StateRule != value))
       {
         _S25StateRule = value;
         RaisePropertyChanged("S25StateRule");
       }
     }
   } // end S25StateRule
   #endregion
   #region("S26StateRule ")
   /// <summary>
   /// State rule for S26.
   /// </summary>
   private VisualStateRule _S26StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S26StateRule
   {
     get
     {
       return _S26StateRule;
     }
     set
     {
       if ((_S26StateRule != value))
       {
         _S26StateRule = value;
         RaisePropertyChanged("S26StateRule");
       }
     }
   } // end S26StateRule
   #endregion
   #region("S27StateRule ")
   private VisualStateRule _S27StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S27StateRule
   {
     get
     {
       return _S27StateRule;
     }
     set
     {
       if ((_S27StateRule != value))
       {
         _S27StateRule = value;
         RaisePropertyChanged("S27StateRule");
       }
     }
   } // end S27StateRule
   #endregion
   #region("S28StateRule ")
   private VisualStateRule _S28StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S28StateRule
   {
     get
     {
       return _S28StateRule;
     }
     set
     {
       if ((_S28StateRule != value))
       {
         _S28StateRule = value;
         RaisePropertyChanged("S28StateRule");
       }
     }
   } // end S28StateRule
   #endregion
   #region("S29StateRule ")
   private VisualStateRule _S29StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S29StateRule
   {
     get
     {
       return _S29StateRule;
     }
     set
     {
       if ((_S29StateRule != value))
       {
         _S29StateRule = value;
         RaisePropertyChanged("S29StateRule");
       }
     }
   } // end S29StateRule
   #endregion
   #region("S3StateRule ")
   /// <summary>
   /// State rule for S3, after S29.
   /// </summary>
   private VisualStateRule _S3StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S3StateRule
   {
     get
     {
       return _S3StateRule;
     }
     set
     {
       if ((_S3StateRule != value))
       {
         _S3StateRule = value;
         RaisePropertyChanged("S3StateRule");
       }
     }
   } // end S3StateRule
   #endregion
   #region("S30StateRule ")
   /// <summary>
   /// State rule for S30.
   /// </summary>
   private VisualStateRule _S30StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S30StateRule
   {
     get
     {
       return _S30StateRule;
     }
     set
     {
       if ((_S30StateRule != value))
       {
         _S30StateRule = value;
         RaisePropertyChanged("S30StateRule");
       }
     }
   } // end S30StateRule
   #endregion
   #region("S31StateRule ")
   private VisualStateRule _S31StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S31StateRule
   {
     get
     {
       return _S31StateRule;
     }
     set
     {
       if ((_S31StateRule != value))
       {
         _S31StateRule = value;
         RaisePropertyChanged("S31StateRule");
       }
     }
   } // end S31StateRule
   #endregion
   #region("S32StateRule ")
   private VisualStateRule _S32StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S32StateRule
   {
     get
     {
       return _S32StateRule;
     }
     set
     {
       if ((_S32StateRule != value))
       {
         _S32StateRule = value;
         RaisePropertyChanged("S32StateRule");
       }
     }
   } // end S32StateRule
   #endregion
   #region("S33StateRule ")
   private VisualStateRule _S33StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S33StateRule
   {
     get
     {
       return _S33StateRule;
     }
     set
     {
       if ((_S33StateRule != value))
       {
         _S33StateRule = value;
         RaisePropertyChanged("S33StateRule");
       }
     }
   } // end S33StateRule
   #endregion
   #region("S34StateRule ")
   private VisualStateRule _S34StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S34StateRule
   {
     get
     {
       return _S34StateRule;
     }
     set
     {
       if ((_S34StateRule != value))
       {
         _S34StateRule = value;
         RaisePropertyChanged("S34StateRule");
       }
     }
   } // end S34StateRule
   #endregion
   #region("S35StateRule ")
   /// <summary>
   /// State rule for S35.
   /// </summary>
   private VisualStateRule _S35StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S35StateRule
   {
     get
     {
       return _S35StateRule;
     }
     set
     {
       if ((_S35StateRule != value))
       {
         _S35StateRule = value;
         RaisePropertyChanged("S35StateRule");
       }
     }
   } // end S35StateRule
   #endregion
   #region("S36StateRule ")
   private VisualStateRule _S36StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S36StateRule
   {
     get
     {
       return _S36StateRule;
     }
     set
     {
       if ((_S36StateRule != value))
       {
         _S36StateRule = value;
         RaisePropertyChanged("S36StateRule");
       }
     }
   } // end S36StateRule
   #endregion
   #region("S37StateRule ")
   private VisualStateRule _S37StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S37StateRule
   {
     get
     {
       return _S37StateRule;
     }
     set
     {
       if ((_S37StateRule != value))
       {
         _S37StateRule = value;
         RaisePropertyChanged("S37StateRule");
       }
     }
   } // end S37StateRule
   #endregion
   #region("S38StateRule ")
   private VisualStateRule _S38StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S38StateRule
   {
     get
     {
       return _S38StateRule;
     }
     set
     {
       if ((_S38StateRule != value))
       {
         _S38StateRule = value;
         RaisePropertyChanged("S38StateRule");
       }
     }
   } // end S38StateRule
   #endregion
   #region("S39StateRule ")
   private VisualStateRule _S39StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S39StateRule
   {
     get
     {
       return _S39StateRule;
     }
     set
     {
       if ((_S39StateRule != value))
       {
         _S39StateRule = value;
         RaisePropertyChanged("S39StateRule");
       }
     }
   } // end S39StateRule
   #endregion
   #region("S4StateRule ")
   /// <summary>
   /// State rule for S4, after S39.
   /// </summary>
   private VisualStateRule _S4StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S4StateRule
   {
     get
     {
       return _S4StateRule;
     }
     set
     {
       if ((_S4StateRule != value))
       {
         _S4StateRule = value;
         RaisePropertyChanged("S4StateRule");
       }
     }
   } // end S4StateRule
   #endregion
   #region("S40StateRule ")
   /// <summary>
   /// State rule for S40.
   /// </summary>
   private VisualStateRule _S40StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S40StateRule
   {
     get
     {
       return _S40StateRule;
     }
     set
     {
       if ((_S40StateRule != value))
       {
         _S40StateRule = value;
         RaisePropertyChanged("S40StateRule");
       }
     }
   } // end S40StateRule
   #endregion
   #region("S41StateRule ")
   private VisualStateRule _S41StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S41StateRule
   {
     get
     {
       return _S41StateRule;
     }
     set
     {
       if ((_S41StateRule != value))
       {
         _S41StateRule = value;
         RaisePropertyChanged("S41StateRule");
       }
     }
   } // end S41StateRule
   #endregion
   #region("S42StateRule ")
   private VisualStateRule _S42StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S42StateRule
   {
     get
     {
       return _S42StateRule;
     }
     set
     {
       if ((_S42StateRule != value))
       {
         _S42StateRule = value;
         RaisePropertyChanged("S42StateRule");
       }
     }
   } // end S42StateRule
   #endregion
   #region("S43StateRule ")
   private VisualStateRule _S43StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S43StateRule
   {
     get
     {
       return _S43StateRule;
     }
     set
     {
       if ((_S43StateRule != value))
       {
         _S43StateRule = value;
         RaisePropertyChanged("S43StateRule");
       }
     }
   } // end S43StateRule
   #endregion
   #region("S44StateRule ")
   private VisualStateRule _S44StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S44StateRule
   {
     get
     {
       return _S44StateRule;
     }
     set
     {
       if ((_S44StateRule != value))
       {
         _S44StateRule = value;
         RaisePropertyChanged("S44StateRule");
       }
     }
   } // end S44StateRule
   #endregion
   #region("S45StateRule ")
   private VisualStateRule _S45StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S45StateRule
   {
     get
     {
       return _S45StateRule;
     }
     set
     {
       if ((_S45StateRule != value))
       {
         _S45StateRule = value;
         RaisePropertyChanged("S45StateRule");
       }
     }
   } // end S45StateRule
   #endregion
   #region("S46StateRule ")
   private VisualStateRule _S46StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S46StateRule
   {
     get
     {
       return _S46StateRule;
     }
     set
     {
       if ((_S46StateRule != value))
       {
         _S46StateRule = value;
         RaisePropertyChanged("S46StateRule");
       }
     }
   } // end S46StateRule
   #endregion
   #region("S47StateRule ")
   private VisualStateRule _S47StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S47StateRule
   {
     get
     {
       return _S47StateRule;
     }
     set
     {
       if ((_S47StateRule != value))
       {
         _S47StateRule = value;
         RaisePropertyChanged("S47StateRule");
       }
     }
   } // end S47StateRule
   #endregion
   #region("S48StateRule ")
   /// <summary>
   /// State rule for S48, the highest-numbered S column.
   /// </summary>
   private VisualStateRule _S48StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S48StateRule
   {
     get
     {
       return _S48StateRule;
     }
     set
     {
       if ((_S48StateRule != value))
       {
         _S48StateRule = value;
         RaisePropertyChanged("S48StateRule");
       }
     }
   } // end S48StateRule
   #endregion
   #region("S5StateRule ")
   /// <summary>
   /// State rule for S5; S5 to S9 come last among the S rules because single-digit names sort after
   /// the two-digit ones.
   /// </summary>
   private VisualStateRule _S5StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S5StateRule
   {
     get
     {
       return _S5StateRule;
     }
     set
     {
       if ((_S5StateRule != value))
       {
         _S5StateRule = value;
         RaisePropertyChanged("S5StateRule");
       }
     }
   } // end S5StateRule
   #endregion
   #region("S6StateRule ")
   private VisualStateRule _S6StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S6StateRule
   {
     get
     {
       return _S6StateRule;
     }
     set
     {
       if ((_S6StateRule != value))
       {
         _S6StateRule = value;
         RaisePropertyChanged("S6StateRule");
       }
     }
   } // end S6StateRule
   #endregion
   #region("S7StateRule ")
   private VisualStateRule _S7StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S7StateRule
   {
     get
     {
       return _S7StateRule;
     }
     set
     {
       if ((_S7StateRule != value))
       {
         _S7StateRule = value;
         RaisePropertyChanged("S7StateRule");
       }
     }
   } // end S7StateRule
   #endregion
   #region("S8StateRule ")
   private VisualStateRule _S8StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S8StateRule
   {
     get
     {
       return _S8StateRule;
     }
     set
     {
       if ((_S8StateRule != value))
       {
         _S8StateRule = value;
         RaisePropertyChanged("S8StateRule");
       }
     }
   } // end S8StateRule
   #endregion
   #region("S9StateRule ")
   /// <summary>
   /// State rule for S9.
   /// </summary>
   private VisualStateRule _S9StateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule S9StateRule
   {
     get
     {
       return _S9StateRule;
     }
     set
     {
       if ((_S9StateRule != value))
       {
         _S9StateRule = value;
         RaisePropertyChanged("S9StateRule");
       }
     }
   } // end S9StateRule
   #endregion
   #region("SaldoEstoqueStateRule ")
   /// <summary>
   /// State rule for SaldoEstoque, the last rule property. Like the others it is excluded from
   /// serialization and raises only a plain property change.
   /// </summary>
   private VisualStateRule _SaldoEstoqueStateRule;
   [XmlIgnore(), IgnoreDataMember()]
   public VisualStateRule SaldoEstoqueStateRule
   {
     get
     {
       return _SaldoEstoqueStateRule;
     }
     set
     {
       // The balance rule follows the same guarded assignment; the property name passed to the
       // change notification must match this property for bindings to pick it up.
       if ((_SaldoEstoqueStateRule != value))
       {
         _SaldoEstoqueStateRule = value;
         RaisePropertyChanged("SaldoEstoqueStateRule");
       }
     }
   } // end SaldoEstoqueStateRule
   #endregion
   #endregion
   #endregion
    }
#region("BELTARO_CODEGEN Footer> ")
}
#endregion
