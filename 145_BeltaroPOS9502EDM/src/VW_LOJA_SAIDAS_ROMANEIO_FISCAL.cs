/*
 * Defines an Entity Framework entity type, mapped by its EdmEntityType attribute to
 * VW_LOJA_SAIDAS_ROMANEIO_FISCAL, that holds 62 scalar values: four leading strings, one Int16,
 * five decimals, forty-eight Int32 values EN1 to EN48 and four trailing strings. A static factory
 * builds an instance by sending every argument through the public property setters, so
 * construction takes the same path as later edits. Each setter skips equal values, then runs its
 * Changing hook, reports the change to the EntityObject base, stores the value through
 * StructuralObject.SetValidValue, reports completion and runs its Changed hook, in that order. All
 * 62 properties are flagged as non-nullable entity key members, and their private backing fields
 * are the only state this class declares.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entidades
    /// <summary>
    /// Nenhuma descrição de entidade disponível.
    /// </summary>
    [EdmEntityType(NamespaceName="PriviNia9502EDM", Name="VW_LOJA_SAIDAS_ROMANEIO_FISCAL")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class VW_LOJA_SAIDAS_ROMANEIO_FISCAL : EntityObject
    {
        #region Fábrica
        /// <summary>
        /// Create a new VW_LOJA_SAIDAS_ROMANEIO_FISCAL Object.
        /// </summary>
        /// <param name="rOMANEIO_PRODUTO">Initial value of ROMANEIO_PRODUTO.</param>
        /// <param name="fILIAL">Initial value of FILIAL.</param>
        /// <param name="pRODUTO">Initial value of PRODUTO.</param>
        /// <param name="cOR_PRODUTO">Initial value of COR_PRODUTO.</param>
        /// <param name="qTDE_SAIDA">Initial value of QTDE_SAIDA.</param>
        /// <param name="pRECO1">Initial value of PRECO1.</param>
        /// <param name="pRECO2">Initial value of PRECO2.</param>
        /// <param name="pRECO3">Initial value of PRECO3.</param>
        /// <param name="pRECO4">Initial value of PRECO4.</param>
        /// <param name="vALOR_ENTRADA">Initial value of VALOR_ENTRADA.</param>
        /// <param name="eN1">Initial value of EN1.</param>
        /// <param name="eN2">Initial value of EN2.</param>
        /// <param name="eN3">Initial value of EN3.</param>
        /// <param name="eN4">Initial value of EN4.</param>
        /// <param name="eN5">Initial value of EN5.</param>
        /// <param name="eN6">Initial value of EN6.</param>
        /// <param name="eN7">Initial value of EN7.</param>
        /// <param name="eN8">Initial value of EN8.</param>
        /// <param name="eN9">Initial value of EN9.</param>
        /// <param name="eN10">Initial value of EN10.</param>
        /// <param name="eN11">Initial value of EN11.</param>
        /// <param name="eN12">Initial value of EN12.</param>
        /// <param name="eN13">Initial value of EN13.</param>
        /// <param name="eN14">Initial value of EN14.</param>
        /// <param name="eN15">Initial value of EN15.</param>
        /// <param name="eN16">Initial value of EN16.</param>
        /// <param name="eN17">Initial value of EN17.</param>
        /// <param name="eN18">Initial value of EN18.</param>
        /// <param name="eN19">Initial value of EN19.</param>
        /// <param name="eN20">Initial value of EN20.</param>
        /// <param name="eN21">Initial value of EN21.</param>
        /// <param name="eN22">Initial value of EN22.</param>
        /// <param name="eN23">Initial value of EN23.</param>
        /// <param name="eN24">Initial value of EN24.</param>
        /// <param name="eN25">Initial value of EN25.</param>
        /// <param name="eN26">Initial value of EN26.</param>
        /// <param name="eN27">Initial value of EN27.</param>
        /// <param name="eN28">Initial value of EN28.</param>
        /// <param name="eN29">Initial value of EN29.</param>
        /// <param name="eN30">Initial value of EN30.</param>
        /// <param name="eN31">Initial value of EN31.</param>
        /// <param name="eN32">Initial value of EN32.</param>
        /// <param name="eN33">Initial value of EN33.</param>
        /// <param name="eN34">Initial value of EN34.</param>
        /// <param name="eN35">Initial value of EN35.</param>
        /// <param name="eN36">Initial value of EN36.</param>
        /// <param name="eN37">Initial value of EN37.</param>
        /// <param name="eN38">Initial value of EN38.</param>
        /// <param name="eN39">Initial value of EN39.</param>
        /// <param name="eN40">Initial value of EN40.</param>
        /// <param name="eN41">Initial value of EN41.</param>
        /// <param name="eN42">Initial value of EN42.</param>
        /// <param name="eN43">Initial value of EN43.</param>
        /// <param name="eN44">Initial value of EN44.</param>
        /// <param name="eN45">Initial value of EN45.</param>
        /// <param name="eN46">Initial value of EN46.</param>
        /// <param name="eN47">Initial value of EN47.</param>
        /// <param name="eN48">Initial value of EN48.</param>
        /// <param name="nOME_CLIFOR">Initial value of NOME_CLIFOR.</param>
        /// <param name="sERIE_NF_ENTRADA">Initial value of SERIE_NF_ENTRADA.</param>
        /// <param name="nF_ENTRADA">Initial value of NF_ENTRADA.</param>
        /// <param name="cHAVE_NFE">Initial value of CHAVE_NFE.</param>
        public static VW_LOJA_SAIDAS_ROMANEIO_FISCAL CreateVW_LOJA_SAIDAS_ROMANEIO_FISCAL(global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.Int16 qTDE_SAIDA, global::System.Decimal pRECO1, global::System.Decimal pRECO2, global::System.Decimal pRECO3, global::System.Decimal pRECO4, global::System.Decimal vALOR_ENTRADA, global::System.Int32 eN1, global::System.Int32 eN2, global::System.Int32 eN3, global::System.Int32 eN4, global::System.Int32 eN5, global::System.Int32 eN6, global::System.Int32 eN7, global::System.Int32 eN8, global::System.Int32 eN9, global::System.Int32 eN10, global::System.Int32 eN11, global::System.Int32 eN12, global::System.Int32 eN13, global::System.Int32 eN14, global::System.Int32 eN15, global::System.Int32 eN16, global::System.Int32 eN17, global::System.Int32 eN18, global::System.Int32 eN19, global::System.Int32 eN20, global::System.Int32 eN21, global::System.Int32 eN22, global::System.Int32 eN23, global::System.Int32 eN24, global::System.Int32 eN25, global::System.Int32 eN26, global::System.Int32 eN27, global::System.Int32 eN28, global::System.Int32 eN29, global::System.Int32 eN30, global::System.Int32 eN31, global::System.Int32 eN32, global::System.Int32 eN33, global::System.Int32 eN34, global::System.Int32 eN35, global::System.Int32 eN36, global::System.Int32 eN37, global::System.Int32 eN38, global::System.Int32 eN39, global::System.Int32 eN40, global::System.Int32 eN41, global::System.Int32 eN42, global::System.Int32 eN43, global::System.Int32 eN44, global::System.Int32 eN45, global::System.Int32 eN46, global::System.Int32 eN47, global::System.Int32 eN48, global::System.String nOME_CLIFOR, global::System.String sERIE_NF_ENTRADA, global::System.String nF_ENTRADA, global::System.String cHAVE_NFE)
        {
            // The new instance starts with every string field null and the Int16, Int32 and
            // decimal fields at zero. Each assignment below goes through its setter rather than
            // writing the field, so the equality check, the hooks and the change reports all run
            // during construction.
            VW_LOJA_SAIDAS_ROMANEIO_FISCAL vW_LOJA_SAIDAS_ROMANEIO_FISCAL = new VW_LOJA_SAIDAS_ROMANEIO_FISCAL();
            // A setter only acts when the new value differs from the field. A null string argument
            // therefore leaves the field null without ever reaching SetValidValue, while a
            // non-null string such as "R1" passes the check and is validated and stored. The same
            // holds for the other three leading strings and for the four trailing ones.
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.FILIAL = fILIAL;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.PRODUTO = pRODUTO;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.COR_PRODUTO = cOR_PRODUTO;
            // QTDE_SAIDA takes an Int16, so a caller holding an int must cast it, and values
            // outside -32768 to 32767 cannot be passed. Passing 0 matches the field's default and
            // triggers no notification.
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.QTDE_SAIDA = qTDE_SAIDA;
            // The four PRECO values and VALOR_ENTRADA are decimals compared by numeric value. A
            // zero argument equals the default field and skips its setter body, while an argument
            // such as 12.50m is stored with the scale the caller gave.
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.PRECO1 = pRECO1;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.PRECO2 = pRECO2;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.PRECO3 = pRECO3;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.PRECO4 = pRECO4;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_ENTRADA = vALOR_ENTRADA;
            // EN1 through EN48 are assigned in numeric order, one setter call each. Any of them
            // passed as 0 leaves its default in place with no change report, and any other Int32
            // is stored as given.
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN1 = eN1;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN2 = eN2;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN3 = eN3;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN4 = eN4;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN5 = eN5;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN6 = eN6;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN7 = eN7;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN8 = eN8;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN9 = eN9;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN10 = eN10;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN11 = eN11;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN12 = eN12;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN13 = eN13;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN14 = eN14;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN15 = eN15;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN16 = eN16;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN17 = eN17;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN18 = eN18;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN19 = eN19;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN20 = eN20;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN21 = eN21;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN22 = eN22;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN23 = eN23;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN24 = eN24;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN25 = eN25;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN26 = eN26;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN27 = eN27;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN28 = eN28;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN29 = eN29;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN30 = eN30;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN31 = eN31;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN32 = eN32;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN33 = eN33;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN34 = eN34;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN35 = eN35;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN36 = eN36;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN37 = eN37;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN38 = eN38;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN39 = eN39;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN40 = eN40;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN41 = eN41;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN42 = eN42;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN43 = eN43;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN44 = eN44;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN45 = eN45;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN46 = eN46;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN47 = eN47;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.EN48 = eN48;
            // The last four strings follow the same null rule as the first four: null keeps the
            // default null field, and anything else is checked as non-nullable and stored.
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.NOME_CLIFOR = nOME_CLIFOR;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.SERIE_NF_ENTRADA = sERIE_NF_ENTRADA;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.NF_ENTRADA = nF_ENTRADA;
            vW_LOJA_SAIDAS_ROMANEIO_FISCAL.CHAVE_NFE = cHAVE_NFE;
            // This method does not add the instance to any context. It returns a new object whose
            // key values are exactly the arguments, because all 62 properties form the entity key.
            return vW_LOJA_SAIDAS_ROMANEIO_FISCAL;
        }
        #endregion
        #region Propriedades primitivas
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String ROMANEIO_PRODUTO
        {
            // The getter returns the backing field directly, with no lazy loading or conversion,
            // so it yields null until a non-null value has been set.
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // String != compares content, not references, so assigning a different string
                // instance with the same characters does nothing: no hooks run and the change
                // tracker sees nothing. A value that differs only in case or by a trailing space,
                // such as "R1 " against "R1", counts as a change.
                if (_ROMANEIO_PRODUTO != value)
                {
                    // The Changing hook runs before anything is reported. An implementation in
                    // another part of this partial class sees the old value in _ROMANEIO_PRODUTO
                    // and the proposed one in its parameter; if no part implements it, the
                    // compiler removes the call entirely.
                    OnROMANEIO_PRODUTOChanging(value);
                    // ReportPropertyChanging lets the EntityObject base record the old value
                    // before it is overwritten. The name string must match the property exactly,
                    // because the tracker looks up the member by it. Since this is a key member,
                    // the tracker rejects the change while the object is attached in a state other
                    // than Added.
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // The false argument marks the string as non-nullable. A null that gets past
                    // the inequality check, which happens when the field already holds text, makes
                    // SetValidValue throw before the field is written, so the old value stays in
                    // place.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    // ReportPropertyChanged comes only after the field holds the new value, so
                    // tracker snapshots and PropertyChanged listeners read the updated string.
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    // The Changed hook runs last, after notification, so code in it observes a
                    // value that is fully applied and reported.
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field shared by the getter, the setter and the factory path. Binary
        /// serialization under [Serializable] copies this field directly, whereas the data contract
        /// serializer goes through the DataMember property and so runs the setter on
        /// deserialization.
        /// </summary>
        private global::System.String _ROMANEIO_PRODUTO;
        /// <summary>
        /// Declared here without a body; another part of the partial class may supply one to
        /// inspect or react to the incoming value.
        /// </summary>
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);
        partial void OnROMANEIO_PRODUTOChanged();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // For example, with FILIAL holding "01", assigning "01" returns at once, while
                // assigning "1" runs the full sequence below because the strings differ.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // The same non-nullable rule as ROMANEIO_PRODUTO applies: null is rejected
                    // here only when the field already holds text.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// Holds the FILIAL part of the key; as with every key member, two rows that differ only
        /// here are distinct entities.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // PRODUTO is part of the composite key, so any accepted change gives the object a
                // different key, which is why the tracker is told before the write.
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Starts null on every new instance, including one made by the factory when a null PRODUTO
        /// is passed.
        /// </summary>
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // Comparison uses string equality, so reassigning COR_PRODUTO from a freshly read
                // row with identical text causes no change report and leaves the entity
                // unmodified.
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    // The store is non-nullable. Once COR_PRODUTO holds text, setting it back to
                    // null throws after ReportPropertyChanging has run but before
                    // ReportPropertyChanged, so the Changed hook does not run.
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 QTDE_SAIDA
        {
            get
            {
                // Returns the stored Int16; a caller reading it into an int gets implicit
                // widening, so no overflow can arise on read.
                return _QTDE_SAIDA;
            }
            set
            {
                // Int16 comparison is by value: setting 3 when the field holds 3 does nothing, and
                // setting 4 runs the full sequence.
                if (_QTDE_SAIDA != value)
                {
                    OnQTDE_SAIDAChanging(value);
                    ReportPropertyChanging("QTDE_SAIDA");
                    // The single-argument SetValidValue overload for a value type has no null case
                    // to check and hands back the value to be stored.
                    _QTDE_SAIDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("QTDE_SAIDA");
                    OnQTDE_SAIDAChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned. The Int16 width limits stored values to at most 32767 and
        /// allows negatives down to -32768; this class adds no range check of its own.
        /// </summary>
        private global::System.Int16 _QTDE_SAIDA;
        partial void OnQTDE_SAIDAChanging(global::System.Int16 value);
        partial void OnQTDE_SAIDAChanged();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal PRECO1
        {
            get
            {
                return _PRECO1;
            }
            set
            {
                // Decimal != compares numeric value and ignores scale. With 10.0m stored,
                // assigning 10.00m counts as unchanged, so the field keeps 10.0m and no change is
                // reported.
                if (_PRECO1 != value)
                {
                    OnPRECO1Changing(value);
                    ReportPropertyChanging("PRECO1");
                    // A decimal cannot be null, so there is no null to reject; the value is stored
                    // as SetValidValue returns it.
                    _PRECO1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PRECO1");
                    OnPRECO1Changed();
                }
            }
        }
        /// <summary>
        /// Zero by default; the factory's PRECO1 argument lands here through the setter.
        /// </summary>
        private global::System.Decimal _PRECO1;
        partial void OnPRECO1Changing(global::System.Decimal value);
        partial void OnPRECO1Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal PRECO2
        {
            get
            {
                return _PRECO2;
            }
            set
            {
                // A change from 0m to 0.00m is not a change here, since the two decimals are
                // equal; a change from 19.90m to 19.99m is reported and stored.
                if (_PRECO2 != value)
                {
                    OnPRECO2Changing(value);
                    ReportPropertyChanging("PRECO2");
                    _PRECO2 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PRECO2");
                    OnPRECO2Changed();
                }
            }
        }
        /// <summary>
        /// Part of the composite key, so two otherwise identical rows with different PRECO2 values
        /// are separate entities.
        /// </summary>
        private global::System.Decimal _PRECO2;
        partial void OnPRECO2Changing(global::System.Decimal value);
        partial void OnPRECO2Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal PRECO3
        {
            get
            {
                return _PRECO3;
            }
            set
            {
                // Only a differing decimal gets past this check, so assigning the same value again
                // from a loop or a binding produces no extra notifications.
                if (_PRECO3 != value)
                {
                    OnPRECO3Changing(value);
                    ReportPropertyChanging("PRECO3");
                    // Stored only after ReportPropertyChanging, so the tracker already holds the
                    // old PRECO3 as the original value.
                    _PRECO3 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PRECO3");
                    OnPRECO3Changed();
                }
            }
        }
        private global::System.Decimal _PRECO3;
        partial void OnPRECO3Changing(global::System.Decimal value);
        partial void OnPRECO3Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal PRECO4
        {
            get
            {
                return _PRECO4;
            }
            set
            {
                // Negative values are accepted: the decimal type allows them and the setter checks
                // no sign, so -5m is stored as given.
                if (_PRECO4 != value)
                {
                    OnPRECO4Changing(value);
                    ReportPropertyChanging("PRECO4");
                    // ReportPropertyChanging for PRECO4 fires before the write; because PRECO4 is
                    // a key member, an attached instance that is not in the Added state fails here
                    // instead of being modified.
                    _PRECO4 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PRECO4");
                    OnPRECO4Changed();
                }
            }
        }
        private global::System.Decimal _PRECO4;
        partial void OnPRECO4Changing(global::System.Decimal value);
        partial void OnPRECO4Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal VALOR_ENTRADA
        {
            get
            {
                return _VALOR_ENTRADA;
            }
            set
            {
                // The same decimal equality as the PRECO properties applies: 7.5m and 7.50m
                // compare equal, so swapping one for the other is silent.
                if (_VALOR_ENTRADA != value)
                {
                    OnVALOR_ENTRADAChanging(value);
                    ReportPropertyChanging("VALOR_ENTRADA");
                    // The new value is written between the two reports, so an
                    // OnVALOR_ENTRADAChanging implementation that reads the field still sees the
                    // old amount.
                    _VALOR_ENTRADA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VALOR_ENTRADA");
                    OnVALOR_ENTRADAChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for VALOR_ENTRADA, zero until set; the data contract serializes it under
        /// the property's name.
        /// </summary>
        private global::System.Decimal _VALOR_ENTRADA;
        partial void OnVALOR_ENTRADAChanging(global::System.Decimal value);
        partial void OnVALOR_ENTRADAChanged();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN1
        {
            get
            {
                return _EN1;
            }
            set
            {
                // EN1 through EN48 share this pattern with Int32 values. Equality is on int, so
                // assigning 0 to a fresh instance, or 42 when 42 is already stored, returns
                // without hooks or reports.
                if (_EN1 != value)
                {
                    OnEN1Changing(value);
                    ReportPropertyChanging("EN1");
                    // SetValidValue on an Int32 has nothing to reject and yields the value to
                    // store, so any int from -2147483648 to 2147483647 is accepted.
                    _EN1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN1");
                    OnEN1Changed();
                }
            }
        }
        /// <summary>
        /// Zero by default; the factory writes its eN1 argument here through the setter.
        /// </summary>
        private global::System.Int32 _EN1;
        partial void OnEN1Changing(global::System.Int32 value);
        partial void OnEN1Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN2
        {
            get
            {
                return _EN2;
            }
            set
            {
                // For example, with EN2 at 3, setting 4 calls OnEN2Changing(4) while _EN2 still
                // holds 3, then makes the reports, then stores 4.
                if (_EN2 != value)
                {
                    OnEN2Changing(value);
                    ReportPropertyChanging("EN2");
                    _EN2 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN2");
                    OnEN2Changed();
                }
            }
        }
        private global::System.Int32 _EN2;
        partial void OnEN2Changing(global::System.Int32 value);
        partial void OnEN2Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN3
        {
            get
            {
                return _EN3;
            }
            set
            {
                // Inequality is the only gate. The setter does not compare EN3 with any other EN
                // value, so several EN properties may hold the same number.
                if (_EN3 != value)
                {
                    OnEN3Changing(value);
                    ReportPropertyChanging("EN3");
                    _EN3 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN3");
                    OnEN3Changed();
                }
            }
        }
        private global::System.Int32 _EN3;
        partial void OnEN3Changing(global::System.Int32 value);
        partial void OnEN3Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN4
        {
            get
            {
                return _EN4;
            }
            set
            {
                if (_EN4 != value)
                {
                    // OnEN4Changing is a partial method with no body in this part; without an
                    // implementation elsewhere, the compiler removes this call together with the
                    // evaluation of its argument.
                    OnEN4Changing(value);
                    ReportPropertyChanging("EN4");
                    _EN4 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN4");
                    OnEN4Changed();
                }
            }
        }
        private global::System.Int32 _EN4;
        partial void OnEN4Changing(global::System.Int32 value);
        partial void OnEN4Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN5
        {
            get
            {
                return _EN5;
            }
            set
            {
                if (_EN5 != value)
                {
                    OnEN5Changing(value);
                    // The report for EN5 is made whether or not any hook is implemented, so change
                    // tracking does not depend on the partial methods.
                    ReportPropertyChanging("EN5");
                    _EN5 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN5");
                    OnEN5Changed();
                }
            }
        }
        private global::System.Int32 _EN5;
        partial void OnEN5Changing(global::System.Int32 value);
        partial void OnEN5Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN6
        {
            get
            {
                return _EN6;
            }
            set
            {
                // For example, moving EN6 from 6 to 60 passes this check: OnEN6Changing(60) runs,
                // the tracker is told, _EN6 becomes 60, the tracker is told again and OnEN6Changed
                // runs.
                if (_EN6 != value)
                {
                    OnEN6Changing(value);
                    ReportPropertyChanging("EN6");
                    _EN6 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN6");
                    OnEN6Changed();
                }
            }
        }
        private global::System.Int32 _EN6;
        partial void OnEN6Changing(global::System.Int32 value);
        partial void OnEN6Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN7
        {
            get
            {
                return _EN7;
            }
            set
            {
                // Assigning the current EN7 value again, such as 7 when 7 is stored, skips the
                // whole block, so OnEN7Changed does not signal every attempted set.
                if (_EN7 != value)
                {
                    OnEN7Changing(value);
                    ReportPropertyChanging("EN7");
                    _EN7 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN7");
                    OnEN7Changed();
                }
            }
        }
        private global::System.Int32 _EN7;
        partial void OnEN7Changing(global::System.Int32 value);
        partial void OnEN7Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN8
        {
            get
            {
                return _EN8;
            }
            set
            {
                if (_EN8 != value)
                {
                    OnEN8Changing(value);
                    ReportPropertyChanging("EN8");
                    // The value is stored between ReportPropertyChanging and
                    // ReportPropertyChanged, so a failure in the first report leaves _EN8
                    // untouched.
                    _EN8 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN8");
                    OnEN8Changed();
                }
            }
        }
        private global::System.Int32 _EN8;
        partial void OnEN8Changing(global::System.Int32 value);
        partial void OnEN8Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN9
        {
            get
            {
                // A plain field read: it returns whatever the last accepted setter call left, or
                // the default 0.
                return _EN9;
            }
            set
            {
                if (_EN9 != value)
                {
                    OnEN9Changing(value);
                    ReportPropertyChanging("EN9");
                    _EN9 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN9");
                    OnEN9Changed();
                }
            }
        }
        private global::System.Int32 _EN9;
        partial void OnEN9Changing(global::System.Int32 value);
        partial void OnEN9Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN10
        {
            get
            {
                return _EN10;
            }
            set
            {
                // For EN10, a negative value such as -1 differs from the default 0 and is stored,
                // since the setter checks no sign.
                if (_EN10 != value)
                {
                    OnEN10Changing(value);
                    ReportPropertyChanging("EN10");
                    _EN10 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN10");
                    OnEN10Changed();
                }
            }
        }
        private global::System.Int32 _EN10;
        partial void OnEN10Changing(global::System.Int32 value);
        partial void OnEN10Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN11
        {
            get
            {
                return _EN11;
            }
            set
            {
                if (_EN11 != value)
                {
                    OnEN11Changing(value);
                    ReportPropertyChanging("EN11");
                    // An Int32 needs no null handling, and SetValidValue passes EN11 through
                    // unchanged.
                    _EN11 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN11");
                    OnEN11Changed();
                }
            }
        }
        private global::System.Int32 _EN11;
        partial void OnEN11Changing(global::System.Int32 value);
        partial void OnEN11Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN12
        {
            get
            {
                return _EN12;
            }
            set
            {
                if (_EN12 != value)
                {
                    OnEN12Changing(value);
                    ReportPropertyChanging("EN12");
                    _EN12 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN12");
                    // OnEN12Changed runs only after ReportPropertyChanged, so PropertyChanged
                    // listeners have already been told of the new EN12 by then.
                    OnEN12Changed();
                }
            }
        }
        private global::System.Int32 _EN12;
        partial void OnEN12Changing(global::System.Int32 value);
        partial void OnEN12Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN13
        {
            get
            {
                return _EN13;
            }
            set
            {
                // For example, if EN13 holds 100 and is assigned 100 again, no report is made; if
                // it is assigned 101, the tracker records 100 as the prior value before _EN13
                // becomes 101.
                if (_EN13 != value)
                {
                    OnEN13Changing(value);
                    ReportPropertyChanging("EN13");
                    _EN13 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN13");
                    OnEN13Changed();
                }
            }
        }
        private global::System.Int32 _EN13;
        partial void OnEN13Changing(global::System.Int32 value);
        partial void OnEN13Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN14
        {
            get
            {
                return _EN14;
            }
            set
            {
                if (_EN14 != value)
                {
                    OnEN14Changing(value);
                    ReportPropertyChanging("EN14");
                    _EN14 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN14");
                    OnEN14Changed();
                }
            }
        }
        /// <summary>
        /// Part of the 62-member composite key, so the entity key of this object carries this value
        /// too.
        /// </summary>
        private global::System.Int32 _EN14;
        partial void OnEN14Changing(global::System.Int32 value);
        partial void OnEN14Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN15
        {
            get
            {
                return _EN15;
            }
            set
            {
                if (_EN15 != value)
                {
                    // An OnEN15Changing implementation receives the proposed value and can throw
                    // to stop the assignment, because the field is written only after this call
                    // returns.
                    OnEN15Changing(value);
                    ReportPropertyChanging("EN15");
                    _EN15 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN15");
                    OnEN15Changed();
                }
            }
        }
        private global::System.Int32 _EN15;
        partial void OnEN15Changing(global::System.Int32 value);
        partial void OnEN15Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN16
        {
            get
            {
                return _EN16;
            }
            set
            {
                // Values are compared and stored as Int32 only; no conversion from other numeric
                // types happens here, so a caller holding a long must cast it and deal with
                // overflow before assigning.
                if (_EN16 != value)
                {
                    OnEN16Changing(value);
                    ReportPropertyChanging("EN16");
                    _EN16 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN16");
                    OnEN16Changed();
                }
            }
        }
        private global::System.Int32 _EN16;
        partial void OnEN16Changing(global::System.Int32 value);
        partial void OnEN16Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN17
        {
            get
            {
                return _EN17;
            }
            set
            {
                if (_EN17 != value)
                {
                    OnEN17Changing(value);
                    ReportPropertyChanging("EN17");
                    // The Int32 overload of SetValidValue differs from the string overload used by
                    // the leading and trailing properties: it takes no isNullable flag, because an
                    // int cannot be null.
                    _EN17 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN17");
                    OnEN17Changed();
                }
            }
        }
        private global::System.Int32 _EN17;
        partial void OnEN17Changing(global::System.Int32 value);
        partial void OnEN17Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN18
        {
            get
            {
                return _EN18;
            }
            set
            {
                // On a factory-made instance, EN18 passed as 0 never enters this block, so the
                // tracker sees no change event for it during construction.
                if (_EN18 != value)
                {
                    OnEN18Changing(value);
                    ReportPropertyChanging("EN18");
                    _EN18 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN18");
                    OnEN18Changed();
                }
            }
        }
        private global::System.Int32 _EN18;
        partial void OnEN18Changing(global::System.Int32 value);
        partial void OnEN18Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN19
        {
            get
            {
                return _EN19;
            }
            set
            {
                if (_EN19 != value)
                {
                    OnEN19Changing(value);
                    ReportPropertyChanging("EN19");
                    _EN19 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN19");
                    OnEN19Changed();
                }
            }
        }
        /// <summary>
        /// Under [Serializable] this field is copied directly, while the data contract reads EN19
        /// through the getter and writes it back through the setter.
        /// </summary>
        private global::System.Int32 _EN19;
        partial void OnEN19Changing(global::System.Int32 value);
        partial void OnEN19Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN20
        {
            get
            {
                return _EN20;
            }
            set
            {
                // Setting EN20 from 20 to 0 is a change like any other and is reported; zero has
                // no special meaning to the setter.
                if (_EN20 != value)
                {
                    OnEN20Changing(value);
                    ReportPropertyChanging("EN20");
                    _EN20 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN20");
                    OnEN20Changed();
                }
            }
        }
        private global::System.Int32 _EN20;
        partial void OnEN20Changing(global::System.Int32 value);
        partial void OnEN20Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN21
        {
            get
            {
                return _EN21;
            }
            set
            {
                if (_EN21 != value)
                {
                    // OnEN21Changing sees the new value only as its argument, because _EN21 still
                    // holds the old one at this point.
                    OnEN21Changing(value);
                    ReportPropertyChanging("EN21");
                    _EN21 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN21");
                    OnEN21Changed();
                }
            }
        }
        private global::System.Int32 _EN21;
        partial void OnEN21Changing(global::System.Int32 value);
        partial void OnEN21Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN22
        {
            get
            {
                return _EN22;
            }
            set
            {
                if (_EN22 != value)
                {
                    OnEN22Changing(value);
                    // Reporting before the write lets the EntityObject base keep the old EN22 as
                    // the original value for later comparison.
                    ReportPropertyChanging("EN22");
                    _EN22 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN22");
                    OnEN22Changed();
                }
            }
        }
        private global::System.Int32 _EN22;
        partial void OnEN22Changing(global::System.Int32 value);
        partial void OnEN22Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN23
        {
            get
            {
                return _EN23;
            }
            set
            {
                // Assigning the same EN23 again has no side effects, so a bulk copy does not mark
                // unchanged values as modified.
                if (_EN23 != value)
                {
                    OnEN23Changing(value);
                    ReportPropertyChanging("EN23");
                    _EN23 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN23");
                    OnEN23Changed();
                }
            }
        }
        private global::System.Int32 _EN23;
        partial void OnEN23Changing(global::System.Int32 value);
        partial void OnEN23Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN24
        {
            get
            {
                return _EN24;
            }
            set
            {
                if (_EN24 != value)
                {
                    OnEN24Changing(value);
                    ReportPropertyChanging("EN24");
                    _EN24 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN24");
                    OnEN24Changed();
                }
            }
        }
        /// <summary>
        /// Defaults to 0. Within this class only the setter writes it, whether the factory calls it
        /// or other code does.
        /// </summary>
        private global::System.Int32 _EN24;
        partial void OnEN24Changing(global::System.Int32 value);
        partial void OnEN24Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN25
        {
            get
            {
                return _EN25;
            }
            set
            {
                // For example, with 25 stored, assigning 25 does nothing; assigning -25 runs the
                // full sequence and stores -25.
                if (_EN25 != value)
                {
                    OnEN25Changing(value);
                    ReportPropertyChanging("EN25");
                    _EN25 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN25");
                    OnEN25Changed();
                }
            }
        }
        private global::System.Int32 _EN25;
        partial void OnEN25Changing(global::System.Int32 value);
        partial void OnEN25Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN26
        {
            get
            {
                return _EN26;
            }
            set
            {
                if (_EN26 != value)
                {
                    OnEN26Changing(value);
                    ReportPropertyChanging("EN26");
                    // EN26 gets no range or sign check beyond what Int32 itself allows.
                    _EN26 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN26");
                    OnEN26Changed();
                }
            }
        }
        private global::System.Int32 _EN26;
        partial void OnEN26Changing(global::System.Int32 value);
        partial void OnEN26Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN27
        {
            get
            {
                return _EN27;
            }
            set
            {
                if (_EN27 != value)
                {
                    OnEN27Changing(value);
                    ReportPropertyChanging("EN27");
                    _EN27 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN27");
                    // The Changed hook sees _EN27 already updated, so reading the property inside
                    // it returns the new value.
                    OnEN27Changed();
                }
            }
        }
        private global::System.Int32 _EN27;
        partial void OnEN27Changing(global::System.Int32 value);
        partial void OnEN27Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN28
        {
            get
            {
                return _EN28;
            }
            set
            {
                if (_EN28 != value)
                {
                    OnEN28Changing(value);
                    // If the change tracker refuses the change, the exception leaves this setter
                    // before the write, so EN28 keeps its old value and OnEN28Changed does not
                    // run.
                    ReportPropertyChanging("EN28");
                    _EN28 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN28");
                    OnEN28Changed();
                }
            }
        }
        private global::System.Int32 _EN28;
        partial void OnEN28Changing(global::System.Int32 value);
        partial void OnEN28Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN29
        {
            get
            {
                return _EN29;
            }
            set
            {
                // EN29 is compared as an int, and int.MaxValue and int.MinValue are ordinary
                // values here.
                if (_EN29 != value)
                {
                    OnEN29Changing(value);
                    ReportPropertyChanging("EN29");
                    _EN29 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN29");
                    OnEN29Changed();
                }
            }
        }
        private global::System.Int32 _EN29;
        partial void OnEN29Changing(global::System.Int32 value);
        partial void OnEN29Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN30
        {
            get
            {
                return _EN30;
            }
            set
            {
                if (_EN30 != value)
                {
                    OnEN30Changing(value);
                    ReportPropertyChanging("EN30");
                    // Writes the validated EN30 value; the int returned is identical to the
                    // argument.
                    _EN30 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN30");
                    OnEN30Changed();
                }
            }
        }
        private global::System.Int32 _EN30;
        partial void OnEN30Changing(global::System.Int32 value);
        partial void OnEN30Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN31
        {
            get
            {
                return _EN31;
            }
            set
            {
                if (_EN31 != value)
                {
                    // The hooks for EN31 are resolved at compile time; with no implementation,
                    // both hook calls are removed, and only the reports and the write remain.
                    OnEN31Changing(value);
                    ReportPropertyChanging("EN31");
                    _EN31 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN31");
                    OnEN31Changed();
                }
            }
        }
        private global::System.Int32 _EN31;
        partial void OnEN31Changing(global::System.Int32 value);
        partial void OnEN31Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN32
        {
            get
            {
                return _EN32;
            }
            set
            {
                if (_EN32 != value)
                {
                    OnEN32Changing(value);
                    ReportPropertyChanging("EN32");
                    _EN32 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN32");
                    OnEN32Changed();
                }
            }
        }
        /// <summary>
        /// EN32 is one of the key members, so changing it alters how this object is matched to rows
        /// by key.
        /// </summary>
        private global::System.Int32 _EN32;
        partial void OnEN32Changing(global::System.Int32 value);
        partial void OnEN32Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN33
        {
            get
            {
                return _EN33;
            }
            set
            {
                // For example, a copy loop that assigns EN33 = 0 to a new instance triggers
                // nothing, because the default is already 0.
                if (_EN33 != value)
                {
                    OnEN33Changing(value);
                    ReportPropertyChanging("EN33");
                    _EN33 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN33");
                    OnEN33Changed();
                }
            }
        }
        private global::System.Int32 _EN33;
        partial void OnEN33Changing(global::System.Int32 value);
        partial void OnEN33Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN34
        {
            get
            {
                return _EN34;
            }
            set
            {
                if (_EN34 != value)
                {
                    // An OnEN34Changing body that reads the EN34 property gets the value being
                    // replaced, not the incoming one.
                    OnEN34Changing(value);
                    ReportPropertyChanging("EN34");
                    _EN34 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN34");
                    OnEN34Changed();
                }
            }
        }
        private global::System.Int32 _EN34;
        partial void OnEN34Changing(global::System.Int32 value);
        partial void OnEN34Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN35
        {
            get
            {
                return _EN35;
            }
            set
            {
                if (_EN35 != value)
                {
                    OnEN35Changing(value);
                    ReportPropertyChanging("EN35");
                    _EN35 = StructuralObject.SetValidValue(value);
                    // The change-completed report for EN35 also raises PropertyChanged with the
                    // name "EN35" for bound listeners.
                    ReportPropertyChanged("EN35");
                    OnEN35Changed();
                }
            }
        }
        private global::System.Int32 _EN35;
        partial void OnEN35Changing(global::System.Int32 value);
        partial void OnEN35Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN36
        {
            get
            {
                return _EN36;
            }
            set
            {
                if (_EN36 != value)
                {
                    OnEN36Changing(value);
                    ReportPropertyChanging("EN36");
                    _EN36 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN36");
                    OnEN36Changed();
                }
            }
        }
        /// <summary>
        /// An Int32 backing field: unlike the string fields it can never be null, so no null
        /// handling applies to EN36.
        /// </summary>
        private global::System.Int32 _EN36;
        partial void OnEN36Changing(global::System.Int32 value);
        partial void OnEN36Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN37
        {
            get
            {
                return _EN37;
            }
            set
            {
                // Assigning 37 when 37 is stored is ignored; assigning 38 is reported and stored.
                if (_EN37 != value)
                {
                    OnEN37Changing(value);
                    ReportPropertyChanging("EN37");
                    _EN37 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN37");
                    OnEN37Changed();
                }
            }
        }
        private global::System.Int32 _EN37;
        partial void OnEN37Changing(global::System.Int32 value);
        partial void OnEN37Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN38
        {
            get
            {
                return _EN38;
            }
            set
            {
                if (_EN38 != value)
                {
                    OnEN38Changing(value);
                    // The tracker looks up the member by this name, so renaming EN38 means
                    // changing this string and the one passed to ReportPropertyChanged together.
                    ReportPropertyChanging("EN38");
                    _EN38 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN38");
                    OnEN38Changed();
                }
            }
        }
        private global::System.Int32 _EN38;
        partial void OnEN38Changing(global::System.Int32 value);
        partial void OnEN38Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN39
        {
            get
            {
                return _EN39;
            }
            set
            {
                // The setter has no cross-field logic: EN39 changes independently of EN38, EN40
                // and the other key members.
                if (_EN39 != value)
                {
                    OnEN39Changing(value);
                    ReportPropertyChanging("EN39");
                    _EN39 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN39");
                    OnEN39Changed();
                }
            }
        }
        private global::System.Int32 _EN39;
        partial void OnEN39Changing(global::System.Int32 value);
        partial void OnEN39Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN40
        {
            get
            {
                return _EN40;
            }
            set
            {
                if (_EN40 != value)
                {
                    OnEN40Changing(value);
                    ReportPropertyChanging("EN40");
                    // The value is stored as SetValidValue returns it; for an Int32 the result
                    // equals the input, so 40 stays 40.
                    _EN40 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN40");
                    OnEN40Changed();
                }
            }
        }
        private global::System.Int32 _EN40;
        partial void OnEN40Changing(global::System.Int32 value);
        partial void OnEN40Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN41
        {
            get
            {
                return _EN41;
            }
            set
            {
                // During data contract deserialization the setter runs for EN41 like any other
                // assignment, so a non-zero incoming value goes through the hooks and reports.
                if (_EN41 != value)
                {
                    OnEN41Changing(value);
                    ReportPropertyChanging("EN41");
                    _EN41 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN41");
                    OnEN41Changed();
                }
            }
        }
        private global::System.Int32 _EN41;
        partial void OnEN41Changing(global::System.Int32 value);
        partial void OnEN41Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN42
        {
            get
            {
                return _EN42;
            }
            set
            {
                if (_EN42 != value)
                {
                    // An exception thrown from OnEN42Changing stops the assignment before any
                    // report is made, leaving both the tracker state and the field untouched.
                    OnEN42Changing(value);
                    ReportPropertyChanging("EN42");
                    _EN42 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN42");
                    OnEN42Changed();
                }
            }
        }
        private global::System.Int32 _EN42;
        partial void OnEN42Changing(global::System.Int32 value);
        partial void OnEN42Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN43
        {
            get
            {
                return _EN43;
            }
            set
            {
                if (_EN43 != value)
                {
                    OnEN43Changing(value);
                    ReportPropertyChanging("EN43");
                    _EN43 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN43");
                    OnEN43Changed();
                }
            }
        }
        /// <summary>
        /// Private, so outside code reaches EN43 only through the property and its notifications.
        /// </summary>
        private global::System.Int32 _EN43;
        partial void OnEN43Changing(global::System.Int32 value);
        partial void OnEN43Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN44
        {
            get
            {
                return _EN44;
            }
            set
            {
                if (_EN44 != value)
                {
                    OnEN44Changing(value);
                    ReportPropertyChanging("EN44");
                    // Between the two reports the field holds the new EN44 value; this setter
                    // writes no other field.
                    _EN44 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN44");
                    OnEN44Changed();
                }
            }
        }
        private global::System.Int32 _EN44;
        partial void OnEN44Changing(global::System.Int32 value);
        partial void OnEN44Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN45
        {
            get
            {
                return _EN45;
            }
            set
            {
                // For example, EN45 going from 0 to 45 reports a change, and going back from 45 to
                // 0 reports another, since each value differs from what is stored.
                if (_EN45 != value)
                {
                    OnEN45Changing(value);
                    ReportPropertyChanging("EN45");
                    _EN45 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN45");
                    OnEN45Changed();
                }
            }
        }
        private global::System.Int32 _EN45;
        partial void OnEN45Changing(global::System.Int32 value);
        partial void OnEN45Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN46
        {
            get
            {
                return _EN46;
            }
            set
            {
                if (_EN46 != value)
                {
                    OnEN46Changing(value);
                    ReportPropertyChanging("EN46");
                    _EN46 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN46");
                    // OnEN46Changed is the point where follow-up logic can rely on the tracker
                    // having recorded the change.
                    OnEN46Changed();
                }
            }
        }
        private global::System.Int32 _EN46;
        partial void OnEN46Changing(global::System.Int32 value);
        partial void OnEN46Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN47
        {
            get
            {
                return _EN47;
            }
            set
            {
                if (_EN47 != value)
                {
                    OnEN47Changing(value);
                    ReportPropertyChanging("EN47");
                    // Uses the same Int32 overload as the rest of EN1 to EN48; the EN properties
                    // differ only in name and field.
                    _EN47 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN47");
                    OnEN47Changed();
                }
            }
        }
        private global::System.Int32 _EN47;
        partial void OnEN47Changing(global::System.Int32 value);
        partial void OnEN47Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EN48
        {
            get
            {
                return _EN48;
            }
            set
            {
                // The last of the forty-eight Int32 members; after it the class returns to
                // non-nullable strings, whose setters pass false to SetValidValue.
                if (_EN48 != value)
                {
                    OnEN48Changing(value);
                    ReportPropertyChanging("EN48");
                    _EN48 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EN48");
                    OnEN48Changed();
                }
            }
        }
        /// <summary>
        /// Backing field for EN48, written by the factory's last Int32 assignment.
        /// </summary>
        private global::System.Int32 _EN48;
        partial void OnEN48Changing(global::System.Int32 value);
        partial void OnEN48Changed();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                // String equality applies again: assigning the same text with different casing,
                // such as "Abc" against "ABC", counts as a change and is reported.
                if (_NOME_CLIFOR != value)
                {
                    OnNOME_CLIFORChanging(value);
                    ReportPropertyChanging("NOME_CLIFOR");
                    // The store is non-nullable: null is rejected here whenever the field already
                    // holds text, while on a new instance whose field is still null, a null
                    // assignment never reaches this call.
                    _NOME_CLIFOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CLIFOR");
                    OnNOME_CLIFORChanged();
                }
            }
        }
        /// <summary>
        /// A key member like all the others, so the NOME_CLIFOR text takes part in entity identity,
        /// and a spelling difference yields a different key.
        /// </summary>
        private global::System.String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(global::System.String value);
        partial void OnNOME_CLIFORChanged();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                // A value such as "1" replacing "001" is a change, because the comparison is on
                // characters, not on numeric meaning.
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
        /// <summary>
        /// Null until a non-null value is set; the factory leaves it null when given null.
        /// </summary>
        private global::System.String _SERIE_NF_ENTRADA;
        partial void OnSERIE_NF_ENTRADAChanging(global::System.String value);
        partial void OnSERIE_NF_ENTRADAChanged();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String NF_ENTRADA
        {
            get
            {
                return _NF_ENTRADA;
            }
            set
            {
                // Numbers held as text compare as text: "0123" and "123" differ, so switching
                // between them reports a change.
                if (_NF_ENTRADA != value)
                {
                    OnNF_ENTRADAChanging(value);
                    ReportPropertyChanging("NF_ENTRADA");
                    // Validation happens before the write; if it throws, _NF_ENTRADA keeps its
                    // previous text and OnNF_ENTRADAChanged is skipped.
                    _NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_ENTRADA");
                    OnNF_ENTRADAChanged();
                }
            }
        }
        private global::System.String _NF_ENTRADA;
        partial void OnNF_ENTRADAChanging(global::System.String value);
        partial void OnNF_ENTRADAChanged();
    
        /// <summary>
        /// Nenhuma descrição de propriedade disponível.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CHAVE_NFE
        {
            get
            {
                return _CHAVE_NFE;
            }
            set
            {
                // The last key property, with the same inequality gate, so reassigning identical
                // text from a reloaded row changes nothing.
                if (_CHAVE_NFE != value)
                {
                    OnCHAVE_NFEChanging(value);
                    ReportPropertyChanging("CHAVE_NFE");
                    // Stored with the non-nullable flag, like every string member of this class.
                    _CHAVE_NFE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CHAVE_NFE");
                    OnCHAVE_NFEChanged();
                }
            }
        }
        /// <summary>
        /// The final backing field; together with the other 61 it makes up all the instance state
        /// this class declares.
        /// </summary>
        private global::System.String _CHAVE_NFE;
        partial void OnCHAVE_NFEChanging(global::System.String value);
        partial void OnCHAVE_NFEChanged();

        #endregion
    
    }

    #endregion
    
}
