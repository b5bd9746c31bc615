#pragma warning disable 1591

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Представляет объект сущности &quot;LOJA_SAIDAS_ROMANEIO_PRODUTO&quot;.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_SAIDAS_ROMANEIO_PRODUTO")]
    public class LOJA_SAIDAS_ROMANEIO_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Создание нового объекта &quot;LOJA_SAIDAS_ROMANEIO_PRODUTO&quot;.
        /// </summary>
        /// <param name="rOMANEIO_PRODUTO">Исходное значение свойства &lt;see cref="ROMANEIO_PRODUTO" /&gt;.</param>
        /// <param name="fILIAL">Исходное значение свойства &lt;see cref="FILIAL" /&gt;.</param>
        /// <param name="pRODUTO">Исходное значение свойства &lt;see cref="PRODUTO" /&gt;.</param>
        /// <param name="cOR_PRODUTO">Исходное значение свойства &lt;see cref="COR_PRODUTO" /&gt;.</param>
        /// <param name="tAMANHO">Исходное значение свойства &lt;see cref="TAMANHO" /&gt;.</param>
        /// <param name="dESC_TAMANHO">Исходное значение свойства &lt;see cref="DESC_TAMANHO" /&gt;.</param>
        /// <param name="qTDE">Исходное значение свойства &lt;see cref="QTDE" /&gt;.</param>
        /// <param name="rEJEITADO">Исходное значение свойства &lt;see cref="REJEITADO" /&gt;.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Исходное значение свойства &lt;see cref="DATA_PARA_TRANSFERENCIA" /&gt;.</param>
        public static LOJA_SAIDAS_ROMANEIO_PRODUTO CreateLOJA_SAIDAS_ROMANEIO_PRODUTO(string rOMANEIO_PRODUTO, string fILIAL, string pRODUTO, string cOR_PRODUTO, short tAMANHO, string dESC_TAMANHO, short qTDE, bool rEJEITADO, global::System.DateTime dATA_PARA_TRANSFERENCIA)
        {
            LOJA_SAIDAS_ROMANEIO_PRODUTO lOJA_SAIDAS_ROMANEIO_PRODUTO = new LOJA_SAIDAS_ROMANEIO_PRODUTO();
            lOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL = fILIAL;
            lOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO = pRODUTO;
            lOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            lOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO = tAMANHO;
            lOJA_SAIDAS_ROMANEIO_PRODUTO.DESC_TAMANHO = dESC_TAMANHO;
            lOJA_SAIDAS_ROMANEIO_PRODUTO.QTDE = qTDE;
            lOJA_SAIDAS_ROMANEIO_PRODUTO.REJEITADO = rEJEITADO;
            lOJA_SAIDAS_ROMANEIO_PRODUTO.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return lOJA_SAIDAS_ROMANEIO_PRODUTO;
        }

        #endregion

        /// <summary>
        /// Исходное значение свойства &lt;see cref="ROMANEIO_PRODUTO" /&gt;.
        /// </summary>
        private string _ROMANEIO_PRODUTO;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="FILIAL" /&gt;.
        /// </summary>
        private string _FILIAL;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="PRODUTO" /&gt;.
        /// </summary>
        private string _PRODUTO;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="COR_PRODUTO" /&gt;.
        /// </summary>
        private string _COR_PRODUTO;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="TAMANHO" /&gt;.
        /// </summary>
        private short _TAMANHO;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="DESC_TAMANHO" /&gt;.
        /// </summary>
        private string _DESC_TAMANHO;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="QTDE" /&gt;.
        /// </summary>
        private short _QTDE;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="PRECO_LIQUIDO" /&gt;.
        /// </summary>
        private global::System.Nullable<decimal> _PRECO_LIQUIDO;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="VALOR_LIQUIDO" /&gt;.
        /// </summary>
        private global::System.Nullable<decimal> _VALOR_LIQUIDO;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="REJEITADO" /&gt;.
        /// </summary>
        private bool _REJEITADO;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="DATA_PARA_TRANSFERENCIA" /&gt;.
        /// </summary>
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;

        /// <summary>
        /// Исходное значение свойства &lt;see cref="JUSTIFICATIVA_REJEICAO" /&gt;.
        /// </summary>
        private string _JUSTIFICATIVA_REJEICAO;

        #region Примитивные свойства
    
        /// <summary>
        /// Значение свойства &quot;ROMANEIO_PRODUTO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ROMANEIO_PRODUTO
        {
            get
            {
                return this._ROMANEIO_PRODUTO;
            }
            set
            {
                if (this._ROMANEIO_PRODUTO != value)
                {
                    this.ReportPropertyChanging("ROMANEIO_PRODUTO");
                    this._ROMANEIO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;FILIAL&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return this._FILIAL;
            }
            set
            {
                if (this._FILIAL != value)
                {
                    this.ReportPropertyChanging("FILIAL");
                    this._FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;PRODUTO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PRODUTO
        {
            get
            {
                return this._PRODUTO;
            }
            set
            {
                if (this._PRODUTO != value)
                {
                    this.ReportPropertyChanging("PRODUTO");
                    this._PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;COR_PRODUTO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_PRODUTO
        {
            get
            {
                return this._COR_PRODUTO;
            }
            set
            {
                if (this._COR_PRODUTO != value)
                {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    this._COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;TAMANHO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short TAMANHO
        {
            get
            {
                return this._TAMANHO;
            }
            set
            {
                if (this._TAMANHO != value)
                {
                    this.ReportPropertyChanging("TAMANHO");
                    this._TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TAMANHO");
                }
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;DESC_TAMANHO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_TAMANHO
        {
            get
            {
                return this._DESC_TAMANHO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_TAMANHO");
                this._DESC_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_TAMANHO");
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;QTDE&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short QTDE
        {
            get
            {
                return this._QTDE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE");
                this._QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE");
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;PRECO_LIQUIDO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_LIQUIDO
        {
            get
            {
                return this._PRECO_LIQUIDO;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO");
                this._PRECO_LIQUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO");
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;VALOR_LIQUIDO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_LIQUIDO
        {
            get
            {
                return this._VALOR_LIQUIDO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_LIQUIDO");
                this._VALOR_LIQUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_LIQUIDO");
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;REJEITADO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool REJEITADO
        {
            get
            {
                return this._REJEITADO;
            }
            set
            {
                this.ReportPropertyChanging("REJEITADO");
                this._REJEITADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("REJEITADO");
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;DATA_PARA_TRANSFERENCIA&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
    
        /// <summary>
        /// Значение свойства &quot;JUSTIFICATIVA_REJEICAO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JUSTIFICATIVA_REJEICAO
        {
            get
            {
                return this._JUSTIFICATIVA_REJEICAO;
            }
            set
            {
                this.ReportPropertyChanging("JUSTIFICATIVA_REJEICAO");
                this._JUSTIFICATIVA_REJEICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("JUSTIFICATIVA_REJEICAO");
            }
        }

        #endregion
        #region Свойства навигации

        /// <summary>
        /// Gets or sets value of navigation property &quot;LOJA_SAIDAS_ROMANEIO&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_LOJA_SAIDAS_ROMANEIO_PRODUTO", "LOJA_SAIDAS_ROMANEIO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LOJA_SAIDAS_ROMANEIO LOJA_SAIDAS_ROMANEIO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_SAIDAS_ROMANEIO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_PRODUTO", "LOJA_SAIDAS_ROMANEIO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_SAIDAS_ROMANEIO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_PRODUTO", "LOJA_SAIDAS_ROMANEIO").Value = value;
            }
        }
        /// <summary>
        /// Gets or sets reference to object if navigation property &quot;LOJA_SAIDAS_ROMANEIO&quot;.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_SAIDAS_ROMANEIO> LOJA_SAIDAS_ROMANEIOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_SAIDAS_ROMANEIO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_PRODUTO", "LOJA_SAIDAS_ROMANEIO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_SAIDAS_ROMANEIO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_PRODUTO", "LOJA_SAIDAS_ROMANEIO", value);
                }
            }
        }
        /// <summary>
        /// Gets the value of navigation property &quot;LOJA_SAIDAS_ROMANEIO_FISCAL&quot;.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_LOJA_SAIDAS_ROMANEIO_FISCAL", "LOJA_SAIDAS_ROMANEIO_FISCAL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_SAIDAS_ROMANEIO_FISCAL> LOJA_SAIDAS_ROMANEIO_FISCAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_SAIDAS_ROMANEIO_FISCAL>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_FISCAL", "LOJA_SAIDAS_ROMANEIO_FISCAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_SAIDAS_ROMANEIO_FISCAL>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_FISCAL", "LOJA_SAIDAS_ROMANEIO_FISCAL", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
