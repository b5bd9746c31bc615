/*
 * Defines a tracked Entity Framework entity for one row of LOJA_ENTRADAS, with change-notifying
 * scalar properties and relationship-backed navigation properties. Each scalar setter validates
 * the value with StructuralObject.SetValidValue and wraps the write in
 * ReportPropertyChanging/ReportPropertyChanged, so the ObjectContext change tracker and any
 * PropertyChanged listeners see every assignment. The entity key has two parts, ROMANEIO_PRODUTO
 * and FILIAL, and CreateLOJA_ENTRADAS is the helper that fills every non-nullable column in one
 * call. Navigation properties hold no fields of their own; they read and write through the
 * RelationshipManager using fixed relationship and role names.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// DataContract with IsReference = true makes the data contract serializer keep object
    /// identity, so an entry and its related stores, types and product lines can form cycles in a
    /// serialized graph without endless recursion.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="PriviNia9503EDM", Name="LOJA_ENTRADAS")]
    public class LOJA_ENTRADAS: EntityObject
    {
        /// <summary>
        /// Builds a detached entity with the seven columns marked IsNullable = false, passed
        /// through the normal setters so the same validation and notifications apply. For example,
        /// passing "R1" and "F1" gives the key (ROMANEIO_PRODUTO "R1", FILIAL "F1"). A null for any
        /// of the three string arguments is rejected by SetValidValue inside the setter, so no
        /// half-built object is returned. Nullable columns stay null until set afterwards.
        /// </summary>
        public static LOJA_ENTRADAS CreateLOJA_ENTRADAS(bool eNTRADA_CANCELADA, string rOMANEIO_PRODUTO, string fILIAL, bool eNTRADA_CONFERIDA, bool eNTRADA_SEM_PRODUTOS, string nUMERO_NF_TRANSFERENCIA, global::System.DateTime eMISSAO)
        {
            // Plain construction without this factory leaves the three non-nullable strings null
            // and EMISSAO at DateTime.MinValue, which the setters never get a chance to check.
            LOJA_ENTRADAS loja_ENTRADAS = new LOJA_ENTRADAS();
            loja_ENTRADAS.ENTRADA_CANCELADA = eNTRADA_CANCELADA;
            loja_ENTRADAS.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            loja_ENTRADAS.FILIAL = fILIAL;
            loja_ENTRADAS.ENTRADA_CONFERIDA = eNTRADA_CONFERIDA;
            loja_ENTRADAS.ENTRADA_SEM_PRODUTOS = eNTRADA_SEM_PRODUTOS;
            loja_ENTRADAS.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            loja_ENTRADAS.EMISSAO = eMISSAO;
            return loja_ENTRADAS;
        }
        /// <summary>
        /// Optional text column: SetValidValue is called with true, so null is stored as is and
        /// means no value in the database.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string CODIGO_CLIENTE
        {
            get { return _CODIGO_CLIENTE; }
            set
            {
                // Changing must run before the field write so the change tracker can record the
                // value being replaced, and Changed after it so listeners read the new value;
                // swapping or dropping either call hides the edit from the context.
                ReportPropertyChanging("CODIGO_CLIENTE");
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
            }
        }
        private string _CODIGO_CLIENTE;

        /// <summary>
        /// Value-type column declared non-nullable; a bool cannot hold null, so the only default is
        /// false when the factory is not used.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool ENTRADA_CANCELADA
        {
            get { return _ENTRADA_CANCELADA; }
            set
            {
                ReportPropertyChanging("ENTRADA_CANCELADA");
                // For a bool, SetValidValue has nothing to reject and returns the value unchanged;
                // the call keeps the same pattern as the other setters.
                _ENTRADA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_CANCELADA");
            }
        }
        private bool _ENTRADA_CANCELADA;

        /// <summary>
        /// First part of the composite entity key together with FILIAL; the pair identifies the
        /// entry in the context and in the database.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string ROMANEIO_PRODUTO
        {
            get { return _ROMANEIO_PRODUTO; }
            set
            {
                // Unlike the non-key setters, this guard skips both notifications when the same
                // string is assigned again, so re-setting an unchanged key does not go through the
                // tracker at all.
                if (_ROMANEIO_PRODUTO != value)
                {
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // Passing false makes SetValidValue reject null, so a key part can never be
                    // cleared to null through this setter.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        private string _ROMANEIO_PRODUTO;

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string FILIAL
        {
            get { return _FILIAL; }
            set
            {
                // Same equality guard as ROMANEIO_PRODUTO: identical values raise no
                // notifications.
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        private string _FILIAL;
    
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string STATUS_TRANSITO
        {
            get { return _STATUS_TRANSITO; }
            set
            {
                ReportPropertyChanging("STATUS_TRANSITO");
                _STATUS_TRANSITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_TRANSITO");
            }
        }
        private string _STATUS_TRANSITO;

        /// <summary>
        /// This setter writes only the string field; nothing in this class copies it into or out of
        /// the FILIAL_ORIGEM navigation reference.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string FILIAL_ORIGEM_FK
        {
            get { return _FILIAL_ORIGEM_FK; }
            set
            {
                ReportPropertyChanging("FILIAL_ORIGEM_FK");
                _FILIAL_ORIGEM_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_ORIGEM_FK");
            }
        }
        private string _FILIAL_ORIGEM_FK;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string CGC_FORNECEDOR
        {
            get { return _CGC_FORNECEDOR; }
            set
            {
                ReportPropertyChanging("CGC_FORNECEDOR");
                _CGC_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CGC_FORNECEDOR");
            }
        }
        private string _CGC_FORNECEDOR;

        /// <summary>
        /// Nullable&lt;int&gt; columns accept null and any int; SetValidValue passes the value
        /// through without range checks, so negative counts are not refused here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> QTDE_NAO_CONFERIDA
        {
            get { return _QTDE_NAO_CONFERIDA; }
            set
            {
                ReportPropertyChanging("QTDE_NAO_CONFERIDA");
                _QTDE_NAO_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_NAO_CONFERIDA");
            }
        }
        private Nullable<int> _QTDE_NAO_CONFERIDA;

        /// <summary>
        /// Non-key setters have no equality check, so assigning the current value still raises both
        /// notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool ENTRADA_CONFERIDA
        {
            get { return _ENTRADA_CONFERIDA; }
            set
            {
                ReportPropertyChanging("ENTRADA_CONFERIDA");
                _ENTRADA_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_CONFERIDA");
            }
        }
        private bool _ENTRADA_CONFERIDA;

        /// <summary>
        /// Free-text column, nullable like the other optional strings, with no length limit
        /// enforced by this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string OBS
        {
            get { return _OBS; }
            set
            {
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
            }
        }
        private string _OBS;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> ENTRADA_POR
        {
            get { return _ENTRADA_POR; }
            set
            {
                ReportPropertyChanging("ENTRADA_POR");
                _ENTRADA_POR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_POR");
            }
        }
        private Nullable<int> _ENTRADA_POR;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool ENTRADA_SEM_PRODUTOS
        {
            get { return _ENTRADA_SEM_PRODUTOS; }
            set
            {
                ReportPropertyChanging("ENTRADA_SEM_PRODUTOS");
                _ENTRADA_SEM_PRODUTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_SEM_PRODUTOS");
            }
        }
        private bool _ENTRADA_SEM_PRODUTOS;

        /// <summary>
        /// Nullable count column with the same pass-through validation as QTDE_NAO_CONFERIDA; no
        /// relation between the two is enforced in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> QTDE_TOTAL
        {
            get { return _QTDE_TOTAL; }
            set
            {
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
            }
        }
        private Nullable<int> _QTDE_TOTAL;

        /// <summary>
        /// Nullable&lt;DateTime&gt;: null is a valid stored value, distinct from DateTime.MinValue.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_BAIXA_PEDIDO
        {
            get { return _DATA_BAIXA_PEDIDO; }
            set
            {
                ReportPropertyChanging("DATA_BAIXA_PEDIDO");
                _DATA_BAIXA_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_BAIXA_PEDIDO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_BAIXA_PEDIDO;

        /// <summary>
        /// Non-nullable string that is not part of the key: SetValidValue with false rejects null,
        /// but there is no equality guard, so repeating the same value still notifies.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string NUMERO_NF_TRANSFERENCIA
        {
            get { return _NUMERO_NF_TRANSFERENCIA; }
            set
            {
                ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                _NUMERO_NF_TRANSFERENCIA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
            }
        }
        private string _NUMERO_NF_TRANSFERENCIA;

        /// <summary>
        /// Non-nullable date; the factory always sets it, while a bare constructor leaves it at
        /// DateTime.MinValue.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.DateTime EMISSAO
        {
            get { return _EMISSAO; }
            set
            {
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
            }
        }
        private global::System.DateTime _EMISSAO;

        /// <summary>
        /// Decimal column stored as Nullable&lt;decimal&gt;; the setter applies no rounding or
        /// scale, so precision is whatever the caller supplies.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> FATOR_PRECO
        {
            get { return _FATOR_PRECO; }
            set
            {
                ReportPropertyChanging("FATOR_PRECO");
                _FATOR_PRECO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO");
            }
        }
        private Nullable<decimal> _FATOR_PRECO;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string CODIGO_TAB_PRECO
        {
            get { return _CODIGO_TAB_PRECO; }
            set
            {
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
            }
        }
        private string _CODIGO_TAB_PRECO;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string ROMANEIO_NF_SAIDA
        {
            get { return _ROMANEIO_NF_SAIDA; }
            set
            {
                ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                _ROMANEIO_NF_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ROMANEIO_NF_SAIDA");
            }
        }
        private string _ROMANEIO_NF_SAIDA;

        /// <summary>
        /// Stored as Nullable&lt;short&gt;, so only values from -32768 to 32767 or null fit; the
        /// setter adds no further range check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<short> ENTRADA_ENCERRADA
        {
            get { return _ENTRADA_ENCERRADA; }
            set
            {
                ReportPropertyChanging("ENTRADA_ENCERRADA");
                _ENTRADA_ENCERRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_ENCERRADA");
            }
        }
        private Nullable<short> _ENTRADA_ENCERRADA;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> VALOR_NAO_CONFERIDO
        {
            get { return _VALOR_NAO_CONFERIDO; }
            set
            {
                ReportPropertyChanging("VALOR_NAO_CONFERIDO");
                _VALOR_NAO_CONFERIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_NAO_CONFERIDO");
            }
        }
        private Nullable<decimal> _VALOR_NAO_CONFERIDO;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SERIE_NF_ENTRADA
        {
            get { return _SERIE_NF_ENTRADA; }
            set
            {
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        private string _SERIE_NF_ENTRADA;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string TIPO_ENTRADA_SAIDA_FK
        {
            get { return _TIPO_ENTRADA_SAIDA_FK; }
            set
            {
                ReportPropertyChanging("TIPO_ENTRADA_SAIDA_FK");
                _TIPO_ENTRADA_SAIDA_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ENTRADA_SAIDA_FK");
            }
        }
        private string _TIPO_ENTRADA_SAIDA_FK;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string FORNECEDOR
        {
            get { return _FORNECEDOR; }
            set
            {
                ReportPropertyChanging("FORNECEDOR");
                _FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORNECEDOR");
            }
        }
        private string _FORNECEDOR;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DESC_TIPO_ENTRADA_SAIDA
        {
            get { return _DESC_TIPO_ENTRADA_SAIDA; }
            set
            {
                ReportPropertyChanging("DESC_TIPO_ENTRADA_SAIDA");
                _DESC_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_TIPO_ENTRADA_SAIDA");
            }
        }
        private string _DESC_TIPO_ENTRADA_SAIDA;

        /// <summary>
        /// Nullable date with no ordering rule against EMISSAO or the other dates in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_SAIDA
        {
            get { return _DATA_SAIDA; }
            set
            {
                ReportPropertyChanging("DATA_SAIDA");
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SAIDA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_SAIDA;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> VALOR_TOTAL
        {
            get { return _VALOR_TOTAL; }
            set
            {
                ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private Nullable<decimal> _VALOR_TOTAL;

        /// <summary>
        /// Another Nullable&lt;short&gt; column with the same short range and null handling as
        /// ENTRADA_ENCERRADA.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<short> PEDIDO_STATUS_LOJA
        {
            get { return _PEDIDO_STATUS_LOJA; }
            set
            {
                ReportPropertyChanging("PEDIDO_STATUS_LOJA");
                _PEDIDO_STATUS_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PEDIDO_STATUS_LOJA");
            }
        }
        private Nullable<short> _PEDIDO_STATUS_LOJA;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        /// <summary>
        /// Optional text column stored as given; the setter checks nothing but nullability.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string CHAVE_NFE
        {
            get { return _CHAVE_NFE; }
            set
            {
                ReportPropertyChanging("CHAVE_NFE");
                _CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
            }
        }
        private string _CHAVE_NFE;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string RESPONSAVEL
        {
            get { return _RESPONSAVEL; }
            set
            {
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
            }
        }
        private string _RESPONSAVEL;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_ENTRADA_CONFERIDA
        {
            get { return _DATA_ENTRADA_CONFERIDA; }
            set
            {
                ReportPropertyChanging("DATA_ENTRADA_CONFERIDA");
                _DATA_ENTRADA_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ENTRADA_CONFERIDA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENTRADA_CONFERIDA;
    
        #region Navigation Properties
        /// <summary>
        /// One-to-many navigation to the product lines of this entry, resolved through the
        /// relationship named XFK12311_LOJA_ENTRADAS_PRODUTO with target role
        /// LOJA_ENTRADAS_PRODUTO. XmlIgnore and SoapIgnore keep XML and SOAP serializers from
        /// following it, while DataMember keeps it in data contract serialization.
        /// </summary>
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS_PRODUTO")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public EntityCollection<LOJA_ENTRADAS_PRODUTO> LOJA_ENTRADAS_PRODUTO_LISTA
        {
            get
            {
                // The collection is owned by the RelationshipManager, not by a field, so repeated
                // reads return the manager's collection for this relationship rather than a fresh
                // list.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_ENTRADAS_PRODUTO>("PriviNia9503EDM.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS_PRODUTO");
            }
            set
            {
                // A null assignment is ignored, so the property can never be set to null; a
                // non-null collection is handed to InitializeRelatedCollection to become this
                // entity's related end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_ENTRADAS_PRODUTO>("PriviNia9503EDM.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// Reference to a LOJAS_VAREJO through relationship XFK12365_LOJA_ENTRADAS. A second
        /// property, LOJAS_VAREJO, targets the same entity type through XFK12362, so the
        /// relationship name is what tells the two apart; mixing up the strings would bind the
        /// wrong association.
        /// </summary>
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK12365_LOJA_ENTRADAS", "LOJAS_VAREJO")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public LOJAS_VAREJO FILIAL_ORIGEM
        {
            get
            {
                // Returns the Value of the EntityReference, which is null whenever the reference
                // currently holds no related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12365_LOJA_ENTRADAS", "LOJAS_VAREJO").Value;
            }
            // Assigning Value replaces the related store for this relationship; assigning null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12365_LOJA_ENTRADAS", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can load it or inspect its state;
        /// BrowsableAttribute(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJAS_VAREJO> FILIAL_ORIGEMReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12365_LOJA_ENTRADAS", "LOJAS_VAREJO");
            }
            set
            {
                // As with the collection, null is ignored and a non-null reference is passed to
                // InitializeRelatedReference to be used as this relationship's end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12365_LOJA_ENTRADAS", "LOJAS_VAREJO", value);
                }
            }
        }
        /// <summary>
        /// Second reference to LOJAS_VAREJO, via relationship XFK12362_LOJA_ENTRADAS; it is
        /// independent of FILIAL_ORIGEM, and nothing here keeps the two pointing at the same or
        /// different stores.
        /// </summary>
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK12362_LOJA_ENTRADAS", "LOJAS_VAREJO")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Same lookup as FILIAL_ORIGEM but keyed by XFK12362, so reading one never loads
                // the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12362_LOJA_ENTRADAS", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12362_LOJA_ENTRADAS", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Raw EntityReference for the XFK12362 relationship, hidden from designers like
        /// FILIAL_ORIGEMReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12362_LOJA_ENTRADAS", "LOJAS_VAREJO");
            }
            set
            {
                // Null is ignored here too; only a non-null reference initializes the related end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12362_LOJA_ENTRADAS", "LOJAS_VAREJO", value);
                }
            }
        }
        /// <summary>
        /// Reference to the entry type row through relationship XFK12430_LOJA_ENTRADAS. The scalar
        /// TIPO_ENTRADA_SAIDA_FK and DESC_TIPO_ENTRADA_SAIDA are separate fields that this property
        /// neither reads nor updates.
        /// </summary>
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK12430_LOJA_ENTRADAS", "LOJA_TIPOS_ENTRADA_SAIDA")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        public LOJA_TIPOS_ENTRADA_SAIDA LOJA_TIPOS_ENTRADA_SAIDA
        {
            get
            {
                // Returns null when no LOJA_TIPOS_ENTRADA_SAIDA is held by the reference, so
                // callers must check before dereferencing.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TIPOS_ENTRADA_SAIDA>("PriviNia9503EDM.XFK12430_LOJA_ENTRADAS", "LOJA_TIPOS_ENTRADA_SAIDA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TIPOS_ENTRADA_SAIDA>("PriviNia9503EDM.XFK12430_LOJA_ENTRADAS", "LOJA_TIPOS_ENTRADA_SAIDA").Value = value;
            }
        }
        /// <summary>
        /// Raw EntityReference for the XFK12430 relationship; the same relationship and role
        /// strings must be used here and in LOJA_TIPOS_ENTRADA_SAIDA, or the two properties would
        /// address different ends.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_TIPOS_ENTRADA_SAIDA> LOJA_TIPOS_ENTRADA_SAIDAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TIPOS_ENTRADA_SAIDA>("PriviNia9503EDM.XFK12430_LOJA_ENTRADAS", "LOJA_TIPOS_ENTRADA_SAIDA");
            }
            set
            {
                // A null assignment leaves the existing reference untouched rather than clearing
                // it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_TIPOS_ENTRADA_SAIDA>("PriviNia9503EDM.XFK12430_LOJA_ENTRADAS", "LOJA_TIPOS_ENTRADA_SAIDA", value);
                }
            }
        }
        #endregion
    
    }
}
