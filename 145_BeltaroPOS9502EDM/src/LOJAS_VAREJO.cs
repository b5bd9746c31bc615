/*
 * Maps one row of the LOJAS_VAREJO entity in the PriviNia9502EDM model onto an Entity Framework
 * EntityObject keyed by CODIGO_FILIAL. Scalar values live in private backing fields and are
 * reached only through properties whose setters tell the change tracker before and after each
 * write and check nullability with StructuralObject.SetValidValue. Related entities are not held
 * in fields; navigation properties ask the inherited RelationshipManager for a collection or a
 * reference by relationship name and role name. The static factory builds a detached instance with
 * the non-nullable scalars already filled in, and the DataContract attributes let a graph of these
 * objects be serialized with shared references kept.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for LOJAS_VAREJO in the schema.
    /// </summary>
    /// <KeyProperties>
    /// CODIGO_FILIAL
    /// </KeyProperties>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJAS_VAREJO")]
    public class LOJAS_VAREJO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJAS_VAREJO object.
        /// </summary>
        /// <param name="fILIAL_FK">Initial value of the FILIAL_FK property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="nAO_ENVIA_ESTOQUE">Initial value of the NAO_ENVIA_ESTOQUE property.</param>
        /// <param name="nAO_GERA_GIRO">Initial value of the NAO_GERA_GIRO property.</param>
        /// <param name="mOSTRA_FOTOS">Initial value of the MOSTRA_FOTOS property.</param>
        /// <param name="tIRA_FOTO">Initial value of the TIRA_FOTO property.</param>
        /// <param name="vALIDA_PRODUTO">Initial value of the VALIDA_PRODUTO property.</param>
        /// <param name="aBRE_VENDA_VENDEDOR">Initial value of the ABRE_VENDA_VENDEDOR property.</param>
        /// <param name="pEDE_SENHA_VEND">Initial value of the PEDE_SENHA_VEND property.</param>
        /// <param name="cPF_OBRIGATORIO">Initial value of the CPF_OBRIGATORIO property.</param>
        /// <param name="iMPRIME_ITEM_LANCADO">Initial value of the IMPRIME_ITEM_LANCADO property.</param>
        /// <param name="aCUMULA_ITEM_VENDA">Initial value of the ACUMULA_ITEM_VENDA property.</param>
        /// <param name="sUSP_VENDA">Initial value of the SUSP_VENDA property.</param>
        /// <param name="tROCA_VOLTA_VENDA">Initial value of the TROCA_VOLTA_VENDA property.</param>
        /// <param name="lISTA_TIPO_PGTO_TICKET">Initial value of the LISTA_TIPO_PGTO_TICKET property.</param>
        /// <param name="sENHA_DESCONTO">Initial value of the SENHA_DESCONTO property.</param>
        /// <param name="dESC_CENTAVOS">Initial value of the DESC_CENTAVOS property.</param>
        /// <param name="fIXA_DESCONTO">Initial value of the FIXA_DESCONTO property.</param>
        /// <param name="pARCELAS_MESMO_DIA">Initial value of the PARCELAS_MESMO_DIA property.</param>
        /// <param name="eNT_SAI_CBAR">Initial value of the ENT_SAI_CBAR property.</param>
        /// <param name="oBRIGA_TITULO">Initial value of the OBRIGA_TITULO property.</param>
        /// <param name="rODIZIO_FOTOS">Initial value of the RODIZIO_FOTOS property.</param>
        /// <param name="dATAS_RESUMOS">Initial value of the DATAS_RESUMOS property.</param>
        /// <param name="dATAS_VENDEDORES">Initial value of the DATAS_VENDEDORES property.</param>
        /// <param name="dESTACA_TROCA">Initial value of the DESTACA_TROCA property.</param>
        /// <param name="dESCONTA_TROCA">Initial value of the DESCONTA_TROCA property.</param>
        /// <param name="jANELA_TROCO">Initial value of the JANELA_TROCO property.</param>
        /// <param name="aLTERA_NA_LOJA">Initial value of the ALTERA_NA_LOJA property.</param>
        /// <param name="pARAMETRO_POR_LOJA">Initial value of the PARAMETRO_POR_LOJA property.</param>
        /// <param name="oCULTAR_FAIXA_PGTO">Initial value of the OCULTAR_FAIXA_PGTO property.</param>
        /// <param name="cONTROLA_BAIXAS">Initial value of the CONTROLA_BAIXAS property.</param>
        /// <param name="hAB_DESC_TROCA">Initial value of the HAB_DESC_TROCA property.</param>
        /// <param name="jOGA_PARA_SEGUNDA">Initial value of the JOGA_PARA_SEGUNDA property.</param>
        /// <param name="aUTOMATICA">Initial value of the AUTOMATICA property.</param>
        public static LOJAS_VAREJO CreateLOJAS_VAREJO(global::System.String fILIAL_FK, global::System.String cODIGO_FILIAL, global::System.Boolean nAO_ENVIA_ESTOQUE, global::System.Boolean nAO_GERA_GIRO, global::System.Boolean mOSTRA_FOTOS, global::System.Boolean tIRA_FOTO, global::System.Boolean vALIDA_PRODUTO, global::System.Boolean aBRE_VENDA_VENDEDOR, global::System.Boolean pEDE_SENHA_VEND, global::System.Boolean cPF_OBRIGATORIO, global::System.Boolean iMPRIME_ITEM_LANCADO, global::System.Boolean aCUMULA_ITEM_VENDA, global::System.Boolean sUSP_VENDA, global::System.Boolean tROCA_VOLTA_VENDA, global::System.Boolean lISTA_TIPO_PGTO_TICKET, global::System.Boolean sENHA_DESCONTO, global::System.Boolean dESC_CENTAVOS, global::System.Boolean fIXA_DESCONTO, global::System.Boolean pARCELAS_MESMO_DIA, global::System.Boolean eNT_SAI_CBAR, global::System.Boolean oBRIGA_TITULO, global::System.Boolean rODIZIO_FOTOS, global::System.Boolean dATAS_RESUMOS, global::System.Boolean dATAS_VENDEDORES, global::System.Boolean dESTACA_TROCA, global::System.Boolean dESCONTA_TROCA, global::System.Boolean jANELA_TROCO, global::System.Boolean aLTERA_NA_LOJA, global::System.Boolean pARAMETRO_POR_LOJA, global::System.Boolean oCULTAR_FAIXA_PGTO, global::System.Boolean cONTROLA_BAIXAS, global::System.Boolean hAB_DESC_TROCA, global::System.Boolean jOGA_PARA_SEGUNDA, global::System.Boolean aUTOMATICA)
        {
            // The instance is created with the parameterless constructor, so until the assignments
            // below run every string field is null, every Boolean is false and every Nullable
            // field has no value; the factory exists so that the 34 values the schema marks
            // non-nullable are set before the object is used or attached.
            LOJAS_VAREJO lOJAS_VAREJO = new LOJAS_VAREJO();
            // Assignments go through the public setters rather than the backing fields, so each
            // one passes through SetValidValue and raises the change notifications; a null
            // fILIAL_FK is rejected here by the non-nullable string check before the object is
            // ever returned.
            lOJAS_VAREJO.FILIAL_FK = fILIAL_FK;
            // CODIGO_FILIAL is the entity key, so it has to be set before the object is attached
            // or added to a context; passing null fails in the setter's non-nullable check, while
            // an empty string passes because only null is rejected.
            lOJAS_VAREJO.CODIGO_FILIAL = cODIGO_FILIAL;
            // The remaining 32 arguments are all Booleans, which cannot be null, so none of these
            // assignments can fail validation; they simply copy the caller's flags in parameter
            // order, and swapping two arguments of the same type would compile and silently store
            // the wrong flag.
            lOJAS_VAREJO.NAO_ENVIA_ESTOQUE = nAO_ENVIA_ESTOQUE;
            lOJAS_VAREJO.NAO_GERA_GIRO = nAO_GERA_GIRO;
            lOJAS_VAREJO.MOSTRA_FOTOS = mOSTRA_FOTOS;
            lOJAS_VAREJO.TIRA_FOTO = tIRA_FOTO;
            lOJAS_VAREJO.VALIDA_PRODUTO = vALIDA_PRODUTO;
            lOJAS_VAREJO.ABRE_VENDA_VENDEDOR = aBRE_VENDA_VENDEDOR;
            lOJAS_VAREJO.PEDE_SENHA_VEND = pEDE_SENHA_VEND;
            lOJAS_VAREJO.CPF_OBRIGATORIO = cPF_OBRIGATORIO;
            lOJAS_VAREJO.IMPRIME_ITEM_LANCADO = iMPRIME_ITEM_LANCADO;
            lOJAS_VAREJO.ACUMULA_ITEM_VENDA = aCUMULA_ITEM_VENDA;
            lOJAS_VAREJO.SUSP_VENDA = sUSP_VENDA;
            lOJAS_VAREJO.TROCA_VOLTA_VENDA = tROCA_VOLTA_VENDA;
            lOJAS_VAREJO.LISTA_TIPO_PGTO_TICKET = lISTA_TIPO_PGTO_TICKET;
            lOJAS_VAREJO.SENHA_DESCONTO = sENHA_DESCONTO;
            lOJAS_VAREJO.DESC_CENTAVOS = dESC_CENTAVOS;
            lOJAS_VAREJO.FIXA_DESCONTO = fIXA_DESCONTO;
            lOJAS_VAREJO.PARCELAS_MESMO_DIA = pARCELAS_MESMO_DIA;
            lOJAS_VAREJO.ENT_SAI_CBAR = eNT_SAI_CBAR;
            lOJAS_VAREJO.OBRIGA_TITULO = oBRIGA_TITULO;
            lOJAS_VAREJO.RODIZIO_FOTOS = rODIZIO_FOTOS;
            lOJAS_VAREJO.DATAS_RESUMOS = dATAS_RESUMOS;
            lOJAS_VAREJO.DATAS_VENDEDORES = dATAS_VENDEDORES;
            lOJAS_VAREJO.DESTACA_TROCA = dESTACA_TROCA;
            lOJAS_VAREJO.DESCONTA_TROCA = dESCONTA_TROCA;
            lOJAS_VAREJO.JANELA_TROCO = jANELA_TROCO;
            lOJAS_VAREJO.ALTERA_NA_LOJA = aLTERA_NA_LOJA;
            lOJAS_VAREJO.PARAMETRO_POR_LOJA = pARAMETRO_POR_LOJA;
            lOJAS_VAREJO.OCULTAR_FAIXA_PGTO = oCULTAR_FAIXA_PGTO;
            lOJAS_VAREJO.CONTROLA_BAIXAS = cONTROLA_BAIXAS;
            lOJAS_VAREJO.HAB_DESC_TROCA = hAB_DESC_TROCA;
            lOJAS_VAREJO.JOGA_PARA_SEGUNDA = jOGA_PARA_SEGUNDA;
            lOJAS_VAREJO.AUTOMATICA = aUTOMATICA;
            // The returned object is detached: no context tracks it yet, so the notifications
            // raised by the assignments above had no tracker to record them, and nothing is saved
            // until a caller adds it to a context.
            return lOJAS_VAREJO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property FILIAL_FK in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_FK
        {
            // Getters read the backing field directly with no lazy loading or conversion, so
            // reading this on a freshly constructed object that skipped the factory returns null
            // even though the schema says the column cannot be null.
            get
            {
                return _FILIAL_FK;
            }
            set
            {
                // ReportPropertyChanging must run before the field is overwritten so the tracker
                // can still see the old value when it records the change; the string has to match
                // the property name, because the tracker identifies the changed member by it.
                this.ReportPropertyChanging("FILIAL_FK");
                // The false argument tells SetValidValue this string is not nullable, so assigning
                // null throws and leaves the old value in place; an empty string is accepted.
                _FILIAL_FK = StructuralObject.SetValidValue(value, false);
                // Raised only after the field holds the new value, so handlers of the changed
                // notification read the updated property; if SetValidValue throws on the line
                // above, this line is never reached and the changing notice stands without a
                // matching changed notice.
                this.ReportPropertyChanged("FILIAL_FK");
            }
        }
        /// <summary>
        /// Backing fields for every scalar property; writing to any of them directly bypasses the
        /// setters, so the change tracker would not learn of the new value and it would not be
        /// saved or validated.
        /// </summary>
        private global::System.String _FILIAL_FK;
        private global::System.String _SEQUENCIA_SAIDAS;
        /// <summary>
        /// One of the few nullable value-type fields; a Nullable with no value stands for a
        /// database null, distinct from DateTime.MinValue.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private global::System.String _SEQUENCIA_RESERVA;
        private global::System.String _SEQUENCIA_TICKET;
        private global::System.String _SEQUENCIA_CLIENTES;
        private global::System.String _SEQUENCIA_ENTRADAS;
        private global::System.String _SENHA_TECNICA;
        /// <summary>
        /// Holds the entity key; it is the only field whose setter compares the new value with the
        /// old one before reporting a change.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        private global::System.String _SEQUENCIA_TIKET;
        private global::System.String _GERENTE_PERIODO;
        private global::System.String _BENEFICIARIO_CHQ;
        private global::System.String _CIDADE_CHQ;
        private global::System.String _SENHA_DESISTENCIA_VENDA;
        /// <summary>
        /// Boolean fields default to false when the object is built without the factory, which is
        /// also what a stored false looks like, so the two cases cannot be told apart from the
        /// value alone.
        /// </summary>
        private global::System.Boolean _NAO_ENVIA_ESTOQUE;
        private global::System.Boolean _NAO_GERA_GIRO;
        /// <summary>
        /// Int16 fields hold values from −32,768 to 32,767; a caller converting a larger int with
        /// an unchecked cast, such as (short)40000, would store −25,536.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _USA_CPF_RG_OU_CODIGO;
        private global::System.Nullable<global::System.Decimal> _PERMANENCIA_TROCO;
        private global::System.Boolean _MOSTRA_FOTOS;
        private global::System.Boolean _TIRA_FOTO;
        private global::System.Boolean _VALIDA_PRODUTO;
        private global::System.Boolean _ABRE_VENDA_VENDEDOR;
        private global::System.Boolean _PEDE_SENHA_VEND;
        private global::System.Boolean _CPF_OBRIGATORIO;
        private global::System.Boolean _IMPRIME_ITEM_LANCADO;
        private global::System.Boolean _ACUMULA_ITEM_VENDA;
        private global::System.Boolean _SUSP_VENDA;
        private global::System.Boolean _TROCA_VOLTA_VENDA;
        private global::System.Boolean _LISTA_TIPO_PGTO_TICKET;
        private global::System.Boolean _SENHA_DESCONTO;
        private global::System.Boolean _DESC_CENTAVOS;
        private global::System.Boolean _FIXA_DESCONTO;
        private global::System.Boolean _PARCELAS_MESMO_DIA;
        private global::System.Boolean _ENT_SAI_CBAR;
        private global::System.Boolean _OBRIGA_TITULO;
        private global::System.Boolean _RODIZIO_FOTOS;
        private global::System.Boolean _DATAS_RESUMOS;
        private global::System.Boolean _DATAS_VENDEDORES;
        private global::System.Boolean _DESTACA_TROCA;
        private global::System.Boolean _DESCONTA_TROCA;
        private global::System.Nullable<global::System.Int32> _MOSTRA_TICKET;
        private global::System.Nullable<global::System.Int32> _PERG_IMP_ROMANEIOS;
        private global::System.Nullable<global::System.Int32> _MOSTRA_NO_TICKET;
        private global::System.Nullable<global::System.Int32> _IMPRIME_TICKETS_SUSPENSOS;
        private global::System.Nullable<global::System.Int32> _PERG_IMP_TICKETS;
        private global::System.String _MASCARA_CODIGO;
        private global::System.Boolean _JANELA_TROCO;
        private global::System.Nullable<global::System.Int32> _PREVISAO_RETORNO;
        private global::System.Boolean _ALTERA_NA_LOJA;
        private global::System.Boolean _PARAMETRO_POR_LOJA;
        private global::System.String _NOME_GERENTE_LOJA;
        private global::System.String _COD_GERENTE_LOJA;
        private global::System.String _COD_GERENTE_PERIODO;
        private global::System.String _NOME_GERENTE_PERIODO;
        private global::System.Boolean _OCULTAR_FAIXA_PGTO;
        private global::System.Boolean _CONTROLA_BAIXAS;
        /// <summary>
        /// The only array-typed field; its getter is also the only one that routes the value
        /// through StructuralObject.GetValidValue instead of returning the field as is.
        /// </summary>
        private global::System.Byte[] _TIMESTAMP;
        private global::System.Nullable<global::System.Int16> _USA_TICKET;
        private global::System.Nullable<global::System.Int16> _SALDO_INICIAL;
        private global::System.Nullable<global::System.Int16> _ACEITA_MAIS_PERIODOS;
        private global::System.Nullable<global::System.Int16> _IMP_NOTA_CUPOM;
        private global::System.Nullable<global::System.Int16> _PERG_PERMITE_EST;
        private global::System.Nullable<global::System.Int16> _DESC_CENTAVOS_VEND;
        private global::System.Nullable<global::System.Int16> _MOSTRA_EST;
        private global::System.Nullable<global::System.Int16> _ENT_NUMTICKET;
        private global::System.String _SENHA_VENDA;
        private global::System.String _COMANDO_EXCLUSAO;
        private global::System.Nullable<global::System.Int16> _MOVIMENTA_CAIXA_FECHADO;
        private global::System.Nullable<global::System.Decimal> _DESC_PGTO_AVISTA;
        private global::System.Nullable<global::System.Int16> _LANCA_ACRES;
        private global::System.Nullable<global::System.Int16> _TICKET_AGRUPADO;
        private global::System.Nullable<global::System.Int16> _VALIDA_CHEQUE;
        private global::System.Nullable<global::System.Int32> _PERG_FUNCIONARIO;
        private global::System.Nullable<global::System.Int16> _PERMITE_ENT_FORNEC;
        private global::System.Nullable<global::System.Int32> _FUNC_POR_FORA;
        private global::System.Nullable<global::System.Decimal> _LIMITE_PGTO_CHQ;
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO;
        /// <summary>
        /// Byte fields hold 0 to 255; an unchecked (byte)300 reaching the setter would arrive as
        /// 44.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _PERMITE_FUNC;
        private global::System.Nullable<global::System.Byte> _NAO_IMP_PROD_TRANSITO;
        private global::System.Nullable<global::System.Byte> _ENTRADA_TRANSITO;
        private global::System.Nullable<global::System.Byte> _SUGERE_ADM;
        private global::System.Nullable<global::System.Byte> _SUGERE_ADM_DESABILITA;
        private global::System.Nullable<global::System.Decimal> _ALIQUOTA_IMP_FISCAL;
        private global::System.Boolean _HAB_DESC_TROCA;
        private global::System.Boolean _JOGA_PARA_SEGUNDA;
        private global::System.Boolean _AUTOMATICA;
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO_IMPOSTOS;
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO_IMPOSTO;
        private global::System.Nullable<global::System.Int32> _LX_STATUS_LOJA;
        private global::System.Nullable<global::System.Int32> _SEQUENCIA_PEDIDO;
        private global::System.String _SEQUENCIA_FATURA;
        private global::System.String _SEQUENCIA_RECIBO;
        private global::System.String _SEQUENCIA_PRE_VENDA;
        private global::System.String _SEQUENCIA_DAV;
        private global::System.Nullable<global::System.Int32> _ID_LOJA;
        /// <summary>
        /// Last backing field; the properties below are declared in a different order from these
        /// fields, so fields and properties have to be matched by name, not by position.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _SEQUENCIA_VENDA_SAT;
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_SAIDAS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_SAIDAS
        {
            get
            {
                return _SEQUENCIA_SAIDAS;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_SAIDAS");
                // The true argument marks the string nullable, so SetValidValue passes null and
                // any other string through unchanged; there is no length or format check here, so
                // any limit on the column is only enforced by the database.
                _SEQUENCIA_SAIDAS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_SAIDAS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The DateTime overload accepts any value including null, so this setter cannot
                // fail; an unset value and a cleared value are both a Nullable without a value.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_RESERVA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_RESERVA
        {
            get
            {
                return _SEQUENCIA_RESERVA;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_RESERVA");
                // Nullable string setters like this one report the change even when the new value
                // equals the current one, since there is no equality guard outside the key
                // property.
                _SEQUENCIA_RESERVA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_RESERVA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_TICKET in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_TICKET
        {
            get
            {
                return _SEQUENCIA_TICKET;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_TICKET");
                // SEQUENCIA_TICKET and SEQUENCIA_TIKET are two separate properties with their own
                // backing fields and their own notification names, so setting one leaves the other
                // untouched.
                _SEQUENCIA_TICKET = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_TICKET");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_CLIENTES in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_CLIENTES
        {
            get
            {
                return _SEQUENCIA_CLIENTES;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_CLIENTES");
                // As with the other nullable strings, null is stored as is, so callers reading
                // this value must handle null as well as empty text.
                _SEQUENCIA_CLIENTES = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_CLIENTES");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_ENTRADAS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_ENTRADAS
        {
            get
            {
                return _SEQUENCIA_ENTRADAS;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_ENTRADAS");
                // The changing and changed calls bracket only the single field write, so no other
                // property is touched and no cross-property rule is enforced when this value
                // changes.
                _SEQUENCIA_ENTRADAS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_ENTRADAS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SENHA_TECNICA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA_TECNICA
        {
            get
            {
                return _SENHA_TECNICA;
            }
            set
            {
                this.ReportPropertyChanging("SENHA_TECNICA");
                // Stored and returned exactly as given; this class applies no transformation to
                // the text, so whatever form the caller provides is what is saved.
                _SENHA_TECNICA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SENHA_TECNICA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property CODIGO_FILIAL in the schema.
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
                // The equality guard means assigning the value the key already has raises no
                // notifications at all; Entity Framework does not allow the key of a tracked
                // entity to change, so without the guard even a same-value assignment would go
                // through the key-change path, while a real change on a tracked entity still fails
                // there.
                if (_CODIGO_FILIAL != value)
                {
                    // Reached only when the value actually differs, for example going from null on
                    // a new object to "001" in the factory; string != compares contents ordinally,
                    // so "001" and "1" count as different keys.
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    // The key is not nullable, so null is rejected here even though the guard
                    // above let it through when the current value was not null.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    // Fires only for a genuine key change; handlers that count changed
                    // notifications will see none for a same-value assignment to this property,
                    // unlike every other scalar property here.
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_TIKET in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_TIKET
        {
            get
            {
                return _SEQUENCIA_TIKET;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_TIKET");
                // Separate from SEQUENCIA_TICKET despite the similar name; code that should update
                // both must assign both.
                _SEQUENCIA_TIKET = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_TIKET");
            }
        }
    
        /// <summary>
        /// There are no comments for Property GERENTE_PERIODO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GERENTE_PERIODO
        {
            get
            {
                return _GERENTE_PERIODO;
            }
            set
            {
                this.ReportPropertyChanging("GERENTE_PERIODO");
                // Nullable string with the same pass-through validation as the other optional
                // strings; null clears the stored value.
                _GERENTE_PERIODO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GERENTE_PERIODO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property BENEFICIARIO_CHQ in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BENEFICIARIO_CHQ
        {
            get
            {
                return _BENEFICIARIO_CHQ;
            }
            set
            {
                this.ReportPropertyChanging("BENEFICIARIO_CHQ");
                // No trimming or case folding happens here, so leading or trailing spaces from
                // input are saved as given.
                _BENEFICIARIO_CHQ = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BENEFICIARIO_CHQ");
            }
        }
    
        /// <summary>
        /// There are no comments for Property CIDADE_CHQ in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE_CHQ
        {
            get
            {
                return _CIDADE_CHQ;
            }
            set
            {
                this.ReportPropertyChanging("CIDADE_CHQ");
                // Accepts null, empty and any text; the only thing this setter adds beyond storing
                // the value is the pair of tracker notifications.
                _CIDADE_CHQ = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CIDADE_CHQ");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SENHA_DESISTENCIA_VENDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA_DESISTENCIA_VENDA
        {
            get
            {
                return _SENHA_DESISTENCIA_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("SENHA_DESISTENCIA_VENDA");
                // Stored as plain text like every other nullable string property; this class
                // neither hashes nor masks it, and the getter returns the same string that was
                // set.
                _SENHA_DESISTENCIA_VENDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SENHA_DESISTENCIA_VENDA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property NAO_ENVIA_ESTOQUE in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NAO_ENVIA_ESTOQUE
        {
            get
            {
                return _NAO_ENVIA_ESTOQUE;
            }
            set
            {
                this.ReportPropertyChanging("NAO_ENVIA_ESTOQUE");
                // Boolean overload of SetValidValue: a bool can never be null, so this write
                // cannot throw and the schema's non-nullable rule is met by the type itself.
                _NAO_ENVIA_ESTOQUE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_ENVIA_ESTOQUE");
            }
        }
    
        /// <summary>
        /// There are no comments for Property NAO_GERA_GIRO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NAO_GERA_GIRO
        {
            get
            {
                return _NAO_GERA_GIRO;
            }
            set
            {
                this.ReportPropertyChanging("NAO_GERA_GIRO");
                // Like every Boolean here, a new object built without the factory starts at false,
                // which is a valid value, so forgetting to set it goes unnoticed.
                _NAO_GERA_GIRO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_GERA_GIRO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property USA_CPF_RG_OU_CODIGO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> USA_CPF_RG_OU_CODIGO
        {
            get
            {
                return _USA_CPF_RG_OU_CODIGO;
            }
            set
            {
                this.ReportPropertyChanging("USA_CPF_RG_OU_CODIGO");
                // Nullable Int16, so the setter takes any value from −32,768 to 32,767 or null;
                // what the individual numbers mean is not decided in this class.
                _USA_CPF_RG_OU_CODIGO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("USA_CPF_RG_OU_CODIGO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PERMANENCIA_TROCO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PERMANENCIA_TROCO
        {
            get
            {
                return _PERMANENCIA_TROCO;
            }
            set
            {
                this.ReportPropertyChanging("PERMANENCIA_TROCO");
                // Nullable Decimal accepts any decimal or null; rounding or scale limits are not
                // applied here, so a value such as 1.23456 is held exactly until it is saved.
                _PERMANENCIA_TROCO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERMANENCIA_TROCO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property MOSTRA_FOTOS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_FOTOS
        {
            get
            {
                return _MOSTRA_FOTOS;
            }
            set
            {
                this.ReportPropertyChanging("MOSTRA_FOTOS");
                // The notification names are literal strings, so renaming this property without
                // updating both strings would leave the tracker reporting a member that no longer
                // exists.
                _MOSTRA_FOTOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MOSTRA_FOTOS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property TIRA_FOTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TIRA_FOTO
        {
            get
            {
                return _TIRA_FOTO;
            }
            set
            {
                this.ReportPropertyChanging("TIRA_FOTO");
                // Boolean with no equality guard: assigning false when the value is already false
                // still raises both notifications.
                _TIRA_FOTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIRA_FOTO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property VALIDA_PRODUTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VALIDA_PRODUTO
        {
            get
            {
                return _VALIDA_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("VALIDA_PRODUTO");
                // Required flag, passed in by the factory; direct construction leaves it false
                // until assigned.
                _VALIDA_PRODUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALIDA_PRODUTO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property ABRE_VENDA_VENDEDOR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ABRE_VENDA_VENDEDOR
        {
            get
            {
                return _ABRE_VENDA_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("ABRE_VENDA_VENDEDOR");
                // Plain Boolean write; nothing here links this flag to any other property, so
                // dependent flags have to be kept consistent by the caller.
                _ABRE_VENDA_VENDEDOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ABRE_VENDA_VENDEDOR");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PEDE_SENHA_VEND in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PEDE_SENHA_VEND
        {
            get
            {
                return _PEDE_SENHA_VEND;
            }
            set
            {
                this.ReportPropertyChanging("PEDE_SENHA_VEND");
                // The factory sets this flag positionally among 32 Boolean arguments, so its value
                // there depends on argument order, not on names.
                _PEDE_SENHA_VEND = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PEDE_SENHA_VEND");
            }
        }
    
        /// <summary>
        /// There are no comments for Property CPF_OBRIGATORIO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CPF_OBRIGATORIO
        {
            get
            {
                return _CPF_OBRIGATORIO;
            }
            set
            {
                this.ReportPropertyChanging("CPF_OBRIGATORIO");
                // A true here is just stored; no other property in this class checks it, so any
                // rule it stands for is applied elsewhere.
                _CPF_OBRIGATORIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CPF_OBRIGATORIO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property IMPRIME_ITEM_LANCADO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IMPRIME_ITEM_LANCADO
        {
            get
            {
                return _IMPRIME_ITEM_LANCADO;
            }
            set
            {
                this.ReportPropertyChanging("IMPRIME_ITEM_LANCADO");
                // Same pattern as the other required flags: changing notice, write, changed
                // notice, with no way to fail.
                _IMPRIME_ITEM_LANCADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMPRIME_ITEM_LANCADO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property ACUMULA_ITEM_VENDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ACUMULA_ITEM_VENDA
        {
            get
            {
                return _ACUMULA_ITEM_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("ACUMULA_ITEM_VENDA");
                // Writing this flag on a tracked entity marks it for saving through the
                // notifications around the write, not through any flag of its own.
                _ACUMULA_ITEM_VENDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ACUMULA_ITEM_VENDA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SUSP_VENDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SUSP_VENDA
        {
            get
            {
                return _SUSP_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("SUSP_VENDA");
                // Boolean write with no side effects beyond the two notifications.
                _SUSP_VENDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SUSP_VENDA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property TROCA_VOLTA_VENDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TROCA_VOLTA_VENDA
        {
            get
            {
                return _TROCA_VOLTA_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("TROCA_VOLTA_VENDA");
                // Stored as given; there is no relationship between this flag and the other
                // exchange-related values in this class's code.
                _TROCA_VOLTA_VENDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TROCA_VOLTA_VENDA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property LISTA_TIPO_PGTO_TICKET in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LISTA_TIPO_PGTO_TICKET
        {
            get
            {
                return _LISTA_TIPO_PGTO_TICKET;
            }
            set
            {
                this.ReportPropertyChanging("LISTA_TIPO_PGTO_TICKET");
                // Required Boolean set by the factory; reading it never triggers a database query,
                // since the getter only returns the field.
                _LISTA_TIPO_PGTO_TICKET = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LISTA_TIPO_PGTO_TICKET");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SENHA_DESCONTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SENHA_DESCONTO
        {
            get
            {
                return _SENHA_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("SENHA_DESCONTO");
                // Boolean flag distinct from the string properties whose names start with SENHA;
                // setting one does not change the others.
                _SENHA_DESCONTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SENHA_DESCONTO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property DESC_CENTAVOS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DESC_CENTAVOS
        {
            get
            {
                return _DESC_CENTAVOS;
            }
            set
            {
                this.ReportPropertyChanging("DESC_CENTAVOS");
                // Boolean, while DESC_CENTAVOS_VEND further down is a nullable Int16 with its own
                // field; the two are stored and changed independently.
                _DESC_CENTAVOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESC_CENTAVOS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property FIXA_DESCONTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FIXA_DESCONTO
        {
            get
            {
                return _FIXA_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("FIXA_DESCONTO");
                // Non-nullable Boolean; the setter cannot reject any value, so validation of
                // combinations with other flags must happen outside this class.
                _FIXA_DESCONTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIXA_DESCONTO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PARCELAS_MESMO_DIA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PARCELAS_MESMO_DIA
        {
            get
            {
                return _PARCELAS_MESMO_DIA;
            }
            set
            {
                this.ReportPropertyChanging("PARCELAS_MESMO_DIA");
                // Same three-step setter as the other Booleans; notification handlers see the old
                // value during the changing notice and the new one afterwards.
                _PARCELAS_MESMO_DIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PARCELAS_MESMO_DIA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property ENT_SAI_CBAR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENT_SAI_CBAR
        {
            get
            {
                return _ENT_SAI_CBAR;
            }
            set
            {
                this.ReportPropertyChanging("ENT_SAI_CBAR");
                // Required flag supplied positionally by the factory between pARCELAS_MESMO_DIA
                // and oBRIGA_TITULO.
                _ENT_SAI_CBAR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENT_SAI_CBAR");
            }
        }
    
        /// <summary>
        /// There are no comments for Property OBRIGA_TITULO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OBRIGA_TITULO
        {
            get
            {
                return _OBRIGA_TITULO;
            }
            set
            {
                this.ReportPropertyChanging("OBRIGA_TITULO");
                // Writing the same value twice raises two pairs of notifications, since there is
                // no equality guard.
                _OBRIGA_TITULO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OBRIGA_TITULO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property RODIZIO_FOTOS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean RODIZIO_FOTOS
        {
            get
            {
                return _RODIZIO_FOTOS;
            }
            set
            {
                this.ReportPropertyChanging("RODIZIO_FOTOS");
                // Boolean write; the property holds only the flag and takes no part in any of the
                // relationships at the end of this class.
                _RODIZIO_FOTOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RODIZIO_FOTOS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property DATAS_RESUMOS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DATAS_RESUMOS
        {
            get
            {
                return _DATAS_RESUMOS;
            }
            set
            {
                this.ReportPropertyChanging("DATAS_RESUMOS");
                // Despite the name, this is a Boolean, not a date; it holds only true or false.
                _DATAS_RESUMOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATAS_RESUMOS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property DATAS_VENDEDORES in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DATAS_VENDEDORES
        {
            get
            {
                return _DATAS_VENDEDORES;
            }
            set
            {
                this.ReportPropertyChanging("DATAS_VENDEDORES");
                // Also a Boolean rather than a date, with its own backing field.
                _DATAS_VENDEDORES = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATAS_VENDEDORES");
            }
        }
    
        /// <summary>
        /// There are no comments for Property DESTACA_TROCA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DESTACA_TROCA
        {
            get
            {
                return _DESTACA_TROCA;
            }
            set
            {
                this.ReportPropertyChanging("DESTACA_TROCA");
                // Plain required flag; nothing in this class reads it.
                _DESTACA_TROCA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESTACA_TROCA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property DESCONTA_TROCA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DESCONTA_TROCA
        {
            get
            {
                return _DESCONTA_TROCA;
            }
            set
            {
                this.ReportPropertyChanging("DESCONTA_TROCA");
                // Last of the Booleans declared together in the field list; the ones after this
                // point in the class are interleaved with nullable members.
                _DESCONTA_TROCA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTA_TROCA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property MOSTRA_TICKET in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MOSTRA_TICKET
        {
            get
            {
                return _MOSTRA_TICKET;
            }
            set
            {
                this.ReportPropertyChanging("MOSTRA_TICKET");
                // Nullable Int32 accepts any int or null; null is what a new object holds, so
                // readers should treat a missing value separately from 0.
                _MOSTRA_TICKET = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MOSTRA_TICKET");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PERG_IMP_ROMANEIOS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PERG_IMP_ROMANEIOS
        {
            get
            {
                return _PERG_IMP_ROMANEIOS;
            }
            set
            {
                this.ReportPropertyChanging("PERG_IMP_ROMANEIOS");
                // Int32 range is −2,147,483,648 to 2,147,483,647; the setter adds no narrower
                // range check.
                _PERG_IMP_ROMANEIOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERG_IMP_ROMANEIOS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property MOSTRA_NO_TICKET in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MOSTRA_NO_TICKET
        {
            get
            {
                return _MOSTRA_NO_TICKET;
            }
            set
            {
                this.ReportPropertyChanging("MOSTRA_NO_TICKET");
                // Separate from MOSTRA_TICKET above; both are nullable Int32 values with their own
                // fields and notifications.
                _MOSTRA_NO_TICKET = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MOSTRA_NO_TICKET");
            }
        }
    
        /// <summary>
        /// There are no comments for Property IMPRIME_TICKETS_SUSPENSOS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IMPRIME_TICKETS_SUSPENSOS
        {
            get
            {
                return _IMPRIME_TICKETS_SUSPENSOS;
            }
            set
            {
                this.ReportPropertyChanging("IMPRIME_TICKETS_SUSPENSOS");
                // Accepts null; code that uses .Value on the result will throw when nothing has
                // been stored.
                _IMPRIME_TICKETS_SUSPENSOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMPRIME_TICKETS_SUSPENSOS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PERG_IMP_TICKETS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PERG_IMP_TICKETS
        {
            get
            {
                return _PERG_IMP_TICKETS;
            }
            set
            {
                this.ReportPropertyChanging("PERG_IMP_TICKETS");
                // Nullable Int32 with pass-through validation, so the only failure possible in
                // this setter is from a notification handler.
                _PERG_IMP_TICKETS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERG_IMP_TICKETS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property MASCARA_CODIGO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASCARA_CODIGO
        {
            get
            {
                return _MASCARA_CODIGO;
            }
            set
            {
                this.ReportPropertyChanging("MASCARA_CODIGO");
                // Stored as raw text; the class does not parse or apply this value, so an invalid
                // pattern is saved without complaint.
                _MASCARA_CODIGO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MASCARA_CODIGO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property JANELA_TROCO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean JANELA_TROCO
        {
            get
            {
                return _JANELA_TROCO;
            }
            set
            {
                this.ReportPropertyChanging("JANELA_TROCO");
                // Required Boolean, set by the factory; its place among the factory's arguments
                // follows dESCONTA_TROCA.
                _JANELA_TROCO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JANELA_TROCO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PREVISAO_RETORNO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PREVISAO_RETORNO
        {
            get
            {
                return _PREVISAO_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("PREVISAO_RETORNO");
                // Nullable Int32; no unit is implied by the code, so callers have to agree on what
                // the number counts.
                _PREVISAO_RETORNO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PREVISAO_RETORNO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property ALTERA_NA_LOJA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ALTERA_NA_LOJA
        {
            get
            {
                return _ALTERA_NA_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("ALTERA_NA_LOJA");
                // Required Boolean; reading it has no side effects and writing it only notifies
                // the tracker.
                _ALTERA_NA_LOJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ALTERA_NA_LOJA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PARAMETRO_POR_LOJA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PARAMETRO_POR_LOJA
        {
            get
            {
                return _PARAMETRO_POR_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("PARAMETRO_POR_LOJA");
                // Required Boolean set through the factory; nothing in this class links it to the
                // PARAMETROS_LOJA relationship further down.
                _PARAMETRO_POR_LOJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PARAMETRO_POR_LOJA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property NOME_GERENTE_LOJA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_GERENTE_LOJA
        {
            get
            {
                return _NOME_GERENTE_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("NOME_GERENTE_LOJA");
                // Nullable text kept apart from COD_GERENTE_LOJA; updating one does not update the
                // other, so keeping a name and code pair in step is up to the caller.
                _NOME_GERENTE_LOJA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_GERENTE_LOJA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property COD_GERENTE_LOJA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_GERENTE_LOJA
        {
            get
            {
                return _COD_GERENTE_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("COD_GERENTE_LOJA");
                // Nullable string; null and empty are both accepted and stored differently.
                _COD_GERENTE_LOJA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_GERENTE_LOJA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property COD_GERENTE_PERIODO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_GERENTE_PERIODO
        {
            get
            {
                return _COD_GERENTE_PERIODO;
            }
            set
            {
                this.ReportPropertyChanging("COD_GERENTE_PERIODO");
                // Optional text with the same pass-through validation as the other nullable
                // strings.
                _COD_GERENTE_PERIODO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_GERENTE_PERIODO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property NOME_GERENTE_PERIODO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_GERENTE_PERIODO
        {
            get
            {
                return _NOME_GERENTE_PERIODO;
            }
            set
            {
                this.ReportPropertyChanging("NOME_GERENTE_PERIODO");
                // Independent of GERENTE_PERIODO and COD_GERENTE_PERIODO, which have their own
                // fields and notifications.
                _NOME_GERENTE_PERIODO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_GERENTE_PERIODO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property OCULTAR_FAIXA_PGTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OCULTAR_FAIXA_PGTO
        {
            get
            {
                return _OCULTAR_FAIXA_PGTO;
            }
            set
            {
                this.ReportPropertyChanging("OCULTAR_FAIXA_PGTO");
                // Required Boolean; the factory passes it just before cONTROLA_BAIXAS.
                _OCULTAR_FAIXA_PGTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OCULTAR_FAIXA_PGTO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property CONTROLA_BAIXAS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CONTROLA_BAIXAS
        {
            get
            {
                return _CONTROLA_BAIXAS;
            }
            set
            {
                this.ReportPropertyChanging("CONTROLA_BAIXAS");
                // Last required flag among those declared in the middle of the property list; like
                // the others it cannot fail validation.
                _CONTROLA_BAIXAS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CONTROLA_BAIXAS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property TIMESTAMP in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // The only getter that passes its field through StructuralObject.GetValidValue;
                // callers get a byte array, or null when none has been set, and should compare
                // contents element by element rather than by reference.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                // Nullable byte array; null is accepted, and the setter reports the change like
                // the other properties, with no comparison against the stored bytes.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
    
        /// <summary>
        /// There are no comments for Property USA_TICKET in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> USA_TICKET
        {
            get
            {
                return _USA_TICKET;
            }
            set
            {
                this.ReportPropertyChanging("USA_TICKET");
                // Nullable Int16; a value such as 1 is stored as is, and the class gives no
                // meaning to particular numbers.
                _USA_TICKET = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("USA_TICKET");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SALDO_INICIAL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SALDO_INICIAL
        {
            get
            {
                return _SALDO_INICIAL;
            }
            set
            {
                this.ReportPropertyChanging("SALDO_INICIAL");
                // Int16, so the largest value that fits is 32,767; the field type, not the name,
                // decides the range.
                _SALDO_INICIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SALDO_INICIAL");
            }
        }
    
        /// <summary>
        /// There are no comments for Property ACEITA_MAIS_PERIODOS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ACEITA_MAIS_PERIODOS
        {
            get
            {
                return _ACEITA_MAIS_PERIODOS;
            }
            set
            {
                this.ReportPropertyChanging("ACEITA_MAIS_PERIODOS");
                // Nullable Int16 with no further checks; null means nothing has been stored.
                _ACEITA_MAIS_PERIODOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ACEITA_MAIS_PERIODOS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property IMP_NOTA_CUPOM in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> IMP_NOTA_CUPOM
        {
            get
            {
                return _IMP_NOTA_CUPOM;
            }
            set
            {
                this.ReportPropertyChanging("IMP_NOTA_CUPOM");
                // Same Int16 pattern as its neighbours; the setter cannot fail for any value the
                // type can hold.
                _IMP_NOTA_CUPOM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMP_NOTA_CUPOM");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PERG_PERMITE_EST in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PERG_PERMITE_EST
        {
            get
            {
                return _PERG_PERMITE_EST;
            }
            set
            {
                this.ReportPropertyChanging("PERG_PERMITE_EST");
                // Nullable Int16 write bracketed by the tracker notifications.
                _PERG_PERMITE_EST = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERG_PERMITE_EST");
            }
        }
    
        /// <summary>
        /// There are no comments for Property DESC_CENTAVOS_VEND in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> DESC_CENTAVOS_VEND
        {
            get
            {
                return _DESC_CENTAVOS_VEND;
            }
            set
            {
                this.ReportPropertyChanging("DESC_CENTAVOS_VEND");
                // Nullable Int16, unlike the Boolean DESC_CENTAVOS; code moving a value between
                // the two has to convert explicitly, for example mapping true to 1.
                _DESC_CENTAVOS_VEND = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESC_CENTAVOS_VEND");
            }
        }
    
        /// <summary>
        /// There are no comments for Property MOSTRA_EST in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> MOSTRA_EST
        {
            get
            {
                return _MOSTRA_EST;
            }
            set
            {
                this.ReportPropertyChanging("MOSTRA_EST");
                // Nullable Int16 with pass-through validation.
                _MOSTRA_EST = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MOSTRA_EST");
            }
        }
    
        /// <summary>
        /// There are no comments for Property ENT_NUMTICKET in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ENT_NUMTICKET
        {
            get
            {
                return _ENT_NUMTICKET;
            }
            set
            {
                this.ReportPropertyChanging("ENT_NUMTICKET");
                // Stores a nullable Int16; null and 0 are different stored states.
                _ENT_NUMTICKET = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENT_NUMTICKET");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SENHA_VENDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA_VENDA
        {
            get
            {
                return _SENHA_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("SENHA_VENDA");
                // Plain nullable text, returned by the getter exactly as stored; nothing here
                // compares or protects it.
                _SENHA_VENDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SENHA_VENDA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property COMANDO_EXCLUSAO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMANDO_EXCLUSAO
        {
            get
            {
                return _COMANDO_EXCLUSAO;
            }
            set
            {
                this.ReportPropertyChanging("COMANDO_EXCLUSAO");
                // Held as text only; the class never runs or parses it, so whatever string is
                // assigned is simply saved.
                _COMANDO_EXCLUSAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COMANDO_EXCLUSAO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property MOVIMENTA_CAIXA_FECHADO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> MOVIMENTA_CAIXA_FECHADO
        {
            get
            {
                return _MOVIMENTA_CAIXA_FECHADO;
            }
            set
            {
                this.ReportPropertyChanging("MOVIMENTA_CAIXA_FECHADO");
                // Nullable Int16; the change is reported even when the same number is assigned
                // again.
                _MOVIMENTA_CAIXA_FECHADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MOVIMENTA_CAIXA_FECHADO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property DESC_PGTO_AVISTA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESC_PGTO_AVISTA
        {
            get
            {
                return _DESC_PGTO_AVISTA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_PGTO_AVISTA");
                // Nullable Decimal; a value such as 5.5 is stored exactly, and the class does not
                // interpret it as a percentage or an amount.
                _DESC_PGTO_AVISTA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESC_PGTO_AVISTA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property LANCA_ACRES in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> LANCA_ACRES
        {
            get
            {
                return _LANCA_ACRES;
            }
            set
            {
                this.ReportPropertyChanging("LANCA_ACRES");
                // Nullable Int16, following the same setter pattern as the other small integers.
                _LANCA_ACRES = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCA_ACRES");
            }
        }
    
        /// <summary>
        /// There are no comments for Property TICKET_AGRUPADO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> TICKET_AGRUPADO
        {
            get
            {
                return _TICKET_AGRUPADO;
            }
            set
            {
                this.ReportPropertyChanging("TICKET_AGRUPADO");
                // Nullable Int16; null is what an object built without setting it holds.
                _TICKET_AGRUPADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TICKET_AGRUPADO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property VALIDA_CHEQUE in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> VALIDA_CHEQUE
        {
            get
            {
                return _VALIDA_CHEQUE;
            }
            set
            {
                this.ReportPropertyChanging("VALIDA_CHEQUE");
                // Nullable Int16, not a Boolean, so values other than 0 and 1 are accepted here.
                _VALIDA_CHEQUE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALIDA_CHEQUE");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PERG_FUNCIONARIO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PERG_FUNCIONARIO
        {
            get
            {
                return _PERG_FUNCIONARIO;
            }
            set
            {
                this.ReportPropertyChanging("PERG_FUNCIONARIO");
                // Nullable Int32, wider than the Int16 fields near it; values beyond 32,767 fit
                // here.
                _PERG_FUNCIONARIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERG_FUNCIONARIO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PERMITE_ENT_FORNEC in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PERMITE_ENT_FORNEC
        {
            get
            {
                return _PERMITE_ENT_FORNEC;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_ENT_FORNEC");
                // Nullable Int16 with no range check beyond the type.
                _PERMITE_ENT_FORNEC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERMITE_ENT_FORNEC");
            }
        }
    
        /// <summary>
        /// There are no comments for Property FUNC_POR_FORA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FUNC_POR_FORA
        {
            get
            {
                return _FUNC_POR_FORA;
            }
            set
            {
                this.ReportPropertyChanging("FUNC_POR_FORA");
                // Nullable Int32 stored and reported like the other integer properties.
                _FUNC_POR_FORA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FUNC_POR_FORA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property LIMITE_PGTO_CHQ in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> LIMITE_PGTO_CHQ
        {
            get
            {
                return _LIMITE_PGTO_CHQ;
            }
            set
            {
                this.ReportPropertyChanging("LIMITE_PGTO_CHQ");
                // Nullable Decimal; negative values are not rejected by this setter.
                _LIMITE_PGTO_CHQ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LIMITE_PGTO_CHQ");
            }
        }
    
        /// <summary>
        /// There are no comments for Property LANCAMENTO_PADRAO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO
        {
            get
            {
                return _LANCAMENTO_PADRAO;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO_PADRAO");
                // Nullable Int32; separate from the two LANCAMENTO_PADRAO_IMPOSTO properties
                // further down.
                _LANCAMENTO_PADRAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCAMENTO_PADRAO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property PERMITE_FUNC in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> PERMITE_FUNC
        {
            get
            {
                return _PERMITE_FUNC;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_FUNC");
                // Nullable Byte, so only 0 to 255 or null can be stored; wider values must be
                // converted before reaching the setter.
                _PERMITE_FUNC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERMITE_FUNC");
            }
        }
    
        /// <summary>
        /// There are no comments for Property NAO_IMP_PROD_TRANSITO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> NAO_IMP_PROD_TRANSITO
        {
            get
            {
                return _NAO_IMP_PROD_TRANSITO;
            }
            set
            {
                this.ReportPropertyChanging("NAO_IMP_PROD_TRANSITO");
                // Nullable Byte; the setter accepts every value the type can hold.
                _NAO_IMP_PROD_TRANSITO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_IMP_PROD_TRANSITO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property ENTRADA_TRANSITO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ENTRADA_TRANSITO
        {
            get
            {
                return _ENTRADA_TRANSITO;
            }
            set
            {
                this.ReportPropertyChanging("ENTRADA_TRANSITO");
                // Nullable Byte with pass-through validation.
                _ENTRADA_TRANSITO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTRADA_TRANSITO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SUGERE_ADM in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> SUGERE_ADM
        {
            get
            {
                return _SUGERE_ADM;
            }
            set
            {
                this.ReportPropertyChanging("SUGERE_ADM");
                // Nullable Byte, independent of SUGERE_ADM_DESABILITA below.
                _SUGERE_ADM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SUGERE_ADM");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SUGERE_ADM_DESABILITA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> SUGERE_ADM_DESABILITA
        {
            get
            {
                return _SUGERE_ADM_DESABILITA;
            }
            set
            {
                this.ReportPropertyChanging("SUGERE_ADM_DESABILITA");
                // Nullable Byte with its own field; changing SUGERE_ADM does not touch it.
                _SUGERE_ADM_DESABILITA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SUGERE_ADM_DESABILITA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property ALIQUOTA_IMP_FISCAL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ALIQUOTA_IMP_FISCAL
        {
            get
            {
                return _ALIQUOTA_IMP_FISCAL;
            }
            set
            {
                this.ReportPropertyChanging("ALIQUOTA_IMP_FISCAL");
                // Nullable Decimal; the class applies no scale, so 18 and 0.18 are different
                // stored values and the caller decides which form is used.
                _ALIQUOTA_IMP_FISCAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ALIQUOTA_IMP_FISCAL");
            }
        }
    
        /// <summary>
        /// There are no comments for Property HAB_DESC_TROCA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HAB_DESC_TROCA
        {
            get
            {
                return _HAB_DESC_TROCA;
            }
            set
            {
                this.ReportPropertyChanging("HAB_DESC_TROCA");
                // Required Boolean; one of the three flags the factory takes last, after
                // cONTROLA_BAIXAS.
                _HAB_DESC_TROCA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HAB_DESC_TROCA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property JOGA_PARA_SEGUNDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean JOGA_PARA_SEGUNDA
        {
            get
            {
                return _JOGA_PARA_SEGUNDA;
            }
            set
            {
                this.ReportPropertyChanging("JOGA_PARA_SEGUNDA");
                // Required Boolean; the factory passes it between hAB_DESC_TROCA and aUTOMATICA.
                _JOGA_PARA_SEGUNDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGA_PARA_SEGUNDA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property AUTOMATICA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AUTOMATICA
        {
            get
            {
                return _AUTOMATICA;
            }
            set
            {
                this.ReportPropertyChanging("AUTOMATICA");
                // Final factory argument; like every Boolean here it cannot fail validation.
                _AUTOMATICA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AUTOMATICA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property LANCAMENTO_PADRAO_IMPOSTOS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO_IMPOSTOS
        {
            get
            {
                return _LANCAMENTO_PADRAO_IMPOSTOS;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTOS");
                // Distinct from LANCAMENTO_PADRAO_IMPOSTO just below; the two names differ by one
                // letter but have separate fields and notifications.
                _LANCAMENTO_PADRAO_IMPOSTOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTOS");
            }
        }
    
        /// <summary>
        /// There are no comments for Property LANCAMENTO_PADRAO_IMPOSTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO_IMPOSTO
        {
            get
            {
                return _LANCAMENTO_PADRAO_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTO");
                // Separate nullable Int32 from LANCAMENTO_PADRAO_IMPOSTOS; code meaning to update
                // one must not rely on the other changing with it.
                _LANCAMENTO_PADRAO_IMPOSTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property LX_STATUS_LOJA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LX_STATUS_LOJA
        {
            get
            {
                return _LX_STATUS_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_LOJA");
                // Nullable Int32; the class gives no meaning to particular status numbers.
                _LX_STATUS_LOJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_LOJA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_PEDIDO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SEQUENCIA_PEDIDO
        {
            get
            {
                return _SEQUENCIA_PEDIDO;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_PEDIDO");
                // Unlike the other SEQUENCIA properties, which are strings, this one is a nullable
                // Int32, so values such as "0001" cannot be stored here with their leading zeros.
                _SEQUENCIA_PEDIDO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SEQUENCIA_PEDIDO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_FATURA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_FATURA
        {
            get
            {
                return _SEQUENCIA_FATURA;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_FATURA");
                // Nullable string; leading zeros and any other formatting are kept exactly as
                // assigned.
                _SEQUENCIA_FATURA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_FATURA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_RECIBO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_RECIBO
        {
            get
            {
                return _SEQUENCIA_RECIBO;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_RECIBO");
                // Nullable string with pass-through validation, like the other string sequence
                // properties.
                _SEQUENCIA_RECIBO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_RECIBO");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_PRE_VENDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_PRE_VENDA
        {
            get
            {
                return _SEQUENCIA_PRE_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_PRE_VENDA");
                // Optional string; null clears it.
                _SEQUENCIA_PRE_VENDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_PRE_VENDA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_DAV in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_DAV
        {
            get
            {
                return _SEQUENCIA_DAV;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_DAV");
                // Optional string, stored and reported like its neighbours.
                _SEQUENCIA_DAV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_DAV");
            }
        }
    
        /// <summary>
        /// There are no comments for Property ID_LOJA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_LOJA
        {
            get
            {
                return _ID_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("ID_LOJA");
                // Nullable Int32, not part of the entity key; only CODIGO_FILIAL is the key, so
                // two instances with the same value here are still distinct entities.
                _ID_LOJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_LOJA");
            }
        }
    
        /// <summary>
        /// There are no comments for Property SEQUENCIA_VENDA_SAT in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SEQUENCIA_VENDA_SAT
        {
            get
            {
                return _SEQUENCIA_VENDA_SAT;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_VENDA_SAT");
                // Last scalar property; a nullable Int32 whose changes are reported like every
                // other scalar setter here.
                _SEQUENCIA_VENDA_SAT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SEQUENCIA_VENDA_SAT");
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for LJ_LOJA_FECHADA in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2644_LJ_LOJA_FECHADA", "LJ_LOJA_FECHADA")]
        [DataMemberAttribute()]
        public EntityCollection<LJ_LOJA_FECHADA> LJ_LOJA_FECHADA_LISTA
        {
            get
            {
                // The collection comes from the RelationshipManager, looked up by the relationship
                // name and the target role, not from a field; the strings must match the model or
                // the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_LOJA_FECHADA>("PriviNia9502EDM.XFK2644_LJ_LOJA_FECHADA", "LJ_LOJA_FECHADA");
            }
            set
            {
                // Null assignments are ignored, so a serializer or caller handing over null leaves
                // the current collection in place; a non-null collection is passed to
                // InitializeRelatedCollection to become the related set for this relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_LOJA_FECHADA>("PriviNia9502EDM.XFK2644_LJ_LOJA_FECHADA", "LJ_LOJA_FECHADA", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LOJA_VENDA in the schema.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12329_LOJA_VENDA", "LOJA_VENDA")]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_VENDA> LOJA_VENDA_LISTA
        {
            get
            {
                // Relationship lookup by name; related LOJA_VENDA rows are reachable here only
                // when they are loaded into the context or added to this collection, since the
                // getter runs no query by itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12329_LOJA_VENDA", "LOJA_VENDA");
            }
            set
            {
                // Same null guard as the other collection setters: setting null is a silent no-op,
                // not a way to clear the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12329_LOJA_VENDA", "LOJA_VENDA", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LOJA_TERMINAIS in the schema.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12328_LOJA_TERMINAIS", "LOJA_TERMINAIS")]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_TERMINAIS> LOJA_TERMINAIS_LISTA
        {
            get
            {
                // Returns the related LOJA_TERMINAIS collection for this relationship; adding or
                // removing items changes the relationship, not just a local list.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12328_LOJA_TERMINAIS", "LOJA_TERMINAIS");
            }
            set
            {
                // Only non-null collections are handed to InitializeRelatedCollection; to empty
                // the relationship, clear or remove items from the collection instead of assigning
                // null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12328_LOJA_TERMINAIS", "LOJA_TERMINAIS", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LOJA_PEDIDO in the schema.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13695_LOJA_PEDIDO", "LOJA_PEDIDO")]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_PEDIDO> CODIGO_FILIAL_ORIGEM_LISTA
        {
            get
            {
                // One of two LOJA_PEDIDO collections; this one follows the XFK13695 relationship,
                // so its contents are independent of the one below.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK13695_LOJA_PEDIDO", "LOJA_PEDIDO");
            }
            set
            {
                // Null is ignored; a non-null collection is bound to the XFK13695 relationship
                // only.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK13695_LOJA_PEDIDO", "LOJA_PEDIDO", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LOJA_PEDIDO2 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13696_LOJA_PEDIDO", "LOJA_PEDIDO")]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_PEDIDO> CODIGO_FILIAL_RETIRADA_LISTA
        {
            get
            {
                // Second LOJA_PEDIDO collection, tied to the XFK13696 relationship; the same order
                // may appear here, in the collection above, in both or in neither, depending on
                // which relationship links it to this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK13696_LOJA_PEDIDO", "LOJA_PEDIDO");
            }
            set
            {
                // Same null guard; binding a collection here does not affect the other LOJA_PEDIDO
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK13696_LOJA_PEDIDO", "LOJA_PEDIDO", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LOJA_NOTA_FISCAL in the schema.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14186_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL")]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCAL_LISTA
        {
            get
            {
                // Follows the XFK14186 relationship; LOJA_NOTA_FISCAL1 further down reaches the
                // same entity type through a different relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14186_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL");
            }
            set
            {
                // Null is ignored, as in every collection setter in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14186_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LOJA_VENDEDORES in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK302_LOJA_VENDEDORES", "LOJA_VENDEDORES")]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_VENDEDORES> LOJA_VENDEDORES_LISTA
        {
            get
            {
                // Returns the related LOJA_VENDEDORES collection; changes made to it are tracked
                // as relationship changes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDEDORES>("PriviNia9502EDM.XFK302_LOJA_VENDEDORES", "LOJA_VENDEDORES");
            }
            set
            {
                // Only non-null values are bound to the relationship; null leaves the existing
                // collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDEDORES>("PriviNia9502EDM.XFK302_LOJA_VENDEDORES", "LOJA_VENDEDORES", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for FILIAIS in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2077_LOJAS_VAREJO", "FILIAIS")]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public FILIAIS FILIAIS
        {
            get
            {
                // Reads the single related FILIAIS through its EntityReference and returns its
                // Value, which is null when the reference is not loaded or not set; it does not
                // load it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2077_LOJAS_VAREJO", "FILIAIS").Value;
            }
            // Unlike the collection setters, this one has no null guard, so null is passed on to
            // the reference's Value as well.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2077_LOJAS_VAREJO", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for FILIAIS in the schema.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                // Exposes the EntityReference object itself, which callers need to load the
                // related FILIAIS or read its key without going through the value; it is hidden
                // from designers by the Browsable attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2077_LOJAS_VAREJO", "FILIAIS");
            }
            set
            {
                // Null is ignored here; a non-null reference is bound with
                // InitializeRelatedReference instead of replacing the value as the FILIAIS setter
                // does.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2077_LOJAS_VAREJO", "FILIAIS", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LOJA_NOTA_FISCAL1 in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14188_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL")]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public EntityCollection<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCAL1
        {
            get
            {
                // Second LOJA_NOTA_FISCAL collection, following XFK14188 instead of XFK14186, so
                // it holds a different set from LOJA_NOTA_FISCAL_LISTA.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14188_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL");
            }
            set
            {
                // Same null guard as the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14188_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for PARAMETROS_LOJA in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12459_PARAMETROS_LOJA", "PARAMETROS_LOJA")]
        [SoapIgnore()]
        public EntityCollection<PARAMETROS_LOJA> PARAMETROS_LOJA
        {
            get
            {
                // Property name and entity type are both PARAMETROS_LOJA; the getter returns the
                // related collection for the XFK12459 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PARAMETROS_LOJA>("PriviNia9502EDM.XFK12459_PARAMETROS_LOJA", "PARAMETROS_LOJA");
            }
            set
            {
                // Null assignments are ignored; a non-null collection is bound to the XFK12459
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PARAMETROS_LOJA>("PriviNia9502EDM.XFK12459_PARAMETROS_LOJA", "PARAMETROS_LOJA", value);
                }
            }
        }

        #endregion
    }
}
