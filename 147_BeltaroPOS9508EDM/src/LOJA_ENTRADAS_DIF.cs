/*
 * Maps one row of the LOJA_ENTRADAS_DIF entity set of the BeltaroERPModel conceptual model to a
 * change-tracked object for the Entity Framework ObjectContext. Each scalar property keeps its
 * value in a private backing field. Each setter brackets the assignment with
 * ReportPropertyChanging and ReportPropertyChanged, so the context's state manager sees the edit
 * both before and after it happens. ROMANEIO_PRODUTO and FILIAL together form the entity key, and
 * non-nullable strings are checked for null through StructuralObject.SetValidValue.
 * CreateLOJA_ENTRADAS_DIF fills the key and every other non-nullable property in one call. The
 * LOJA_ENTRADAS_PRODUTO_DIF property reaches the related entities through the relationship manager
 * rather than through a field.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_ENTRADAS_DIF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_ENTRADAS_DIF : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ROMANEIO_PRODUTO
        {
            get
            {
                // Reads return the backing field directly; no loading or tracking work happens on
                // a get.
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // The equality guard skips both notifications when the same key value is assigned
                // again. Reporting a change to a key member of an entity the context already holds
                // as persisted makes Entity Framework throw, so the guard keeps re-assigning an
                // identical key harmless. The comparison is ordinal string equality, so "a" and
                // "A" count as different.
                if (_ROMANEIO_PRODUTO != value)
                {
                    // This must run before the field is written, so the state manager can record
                    // the value that is about to be replaced.
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // Passing false declares the value non-nullable. A null makes SetValidValue
                    // throw a ConstraintException and the field keeps its old value, although the
                    // changing notification has already been raised.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    // This is raised after the write, so the tracker and any PropertyChanged
                    // listeners read the new value.
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        /// <summary>
        /// This is the first key part; it stays null until assigned, which is why new instances are
        /// best made through the factory method.
        /// </summary>
        private string _ROMANEIO_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // This is the same guard as on the other key member. With FILIAL already "F1",
                // assigning "F1" raises nothing, while assigning "F2" is reported to the tracker
                // as a key change.
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    // A null FILIAL throws here just as a null ROMANEIO_PRODUTO does;
                    // SetValidValue tests only for null, not length or format.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        /// <summary>
        /// This is the second key part. Two instances with the same ROMANEIO_PRODUTO and FILIAL
        /// pair stand for the same row within one context.
        /// </summary>
        private string _FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NUMERO_NF_TRANSFERENCIA
        {
            get
            {
                return _NUMERO_NF_TRANSFERENCIA;
            }
            set
            {
                // Unlike the key setters there is no equality check, so assigning the current
                // value still raises both notifications and the tracker counts the property as
                // modified.
                ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                // Passing true allows null, so clearing the value stores null, which is then
                // persisted as a database null.
                _NUMERO_NF_TRANSFERENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
            }
        }
        private string _NUMERO_NF_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FILIAL_ORIGEM
        {
            get
            {
                return _FILIAL_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("FILIAL_ORIGEM");
                // FILIAL_ORIGEM is free text at this layer; nothing ties it to the FILIAL key or
                // checks that it names an existing value.
                _FILIAL_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_ORIGEM");
            }
        }
        private string _FILIAL_ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ROMANEIO_NF_SAIDA
        {
            get
            {
                return _ROMANEIO_NF_SAIDA;
            }
            set
            {
                ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                // A null is accepted here and no format is enforced; any string is stored exactly
                // as assigned.
                _ROMANEIO_NF_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ROMANEIO_NF_SAIDA");
            }
        }
        private string _ROMANEIO_NF_SAIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                // Only null-ness is checked, and null is allowed, so an unknown code is not
                // rejected until the store itself refuses it, if it does.
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
            }
        }
        private string _CODIGO_TAB_PRECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                // TIPO_ENTRADA_SAIDA and DESC_TIPO_ENTRADA_SAIDA are set independently, so nothing
                // here keeps the description in step with the code.
                _TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
            }
        }
        private string _TIPO_ENTRADA_SAIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                ReportPropertyChanging("FORNECEDOR");
                // FORNECEDOR and CGC_FORNECEDOR are separate nullable strings with no cross-check
                // between them.
                _FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORNECEDOR");
            }
        }
        private string _FORNECEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                ReportPropertyChanging("RESPONSAVEL");
                // Like the other optional strings, assigning the current value still reports a
                // modification.
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
            }
        }
        private string _RESPONSAVEL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                // Until assigned, this holds default(DateTime), i.e. DateTime.MinValue, because
                // the type is not nullable; the factory method is the place that sets it.
                return _EMISSAO;
            }
            set
            {
                ReportPropertyChanging("EMISSAO");
                // The DateTime overload of SetValidValue takes no nullability flag and returns the
                // value unchanged, so any date, including DateTime.MinValue, is stored.
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
            }
        }
        private global::System.DateTime _EMISSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_SAIDA
        {
            get
            {
                return _DATA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("DATA_SAIDA");
                // A null here means no value is stored; code reading it must check HasValue before
                // using Value, or an InvalidOperationException follows.
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SAIDA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_SAIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DESC_TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _DESC_TIPO_ENTRADA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("DESC_TIPO_ENTRADA_SAIDA");
                // The description is stored as given and is not derived from TIPO_ENTRADA_SAIDA.
                _DESC_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_TIPO_ENTRADA_SAIDA");
            }
        }
        private string _DESC_TIPO_ENTRADA_SAIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ENTRADA_CONFERIDA
        {
            get
            {
                // Being a plain bool, this reads false until it is set, which cannot be told apart
                // from an explicit false.
                return _ENTRADA_CONFERIDA;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_CONFERIDA");
                // Booleans pass through SetValidValue unchanged; the call keeps every setter in
                // the same shape.
                _ENTRADA_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_CONFERIDA");
            }
        }
        private bool _ENTRADA_CONFERIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ENTRADA_SEM_PRODUTOS
        {
            get
            {
                return _ENTRADA_SEM_PRODUTOS;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_SEM_PRODUTOS");
                // No rule links this flag to the LOJA_ENTRADAS_PRODUTO_DIF collection; the flag
                // can be true while children exist, or false while there are none.
                _ENTRADA_SEM_PRODUTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_SEM_PRODUTOS");
            }
        }
        private bool _ENTRADA_SEM_PRODUTOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                ReportPropertyChanging("QTDE_TOTAL");
                // Totals are not computed from the child rows. Whatever is assigned, null
                // included, is what gets saved, so callers must keep QTDE_TOTAL in step
                // themselves.
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
            }
        }
        private Nullable<decimal> _QTDE_TOTAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                ReportPropertyChanging("VALOR_TOTAL");
                // VALOR_TOTAL is not checked against QTDE_TOTAL or FATOR_PRECO; for example, a
                // quantity of 10 and a value of 0 are both accepted.
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private Nullable<decimal> _VALOR_TOTAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                ReportPropertyChanging("FATOR_PRECO");
                // No range is enforced on FATOR_PRECO: zero, negative and null values are all
                // stored as given.
                _FATOR_PRECO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO");
            }
        }
        private Nullable<decimal> _FATOR_PRECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string STATUS_TRANSITO
        {
            get
            {
                return _STATUS_TRANSITO;
            }
            set
            {
                ReportPropertyChanging("STATUS_TRANSITO");
                // Any string or null is accepted; there is no list of allowed values at this
                // layer.
                _STATUS_TRANSITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_TRANSITO");
            }
        }
        private string _STATUS_TRANSITO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> QTDE_NAO_CONFERIDA
        {
            get
            {
                return _QTDE_NAO_CONFERIDA;
            }
            set
            {
                ReportPropertyChanging("QTDE_NAO_CONFERIDA");
                // Nothing keeps QTDE_NAO_CONFERIDA at or below QTDE_TOTAL; both are stored
                // independently.
                _QTDE_NAO_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_NAO_CONFERIDA");
            }
        }
        private Nullable<decimal> _QTDE_NAO_CONFERIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR_NAO_CONFERIDO
        {
            get
            {
                return _VALOR_NAO_CONFERIDO;
            }
            set
            {
                ReportPropertyChanging("VALOR_NAO_CONFERIDO");
                // Like the other decimals, this stores the value as given, including null; the
                // decimal precision of the store column is not applied until save.
                _VALOR_NAO_CONFERIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_NAO_CONFERIDO");
            }
        }
        private Nullable<decimal> _VALOR_NAO_CONFERIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ENTRADA_POR
        {
            get
            {
                return _ENTRADA_POR;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_POR");
                // Any int or null is stored, with no range or lookup check.
                _ENTRADA_POR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_POR");
            }
        }
        private Nullable<int> _ENTRADA_POR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // DATA_PARA_TRANSFERENCIA is not compared with EMISSAO or DATA_SAIDA, so an
                // earlier date than either is accepted.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                ReportPropertyChanging("OBS");
                // No length limit is checked on OBS; only the store can reject text that does not
                // fit.
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
            }
        }
        private string _OBS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CGC_FORNECEDOR
        {
            get
            {
                return _CGC_FORNECEDOR;
            }
            set
            {
                ReportPropertyChanging("CGC_FORNECEDOR");
                // CGC_FORNECEDOR is stored without any format or check-digit validation.
                _CGC_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CGC_FORNECEDOR");
            }
        }
        private string _CGC_FORNECEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> PEDIDO_STATUS_LOJA
        {
            get
            {
                return _PEDIDO_STATUS_LOJA;
            }
            set
            {
                ReportPropertyChanging("PEDIDO_STATUS_LOJA");
                // Being Int16, the value is limited to -32768 through 32767 by its type alone; no
                // narrower range is enforced here.
                _PEDIDO_STATUS_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PEDIDO_STATUS_LOJA");
            }
        }
        private Nullable<global::System.Int16> _PEDIDO_STATUS_LOJA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                // SERIE_NF_ENTRADA is optional and unvalidated, like the other nullable strings.
                _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        private string _SERIE_NF_ENTRADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ENTRADA_CANCELADA
        {
            get
            {
                return _ENTRADA_CANCELADA;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_CANCELADA");
                // This defaults to false until set. Setting it changes no other property, and the
                // child collection stays as it is.
                _ENTRADA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_CANCELADA");
            }
        }
        private bool _ENTRADA_CANCELADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> POPULOU_PRODUTOS_DIF
        {
            get
            {
                return _POPULOU_PRODUTOS_DIF;
            }
            set
            {
                ReportPropertyChanging("POPULOU_PRODUTOS_DIF");
                // This has three states. Tests such as POPULOU_PRODUTOS_DIF == true treat null as
                // not true, whereas .Value throws when the value is null.
                _POPULOU_PRODUTOS_DIF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POPULOU_PRODUTOS_DIF");
            }
        }
        private Nullable<bool> _POPULOU_PRODUTOS_DIF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> CRIOU_NO_ERP
        {
            get
            {
                return _CRIOU_NO_ERP;
            }
            set
            {
                ReportPropertyChanging("CRIOU_NO_ERP");
                // Null, true and false are all distinct stored values; a new instance starts at
                // null, not false.
                _CRIOU_NO_ERP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CRIOU_NO_ERP");
            }
        }
        private Nullable<bool> _CRIOU_NO_ERP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TIPO_AJUSTE
        {
            get
            {
                return _TIPO_AJUSTE;
            }
            set
            {
                ReportPropertyChanging("TIPO_AJUSTE");
                // Any int or null is stored; no set of allowed adjustment codes is checked.
                _TIPO_AJUSTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_AJUSTE");
            }
        }
        private Nullable<int> _TIPO_AJUSTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Chave_nfe
        {
            get
            {
                return _Chave_nfe;
            }
            set
            {
                ReportPropertyChanging("Chave_nfe");
                // Chave_nfe is stored as any string, with no length or digit check.
                _Chave_nfe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Chave_nfe");
            }
        }
        private string _Chave_nfe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENTRADA_CONFERIDA
        {
            get
            {
                return _DATA_ENTRADA_CONFERIDA;
            }
            set
            {
                ReportPropertyChanging("DATA_ENTRADA_CONFERIDA");
                // DATA_ENTRADA_CONFERIDA is set independently of ENTRADA_CONFERIDA, so one can be
                // filled while the other is not.
                _DATA_ENTRADA_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ENTRADA_CONFERIDA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENTRADA_CONFERIDA;

        #endregion

    
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_ENTRADAS_DIF object.
        /// </summary>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="eNTRADA_CONFERIDA">Initial value of the ENTRADA_CONFERIDA property.</param>
        /// <param name="eNTRADA_SEM_PRODUTOS">Initial value of the ENTRADA_SEM_PRODUTOS property.</param>
        /// <param name="eNTRADA_CANCELADA">Initial value of the ENTRADA_CANCELADA property.</param>
        public static LOJA_ENTRADAS_DIF CreateLOJA_ENTRADAS_DIF(string rOMANEIO_PRODUTO, string fILIAL, global::System.DateTime eMISSAO, bool eNTRADA_CONFERIDA, bool eNTRADA_SEM_PRODUTOS, bool eNTRADA_CANCELADA)
        {
            // The parameterless constructor leaves every field at its default, and the setters
            // below then apply the same null checks as any other assignment.
            LOJA_ENTRADAS_DIF loja_ENTRADAS_DIF = new LOJA_ENTRADAS_DIF();
            // The new object is not attached to any context, so assigning its key only raises
            // notifications. A null rOMANEIO_PRODUTO or fILIAL throws a ConstraintException before
            // the object is returned.
            loja_ENTRADAS_DIF.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            loja_ENTRADAS_DIF.FILIAL = fILIAL;
            // This replaces the DateTime.MinValue default with the caller's date, since EMISSAO is
            // not nullable.
            loja_ENTRADAS_DIF.EMISSAO = eMISSAO;
            loja_ENTRADAS_DIF.ENTRADA_CONFERIDA = eNTRADA_CONFERIDA;
            loja_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS = eNTRADA_SEM_PRODUTOS;
            loja_ENTRADAS_DIF.ENTRADA_CANCELADA = eNTRADA_CANCELADA;
            // Nullable properties are left null and no related entities are added; the caller
            // still has to add the object to a context for it to be saved.
            return loja_ENTRADAS_DIF;
        }

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_PRODUTO_DIF")]
        public EntityCollection<LOJA_ENTRADAS_PRODUTO_DIF> LOJA_ENTRADAS_PRODUTO_DIF
        {
            // These attributes keep the collection out of XML and SOAP serialization but include
            // it in data-contract serialization. There, IsReference on the class lets child
            // entities that point back here be written once rather than looping.
            get
            {
                // This asks the relationship manager on every read instead of caching a field. A
                // new, detached entity gets an empty collection, and a tracked one holds only the
                // related entities already in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_ENTRADAS_PRODUTO_DIF>("BeltaroERPModel.XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_PRODUTO_DIF");
            }
            set
            {
                // A null assignment is ignored, so the collection can never be replaced by null. A
                // non-null collection, such as one restored by a serializer, is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_ENTRADAS_PRODUTO_DIF>("BeltaroERPModel.XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_PRODUTO_DIF", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
