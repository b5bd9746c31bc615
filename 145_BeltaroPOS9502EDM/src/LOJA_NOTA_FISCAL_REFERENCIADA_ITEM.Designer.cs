namespace Beltaro.POS9502.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadoc XML available for the provided element type.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_NOTA_FISCAL_REFERENCIADA_ITEM : EntityObject
    {
        /// <summary>
        /// Create a new LOJA_NOTA_FISCAL_REFERENCIADA_ITEM object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        public static LOJA_NOTA_FISCAL_REFERENCIADA_ITEM CreateLOJA_NOTA_FISCAL_REFERENCIADA_ITEM(global::System.String cODIGO_FILIAL, global::System.String nF_NUMERO, global::System.String sERIE_NF, global::System.String iTEM_IMPRESSAO, global::System.Byte sUB_ITEM_TAMANHO)
        {
            LOJA_NOTA_FISCAL_REFERENCIADA_ITEM lOJA_NOTA_FISCAL_REFERENCIADA_ITEM = new LOJA_NOTA_FISCAL_REFERENCIADA_ITEM();
            lOJA_NOTA_FISCAL_REFERENCIADA_ITEM.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_NOTA_FISCAL_REFERENCIADA_ITEM.NF_NUMERO = nF_NUMERO;
            lOJA_NOTA_FISCAL_REFERENCIADA_ITEM.SERIE_NF = sERIE_NF;
            lOJA_NOTA_FISCAL_REFERENCIADA_ITEM.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            lOJA_NOTA_FISCAL_REFERENCIADA_ITEM.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            return lOJA_NOTA_FISCAL_REFERENCIADA_ITEM;
        }

        #region Primitive Properties

        /// <summary>
        /// No Metadoc XML available for the provided element type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        /// <summary>
        /// No Metadoc XML available for the provided element type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                if (_NF_NUMERO != value)
                {
                    OnNF_NUMEROChanging(value);
                    ReportPropertyChanging("NF_NUMERO");
                    _NF_NUMERO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_NUMERO");
                    OnNF_NUMEROChanged();
                }
            }
        }
        private global::System.String _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.String value);
        partial void OnNF_NUMEROChanged();

        /// <summary>
        /// No Metadoc XML available for the provided element type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();

        /// <summary>
        /// No Metadoc XML available for the provided element type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ITEM_IMPRESSAO
        {
            get
            {
                return _ITEM_IMPRESSAO;
            }
            set
            {
                if (_ITEM_IMPRESSAO != value)
                {
                    OnITEM_IMPRESSAOChanging(value);
                    ReportPropertyChanging("ITEM_IMPRESSAO");
                    _ITEM_IMPRESSAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM_IMPRESSAO");
                    OnITEM_IMPRESSAOChanged();
                }
            }
        }
        private global::System.String _ITEM_IMPRESSAO;
        partial void OnITEM_IMPRESSAOChanging(global::System.String value);
        partial void OnITEM_IMPRESSAOChanged();

        /// <summary>
        /// No Metadoc XML available for the provided element type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SUB_ITEM_TAMANHO
        {
            get
            {
                return _SUB_ITEM_TAMANHO;
            }
            set
            {
                if (_SUB_ITEM_TAMANHO != value)
                {
                    OnSUB_ITEM_TAMANHOChanging(value);
                    ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    _SUB_ITEM_TAMANHO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SUB_ITEM_TAMANHO");
                    OnSUB_ITEM_TAMANHOChanged();
                }
            }
        }
        private global::System.Byte _SUB_ITEM_TAMANHO;
        partial void OnSUB_ITEM_TAMANHOChanging(global::System.Byte value);
        partial void OnSUB_ITEM_TAMANHOChanged();

        /// <summary>
        /// No Metadoc XML available for the provided element type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TIPO_ORIGEM
        {
            get
            {
                return _TIPO_ORIGEM;
            }
            set
            {
                OnTIPO_ORIGEMChanging(value);
                ReportPropertyChanging("TIPO_ORIGEM");
                _TIPO_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_ORIGEM");
                OnTIPO_ORIGEMChanged();
            }
        }
        private Nullable<global::System.Byte> _TIPO_ORIGEM;
        partial void OnTIPO_ORIGEMChanging(Nullable<global::System.Byte> value);
        partial void OnTIPO_ORIGEMChanged();

        /// <summary>
        /// No Metadoc XML available for the provided element type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_NFE_REF
        {
            get
            {
                return _CHAVE_NFE_REF;
            }
            set
            {
                OnCHAVE_NFE_REFChanging(value);
                ReportPropertyChanging("CHAVE_NFE_REF");
                _CHAVE_NFE_REF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE_REF");
                OnCHAVE_NFE_REFChanged();
            }
        }
        private global::System.String _CHAVE_NFE_REF;
        partial void OnCHAVE_NFE_REFChanging(global::System.String value);
        partial void OnCHAVE_NFE_REFChanged();

        /// <summary>
        /// No Metadoc XML available for the provided element type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVEACESSO_REF
        {
            get
            {
                return _CHAVEACESSO_REF;
            }
            set
            {
                OnCHAVEACESSO_REFChanging(value);
                ReportPropertyChanging("CHAVEACESSO_REF");
                _CHAVEACESSO_REF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVEACESSO_REF");
                OnCHAVEACESSO_REFChanged();
            }
        }
        private global::System.String _CHAVEACESSO_REF;
        partial void OnCHAVEACESSO_REFChanging(global::System.String value);
        partial void OnCHAVEACESSO_REFChanged();

        #endregion
    
    }
}
