#pragma warning disable 1591

namespace Beltaro.POS9508.EDM
{
    #region Entities

    /// <summary>
    /// There are no comments for BeltaroERPModel.LOJAS_VAREJO in the schema.
    /// </summary>
    /// <KeyProperties>
    /// CODIGO_FILIAL
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="BeltaroERPModel", Name="LOJAS_VAREJO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJAS_VAREJO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJAS_VAREJO object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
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
        /// <param name="iNDICA_FILIAL_ECOMMERCE">Initial value of the INDICA_FILIAL_ECOMMERCE property.</param>
        public static LOJAS_VAREJO CreateLOJAS_VAREJO(global::System.String cODIGO_FILIAL, global::System.String fILIAL, global::System.Boolean nAO_ENVIA_ESTOQUE, global::System.Boolean nAO_GERA_GIRO, global::System.Boolean mOSTRA_FOTOS, global::System.Boolean tIRA_FOTO, global::System.Boolean vALIDA_PRODUTO, global::System.Boolean aBRE_VENDA_VENDEDOR, global::System.Boolean pEDE_SENHA_VEND, global::System.Boolean cPF_OBRIGATORIO, global::System.Boolean iMPRIME_ITEM_LANCADO, global::System.Boolean aCUMULA_ITEM_VENDA, global::System.Boolean sUSP_VENDA, global::System.Boolean tROCA_VOLTA_VENDA, global::System.Boolean lISTA_TIPO_PGTO_TICKET, global::System.Boolean sENHA_DESCONTO, global::System.Boolean dESC_CENTAVOS, global::System.Boolean fIXA_DESCONTO, global::System.Boolean pARCELAS_MESMO_DIA, global::System.Boolean eNT_SAI_CBAR, global::System.Boolean oBRIGA_TITULO, global::System.Boolean rODIZIO_FOTOS, global::System.Boolean dATAS_RESUMOS, global::System.Boolean dATAS_VENDEDORES, global::System.Boolean dESTACA_TROCA, global::System.Boolean dESCONTA_TROCA, global::System.Boolean jANELA_TROCO, global::System.Boolean aLTERA_NA_LOJA, global::System.Boolean pARAMETRO_POR_LOJA, global::System.Boolean oCULTAR_FAIXA_PGTO, global::System.Boolean cONTROLA_BAIXAS, global::System.Boolean hAB_DESC_TROCA, global::System.Boolean jOGA_PARA_SEGUNDA, global::System.Boolean aUTOMATICA, global::System.Boolean iNDICA_FILIAL_ECOMMERCE)
        {
            // Uses the parameterless constructor, so the object starts detached from any context.
            // The lines below go through the public setters rather than the fields, so each
            // assignment runs its partial hooks and its SetValidValue check and raises change
            // notifications, with no context tracker attached yet to record them.
            LOJAS_VAREJO lOJAS_VAREJO = new LOJAS_VAREJO();
            // The key is assigned first. A null cODIGO_FILIAL makes SetValidValue(value, false)
            // inside the setter throw ConstraintException here, before any other argument is
            // applied, and the partly built local object is lost with the exception.
            lOJAS_VAREJO.CODIGO_FILIAL = cODIGO_FILIAL;
            // FILIAL is the only other required text column. Null throws from its setter just as
            // for the key. An empty string passes, because SetValidValue with isNullable false
            // checks only for null and not for content.
            lOJAS_VAREJO.FILIAL = fILIAL;
            // From here on every argument is a Boolean copied into a non-nullable flag.
            // SetValidValue(bool) has nothing to reject, so an exception from this point on can
            // only come from a partial Changing or Changed hook implemented in another part of the
            // class.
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
            // The assignments follow the parameter order, not any dependency between flags.
            // Reordering them changes only the order in which partial hooks and PropertyChanged
            // events fire, not the final state of the object.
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
            // This is the last of the 35 required values. Optional columns such as
            // SEQUENCIA_TICKET, TIMESTAMP or ID_LOJA keep their field defaults (null for strings,
            // arrays and nullable numbers) and must be set after the call.
            lOJAS_VAREJO.INDICA_FILIAL_ECOMMERCE = iNDICA_FILIAL_ECOMMERCE;
            // The returned entity belongs to no ObjectContext. A caller has to add or attach it
            // before SaveChanges can insert it, and until then both LOJA_COMPRA collections are
            // empty.
            return lOJAS_VAREJO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for CODIGO_FILIAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            // Returns the backing field as is, with no lookup or lazy load. An entity built with
            // new instead of the factory reports null here until the key is set.
            get
            {
                return _CODIGO_FILIAL;
            }
            // This is the only scalar setter in the class wrapped in an inequality check, so it is
            // the only property where assigning the current value does nothing at all.
            set
            {
                // String inequality compares contents, not references. With the key at "01",
                // assigning a new string "01" skips the whole block, while "1", "01 " or a
                // different letter case counts as a change and runs the full sequence below.
                if (_CODIGO_FILIAL != value)
                {
                    // The Changing hook sees the incoming value while _CODIGO_FILIAL still holds
                    // the old one. A partial implementation elsewhere that throws stops the change
                    // before the tracker or any listener hears about it.
                    OnCODIGO_FILIALChanging(value);
                    // Notifies the inherited change tracker and PropertyChanging listeners before
                    // the field moves, so they can still read the old key through the getter and
                    // record it as the original value.
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // With isNullable false, SetValidValue throws ConstraintException on null. The
                    // field keeps its old value, but ReportPropertyChanging has already fired, so
                    // listeners may have seen a Changing notice with no matching Changed notice.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Comes after the assignment so the tracker and PropertyChanged listeners read
                    // the new key. Placed above the assignment, it would report the stale value as
                    // the current one.
                    ReportPropertyChanged("CODIGO_FILIAL");
                    // A Changed hook in another part of the partial class runs with the new key
                    // already stored and both notifications already raised, so it cannot veto the
                    // change, only react to it.
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key. It is null until the factory or the setter assigns it,
        /// a state the setter itself would never produce because it rejects null.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// Partial method declaration: if no other part of the partial class gives it a body, the
        /// language removes both the call and the evaluation of its argument, so unused hooks cost
        /// nothing.
        /// </summary>
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        /// <summary>
        /// Takes no parameter, so an implementation that needs the previous key has to capture it
        /// in OnCODIGO_FILIALChanging, the last point where the old value is still in the field.
        /// </summary>
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// There are no comments for FILIAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            // Reads _FILIAL without trimming or other normalization, so callers get exactly the
            // string last stored by the factory or the setter.
            get
            {
                return _FILIAL;
            }
            // Unlike the key, there is no equality guard here. Assigning the name it already holds
            // still calls both hooks and raises both notifications to every listener.
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                // SetValidValue(value, false) makes FILIAL required like the key. Null throws
                // ConstraintException after ReportPropertyChanging has fired, while an empty or
                // whitespace string is accepted because only null is checked.
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        /// <summary>
        /// Starts null on construction. Only a successful return from CreateLOJAS_VAREJO ensures it
        /// holds a non-null string.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_TIKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_TIKET
        {
            get
            {
                return _SEQUENCIA_TIKET;
            }
            set
            {
                OnSEQUENCIA_TIKETChanging(value);
                ReportPropertyChanging("SEQUENCIA_TIKET");
                // isNullable true lets SetValidValue accept null, so clearing this column is just
                // assigning null. This property and SEQUENCIA_TICKET further down are separate
                // members with separate fields and mapped names, so writing one leaves the other
                // unchanged.
                _SEQUENCIA_TIKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_TIKET");
                OnSEQUENCIA_TIKETChanged();
            }
        }
        /// <summary>
        /// Optional text field, null by default. No length check happens in this class, because
        /// SetValidValue looks only at null.
        /// </summary>
        private global::System.String _SEQUENCIA_TIKET;
        partial void OnSEQUENCIA_TIKETChanging(global::System.String value);
        partial void OnSEQUENCIA_TIKETChanged();
    
        /// <summary>
        /// There are no comments for GERENTE_PERIODO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GERENTE_PERIODO
        {
            get
            {
                return _GERENTE_PERIODO;
            }
            set
            {
                // The Changing hook receives the raw incoming string, which may be null because
                // this column is nullable. A hook implementation must handle null before calling
                // any member on the value.
                OnGERENTE_PERIODOChanging(value);
                ReportPropertyChanging("GERENTE_PERIODO");
                _GERENTE_PERIODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERENTE_PERIODO");
                OnGERENTE_PERIODOChanged();
            }
        }
        /// <summary>
        /// Independent of COD_GERENTE_PERIODO and NOME_GERENTE_PERIODO declared later. The class
        /// keeps no link between them, so updating one leaves the other two as they were.
        /// </summary>
        private global::System.String _GERENTE_PERIODO;
        partial void OnGERENTE_PERIODOChanging(global::System.String value);
        partial void OnGERENTE_PERIODOChanged();
    
        /// <summary>
        /// There are no comments for BENEFICIARIO_CHQ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BENEFICIARIO_CHQ
        {
            get
            {
                // Getter and setter are both public and the property carries DataMember, so a
                // DataContractSerializer writes it through the getter and, when reading, assigns
                // it through this setter, which fires the hooks and notifications.
                return _BENEFICIARIO_CHQ;
            }
            set
            {
                OnBENEFICIARIO_CHQChanging(value);
                ReportPropertyChanging("BENEFICIARIO_CHQ");
                _BENEFICIARIO_CHQ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BENEFICIARIO_CHQ");
                OnBENEFICIARIO_CHQChanged();
            }
        }
        /// <summary>
        /// Because the class is marked Serializable, formatters that serialize fields, not
        /// properties, store this private field directly and skip the setter and its hooks when
        /// restoring.
        /// </summary>
        private global::System.String _BENEFICIARIO_CHQ;
        partial void OnBENEFICIARIO_CHQChanging(global::System.String value);
        partial void OnBENEFICIARIO_CHQChanged();
    
        /// <summary>
        /// There are no comments for CIDADE_CHQ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CIDADE_CHQ
        {
            get
            {
                return _CIDADE_CHQ;
            }
            set
            {
                OnCIDADE_CHQChanging(value);
                ReportPropertyChanging("CIDADE_CHQ");
                // The true passed here must agree with IsNullable=true on the EdmScalarProperty
                // attribute above. If only one of them changed, the in-memory check and the model
                // metadata would disagree about null.
                _CIDADE_CHQ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE_CHQ");
                OnCIDADE_CHQChanged();
            }
        }
        /// <summary>
        /// Null by default. An empty string and null are different values here: assigning "" stores
        /// "" and does not turn into null.
        /// </summary>
        private global::System.String _CIDADE_CHQ;
        partial void OnCIDADE_CHQChanging(global::System.String value);
        partial void OnCIDADE_CHQChanged();
    
        /// <summary>
        /// There are no comments for SENHA_DESISTENCIA_VENDA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SENHA_DESISTENCIA_VENDA
        {
            get
            {
                return _SENHA_DESISTENCIA_VENDA;
            }
            set
            {
                OnSENHA_DESISTENCIA_VENDAChanging(value);
                // The string literal passed to ReportPropertyChanging must equal the property
                // name; with a misspelled literal, the tracker and bound listeners would look up a
                // member that does not exist.
                ReportPropertyChanging("SENHA_DESISTENCIA_VENDA");
                // Stores and returns the string exactly as assigned, with no transformation in
                // this class. Null is allowed and is the starting value.
                _SENHA_DESISTENCIA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_DESISTENCIA_VENDA");
                OnSENHA_DESISTENCIA_VENDAChanged();
            }
        }
        private global::System.String _SENHA_DESISTENCIA_VENDA;
        partial void OnSENHA_DESISTENCIA_VENDAChanging(global::System.String value);
        partial void OnSENHA_DESISTENCIA_VENDAChanged();
    
        /// <summary>
        /// There are no comments for NAO_ENVIA_ESTOQUE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_ENVIA_ESTOQUE
        {
            get
            {
                // First of the Boolean flags. The getter returns the field, which is false for an
                // instance not built through the factory.
                return _NAO_ENVIA_ESTOQUE;
            }
            set
            {
                OnNAO_ENVIA_ESTOQUEChanging(value);
                ReportPropertyChanging("NAO_ENVIA_ESTOQUE");
                // SetValidValue(bool) has no isNullable argument and returns its input unchanged.
                // The call is kept so every scalar setter has the same shape, and it cannot throw.
                _NAO_ENVIA_ESTOQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_ENVIA_ESTOQUE");
                OnNAO_ENVIA_ESTOQUEChanged();
            }
        }
        /// <summary>
        /// Non-nullable in the model, so the factory takes it as its third argument. An entity
        /// constructed with new holds false here without any setter having run.
        /// </summary>
        private global::System.Boolean _NAO_ENVIA_ESTOQUE;
        partial void OnNAO_ENVIA_ESTOQUEChanging(global::System.Boolean value);
        partial void OnNAO_ENVIA_ESTOQUEChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_RESERVA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_RESERVA
        {
            get
            {
                return _SEQUENCIA_RESERVA;
            }
            set
            {
                OnSEQUENCIA_RESERVAChanging(value);
                ReportPropertyChanging("SEQUENCIA_RESERVA");
                // SEQUENCIA_RESERVA is typed String even though its name suggests a counter.
                // Comparisons are textual: ordinal ordering puts "10" before "9", so any code that
                // increments or sorts it must parse it first.
                _SEQUENCIA_RESERVA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_RESERVA");
                OnSEQUENCIA_RESERVAChanged();
            }
        }
        /// <summary>
        /// Null by default and nullable in the model. Nothing in this class generates or advances
        /// the value.
        /// </summary>
        private global::System.String _SEQUENCIA_RESERVA;
        partial void OnSEQUENCIA_RESERVAChanging(global::System.String value);
        partial void OnSEQUENCIA_RESERVAChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_SAIDAS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_SAIDAS
        {
            get
            {
                return _SEQUENCIA_SAIDAS;
            }
            set
            {
                OnSEQUENCIA_SAIDASChanging(value);
                ReportPropertyChanging("SEQUENCIA_SAIDAS");
                // Same textual typing as the reservation sequence: "0009" and "9" are different
                // values here, so leading zeros survive round trips exactly as stored.
                _SEQUENCIA_SAIDAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_SAIDAS");
                OnSEQUENCIA_SAIDASChanged();
            }
        }
        /// <summary>
        /// Backing field for SEQUENCIA_SAIDAS. It shares no state with SEQUENCIA_ENTRADAS, and each
        /// is updated only through its own setter.
        /// </summary>
        private global::System.String _SEQUENCIA_SAIDAS;
        partial void OnSEQUENCIA_SAIDASChanging(global::System.String value);
        partial void OnSEQUENCIA_SAIDASChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_ENTRADAS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_ENTRADAS
        {
            get
            {
                return _SEQUENCIA_ENTRADAS;
            }
            set
            {
                // Hooks receive the new value before validation. Because the value may be null, a
                // Changing hook that parses it as a number must check for null first.
                OnSEQUENCIA_ENTRADASChanging(value);
                ReportPropertyChanging("SEQUENCIA_ENTRADAS");
                _SEQUENCIA_ENTRADAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_ENTRADAS");
                OnSEQUENCIA_ENTRADASChanged();
            }
        }
        /// <summary>
        /// Optional string, null when not loaded or not assigned.
        /// </summary>
        private global::System.String _SEQUENCIA_ENTRADAS;
        partial void OnSEQUENCIA_ENTRADASChanging(global::System.String value);
        partial void OnSEQUENCIA_ENTRADASChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_CLIENTES in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_CLIENTES
        {
            get
            {
                return _SEQUENCIA_CLIENTES;
            }
            set
            {
                OnSEQUENCIA_CLIENTESChanging(value);
                ReportPropertyChanging("SEQUENCIA_CLIENTES");
                // Nullable string. Assigning null is accepted and raises the same pair of
                // notifications as any other value.
                _SEQUENCIA_CLIENTES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_CLIENTES");
                OnSEQUENCIA_CLIENTESChanged();
            }
        }
        /// <summary>
        /// Holds the last value given to SEQUENCIA_CLIENTES. Nothing else in the class reads it.
        /// </summary>
        private global::System.String _SEQUENCIA_CLIENTES;
        partial void OnSEQUENCIA_CLIENTESChanging(global::System.String value);
        partial void OnSEQUENCIA_CLIENTESChanged();
    
        /// <summary>
        /// There are no comments for NAO_GERA_GIRO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_GERA_GIRO
        {
            get
            {
                // Required flag, fourth factory argument. The getter cannot return null because
                // the type is a plain Boolean.
                return _NAO_GERA_GIRO;
            }
            set
            {
                OnNAO_GERA_GIROChanging(value);
                ReportPropertyChanging("NAO_GERA_GIRO");
                // Like the other Boolean setters, this one cannot fail validation. An exception
                // here would come only from a partial hook or from a listener attached to the
                // change events.
                _NAO_GERA_GIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_GERA_GIRO");
                OnNAO_GERA_GIROChanged();
            }
        }
        private global::System.Boolean _NAO_GERA_GIRO;
        partial void OnNAO_GERA_GIROChanging(global::System.Boolean value);
        partial void OnNAO_GERA_GIROChanged();
    
        /// <summary>
        /// There are no comments for USA_CPF_RG_OU_CODIGO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> USA_CPF_RG_OU_CODIGO
        {
            get
            {
                // Returns a Nullable Int16, so callers must check HasValue; reading .Value on a
                // null instance throws InvalidOperationException.
                return _USA_CPF_RG_OU_CODIGO;
            }
            set
            {
                OnUSA_CPF_RG_OU_CODIGOChanging(value);
                ReportPropertyChanging("USA_CPF_RG_OU_CODIGO");
                // The nullable Int16 overload of SetValidValue passes any value through. The range
                // is -32768 to 32767, and in an unchecked context a cast like (short)40000 wraps
                // to -25536 before it reaches this setter.
                _USA_CPF_RG_OU_CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USA_CPF_RG_OU_CODIGO");
                OnUSA_CPF_RG_OU_CODIGOChanged();
            }
        }
        /// <summary>
        /// Null and 0 are distinct states here: null means no value was set or loaded, while 0 is a
        /// stored number.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _USA_CPF_RG_OU_CODIGO;
        partial void OnUSA_CPF_RG_OU_CODIGOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnUSA_CPF_RG_OU_CODIGOChanged();
    
        /// <summary>
        /// There are no comments for DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                // Returns the DateTime exactly as held. This class does not convert time zones or
                // touch DateTime.Kind on get or set.
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable DateTime passes through SetValidValue unchanged, so any range the
                // database column imposes is not checked here.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Null until set, and nullable in the model.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// There are no comments for PERMANENCIA_TROCO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PERMANENCIA_TROCO
        {
            get
            {
                // Returns a Nullable Decimal with whatever scale it was given. No rounding happens
                // in the class, so 1.005m stays 1.005m in memory.
                return _PERMANENCIA_TROCO;
            }
            set
            {
                OnPERMANENCIA_TROCOChanging(value);
                ReportPropertyChanging("PERMANENCIA_TROCO");
                // No precision or scale check is made here; the nullable decimal overload returns
                // its input.
                _PERMANENCIA_TROCO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMANENCIA_TROCO");
                OnPERMANENCIA_TROCOChanged();
            }
        }
        /// <summary>
        /// Null by default. Arithmetic on it in C# yields null if it is null, so 2 *
        /// PERMANENCIA_TROCO is null rather than 0 when unset.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _PERMANENCIA_TROCO;
        partial void OnPERMANENCIA_TROCOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnPERMANENCIA_TROCOChanged();
    
        /// <summary>
        /// There are no comments for MOSTRA_FOTOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean MOSTRA_FOTOS
        {
            get
            {
                // Required flag, fifth factory argument. RODIZIO_FOTOS further down is a separate
                // flag, and setting one does not change the other.
                return _MOSTRA_FOTOS;
            }
            set
            {
                OnMOSTRA_FOTOSChanging(value);
                ReportPropertyChanging("MOSTRA_FOTOS");
                // Pass-through validation for a Boolean. Setting true when the flag is already
                // true still raises both notifications.
                _MOSTRA_FOTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_FOTOS");
                OnMOSTRA_FOTOSChanged();
            }
        }
        /// <summary>
        /// Default false until assigned.
        /// </summary>
        private global::System.Boolean _MOSTRA_FOTOS;
        partial void OnMOSTRA_FOTOSChanging(global::System.Boolean value);
        partial void OnMOSTRA_FOTOSChanged();
    
        /// <summary>
        /// There are no comments for TIRA_FOTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TIRA_FOTO
        {
            get
            {
                return _TIRA_FOTO;
            }
            set
            {
                // The Changing hook receives the bool by value. Because the language requires a
                // partial implementation's signature to match its declaration, a hook
                // implementation must take exactly one Boolean.
                OnTIRA_FOTOChanging(value);
                ReportPropertyChanging("TIRA_FOTO");
                _TIRA_FOTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIRA_FOTO");
                OnTIRA_FOTOChanged();
            }
        }
        /// <summary>
        /// Required, sixth factory argument, false by default.
        /// </summary>
        private global::System.Boolean _TIRA_FOTO;
        partial void OnTIRA_FOTOChanging(global::System.Boolean value);
        partial void OnTIRA_FOTOChanged();
    
        /// <summary>
        /// There are no comments for VALIDA_PRODUTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean VALIDA_PRODUTO
        {
            get
            {
                return _VALIDA_PRODUTO;
            }
            set
            {
                OnVALIDA_PRODUTOChanging(value);
                ReportPropertyChanging("VALIDA_PRODUTO");
                // Plain Boolean store. EntityKeyProperty=false on this property means that
                // changing it never alters the entity's identity in a context.
                _VALIDA_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALIDA_PRODUTO");
                OnVALIDA_PRODUTOChanged();
            }
        }
        /// <summary>
        /// Required, seventh factory argument.
        /// </summary>
        private global::System.Boolean _VALIDA_PRODUTO;
        partial void OnVALIDA_PRODUTOChanging(global::System.Boolean value);
        partial void OnVALIDA_PRODUTOChanged();
    
        /// <summary>
        /// There are no comments for ABRE_VENDA_VENDEDOR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ABRE_VENDA_VENDEDOR
        {
            get
            {
                return _ABRE_VENDA_VENDEDOR;
            }
            set
            {
                // Like every hook in the class, the Changing hook runs before the tracker is
                // informed, so an exception thrown from it leaves the field and tracker state
                // untouched.
                OnABRE_VENDA_VENDEDORChanging(value);
                ReportPropertyChanging("ABRE_VENDA_VENDEDOR");
                _ABRE_VENDA_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ABRE_VENDA_VENDEDOR");
                OnABRE_VENDA_VENDEDORChanged();
            }
        }
        /// <summary>
        /// Required, eighth factory argument, default false.
        /// </summary>
        private global::System.Boolean _ABRE_VENDA_VENDEDOR;
        partial void OnABRE_VENDA_VENDEDORChanging(global::System.Boolean value);
        partial void OnABRE_VENDA_VENDEDORChanged();
    
        /// <summary>
        /// There are no comments for PEDE_SENHA_VEND in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PEDE_SENHA_VEND
        {
            get
            {
                return _PEDE_SENHA_VEND;
            }
            set
            {
                OnPEDE_SENHA_VENDChanging(value);
                ReportPropertyChanging("PEDE_SENHA_VEND");
                // No dependency is enforced between this flag and SENHA_VENDA or any other member,
                // so each can be set without the other.
                _PEDE_SENHA_VEND = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PEDE_SENHA_VEND");
                OnPEDE_SENHA_VENDChanged();
            }
        }
        /// <summary>
        /// Required flag, ninth factory argument.
        /// </summary>
        private global::System.Boolean _PEDE_SENHA_VEND;
        partial void OnPEDE_SENHA_VENDChanging(global::System.Boolean value);
        partial void OnPEDE_SENHA_VENDChanged();
    
        /// <summary>
        /// There are no comments for CPF_OBRIGATORIO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CPF_OBRIGATORIO
        {
            get
            {
                return _CPF_OBRIGATORIO;
            }
            set
            {
                OnCPF_OBRIGATORIOChanging(value);
                ReportPropertyChanging("CPF_OBRIGATORIO");
                // Stored as given. Nothing in this class ties the flag to USA_CPF_RG_OU_CODIGO, a
                // separate nullable Int16.
                _CPF_OBRIGATORIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPF_OBRIGATORIO");
                OnCPF_OBRIGATORIOChanged();
            }
        }
        /// <summary>
        /// Required, tenth factory argument.
        /// </summary>
        private global::System.Boolean _CPF_OBRIGATORIO;
        partial void OnCPF_OBRIGATORIOChanging(global::System.Boolean value);
        partial void OnCPF_OBRIGATORIOChanged();
    
        /// <summary>
        /// There are no comments for IMPRIME_ITEM_LANCADO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IMPRIME_ITEM_LANCADO
        {
            get
            {
                return _IMPRIME_ITEM_LANCADO;
            }
            set
            {
                OnIMPRIME_ITEM_LANCADOChanging(value);
                ReportPropertyChanging("IMPRIME_ITEM_LANCADO");
                // Pass-through assignment. The Changed hook below sees the new value already in
                // _IMPRIME_ITEM_LANCADO.
                _IMPRIME_ITEM_LANCADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPRIME_ITEM_LANCADO");
                OnIMPRIME_ITEM_LANCADOChanged();
            }
        }
        /// <summary>
        /// Required, eleventh factory argument.
        /// </summary>
        private global::System.Boolean _IMPRIME_ITEM_LANCADO;
        partial void OnIMPRIME_ITEM_LANCADOChanging(global::System.Boolean value);
        partial void OnIMPRIME_ITEM_LANCADOChanged();
    
        /// <summary>
        /// There are no comments for ACUMULA_ITEM_VENDA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACUMULA_ITEM_VENDA
        {
            get
            {
                return _ACUMULA_ITEM_VENDA;
            }
            set
            {
                OnACUMULA_ITEM_VENDAChanging(value);
                ReportPropertyChanging("ACUMULA_ITEM_VENDA");
                // Boolean store with no side effects beyond the hooks and notifications.
                _ACUMULA_ITEM_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACUMULA_ITEM_VENDA");
                OnACUMULA_ITEM_VENDAChanged();
            }
        }
        /// <summary>
        /// Required, twelfth factory argument, false by default.
        /// </summary>
        private global::System.Boolean _ACUMULA_ITEM_VENDA;
        partial void OnACUMULA_ITEM_VENDAChanging(global::System.Boolean value);
        partial void OnACUMULA_ITEM_VENDAChanged();
    
        /// <summary>
        /// There are no comments for SUSP_VENDA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SUSP_VENDA
        {
            get
            {
                return _SUSP_VENDA;
            }
            set
            {
                OnSUSP_VENDAChanging(value);
                ReportPropertyChanging("SUSP_VENDA");
                // Pass-through store. Reading SUSP_VENDA immediately after the assignment returns
                // the new value, since the getter reads the same field.
                _SUSP_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUSP_VENDA");
                OnSUSP_VENDAChanged();
            }
        }
        /// <summary>
        /// Required, thirteenth factory argument.
        /// </summary>
        private global::System.Boolean _SUSP_VENDA;
        partial void OnSUSP_VENDAChanging(global::System.Boolean value);
        partial void OnSUSP_VENDAChanged();
    
        /// <summary>
        /// There are no comments for TROCA_VOLTA_VENDA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TROCA_VOLTA_VENDA
        {
            get
            {
                return _TROCA_VOLTA_VENDA;
            }
            set
            {
                OnTROCA_VOLTA_VENDAChanging(value);
                ReportPropertyChanging("TROCA_VOLTA_VENDA");
                // Plain flag store, non-nullable in the model.
                _TROCA_VOLTA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TROCA_VOLTA_VENDA");
                OnTROCA_VOLTA_VENDAChanged();
            }
        }
        /// <summary>
        /// Required, fourteenth factory argument.
        /// </summary>
        private global::System.Boolean _TROCA_VOLTA_VENDA;
        partial void OnTROCA_VOLTA_VENDAChanging(global::System.Boolean value);
        partial void OnTROCA_VOLTA_VENDAChanged();
    
        /// <summary>
        /// There are no comments for LISTA_TIPO_PGTO_TICKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean LISTA_TIPO_PGTO_TICKET
        {
            get
            {
                return _LISTA_TIPO_PGTO_TICKET;
            }
            set
            {
                OnLISTA_TIPO_PGTO_TICKETChanging(value);
                ReportPropertyChanging("LISTA_TIPO_PGTO_TICKET");
                // Pass-through Boolean store. Unrelated to the nullable Int32 ticket settings
                // declared later.
                _LISTA_TIPO_PGTO_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LISTA_TIPO_PGTO_TICKET");
                OnLISTA_TIPO_PGTO_TICKETChanged();
            }
        }
        /// <summary>
        /// Required, fifteenth factory argument.
        /// </summary>
        private global::System.Boolean _LISTA_TIPO_PGTO_TICKET;
        partial void OnLISTA_TIPO_PGTO_TICKETChanging(global::System.Boolean value);
        partial void OnLISTA_TIPO_PGTO_TICKETChanged();
    
        /// <summary>
        /// There are no comments for SENHA_DESCONTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SENHA_DESCONTO
        {
            get
            {
                return _SENHA_DESCONTO;
            }
            set
            {
                OnSENHA_DESCONTOChanging(value);
                ReportPropertyChanging("SENHA_DESCONTO");
                // Stored as given. This Boolean and the SENHA_VENDA string are separate members
                // with no link in this class.
                _SENHA_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SENHA_DESCONTO");
                OnSENHA_DESCONTOChanged();
            }
        }
        /// <summary>
        /// Required, sixteenth factory argument.
        /// </summary>
        private global::System.Boolean _SENHA_DESCONTO;
        partial void OnSENHA_DESCONTOChanging(global::System.Boolean value);
        partial void OnSENHA_DESCONTOChanged();
    
        /// <summary>
        /// There are no comments for DESC_CENTAVOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DESC_CENTAVOS
        {
            get
            {
                return _DESC_CENTAVOS;
            }
            set
            {
                OnDESC_CENTAVOSChanging(value);
                ReportPropertyChanging("DESC_CENTAVOS");
                // DESC_CENTAVOS is a required Boolean, while DESC_CENTAVOS_VEND later on is a
                // separate nullable Int16. They are stored in different fields and neither updates
                // the other.
                _DESC_CENTAVOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESC_CENTAVOS");
                OnDESC_CENTAVOSChanged();
            }
        }
        /// <summary>
        /// Required, seventeenth factory argument.
        /// </summary>
        private global::System.Boolean _DESC_CENTAVOS;
        partial void OnDESC_CENTAVOSChanging(global::System.Boolean value);
        partial void OnDESC_CENTAVOSChanged();
    
        /// <summary>
        /// There are no comments for FIXA_DESCONTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean FIXA_DESCONTO
        {
            get
            {
                return _FIXA_DESCONTO;
            }
            set
            {
                OnFIXA_DESCONTOChanging(value);
                ReportPropertyChanging("FIXA_DESCONTO");
                // Pass-through store for a non-nullable flag.
                _FIXA_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIXA_DESCONTO");
                OnFIXA_DESCONTOChanged();
            }
        }
        /// <summary>
        /// Required, eighteenth factory argument.
        /// </summary>
        private global::System.Boolean _FIXA_DESCONTO;
        partial void OnFIXA_DESCONTOChanging(global::System.Boolean value);
        partial void OnFIXA_DESCONTOChanged();
    
        /// <summary>
        /// There are no comments for PARCELAS_MESMO_DIA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PARCELAS_MESMO_DIA
        {
            get
            {
                return _PARCELAS_MESMO_DIA;
            }
            set
            {
                OnPARCELAS_MESMO_DIAChanging(value);
                ReportPropertyChanging("PARCELAS_MESMO_DIA");
                // Boolean store. The hooks around it are the only place where extra logic can run.
                _PARCELAS_MESMO_DIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELAS_MESMO_DIA");
                OnPARCELAS_MESMO_DIAChanged();
            }
        }
        /// <summary>
        /// Required, nineteenth factory argument.
        /// </summary>
        private global::System.Boolean _PARCELAS_MESMO_DIA;
        partial void OnPARCELAS_MESMO_DIAChanging(global::System.Boolean value);
        partial void OnPARCELAS_MESMO_DIAChanged();
    
        /// <summary>
        /// There are no comments for ENT_SAI_CBAR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENT_SAI_CBAR
        {
            get
            {
                return _ENT_SAI_CBAR;
            }
            set
            {
                OnENT_SAI_CBARChanging(value);
                ReportPropertyChanging("ENT_SAI_CBAR");
                // Pass-through store, with the usual notifications.
                _ENT_SAI_CBAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENT_SAI_CBAR");
                OnENT_SAI_CBARChanged();
            }
        }
        /// <summary>
        /// Required, twentieth factory argument.
        /// </summary>
        private global::System.Boolean _ENT_SAI_CBAR;
        partial void OnENT_SAI_CBARChanging(global::System.Boolean value);
        partial void OnENT_SAI_CBARChanged();
    
        /// <summary>
        /// There are no comments for OBRIGA_TITULO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean OBRIGA_TITULO
        {
            get
            {
                return _OBRIGA_TITULO;
            }
            set
            {
                OnOBRIGA_TITULOChanging(value);
                ReportPropertyChanging("OBRIGA_TITULO");
                // Plain Boolean store with no validation to fail.
                _OBRIGA_TITULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OBRIGA_TITULO");
                OnOBRIGA_TITULOChanged();
            }
        }
        /// <summary>
        /// Required, twenty-first factory argument.
        /// </summary>
        private global::System.Boolean _OBRIGA_TITULO;
        partial void OnOBRIGA_TITULOChanging(global::System.Boolean value);
        partial void OnOBRIGA_TITULOChanged();
    
        /// <summary>
        /// There are no comments for RODIZIO_FOTOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean RODIZIO_FOTOS
        {
            get
            {
                return _RODIZIO_FOTOS;
            }
            set
            {
                OnRODIZIO_FOTOSChanging(value);
                ReportPropertyChanging("RODIZIO_FOTOS");
                // Stored as given. MOSTRA_FOTOS and TIRA_FOTO are separate flags and are not
                // consulted here.
                _RODIZIO_FOTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RODIZIO_FOTOS");
                OnRODIZIO_FOTOSChanged();
            }
        }
        /// <summary>
        /// Required, twenty-second factory argument.
        /// </summary>
        private global::System.Boolean _RODIZIO_FOTOS;
        partial void OnRODIZIO_FOTOSChanging(global::System.Boolean value);
        partial void OnRODIZIO_FOTOSChanged();
    
        /// <summary>
        /// There are no comments for DATAS_RESUMOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DATAS_RESUMOS
        {
            get
            {
                return _DATAS_RESUMOS;
            }
            set
            {
                OnDATAS_RESUMOSChanging(value);
                ReportPropertyChanging("DATAS_RESUMOS");
                // Pass-through store. DATAS_VENDEDORES is a separate flag.
                _DATAS_RESUMOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATAS_RESUMOS");
                OnDATAS_RESUMOSChanged();
            }
        }
        /// <summary>
        /// Required, twenty-third factory argument.
        /// </summary>
        private global::System.Boolean _DATAS_RESUMOS;
        partial void OnDATAS_RESUMOSChanging(global::System.Boolean value);
        partial void OnDATAS_RESUMOSChanged();
    
        /// <summary>
        /// There are no comments for DATAS_VENDEDORES in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DATAS_VENDEDORES
        {
            get
            {
                return _DATAS_VENDEDORES;
            }
            set
            {
                OnDATAS_VENDEDORESChanging(value);
                ReportPropertyChanging("DATAS_VENDEDORES");
                // Plain Boolean store.
                _DATAS_VENDEDORES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATAS_VENDEDORES");
                OnDATAS_VENDEDORESChanged();
            }
        }
        /// <summary>
        /// Required, twenty-fourth factory argument.
        /// </summary>
        private global::System.Boolean _DATAS_VENDEDORES;
        partial void OnDATAS_VENDEDORESChanging(global::System.Boolean value);
        partial void OnDATAS_VENDEDORESChanged();
    
        /// <summary>
        /// There are no comments for DESTACA_TROCA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DESTACA_TROCA
        {
            get
            {
                return _DESTACA_TROCA;
            }
            set
            {
                OnDESTACA_TROCAChanging(value);
                ReportPropertyChanging("DESTACA_TROCA");
                // Pass-through store. No check against DESCONTA_TROCA or HAB_DESC_TROCA is made,
                // so any combination of the three can be stored.
                _DESTACA_TROCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESTACA_TROCA");
                OnDESTACA_TROCAChanged();
            }
        }
        /// <summary>
        /// Required, twenty-fifth factory argument.
        /// </summary>
        private global::System.Boolean _DESTACA_TROCA;
        partial void OnDESTACA_TROCAChanging(global::System.Boolean value);
        partial void OnDESTACA_TROCAChanged();
    
        /// <summary>
        /// There are no comments for DESCONTA_TROCA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DESCONTA_TROCA
        {
            get
            {
                return _DESCONTA_TROCA;
            }
            set
            {
                OnDESCONTA_TROCAChanging(value);
                ReportPropertyChanging("DESCONTA_TROCA");
                // Plain Boolean store.
                _DESCONTA_TROCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTA_TROCA");
                OnDESCONTA_TROCAChanged();
            }
        }
        /// <summary>
        /// Required, twenty-sixth factory argument.
        /// </summary>
        private global::System.Boolean _DESCONTA_TROCA;
        partial void OnDESCONTA_TROCAChanging(global::System.Boolean value);
        partial void OnDESCONTA_TROCAChanged();
    
        /// <summary>
        /// There are no comments for MOSTRA_TICKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MOSTRA_TICKET
        {
            get
            {
                // A nullable Int32 rather than a Boolean, so it can hold any value from
                // -2147483648 to 2147483647 or null. This class gives no meaning to particular
                // numbers.
                return _MOSTRA_TICKET;
            }
            set
            {
                OnMOSTRA_TICKETChanging(value);
                ReportPropertyChanging("MOSTRA_TICKET");
                // Nullable Int32 passes through SetValidValue unchanged, including negative values
                // and null.
                _MOSTRA_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_TICKET");
                OnMOSTRA_TICKETChanged();
            }
        }
        /// <summary>
        /// Null until set. This member is distinct from MOSTRA_NO_TICKET despite the similar name.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _MOSTRA_TICKET;
        partial void OnMOSTRA_TICKETChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMOSTRA_TICKETChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_TICKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_TICKET
        {
            get
            {
                return _SEQUENCIA_TICKET;
            }
            set
            {
                OnSEQUENCIA_TICKETChanging(value);
                ReportPropertyChanging("SEQUENCIA_TICKET");
                // Nullable string store. This is the SEQUENCIA_TICKET column, separate from
                // SEQUENCIA_TIKET near the top of the class, with its own field and notifications.
                _SEQUENCIA_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_TICKET");
                OnSEQUENCIA_TICKETChanged();
            }
        }
        /// <summary>
        /// Null by default. Like the other SEQUENCIA text members, its values compare as text, not
        /// as numbers.
        /// </summary>
        private global::System.String _SEQUENCIA_TICKET;
        partial void OnSEQUENCIA_TICKETChanging(global::System.String value);
        partial void OnSEQUENCIA_TICKETChanged();
    
        /// <summary>
        /// There are no comments for PERG_IMP_ROMANEIOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PERG_IMP_ROMANEIOS
        {
            get
            {
                return _PERG_IMP_ROMANEIOS;
            }
            set
            {
                OnPERG_IMP_ROMANEIOSChanging(value);
                ReportPropertyChanging("PERG_IMP_ROMANEIOS");
                // Nullable Int32 pass-through. Storing 0 differs from storing null.
                _PERG_IMP_ROMANEIOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_IMP_ROMANEIOS");
                OnPERG_IMP_ROMANEIOSChanged();
            }
        }
        /// <summary>
        /// Null until assigned or loaded.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PERG_IMP_ROMANEIOS;
        partial void OnPERG_IMP_ROMANEIOSChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPERG_IMP_ROMANEIOSChanged();
    
        /// <summary>
        /// There are no comments for MOSTRA_NO_TICKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MOSTRA_NO_TICKET
        {
            get
            {
                return _MOSTRA_NO_TICKET;
            }
            set
            {
                OnMOSTRA_NO_TICKETChanging(value);
                ReportPropertyChanging("MOSTRA_NO_TICKET");
                // Pass-through store for a nullable Int32.
                _MOSTRA_NO_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_NO_TICKET");
                OnMOSTRA_NO_TICKETChanged();
            }
        }
        /// <summary>
        /// Separate from MOSTRA_TICKET, with each member backed by its own field.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _MOSTRA_NO_TICKET;
        partial void OnMOSTRA_NO_TICKETChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMOSTRA_NO_TICKETChanged();
    
        /// <summary>
        /// There are no comments for IMPRIME_TICKETS_SUSPENSOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IMPRIME_TICKETS_SUSPENSOS
        {
            get
            {
                return _IMPRIME_TICKETS_SUSPENSOS;
            }
            set
            {
                OnIMPRIME_TICKETS_SUSPENSOSChanging(value);
                ReportPropertyChanging("IMPRIME_TICKETS_SUSPENSOS");
                // Nullable Int32 store with no range check.
                _IMPRIME_TICKETS_SUSPENSOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPRIME_TICKETS_SUSPENSOS");
                OnIMPRIME_TICKETS_SUSPENSOSChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _IMPRIME_TICKETS_SUSPENSOS;
        partial void OnIMPRIME_TICKETS_SUSPENSOSChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnIMPRIME_TICKETS_SUSPENSOSChanged();
    
        /// <summary>
        /// There are no comments for PERG_IMP_TICKETS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PERG_IMP_TICKETS
        {
            get
            {
                return _PERG_IMP_TICKETS;
            }
            set
            {
                OnPERG_IMP_TICKETSChanging(value);
                ReportPropertyChanging("PERG_IMP_TICKETS");
                // Pass-through store. The hooks see the nullable value before it is saved.
                _PERG_IMP_TICKETS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_IMP_TICKETS");
                OnPERG_IMP_TICKETSChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PERG_IMP_TICKETS;
        partial void OnPERG_IMP_TICKETSChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPERG_IMP_TICKETSChanged();
    
        /// <summary>
        /// There are no comments for MASCARA_CODIGO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MASCARA_CODIGO
        {
            get
            {
                return _MASCARA_CODIGO;
            }
            set
            {
                OnMASCARA_CODIGOChanging(value);
                ReportPropertyChanging("MASCARA_CODIGO");
                // Nullable string store. The text is held as is, and nothing in this class applies
                // or checks it against other codes.
                _MASCARA_CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASCARA_CODIGO");
                OnMASCARA_CODIGOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _MASCARA_CODIGO;
        partial void OnMASCARA_CODIGOChanging(global::System.String value);
        partial void OnMASCARA_CODIGOChanged();
    
        /// <summary>
        /// There are no comments for JANELA_TROCO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean JANELA_TROCO
        {
            get
            {
                return _JANELA_TROCO;
            }
            set
            {
                OnJANELA_TROCOChanging(value);
                ReportPropertyChanging("JANELA_TROCO");
                // Pass-through store for a required flag.
                _JANELA_TROCO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JANELA_TROCO");
                OnJANELA_TROCOChanged();
            }
        }
        /// <summary>
        /// Required, twenty-seventh factory argument.
        /// </summary>
        private global::System.Boolean _JANELA_TROCO;
        partial void OnJANELA_TROCOChanging(global::System.Boolean value);
        partial void OnJANELA_TROCOChanged();
    
        /// <summary>
        /// There are no comments for PREVISAO_RETORNO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PREVISAO_RETORNO
        {
            get
            {
                return _PREVISAO_RETORNO;
            }
            set
            {
                OnPREVISAO_RETORNOChanging(value);
                ReportPropertyChanging("PREVISAO_RETORNO");
                // Nullable Int32 store. No unit is attached to the number in this class.
                _PREVISAO_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREVISAO_RETORNO");
                OnPREVISAO_RETORNOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PREVISAO_RETORNO;
        partial void OnPREVISAO_RETORNOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPREVISAO_RETORNOChanged();
    
        /// <summary>
        /// There are no comments for ALTERA_NA_LOJA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ALTERA_NA_LOJA
        {
            get
            {
                return _ALTERA_NA_LOJA;
            }
            set
            {
                OnALTERA_NA_LOJAChanging(value);
                ReportPropertyChanging("ALTERA_NA_LOJA");
                // Plain Boolean store.
                _ALTERA_NA_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERA_NA_LOJA");
                OnALTERA_NA_LOJAChanged();
            }
        }
        /// <summary>
        /// Required, twenty-eighth factory argument.
        /// </summary>
        private global::System.Boolean _ALTERA_NA_LOJA;
        partial void OnALTERA_NA_LOJAChanging(global::System.Boolean value);
        partial void OnALTERA_NA_LOJAChanged();
    
        /// <summary>
        /// There are no comments for PARAMETRO_POR_LOJA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PARAMETRO_POR_LOJA
        {
            get
            {
                return _PARAMETRO_POR_LOJA;
            }
            set
            {
                OnPARAMETRO_POR_LOJAChanging(value);
                ReportPropertyChanging("PARAMETRO_POR_LOJA");
                // Pass-through Boolean store.
                _PARAMETRO_POR_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARAMETRO_POR_LOJA");
                OnPARAMETRO_POR_LOJAChanged();
            }
        }
        /// <summary>
        /// Required, twenty-ninth factory argument.
        /// </summary>
        private global::System.Boolean _PARAMETRO_POR_LOJA;
        partial void OnPARAMETRO_POR_LOJAChanging(global::System.Boolean value);
        partial void OnPARAMETRO_POR_LOJAChanged();
    
        /// <summary>
        /// There are no comments for NOME_GERENTE_LOJA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_GERENTE_LOJA
        {
            get
            {
                return _NOME_GERENTE_LOJA;
            }
            set
            {
                OnNOME_GERENTE_LOJAChanging(value);
                ReportPropertyChanging("NOME_GERENTE_LOJA");
                // Nullable string store. Independent of COD_GERENTE_LOJA, so the class does not
                // keep the name and the code consistent with each other.
                _NOME_GERENTE_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_GERENTE_LOJA");
                OnNOME_GERENTE_LOJAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _NOME_GERENTE_LOJA;
        partial void OnNOME_GERENTE_LOJAChanging(global::System.String value);
        partial void OnNOME_GERENTE_LOJAChanged();
    
        /// <summary>
        /// There are no comments for COD_GERENTE_LOJA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_GERENTE_LOJA
        {
            get
            {
                return _COD_GERENTE_LOJA;
            }
            set
            {
                OnCOD_GERENTE_LOJAChanging(value);
                ReportPropertyChanging("COD_GERENTE_LOJA");
                // Stored as text even if it holds digits, so "007" and "7" remain different
                // values.
                _COD_GERENTE_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_GERENTE_LOJA");
                OnCOD_GERENTE_LOJAChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _COD_GERENTE_LOJA;
        partial void OnCOD_GERENTE_LOJAChanging(global::System.String value);
        partial void OnCOD_GERENTE_LOJAChanged();
    
        /// <summary>
        /// There are no comments for COD_GERENTE_PERIODO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_GERENTE_PERIODO
        {
            get
            {
                return _COD_GERENTE_PERIODO;
            }
            set
            {
                OnCOD_GERENTE_PERIODOChanging(value);
                ReportPropertyChanging("COD_GERENTE_PERIODO");
                // Nullable string store, independent of GERENTE_PERIODO and NOME_GERENTE_PERIODO.
                _COD_GERENTE_PERIODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_GERENTE_PERIODO");
                OnCOD_GERENTE_PERIODOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COD_GERENTE_PERIODO;
        partial void OnCOD_GERENTE_PERIODOChanging(global::System.String value);
        partial void OnCOD_GERENTE_PERIODOChanged();
    
        /// <summary>
        /// There are no comments for NOME_GERENTE_PERIODO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_GERENTE_PERIODO
        {
            get
            {
                return _NOME_GERENTE_PERIODO;
            }
            set
            {
                OnNOME_GERENTE_PERIODOChanging(value);
                ReportPropertyChanging("NOME_GERENTE_PERIODO");
                // Pass-through store for nullable text.
                _NOME_GERENTE_PERIODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_GERENTE_PERIODO");
                OnNOME_GERENTE_PERIODOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _NOME_GERENTE_PERIODO;
        partial void OnNOME_GERENTE_PERIODOChanging(global::System.String value);
        partial void OnNOME_GERENTE_PERIODOChanged();
    
        /// <summary>
        /// There are no comments for OCULTAR_FAIXA_PGTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean OCULTAR_FAIXA_PGTO
        {
            get
            {
                return _OCULTAR_FAIXA_PGTO;
            }
            set
            {
                OnOCULTAR_FAIXA_PGTOChanging(value);
                ReportPropertyChanging("OCULTAR_FAIXA_PGTO");
                // Plain Boolean store.
                _OCULTAR_FAIXA_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OCULTAR_FAIXA_PGTO");
                OnOCULTAR_FAIXA_PGTOChanged();
            }
        }
        /// <summary>
        /// Required, thirtieth factory argument.
        /// </summary>
        private global::System.Boolean _OCULTAR_FAIXA_PGTO;
        partial void OnOCULTAR_FAIXA_PGTOChanging(global::System.Boolean value);
        partial void OnOCULTAR_FAIXA_PGTOChanged();
    
        /// <summary>
        /// There are no comments for SENHA_TECNICA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SENHA_TECNICA
        {
            get
            {
                return _SENHA_TECNICA;
            }
            set
            {
                OnSENHA_TECNICAChanging(value);
                ReportPropertyChanging("SENHA_TECNICA");
                // Nullable string, stored and returned exactly as given, with no transformation in
                // this class.
                _SENHA_TECNICA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_TECNICA");
                OnSENHA_TECNICAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _SENHA_TECNICA;
        partial void OnSENHA_TECNICAChanging(global::System.String value);
        partial void OnSENHA_TECNICAChanged();
    
        /// <summary>
        /// There are no comments for CONTROLA_BAIXAS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CONTROLA_BAIXAS
        {
            get
            {
                return _CONTROLA_BAIXAS;
            }
            set
            {
                OnCONTROLA_BAIXASChanging(value);
                ReportPropertyChanging("CONTROLA_BAIXAS");
                // Pass-through Boolean store.
                _CONTROLA_BAIXAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTROLA_BAIXAS");
                OnCONTROLA_BAIXASChanged();
            }
        }
        /// <summary>
        /// Required, thirty-first factory argument.
        /// </summary>
        private global::System.Boolean _CONTROLA_BAIXAS;
        partial void OnCONTROLA_BAIXASChanging(global::System.Boolean value);
        partial void OnCONTROLA_BAIXASChanged();
    
        /// <summary>
        /// There are no comments for TIMESTAMP in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // This is the only getter in the class that goes through
                // StructuralObject.GetValidValue instead of returning the field directly, because
                // the value is a byte array, a reference type whose contents callers could
                // otherwise reach.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                // Receives the array reference the caller passed, which may be null because the
                // column is nullable.
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // The byte[] overload of SetValidValue is used with isNullable true, so null is
                // accepted. No length check is made.
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        /// <summary>
        /// Starts null on a new entity. The factory does not set it.
        /// </summary>
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// There are no comments for USA_TICKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> USA_TICKET
        {
            get
            {
                // Nullable Int16. Callers comparing with an int, such as USA_TICKET == 1, get
                // false when the value is null, not an exception.
                return _USA_TICKET;
            }
            set
            {
                OnUSA_TICKETChanging(value);
                ReportPropertyChanging("USA_TICKET");
                // Pass-through store in the Int16 range.
                _USA_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USA_TICKET");
                OnUSA_TICKETChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _USA_TICKET;
        partial void OnUSA_TICKETChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnUSA_TICKETChanged();
    
        /// <summary>
        /// There are no comments for SALDO_INICIAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SALDO_INICIAL
        {
            get
            {
                return _SALDO_INICIAL;
            }
            set
            {
                OnSALDO_INICIALChanging(value);
                ReportPropertyChanging("SALDO_INICIAL");
                // Although named like an amount, this is a nullable Int16 that holds whole numbers
                // only, from -32768 to 32767.
                _SALDO_INICIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SALDO_INICIAL");
                OnSALDO_INICIALChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _SALDO_INICIAL;
        partial void OnSALDO_INICIALChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnSALDO_INICIALChanged();
    
        /// <summary>
        /// There are no comments for ACEITA_MAIS_PERIODOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ACEITA_MAIS_PERIODOS
        {
            get
            {
                return _ACEITA_MAIS_PERIODOS;
            }
            set
            {
                OnACEITA_MAIS_PERIODOSChanging(value);
                ReportPropertyChanging("ACEITA_MAIS_PERIODOS");
                // Nullable Int16 pass-through.
                _ACEITA_MAIS_PERIODOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_MAIS_PERIODOS");
                OnACEITA_MAIS_PERIODOSChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _ACEITA_MAIS_PERIODOS;
        partial void OnACEITA_MAIS_PERIODOSChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnACEITA_MAIS_PERIODOSChanged();
    
        /// <summary>
        /// There are no comments for IMP_NOTA_CUPOM in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> IMP_NOTA_CUPOM
        {
            get
            {
                return _IMP_NOTA_CUPOM;
            }
            set
            {
                OnIMP_NOTA_CUPOMChanging(value);
                ReportPropertyChanging("IMP_NOTA_CUPOM");
                // Pass-through store for a nullable Int16.
                _IMP_NOTA_CUPOM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMP_NOTA_CUPOM");
                OnIMP_NOTA_CUPOMChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _IMP_NOTA_CUPOM;
        partial void OnIMP_NOTA_CUPOMChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnIMP_NOTA_CUPOMChanged();
    
        /// <summary>
        /// There are no comments for PERG_PERMITE_EST in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PERG_PERMITE_EST
        {
            get
            {
                return _PERG_PERMITE_EST;
            }
            set
            {
                OnPERG_PERMITE_ESTChanging(value);
                ReportPropertyChanging("PERG_PERMITE_EST");
                // Nullable Int16 store with no range check beyond the type itself.
                _PERG_PERMITE_EST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_PERMITE_EST");
                OnPERG_PERMITE_ESTChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _PERG_PERMITE_EST;
        partial void OnPERG_PERMITE_ESTChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnPERG_PERMITE_ESTChanged();
    
        /// <summary>
        /// There are no comments for DESC_CENTAVOS_VEND in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> DESC_CENTAVOS_VEND
        {
            get
            {
                return _DESC_CENTAVOS_VEND;
            }
            set
            {
                OnDESC_CENTAVOS_VENDChanging(value);
                ReportPropertyChanging("DESC_CENTAVOS_VEND");
                // A nullable Int16, unlike the required Boolean DESC_CENTAVOS. Assigning 1 here
                // leaves DESC_CENTAVOS unchanged.
                _DESC_CENTAVOS_VEND = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESC_CENTAVOS_VEND");
                OnDESC_CENTAVOS_VENDChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _DESC_CENTAVOS_VEND;
        partial void OnDESC_CENTAVOS_VENDChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnDESC_CENTAVOS_VENDChanged();
    
        /// <summary>
        /// There are no comments for MOSTRA_EST in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> MOSTRA_EST
        {
            get
            {
                return _MOSTRA_EST;
            }
            set
            {
                OnMOSTRA_ESTChanging(value);
                ReportPropertyChanging("MOSTRA_EST");
                // Pass-through store for a nullable Int16.
                _MOSTRA_EST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_EST");
                OnMOSTRA_ESTChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _MOSTRA_EST;
        partial void OnMOSTRA_ESTChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnMOSTRA_ESTChanged();
    
        /// <summary>
        /// There are no comments for ENT_NUMTICKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ENT_NUMTICKET
        {
            get
            {
                return _ENT_NUMTICKET;
            }
            set
            {
                OnENT_NUMTICKETChanging(value);
                ReportPropertyChanging("ENT_NUMTICKET");
                // Nullable Int16 store.
                _ENT_NUMTICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENT_NUMTICKET");
                OnENT_NUMTICKETChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _ENT_NUMTICKET;
        partial void OnENT_NUMTICKETChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnENT_NUMTICKETChanged();
    
        /// <summary>
        /// There are no comments for SENHA_VENDA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SENHA_VENDA
        {
            get
            {
                return _SENHA_VENDA;
            }
            set
            {
                OnSENHA_VENDAChanging(value);
                ReportPropertyChanging("SENHA_VENDA");
                // Nullable string, held as given with no transformation in this class.
                _SENHA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_VENDA");
                OnSENHA_VENDAChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _SENHA_VENDA;
        partial void OnSENHA_VENDAChanging(global::System.String value);
        partial void OnSENHA_VENDAChanged();
    
        /// <summary>
        /// There are no comments for COMANDO_EXCLUSAO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMANDO_EXCLUSAO
        {
            get
            {
                return _COMANDO_EXCLUSAO;
            }
            set
            {
                OnCOMANDO_EXCLUSAOChanging(value);
                ReportPropertyChanging("COMANDO_EXCLUSAO");
                // Stored as plain text. This class never parses or runs the content, it only holds
                // it.
                _COMANDO_EXCLUSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMANDO_EXCLUSAO");
                OnCOMANDO_EXCLUSAOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COMANDO_EXCLUSAO;
        partial void OnCOMANDO_EXCLUSAOChanging(global::System.String value);
        partial void OnCOMANDO_EXCLUSAOChanged();
    
        /// <summary>
        /// There are no comments for MOVIMENTA_CAIXA_FECHADO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> MOVIMENTA_CAIXA_FECHADO
        {
            get
            {
                return _MOVIMENTA_CAIXA_FECHADO;
            }
            set
            {
                OnMOVIMENTA_CAIXA_FECHADOChanging(value);
                ReportPropertyChanging("MOVIMENTA_CAIXA_FECHADO");
                // Nullable Int16 pass-through.
                _MOVIMENTA_CAIXA_FECHADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOVIMENTA_CAIXA_FECHADO");
                OnMOVIMENTA_CAIXA_FECHADOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _MOVIMENTA_CAIXA_FECHADO;
        partial void OnMOVIMENTA_CAIXA_FECHADOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnMOVIMENTA_CAIXA_FECHADOChanged();
    
        /// <summary>
        /// There are no comments for DESC_PGTO_AVISTA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESC_PGTO_AVISTA
        {
            get
            {
                return _DESC_PGTO_AVISTA;
            }
            set
            {
                OnDESC_PGTO_AVISTAChanging(value);
                ReportPropertyChanging("DESC_PGTO_AVISTA");
                // Nullable decimal store with no range or scale check. For example 12.5m stays
                // 12.5m in memory.
                _DESC_PGTO_AVISTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESC_PGTO_AVISTA");
                OnDESC_PGTO_AVISTAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _DESC_PGTO_AVISTA;
        partial void OnDESC_PGTO_AVISTAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDESC_PGTO_AVISTAChanged();
    
        /// <summary>
        /// There are no comments for LANCA_ACRES in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> LANCA_ACRES
        {
            get
            {
                return _LANCA_ACRES;
            }
            set
            {
                OnLANCA_ACRESChanging(value);
                ReportPropertyChanging("LANCA_ACRES");
                // Nullable Int16 store.
                _LANCA_ACRES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCA_ACRES");
                OnLANCA_ACRESChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _LANCA_ACRES;
        partial void OnLANCA_ACRESChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnLANCA_ACRESChanged();
    
        /// <summary>
        /// There are no comments for TICKET_AGRUPADO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> TICKET_AGRUPADO
        {
            get
            {
                return _TICKET_AGRUPADO;
            }
            set
            {
                OnTICKET_AGRUPADOChanging(value);
                ReportPropertyChanging("TICKET_AGRUPADO");
                // Pass-through store for a nullable Int16.
                _TICKET_AGRUPADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TICKET_AGRUPADO");
                OnTICKET_AGRUPADOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _TICKET_AGRUPADO;
        partial void OnTICKET_AGRUPADOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnTICKET_AGRUPADOChanged();
    
        /// <summary>
        /// There are no comments for VALIDA_CHEQUE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> VALIDA_CHEQUE
        {
            get
            {
                return _VALIDA_CHEQUE;
            }
            set
            {
                OnVALIDA_CHEQUEChanging(value);
                ReportPropertyChanging("VALIDA_CHEQUE");
                // Nullable Int16 store with no link to CIDADE_CHQ or BENEFICIARIO_CHQ.
                _VALIDA_CHEQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALIDA_CHEQUE");
                OnVALIDA_CHEQUEChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _VALIDA_CHEQUE;
        partial void OnVALIDA_CHEQUEChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnVALIDA_CHEQUEChanged();
    
        /// <summary>
        /// There are no comments for PERG_FUNCIONARIO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PERG_FUNCIONARIO
        {
            get
            {
                return _PERG_FUNCIONARIO;
            }
            set
            {
                OnPERG_FUNCIONARIOChanging(value);
                ReportPropertyChanging("PERG_FUNCIONARIO");
                // Nullable Int32, a wider type than the Int16 permission fields nearby, so values
                // above 32767 fit here.
                _PERG_FUNCIONARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_FUNCIONARIO");
                OnPERG_FUNCIONARIOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PERG_FUNCIONARIO;
        partial void OnPERG_FUNCIONARIOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPERG_FUNCIONARIOChanged();
    
        /// <summary>
        /// There are no comments for PERMITE_ENT_FORNEC in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PERMITE_ENT_FORNEC
        {
            get
            {
                return _PERMITE_ENT_FORNEC;
            }
            set
            {
                OnPERMITE_ENT_FORNECChanging(value);
                ReportPropertyChanging("PERMITE_ENT_FORNEC");
                // Nullable Int16 pass-through.
                _PERMITE_ENT_FORNEC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ENT_FORNEC");
                OnPERMITE_ENT_FORNECChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _PERMITE_ENT_FORNEC;
        partial void OnPERMITE_ENT_FORNECChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnPERMITE_ENT_FORNECChanged();
    
        /// <summary>
        /// There are no comments for FUNC_POR_FORA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FUNC_POR_FORA
        {
            get
            {
                return _FUNC_POR_FORA;
            }
            set
            {
                OnFUNC_POR_FORAChanging(value);
                ReportPropertyChanging("FUNC_POR_FORA");
                // Nullable Int32 store.
                _FUNC_POR_FORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FUNC_POR_FORA");
                OnFUNC_POR_FORAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _FUNC_POR_FORA;
        partial void OnFUNC_POR_FORAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnFUNC_POR_FORAChanged();
    
        /// <summary>
        /// There are no comments for LIMITE_PGTO_CHQ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> LIMITE_PGTO_CHQ
        {
            get
            {
                return _LIMITE_PGTO_CHQ;
            }
            set
            {
                OnLIMITE_PGTO_CHQChanging(value);
                ReportPropertyChanging("LIMITE_PGTO_CHQ");
                // Nullable decimal, with no check that the value is positive or that it relates to
                // any payment amount.
                _LIMITE_PGTO_CHQ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_PGTO_CHQ");
                OnLIMITE_PGTO_CHQChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _LIMITE_PGTO_CHQ;
        partial void OnLIMITE_PGTO_CHQChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnLIMITE_PGTO_CHQChanged();
    
        /// <summary>
        /// There are no comments for LANCAMENTO_PADRAO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO
        {
            get
            {
                return _LANCAMENTO_PADRAO;
            }
            set
            {
                OnLANCAMENTO_PADRAOChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO");
                // Nullable Int32 store. It sits alongside the other LANCAMENTO_PADRAO variants,
                // each with its own field, and none updates another.
                _LANCAMENTO_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO");
                OnLANCAMENTO_PADRAOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO;
        partial void OnLANCAMENTO_PADRAOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAOChanged();
    
        /// <summary>
        /// There are no comments for PERMITE_FUNC in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> PERMITE_FUNC
        {
            get
            {
                // The first nullable Byte property, holding 0 to 255 or null. In an unchecked
                // context a caller's (byte)300 becomes 44 before reaching the setter.
                return _PERMITE_FUNC;
            }
            set
            {
                OnPERMITE_FUNCChanging(value);
                ReportPropertyChanging("PERMITE_FUNC");
                // Nullable Byte passes through SetValidValue unchanged.
                _PERMITE_FUNC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_FUNC");
                OnPERMITE_FUNCChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _PERMITE_FUNC;
        partial void OnPERMITE_FUNCChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnPERMITE_FUNCChanged();
    
        /// <summary>
        /// There are no comments for NAO_IMP_PROD_TRANSITO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> NAO_IMP_PROD_TRANSITO
        {
            get
            {
                return _NAO_IMP_PROD_TRANSITO;
            }
            set
            {
                OnNAO_IMP_PROD_TRANSITOChanging(value);
                ReportPropertyChanging("NAO_IMP_PROD_TRANSITO");
                // Nullable Byte store.
                _NAO_IMP_PROD_TRANSITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_IMP_PROD_TRANSITO");
                OnNAO_IMP_PROD_TRANSITOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _NAO_IMP_PROD_TRANSITO;
        partial void OnNAO_IMP_PROD_TRANSITOChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnNAO_IMP_PROD_TRANSITOChanged();
    
        /// <summary>
        /// There are no comments for ENTRADA_TRANSITO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ENTRADA_TRANSITO
        {
            get
            {
                return _ENTRADA_TRANSITO;
            }
            set
            {
                OnENTRADA_TRANSITOChanging(value);
                ReportPropertyChanging("ENTRADA_TRANSITO");
                // Pass-through store for a nullable Byte.
                _ENTRADA_TRANSITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_TRANSITO");
                OnENTRADA_TRANSITOChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _ENTRADA_TRANSITO;
        partial void OnENTRADA_TRANSITOChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnENTRADA_TRANSITOChanged();
    
        /// <summary>
        /// There are no comments for SUGERE_ADM in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> SUGERE_ADM
        {
            get
            {
                return _SUGERE_ADM;
            }
            set
            {
                OnSUGERE_ADMChanging(value);
                ReportPropertyChanging("SUGERE_ADM");
                // Nullable Byte store. SUGERE_ADM_DESABILITA below is a separate field and is not
                // changed by this setter.
                _SUGERE_ADM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUGERE_ADM");
                OnSUGERE_ADMChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _SUGERE_ADM;
        partial void OnSUGERE_ADMChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnSUGERE_ADMChanged();
    
        /// <summary>
        /// There are no comments for SUGERE_ADM_DESABILITA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> SUGERE_ADM_DESABILITA
        {
            get
            {
                return _SUGERE_ADM_DESABILITA;
            }
            set
            {
                OnSUGERE_ADM_DESABILITAChanging(value);
                ReportPropertyChanging("SUGERE_ADM_DESABILITA");
                // Nullable Byte pass-through.
                _SUGERE_ADM_DESABILITA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUGERE_ADM_DESABILITA");
                OnSUGERE_ADM_DESABILITAChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _SUGERE_ADM_DESABILITA;
        partial void OnSUGERE_ADM_DESABILITAChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnSUGERE_ADM_DESABILITAChanged();
    
        /// <summary>
        /// There are no comments for ALIQUOTA_IMP_FISCAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ALIQUOTA_IMP_FISCAL
        {
            get
            {
                return _ALIQUOTA_IMP_FISCAL;
            }
            set
            {
                OnALIQUOTA_IMP_FISCALChanging(value);
                ReportPropertyChanging("ALIQUOTA_IMP_FISCAL");
                // Nullable decimal store, with no bounds check; a value such as 18.00m is kept
                // with its trailing zeros, because decimal preserves scale.
                _ALIQUOTA_IMP_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQUOTA_IMP_FISCAL");
                OnALIQUOTA_IMP_FISCALChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _ALIQUOTA_IMP_FISCAL;
        partial void OnALIQUOTA_IMP_FISCALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnALIQUOTA_IMP_FISCALChanged();
    
        /// <summary>
        /// There are no comments for HAB_DESC_TROCA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean HAB_DESC_TROCA
        {
            get
            {
                return _HAB_DESC_TROCA;
            }
            set
            {
                OnHAB_DESC_TROCAChanging(value);
                ReportPropertyChanging("HAB_DESC_TROCA");
                // Plain Boolean store.
                _HAB_DESC_TROCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HAB_DESC_TROCA");
                OnHAB_DESC_TROCAChanged();
            }
        }
        /// <summary>
        /// Required, thirty-second factory argument.
        /// </summary>
        private global::System.Boolean _HAB_DESC_TROCA;
        partial void OnHAB_DESC_TROCAChanging(global::System.Boolean value);
        partial void OnHAB_DESC_TROCAChanged();
    
        /// <summary>
        /// There are no comments for JOGA_PARA_SEGUNDA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean JOGA_PARA_SEGUNDA
        {
            get
            {
                return _JOGA_PARA_SEGUNDA;
            }
            set
            {
                OnJOGA_PARA_SEGUNDAChanging(value);
                ReportPropertyChanging("JOGA_PARA_SEGUNDA");
                // Pass-through Boolean store.
                _JOGA_PARA_SEGUNDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGA_PARA_SEGUNDA");
                OnJOGA_PARA_SEGUNDAChanged();
            }
        }
        /// <summary>
        /// Required, thirty-third factory argument.
        /// </summary>
        private global::System.Boolean _JOGA_PARA_SEGUNDA;
        partial void OnJOGA_PARA_SEGUNDAChanging(global::System.Boolean value);
        partial void OnJOGA_PARA_SEGUNDAChanged();
    
        /// <summary>
        /// There are no comments for AUTOMATICA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AUTOMATICA
        {
            get
            {
                return _AUTOMATICA;
            }
            set
            {
                OnAUTOMATICAChanging(value);
                ReportPropertyChanging("AUTOMATICA");
                // Plain Boolean store.
                _AUTOMATICA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUTOMATICA");
                OnAUTOMATICAChanged();
            }
        }
        /// <summary>
        /// Required, thirty-fourth factory argument.
        /// </summary>
        private global::System.Boolean _AUTOMATICA;
        partial void OnAUTOMATICAChanging(global::System.Boolean value);
        partial void OnAUTOMATICAChanged();
    
        /// <summary>
        /// There are no comments for LANCAMENTO_PADRAO_IMPOSTOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO_IMPOSTOS
        {
            get
            {
                return _LANCAMENTO_PADRAO_IMPOSTOS;
            }
            set
            {
                OnLANCAMENTO_PADRAO_IMPOSTOSChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTOS");
                // Nullable Int32 store for the plural-named LANCAMENTO_PADRAO_IMPOSTOS. The
                // singular LANCAMENTO_PADRAO_IMPOSTO below is a separate member, and each
                // assignment updates only its own.
                _LANCAMENTO_PADRAO_IMPOSTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTOS");
                OnLANCAMENTO_PADRAO_IMPOSTOSChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO_IMPOSTOS;
        partial void OnLANCAMENTO_PADRAO_IMPOSTOSChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAO_IMPOSTOSChanged();
    
        /// <summary>
        /// There are no comments for LANCAMENTO_PADRAO_IMPOSTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO_IMPOSTO
        {
            get
            {
                return _LANCAMENTO_PADRAO_IMPOSTO;
            }
            set
            {
                OnLANCAMENTO_PADRAO_IMPOSTOChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTO");
                // Nullable Int32 store, distinct from the plural variant above.
                _LANCAMENTO_PADRAO_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTO");
                OnLANCAMENTO_PADRAO_IMPOSTOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO_IMPOSTO;
        partial void OnLANCAMENTO_PADRAO_IMPOSTOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAO_IMPOSTOChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_PEDIDO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SEQUENCIA_PEDIDO
        {
            get
            {
                return _SEQUENCIA_PEDIDO;
            }
            set
            {
                OnSEQUENCIA_PEDIDOChanging(value);
                ReportPropertyChanging("SEQUENCIA_PEDIDO");
                // Unlike most SEQUENCIA members this one is a nullable Int32, so it compares
                // numerically, with 9 before 10.
                _SEQUENCIA_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIA_PEDIDO");
                OnSEQUENCIA_PEDIDOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _SEQUENCIA_PEDIDO;
        partial void OnSEQUENCIA_PEDIDOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSEQUENCIA_PEDIDOChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_FATURA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_FATURA
        {
            get
            {
                return _SEQUENCIA_FATURA;
            }
            set
            {
                OnSEQUENCIA_FATURAChanging(value);
                ReportPropertyChanging("SEQUENCIA_FATURA");
                // Nullable string store, held as text.
                _SEQUENCIA_FATURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_FATURA");
                OnSEQUENCIA_FATURAChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _SEQUENCIA_FATURA;
        partial void OnSEQUENCIA_FATURAChanging(global::System.String value);
        partial void OnSEQUENCIA_FATURAChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_RECIBO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_RECIBO
        {
            get
            {
                return _SEQUENCIA_RECIBO;
            }
            set
            {
                OnSEQUENCIA_RECIBOChanging(value);
                ReportPropertyChanging("SEQUENCIA_RECIBO");
                // Nullable string store.
                _SEQUENCIA_RECIBO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_RECIBO");
                OnSEQUENCIA_RECIBOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _SEQUENCIA_RECIBO;
        partial void OnSEQUENCIA_RECIBOChanging(global::System.String value);
        partial void OnSEQUENCIA_RECIBOChanged();
    
        /// <summary>
        /// There are no comments for LX_STATUS_LOJA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LX_STATUS_LOJA
        {
            get
            {
                return _LX_STATUS_LOJA;
            }
            set
            {
                OnLX_STATUS_LOJAChanging(value);
                ReportPropertyChanging("LX_STATUS_LOJA");
                // Nullable Int32 pass-through. This class gives no meaning to particular status
                // numbers.
                _LX_STATUS_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_LOJA");
                OnLX_STATUS_LOJAChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LX_STATUS_LOJA;
        partial void OnLX_STATUS_LOJAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLX_STATUS_LOJAChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_PRE_VENDA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_PRE_VENDA
        {
            get
            {
                return _SEQUENCIA_PRE_VENDA;
            }
            set
            {
                OnSEQUENCIA_PRE_VENDAChanging(value);
                ReportPropertyChanging("SEQUENCIA_PRE_VENDA");
                // Nullable string store.
                _SEQUENCIA_PRE_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_PRE_VENDA");
                OnSEQUENCIA_PRE_VENDAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _SEQUENCIA_PRE_VENDA;
        partial void OnSEQUENCIA_PRE_VENDAChanging(global::System.String value);
        partial void OnSEQUENCIA_PRE_VENDAChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_DAV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_DAV
        {
            get
            {
                return _SEQUENCIA_DAV;
            }
            set
            {
                OnSEQUENCIA_DAVChanging(value);
                ReportPropertyChanging("SEQUENCIA_DAV");
                // Nullable string store, independent of SEQUENCIA_PRE_VENDA.
                _SEQUENCIA_DAV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_DAV");
                OnSEQUENCIA_DAVChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _SEQUENCIA_DAV;
        partial void OnSEQUENCIA_DAVChanging(global::System.String value);
        partial void OnSEQUENCIA_DAVChanged();
    
        /// <summary>
        /// There are no comments for SEQUENCIA_VENDA_SAT in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SEQUENCIA_VENDA_SAT
        {
            get
            {
                return _SEQUENCIA_VENDA_SAT;
            }
            set
            {
                OnSEQUENCIA_VENDA_SATChanging(value);
                ReportPropertyChanging("SEQUENCIA_VENDA_SAT");
                // Nullable Int32 store with numeric ordering, unlike the text sequences.
                _SEQUENCIA_VENDA_SAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIA_VENDA_SAT");
                OnSEQUENCIA_VENDA_SATChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _SEQUENCIA_VENDA_SAT;
        partial void OnSEQUENCIA_VENDA_SATChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSEQUENCIA_VENDA_SATChanged();
    
        /// <summary>
        /// There are no comments for LANCAMENTO_PADRAO_CANCELAMENTO_B2C in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO_CANCELAMENTO_B2C
        {
            get
            {
                return _LANCAMENTO_PADRAO_CANCELAMENTO_B2C;
            }
            set
            {
                OnLANCAMENTO_PADRAO_CANCELAMENTO_B2CChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO_CANCELAMENTO_B2C");
                // Nullable Int32 store.
                _LANCAMENTO_PADRAO_CANCELAMENTO_B2C = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO_CANCELAMENTO_B2C");
                OnLANCAMENTO_PADRAO_CANCELAMENTO_B2CChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO_CANCELAMENTO_B2C;
        partial void OnLANCAMENTO_PADRAO_CANCELAMENTO_B2CChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAO_CANCELAMENTO_B2CChanged();
    
        /// <summary>
        /// There are no comments for LANCAMENTO_PADRAO_DEVOL_DINHEIRO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO_DEVOL_DINHEIRO
        {
            get
            {
                return _LANCAMENTO_PADRAO_DEVOL_DINHEIRO;
            }
            set
            {
                OnLANCAMENTO_PADRAO_DEVOL_DINHEIROChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO_DEVOL_DINHEIRO");
                // Nullable Int32 pass-through.
                _LANCAMENTO_PADRAO_DEVOL_DINHEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO_DEVOL_DINHEIRO");
                OnLANCAMENTO_PADRAO_DEVOL_DINHEIROChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO_DEVOL_DINHEIRO;
        partial void OnLANCAMENTO_PADRAO_DEVOL_DINHEIROChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAO_DEVOL_DINHEIROChanged();
    
        /// <summary>
        /// There are no comments for LANCAMENTO_PADRAO_ESTORNO_CARTAO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO_ESTORNO_CARTAO
        {
            get
            {
                return _LANCAMENTO_PADRAO_ESTORNO_CARTAO;
            }
            set
            {
                OnLANCAMENTO_PADRAO_ESTORNO_CARTAOChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO_ESTORNO_CARTAO");
                // Nullable Int32 store.
                _LANCAMENTO_PADRAO_ESTORNO_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO_ESTORNO_CARTAO");
                OnLANCAMENTO_PADRAO_ESTORNO_CARTAOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO_ESTORNO_CARTAO;
        partial void OnLANCAMENTO_PADRAO_ESTORNO_CARTAOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAO_ESTORNO_CARTAOChanged();
    
        /// <summary>
        /// There are no comments for INDICA_FILIAL_ECOMMERCE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_FILIAL_ECOMMERCE
        {
            get
            {
                // Last required flag, read straight from its field.
                return _INDICA_FILIAL_ECOMMERCE;
            }
            set
            {
                OnINDICA_FILIAL_ECOMMERCEChanging(value);
                ReportPropertyChanging("INDICA_FILIAL_ECOMMERCE");
                // Plain Boolean store.
                _INDICA_FILIAL_ECOMMERCE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FILIAL_ECOMMERCE");
                OnINDICA_FILIAL_ECOMMERCEChanged();
            }
        }
        /// <summary>
        /// Required, thirty-fifth and final factory argument.
        /// </summary>
        private global::System.Boolean _INDICA_FILIAL_ECOMMERCE;
        partial void OnINDICA_FILIAL_ECOMMERCEChanging(global::System.Boolean value);
        partial void OnINDICA_FILIAL_ECOMMERCEChanged();
    
        /// <summary>
        /// There are no comments for ID_LOJA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_LOJA
        {
            get
            {
                // Nullable Int32, not part of the entity key. Identity in a context comes only
                // from CODIGO_FILIAL, so two instances may share an ID_LOJA.
                return _ID_LOJA;
            }
            set
            {
                OnID_LOJAChanging(value);
                ReportPropertyChanging("ID_LOJA");
                // Nullable Int32 pass-through with no uniqueness check.
                _ID_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_LOJA");
                OnID_LOJAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ID_LOJA;
        partial void OnID_LOJAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_LOJAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK14169_LOJA_COMPRA", "LOJA_COMPRA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_COMPRA> LOJA_COMPRA
        {
            // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization,
            // while DataMember keeps it in data contract serialization.
            get
            {
                // Asks the inherited RelationshipManager for the LOJA_COMPRA end of the
                // XFK14169_LOJA_COMPRA association. The collection lives in the manager, so
                // repeated reads return the manager's collection rather than anything stored in
                // this class.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_COMPRA>("BeltaroERPModel.XFK14169_LOJA_COMPRA", "LOJA_COMPRA");
            }
            // The setter exists so a serializer can hand over a deserialized collection. Ordinary
            // code adds and removes items through the collection returned by the getter.
            set
            {
                // A null assignment is ignored, so the existing collection stays in place. Only a
                // non-null collection is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_COMPRA>("BeltaroERPModel.XFK14169_LOJA_COMPRA", "LOJA_COMPRA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK14846_LOJA_COMPRA", "LOJA_COMPRA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_COMPRA> LOJA_COMPRA1
        {
            // Named LOJA_COMPRA1 because it is a second navigation to the same LOJA_COMPRA entity
            // type, this time through the XFK14846_LOJA_COMPRA association.
            get
            {
                // Uses the XFK14846 association name, so items here are tracked separately from
                // LOJA_COMPRA. Adding a purchase to one collection does not add it to the other.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_COMPRA>("BeltaroERPModel.XFK14846_LOJA_COMPRA", "LOJA_COMPRA");
            }
            // Same serializer entry point as the first navigation setter, bound to the second
            // association.
            set
            {
                // A null assignment is ignored here too, and only a non-null value reaches
                // InitializeRelatedCollection for the XFK14846 association.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_COMPRA>("BeltaroERPModel.XFK14846_LOJA_COMPRA", "LOJA_COMPRA", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
#pragma warning restore 1591
