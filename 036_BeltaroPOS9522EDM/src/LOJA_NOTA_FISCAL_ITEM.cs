/*
 * Maps one row of the LOJA_NOTA_FISCAL_ITEM entity type onto an Entity Framework EntityObject, so
 * an ObjectContext can track it, save it and serialize it. Each scalar property keeps its value in
 * a private backing field and wraps every write in ReportPropertyChanging and
 * ReportPropertyChanged, which is how the change tracker and PropertyChanged listeners learn of
 * edits. The five key properties do this only when the new value differs from the stored one; the
 * other properties report every write. The static factory fills exactly the fourteen columns
 * marked non-nullable, and leaves every nullable column at its default. Two navigation properties
 * reach the related LOJA_NOTA_FISCAL and CEST_NCM entities through the RelationshipManager. Each
 * is paired with an EntityReference property that serialization uses to carry and restore the
 * link.
 */
using System;

namespace Beltaro.POS9522.EDM
{
    #region EDT Wrapper Class
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_NOTA_FISCAL_ITEM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class LOJA_NOTA_FISCAL_ITEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJA_NOTA_FISCAL_ITEM object.
        /// </summary>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        /// <param name="vALOR_DESCONTOS">Initial value of the VALOR_DESCONTOS property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        /// <param name="iNDICADOR_CFOP">Initial value of the INDICADOR_CFOP property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="tRIBUT_ICMS">Initial value of the TRIBUT_ICMS property.</param>
        /// <param name="nAO_SOMA_VALOR">Initial value of the NAO_SOMA_VALOR property.</param>
        /// <param name="cODIGO_FISCAL_OPERACAO">Initial value of the CODIGO_FISCAL_OPERACAO property.</param>
        /// <param name="cLASSIF_FISCAL">Initial value of the CLASSIF_FISCAL property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        /// <param name="cODIGO_ITEM">Initial value of the CODIGO_ITEM property.</param>
        /// <param name="vALOR_ENCARGOS">Initial value of the VALOR_ENCARGOS property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="oRIGEM_ITEM">Initial value of the ORIGEM_ITEM property.</param>
        public static LOJA_NOTA_FISCAL_ITEM CreateLOJA_NOTA_FISCAL_ITEM(global::System.String sERIE_NF, global::System.Decimal vALOR_DESCONTOS, global::System.Int32 sUB_ITEM_TAMANHO, global::System.Byte iNDICADOR_CFOP, global::System.String iTEM_IMPRESSAO, global::System.String tRIBUT_ICMS, global::System.Boolean nAO_SOMA_VALOR, global::System.String cODIGO_FISCAL_OPERACAO, global::System.String cLASSIF_FISCAL, global::System.String nF_NUMERO, global::System.String cODIGO_ITEM, global::System.Decimal vALOR_ENCARGOS, global::System.String cODIGO_FILIAL, global::System.String oRIGEM_ITEM)
        {
            // A new instance starts with null strings, zero numbers, false for the Boolean and
            // null for every Nullable field; the fourteen assignments below then go through the
            // property setters, so each one raises the same notifications and null checks as any
            // later edit would.
            LOJA_NOTA_FISCAL_ITEM lOJA_NOTA_FISCAL_ITEM = new LOJA_NOTA_FISCAL_ITEM();
            // SERIE_NF is one of five key parts and its setter compares against the fresh null
            // field first: a non-null string is stored, while a null argument equals the null
            // field, so the guard skips the assignment and the key stays null.
            lOJA_NOTA_FISCAL_ITEM.SERIE_NF = sERIE_NF;
            // Decimal column marked non-nullable; the decimal overload of SetValidValue returns
            // its argument unchanged, so any value including 0 or a negative amount is stored as
            // given.
            lOJA_NOTA_FISCAL_ITEM.VALOR_DESCONTOS = vALOR_DESCONTOS;
            // The backing field already holds 0, so passing 0 makes the key guard false: nothing
            // is assigned and no notification fires, and the result is still 0. Passing 3 instead
            // runs the full changing, assign, changed sequence.
            lOJA_NOTA_FISCAL_ITEM.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            // A Byte, so the type itself limits this argument to 0 through 255; no further range
            // check happens on the way in.
            lOJA_NOTA_FISCAL_ITEM.INDICADOR_CFOP = iNDICADOR_CFOP;
            // Second string key part; like SERIE_NF, a non-null value passes the inequality guard
            // and then the null-refusing SetValidValue call.
            lOJA_NOTA_FISCAL_ITEM.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            // Non-key required string: this setter has no guard, so a null argument reaches
            // SetValidValue with nullability off and throws, ending the factory before it returns
            // an object.
            lOJA_NOTA_FISCAL_ITEM.TRIBUT_ICMS = tRIBUT_ICMS;
            // Even passing false, which matches the default, raises both notifications here,
            // because this setter does not compare old and new values.
            lOJA_NOTA_FISCAL_ITEM.NAO_SOMA_VALOR = nAO_SOMA_VALOR;
            lOJA_NOTA_FISCAL_ITEM.CODIGO_FISCAL_OPERACAO = cODIGO_FISCAL_OPERACAO;
            // Required string; the same null rule as TRIBUT_ICMS applies, so a null argument
            // aborts creation at this line.
            lOJA_NOTA_FISCAL_ITEM.CLASSIF_FISCAL = cLASSIF_FISCAL;
            // Third string key part, guarded the same way as SERIE_NF.
            lOJA_NOTA_FISCAL_ITEM.NF_NUMERO = nF_NUMERO;
            lOJA_NOTA_FISCAL_ITEM.CODIGO_ITEM = cODIGO_ITEM;
            lOJA_NOTA_FISCAL_ITEM.VALOR_ENCARGOS = vALOR_ENCARGOS;
            // Fourth string key part; together with SERIE_NF, ITEM_IMPRESSAO, NF_NUMERO and
            // SUB_ITEM_TAMANHO it forms the five-part entity key.
            lOJA_NOTA_FISCAL_ITEM.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_NOTA_FISCAL_ITEM.ORIGEM_ITEM = oRIGEM_ITEM;
            // The returned object is not attached to any ObjectContext. It must be added to one
            // before its values can be saved, and every nullable property is still unset at this
            // point.
            return lOJA_NOTA_FISCAL_ITEM;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRICAO_ITEM
        {
            // Reads the backing field directly. No related data is loaded and no tracking call is
            // made on reads.
            get
            {
                return _DESCRICAO_ITEM;
            }
            set
            {
                // Runs before the field is overwritten, while the old value is still in place, so
                // the tracker can capture it as the original.
                this.ReportPropertyChanging("DESCRICAO_ITEM");
                // Passing true lets null through, matching IsNullable=true. On the required
                // strings the second argument is false, and a null there makes SetValidValue throw
                // a constraint exception before the assignment happens.
                _DESCRICAO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                // Closes the pair begun above and raises PropertyChanged for DESCRICAO_ITEM. With
                // no equality check, reassigning the same text still reports a change.
                this.ReportPropertyChanged("DESCRICAO_ITEM");
            }
        }
        /// <summary>
        /// Writing this field directly instead of through the property would skip both
        /// notifications, so the change tracker would not see the edit.
        /// </summary>
        private global::System.String _DESCRICAO_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                // This equality guard appears only on the five key properties. Assigning "A" over
                // "A" returns here without notifications, so an unchanged key part is never
                // reported as edited. String inequality is ordinal: "a" and "A" count as
                // different.
                if (_SERIE_NF != value)
                {
                    this.ReportPropertyChanging("SERIE_NF");
                    // False makes null illegal for this key part. Because the guard runs first, a
                    // null only gets here when the current value is non-null, and then it throws.
                    _SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SERIE_NF");
                }
            }
        }
        /// <summary>
        /// Holds one of the five key values; Entity Framework identifies the tracked entity by the
        /// combination of all five.
        /// </summary>
        private global::System.String _SERIE_NF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_DESCONTOS
        {
            get
            {
                return _VALOR_DESCONTOS;
            }
            set
            {
                // Reported on every write, so setting the same amount twice still tells the
                // tracker that a change occurred.
                this.ReportPropertyChanging("VALOR_DESCONTOS");
                // Decimal cannot be null, so this overload needs no nullability flag; an unset
                // value reads as 0.
                _VALOR_DESCONTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_DESCONTOS");
            }
        }
        private global::System.Decimal _VALOR_DESCONTOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFERENCIA
        {
            get
            {
                return _REFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("REFERENCIA");
                // Optional string: null is accepted and stored as a database null.
                _REFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REFERENCIA");
            }
        }
        private global::System.String _REFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Nullable DateTime: assigning null clears the date, and that still raises both
                // notifications.
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The Nullable overload of SetValidValue passes the value through, so null and any
                // date are both accepted.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_EXCECAO_IMPOSTO
        {
            get
            {
                return _ID_EXCECAO_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                // Null and 0 are distinct here: null leaves the column empty, while 0 stores an
                // actual number.
                _ID_EXCECAO_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_IMPOSTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_RATEIO_FRETE
        {
            get
            {
                return _VALOR_RATEIO_FRETE;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_RATEIO_FRETE");
                // Optional decimal, stored exactly as given; no other property in this class
                // derives it or reads it.
                _VALOR_RATEIO_FRETE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_RATEIO_FRETE");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_RATEIO_FRETE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_ITEM
        {
            get
            {
                return _QTDE_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_ITEM");
                // Null means no quantity was recorded, which differs from an explicit 0 in both
                // the database and any comparison.
                _QTDE_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SUB_ITEM_TAMANHO
        {
            get
            {
                return _SUB_ITEM_TAMANHO;
            }
            set
            {
                // An int key compared by value: setting 5 over 5 returns here silently, while 5
                // over 6 goes through the notify path.
                if (_SUB_ITEM_TAMANHO != value)
                {
                    this.ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    // The int overload of SetValidValue returns its argument, so every int value
                    // is accepted once the guard passes.
                    _SUB_ITEM_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SUB_ITEM_TAMANHO");
                }
            }
        }
        /// <summary>
        /// Part of the composite key; a fresh object holds 0 here until a different value is
        /// assigned.
        /// </summary>
        private global::System.Int32 _SUB_ITEM_TAMANHO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFERENCIA_ITEM
        {
            get
            {
                return _REFERENCIA_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("REFERENCIA_ITEM");
                // Nullable string: null is allowed, with no length or format check at this layer.
                _REFERENCIA_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REFERENCIA_ITEM");
            }
        }
        private global::System.String _REFERENCIA_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte INDICADOR_CFOP
        {
            get
            {
                return _INDICADOR_CFOP;
            }
            set
            {
                this.ReportPropertyChanging("INDICADOR_CFOP");
                // Required Byte with no guard: every write, including the same value, is reported
                // as a change.
                _INDICADOR_CFOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICADOR_CFOP");
            }
        }
        private global::System.Byte _INDICADOR_CFOP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_ITEM_RATEIO
        {
            get
            {
                return _PORCENTAGEM_ITEM_RATEIO;
            }
            set
            {
                this.ReportPropertyChanging("PORCENTAGEM_ITEM_RATEIO");
                // Stored as given; no range is enforced here, so a value such as 150 is kept as
                // 150.
                _PORCENTAGEM_ITEM_RATEIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PORCENTAGEM_ITEM_RATEIO");
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_ITEM_RATEIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                this.ReportPropertyChanging("TRIBUT_ORIGEM");
                // Optional string that is independent of ORIGEM_ITEM: this one accepts null, while
                // ORIGEM_ITEM refuses it.
                _TRIBUT_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRIBUT_ORIGEM");
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM_IMPRESSAO
        {
            get
            {
                return _ITEM_IMPRESSAO;
            }
            set
            {
                // Key guard on a string key part: the same ordinal comparison as SERIE_NF decides
                // whether anything is reported.
                if (_ITEM_IMPRESSAO != value)
                {
                    this.ReportPropertyChanging("ITEM_IMPRESSAO");
                    // Null is refused for this key part, so clearing it throws instead of storing
                    // an empty key.
                    _ITEM_IMPRESSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ITEM_IMPRESSAO");
                }
            }
        }
        private global::System.String _ITEM_IMPRESSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ICMS
        {
            get
            {
                return _TRIBUT_ICMS;
            }
            set
            {
                this.ReportPropertyChanging("TRIBUT_ICMS");
                // Required string with no guard: every write runs SetValidValue with nulls
                // refused, so clearing this column by assigning null throws.
                _TRIBUT_ICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TRIBUT_ICMS");
            }
        }
        private global::System.String _TRIBUT_ICMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_SOMA_VALOR
        {
            get
            {
                return _NAO_SOMA_VALOR;
            }
            set
            {
                // Non-nullable Boolean; it reads as false until set, and setting false again still
                // raises both notifications.
                this.ReportPropertyChanging("NAO_SOMA_VALOR");
                _NAO_SOMA_VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_SOMA_VALOR");
            }
        }
        private global::System.Boolean _NAO_SOMA_VALOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> ITEM_NFE
        {
            get
            {
                return _ITEM_NFE;
            }
            set
            {
                // Int16, so values outside -32768 through 32767 cannot reach this property; null
                // clears it.
                this.ReportPropertyChanging("ITEM_NFE");
                _ITEM_NFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ITEM_NFE");
            }
        }
        private Nullable<global::System.Int16> _ITEM_NFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                // Stored independently of VALOR_DESCONTOS; nothing in this class keeps the two
                // amounts consistent.
                this.ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTO_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_OPERACAO
        {
            get
            {
                return _CODIGO_FISCAL_OPERACAO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                // Required string: null throws, while an empty string passes, because
                // SetValidValue checks only for null.
                _CODIGO_FISCAL_OPERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
            }
        }
        private global::System.String _CODIGO_FISCAL_OPERACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO
        {
            get
            {
                return _PESO;
            }
            set
            {
                this.ReportPropertyChanging("PESO");
                // Optional decimal with no unit or range check at this layer.
                _PESO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PESO");
            }
        }
        private Nullable<global::System.Decimal> _PESO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS_ITEM
        {
            get
            {
                return _OBS_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("OBS_ITEM");
                // Optional free text; null is stored as a database null.
                _OBS_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS_ITEM");
            }
        }
        private global::System.String _OBS_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                this.ReportPropertyChanging("CLASSIF_FISCAL");
                // Required string: the factory sets it, and any later assignment of null throws.
                _CLASSIF_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CLASSIF_FISCAL");
            }
        }
        private global::System.String _CLASSIF_FISCAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL
        {
            get
            {
                return _CONTA_CONTABIL;
            }
            set
            {
                this.ReportPropertyChanging("CONTA_CONTABIL");
                // Optional string, accepted as given, including null.
                _CONTA_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONTA_CONTABIL");
            }
        }
        private global::System.String _CONTA_CONTABIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                // Key guard: "001" and "1" are different strings, so replacing one with the other
                // counts as a key change and is reported.
                if (_NF_NUMERO != value)
                {
                    this.ReportPropertyChanging("NF_NUMERO");
                    // Null is refused for this key part, as with the other string keys.
                    _NF_NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NF_NUMERO");
                }
            }
        }
        private global::System.String _NF_NUMERO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ITEM
        {
            get
            {
                return _VALOR_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ITEM");
                // Not computed here from PRECO_UNITARIO and QTDE_ITEM; with 2 and 10.00 stored,
                // VALOR_ITEM still holds whatever was assigned to it.
                _VALOR_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_RATEIO_SEGURO
        {
            get
            {
                return _VALOR_RATEIO_SEGURO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_RATEIO_SEGURO");
                // Optional decimal, passed through unchanged, and reported on every write.
                _VALOR_RATEIO_SEGURO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_RATEIO_SEGURO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_RATEIO_SEGURO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_ITEM
        {
            get
            {
                return _CODIGO_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_ITEM");
                // Required but not part of the key, so it has no equality guard: each assignment
                // is reported even when unchanged.
                _CODIGO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_ITEM");
            }
        }
        private global::System.String _CODIGO_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_ENCARGOS
        {
            get
            {
                return _VALOR_ENCARGOS;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ENCARGOS");
                // Required decimal that reads as 0 until set; there is no null case because
                // decimal cannot be null.
                _VALOR_ENCARGOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ENCARGOS");
            }
        }
        private global::System.Decimal _VALOR_ENCARGOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_UNITARIO
        {
            get
            {
                return _PRECO_UNITARIO;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_UNITARIO");
                // Optional decimal; no other property in this class derives it or reads it.
                _PRECO_UNITARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_UNITARIO");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_UNITARIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFERENCIA_PEDIDO
        {
            get
            {
                return _REFERENCIA_PEDIDO;
            }
            set
            {
                this.ReportPropertyChanging("REFERENCIA_PEDIDO");
                // Optional string, stored as given.
                _REFERENCIA_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REFERENCIA_PEDIDO");
            }
        }
        private global::System.String _REFERENCIA_PEDIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UNIDADE
        {
            get
            {
                return _UNIDADE;
            }
            set
            {
                this.ReportPropertyChanging("UNIDADE");
                // Optional string: null and an empty string are stored differently.
                _UNIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UNIDADE");
            }
        }
        private global::System.String _UNIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Last key guard: the same ordinal string comparison decides whether CODIGO_FILIAL
                // reports a change.
                if (_CODIGO_FILIAL != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    // Null is refused, so a key part cannot be cleared through this setter.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FCI
        {
            get
            {
                return _CODIGO_FCI;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FCI");
                // Optional string, accepted without format checking at this layer.
                _CODIGO_FCI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_FCI");
            }
        }
        private global::System.String _CODIGO_FCI;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ORIGEM_ITEM
        {
            get
            {
                return _ORIGEM_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("ORIGEM_ITEM");
                // Required string that the factory fills; a null assignment here throws a
                // constraint exception.
                _ORIGEM_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ORIGEM_ITEM");
            }
        }
        private global::System.String _ORIGEM_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_APROX_IMPOSTOS
        {
            get
            {
                return _VALOR_APROX_IMPOSTOS;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_APROX_IMPOSTOS");
                // Optional decimal, stored exactly as assigned.
                _VALOR_APROX_IMPOSTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_APROX_IMPOSTOS");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_APROX_IMPOSTOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_CEST_NCM
        {
            get
            {
                return _ID_CEST_NCM;
            }
            set
            {
                this.ReportPropertyChanging("ID_CEST_NCM");
                // Only this scalar field is set; the CEST_NCM navigation property below is not
                // updated by this setter.
                _ID_CEST_NCM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_CEST_NCM");
            }
        }
        private Nullable<global::System.Int32> _ID_CEST_NCM;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJA_NOTA_FISCAL LOJA_NOTA_FISCAL
        {
            // Reads through the entity's RelationshipManager rather than a field, so the result
            // depends on what the context has attached to this association.
            get
            {
                // Looks up the reference by qualified association name and target role; both
                // strings must match the model exactly for the lookup to succeed. Value is null
                // when no related LOJA_NOTA_FISCAL is present in the reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL").Value;
            }
            // Setting Value replaces the related LOJA_NOTA_FISCAL, and assigning null removes the
            // link. Both go through the RelationshipManager, so the change is tracked like any
            // relationship change.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCALReference
        {
            // Exposes the EntityReference itself. Callers can use it to call Load, check IsLoaded
            // or read the related EntityKey without touching Value.
            get
            {
                // Uses the same association and role strings as the LOJA_NOTA_FISCAL property, so
                // both return views of one reference object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL");
            }
            set
            {
                // A null argument is ignored and the existing reference is kept. A non-null one is
                // handed to InitializeRelatedReference, which lets a deserialized reference be
                // restored through the DataMember on this property.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK1_LOJA_NOTA_FISCAL_ITEM", "CEST_NCM")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CEST_NCM CEST_NCM
        {
            // Second navigation property, reached through a different association than
            // LOJA_NOTA_FISCAL; XmlIgnore and SoapIgnore keep the related object out of XML and
            // SOAP serialization.
            get
            {
                // Returns null when no related CEST_NCM is present in the reference; ID_CEST_NCM
                // is read or set separately and is not consulted here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CEST_NCM>("PriviNia9522EDM.XFK1_LOJA_NOTA_FISCAL_ITEM", "CEST_NCM").Value;
            }
            // Assigning a CEST_NCM replaces the related entity, and null removes the link; the
            // ID_CEST_NCM scalar is not touched by this setter.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CEST_NCM>("PriviNia9522EDM.XFK1_LOJA_NOTA_FISCAL_ITEM", "CEST_NCM").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CEST_NCM> CEST_NCMReference
        {
            // Browsable(false) hides this reference from designer property grids, while DataMember
            // keeps it in data-contract serialization.
            get
            {
                // Returns the reference object for the XFK1_LOJA_NOTA_FISCAL_ITEM association, so
                // callers can load or inspect the CEST_NCM link explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CEST_NCM>("PriviNia9522EDM.XFK1_LOJA_NOTA_FISCAL_ITEM", "CEST_NCM");
            }
            // This setter exists for serialization; it never clears the reference, because only
            // non-null values pass the check below.
            set
            {
                // Null is skipped, so an absent reference in serialized data leaves the current
                // one as it is; a non-null value goes to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CEST_NCM>("PriviNia9522EDM.XFK1_LOJA_NOTA_FISCAL_ITEM", "CEST_NCM", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
