/*
 * Maps LOJA_TRANSITO rows onto an Entity Framework EntityObject with a composite key of
 * ROMANEIO_PRODUTO and FILIAL. CreateLOJA_TRANSITO takes the five non-nullable columns (EMISSAO,
 * NUMERO_NF_TRANSFERENCIA, the two key strings and LANCADO_LOJA) and assigns them through the
 * setters, so their checks run at creation. Every other column stays null. Each setter passes the
 * value through StructuralObject.SetValidValue and reports the change before and after the field
 * write, so an attached instance is tracked by its object context. Only the two key setters skip
 * the work when the value is unchanged.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
 namespace Beltaro.POS9531.EDM
{

    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityType(NamespaceName="PriviNia9531EDM", Name="LOJA_TRANSITO")]
    public partial class LOJA_TRANSITO:EntityObject
    {

    #region Factory Method

        
        /// <summary>
        /// Create a new LOJA_TRANSITO object.
        /// </summary>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="nUMERO_NF_TRANSFERENCIA">Initial value of the NUMERO_NF_TRANSFERENCIA property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="lANCADO_LOJA">Initial value of the LANCADO_LOJA property.</param>
        
        public static LOJA_TRANSITO CreateLOJA_TRANSITO(global::System.DateTime eMISSAO, global::System.String nUMERO_NF_TRANSFERENCIA, global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.Boolean lANCADO_LOJA)
        {
            // Assignments run in parameter order. A null NUMERO_NF_TRANSFERENCIA throws a
            // ConstraintException after EMISSAO is set, and no object is returned. A null
            // ROMANEIO_PRODUTO or FILIAL does not throw: the fresh fields are already null, so the
            // key setters' equality guards skip SetValidValue and the key stays null.
            LOJA_TRANSITO localLOJA_TRANSITO = new LOJA_TRANSITO();
            localLOJA_TRANSITO.EMISSAO = eMISSAO;
            localLOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            localLOJA_TRANSITO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            localLOJA_TRANSITO.FILIAL = fILIAL;
            localLOJA_TRANSITO.LANCADO_LOJA = lANCADO_LOJA;
            return localLOJA_TRANSITO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// EMISSAO is a non-nullable DateTime. An instance created with new and never assigned
        /// holds DateTime.MinValue, and the setter accepts any DateTime with no range check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
            }
        }
        private global::System.DateTime _EMISSAO;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                // OBS, RESPONSAVEL and FORNECEDOR pass true, so assigning null clears them without
                // error. The setter does not trim or shorten the text.
                this.ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                this.ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RESPONSAVEL");
            }
        }
        private global::System.String _RESPONSAVEL;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                this.ReportPropertyChanging("FORNECEDOR");
                _FORNECEDOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FORNECEDOR");
            }
        }
        private global::System.String _FORNECEDOR;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_NF_TRANSFERENCIA
        {
            get
            {
                return _NUMERO_NF_TRANSFERENCIA;
            }
            set
            {
                // Unlike the other non-key strings here, NUMERO_NF_TRANSFERENCIA passes false.
                // Assigning null throws and the field keeps its old value, but by then the
                // Changing report has already been sent and the Changed report never follows.
                this.ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                _NUMERO_NF_TRANSFERENCIA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
            }
        }
        private global::System.String _NUMERO_NF_TRANSFERENCIA;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                // For a nullable decimal SetValidValue returns the value unchanged, so the setter
                // does no rounding or range check.
                this.ReportPropertyChanging("FATOR_PRECO");
                _FATOR_PRECO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_PRECO");
            }
        }
        private Nullable<global::System.Decimal> _FATOR_PRECO;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_TAB_PRECO");
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                // QTDE_TOTAL and VALOR_TOTAL are independent columns. No setter here recomputes
                // one from the other, so each must be assigned explicitly.
                this.ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_TOTAL");
            }
        }
        private Nullable<global::System.Int32> _QTDE_TOTAL;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                this.ReportPropertyChanging("SERIE_NF_ENTRADA");
                _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // ROMANEIO_PRODUTO and FILIAL together form the key, so both setters carry the
                // equality guard. On a tracked entity a real change throws from
                // ReportPropertyChanging, while assigning "R1" over "R1" returns without any
                // notification.
                if (_ROMANEIO_PRODUTO != value)
                {
                    this.ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // On a fresh object _FILIAL is null, so any non-null FILIAL differs and raises
                // both reports. Assigning null matches the current value and returns silently,
                // without reaching SetValidValue.
                if (_FILIAL != value)
                {
                    this.ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                this.ReportPropertyChanging("SERIE_NF");
                // SERIE_NF and SERIE_NF_ENTRADA are separate nullable columns; writing one leaves
                // the other untouched.
                _SERIE_NF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIE_NF");
            }
        }
        private global::System.String _SERIE_NF;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_NF_SAIDA
        {
            get
            {
                return _ROMANEIO_NF_SAIDA;
            }
            set
            {
                this.ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                _ROMANEIO_NF_SAIDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ROMANEIO_NF_SAIDA");
            }
        }
        private global::System.String _ROMANEIO_NF_SAIDA;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_ORIGEM
        {
            get
            {
                return _FILIAL_ORIGEM;
            }
            set
            {
                // FILIAL_ORIGEM is a plain nullable string, separate from the key FILIAL. It has
                // no equality guard, so it can be changed on a tracked entity without the key
                // restriction.
                this.ReportPropertyChanging("FILIAL_ORIGEM");
                _FILIAL_ORIGEM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILIAL_ORIGEM");
            }
        }
        private global::System.String _FILIAL_ORIGEM;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                // This is a nullable string of the same type as the key of
                // LOJA_TIPOS_ENTRADA_SAIDA. The setter only applies the null rule and does not
                // look the value up.
                this.ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                _TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
            }
        }
        private global::System.String _TIPO_ENTRADA_SAIDA;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LANCADO_LOJA
        {
            get
            {
                return _LANCADO_LOJA;
            }
            set
            {
                // A bool has no null state: an instance created with new starts as false, and the
                // factory takes an explicit value.
                this.ReportPropertyChanging("LANCADO_LOJA");
                _LANCADO_LOJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCADO_LOJA");
            }
        }
        private global::System.Boolean _LANCADO_LOJA;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Not a factory parameter, so it stays null until assigned. Null is accepted
                // because the column is nullable.
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion
    }
}
