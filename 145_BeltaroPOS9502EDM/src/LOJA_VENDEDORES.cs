#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <Summary>
    /// Tabela que contém os dados dos vendedores e supervisores de venda das lojas.
    /// </Summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDEDORES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_VENDEDORES : EntityObject
    {
        #region Factory Method
    
        /// <Summary>
        /// Create a new LOJA_VENDEDORES object.
        /// </Summary>
        /// <param name="vENDEDOR_APELIDO">Initial value of the VENDEDOR_APELIDO property.</param>
        /// <param name="nOME_VENDEDOR">Initial value of the NOME_VENDEDOR property.</param>
        /// <param name="oPERA_CAIXA">Initial value of the OPERA_CAIXA property.</param>
        /// <param name="aCESSO_GERENCIAL">Initial value of the ACESSO_GERENCIAL property.</param>
        /// <param name="cODIGO_FILIAL_FK">Initial value of the CODIGO_FILIAL_FK property.</param>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="lX_STATUS_VENDEDOR">Initial value of the LX_STATUS_VENDEDOR property.</param>
        public static LOJA_VENDEDORES CreateLOJA_VENDEDORES(global::System.String vENDEDOR_APELIDO, global::System.String nOME_VENDEDOR, global::System.Boolean oPERA_CAIXA, global::System.Boolean aCESSO_GERENCIAL, global::System.String cODIGO_FILIAL_FK, global::System.String vENDEDOR, global::System.Int32 lX_STATUS_VENDEDOR)
        {
            // Builds a detached instance. Nothing here adds it to a context, so it is tracked only
            // after a caller attaches it or adds it to an entity set. Every nullable property
            // keeps its default of null until a caller sets it.
            LOJA_VENDEDORES lOJA_VENDEDORES = new LOJA_VENDEDORES();
            // Each assignment goes through the public setter, so the same hooks and checks run
            // here as for any later change. A null nickname, name or branch code is refused by
            // SetValidValue with isNullable false, which throws before the object is returned.
            lOJA_VENDEDORES.VENDEDOR_APELIDO = vENDEDOR_APELIDO;
            lOJA_VENDEDORES.NOME_VENDEDOR = nOME_VENDEDOR;
            // The two flags are value types and cannot be null. They are stored as passed; for
            // example, false and false give a seller without the cash-operation and management
            // flags.
            lOJA_VENDEDORES.OPERA_CAIXA = oPERA_CAIXA;
            lOJA_VENDEDORES.ACESSO_GERENCIAL = aCESSO_GERENCIAL;
            lOJA_VENDEDORES.CODIGO_FILIAL_FK = cODIGO_FILIAL_FK;
            // Because _VENDEDOR starts as null, any non-null code passes the inequality check in
            // the VENDEDOR setter and is stored. A null code makes that check false against the
            // initial null, so the setter does nothing and the key stays null without reaching
            // SetValidValue.
            lOJA_VENDEDORES.VENDEDOR = vENDEDOR;
            // LX_STATUS_VENDEDOR is a required Int32, so callers must supply a value even though
            // the property's summary marks it obsolete. Zero is stored like any other number.
            lOJA_VENDEDORES.LX_STATUS_VENDEDOR = lX_STATUS_VENDEDOR;
            // Returns the populated object. No property other than these seven is touched, so all
            // other properties are still null here.
            return lOJA_VENDEDORES;
        }

        #endregion

        #region Primitive Properties

        /// <Summary>
        /// Obsoleto.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG
        {
            // Reads return the backing field as stored, with no validation or conversion. All
            // checks happen in the setter.
            get
            {
                return _RG;
            }
            set
            {
                // The partial Changing hook receives the incoming value before anything is
                // written. If no part of this partial class implements it, the call and the
                // evaluation of its argument are removed, so it costs nothing.
                OnRGChanging(value);
                // ReportPropertyChanging has to come before the write, so that the change tracker
                // and any PropertyChanging subscriber still see the old value. The string must
                // match the property name exactly, so that the notice is tied to this member.
                ReportPropertyChanging("RG");
                // Because isNullable is true, assigning null clears RG without an exception. The
                // value is otherwise stored exactly as given.
                _RG = StructuralObject.SetValidValue(value, true);
                // Runs only after the write succeeds. When the entity is attached, this marks the
                // property modified for the next save and raises PropertyChanged; if SetValidValue
                // throws, this line is never reached.
                ReportPropertyChanged("RG");
                // The Changed hook runs last, after both notices, so an implementation already
                // sees the new value in _RG.
                OnRGChanged();
            }
        }
        /// <summary>
        /// Backing field for RG. Only the setter above writes it; a write that goes straight to the
        /// field from another part of this partial class would skip both change notices.
        /// </summary>
        private global::System.String _RG;
        /// <summary>
        /// These hooks are declared without bodies. Another part of this partial class may
        /// implement them to check or react to RG changes, and as partial methods they must stay
        /// private and return void.
        /// </summary>
        partial void OnRGChanging(global::System.String value);
        partial void OnRGChanged();
    
        /// <Summary>
        /// Obsoleto.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHECKSUM
        {
            get
            {
                return _CHECKSUM;
            }
            set
            {
                OnCHECKSUMChanging(value);
                ReportPropertyChanging("CHECKSUM");
                // The same nullable-string rule applies as for RG: assigning null clears the
                // stored checksum text without an exception.
                _CHECKSUM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHECKSUM");
                OnCHECKSUMChanged();
            }
        }
        private global::System.String _CHECKSUM;
        partial void OnCHECKSUMChanging(global::System.String value);
        partial void OnCHECKSUMChanged();
    
        /// <Summary>
        /// Campo do tipo texto que identifica o cargo do vendedor na loja.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_CARGO
        {
            get
            {
                return _DESC_CARGO;
            }
            set
            {
                OnDESC_CARGOChanging(value);
                ReportPropertyChanging("DESC_CARGO");
                // An empty string and null stay distinct, because SetValidValue returns the string
                // unchanged and only tests it for null.
                _DESC_CARGO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_CARGO");
                OnDESC_CARGOChanged();
            }
        }
        private global::System.String _DESC_CARGO;
        partial void OnDESC_CARGOChanging(global::System.String value);
        partial void OnDESC_CARGOChanged();
    
        /// <Summary>
        /// Obsoleto.
        /// </Summary>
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The Nullable<DateTime> overload takes no isNullable flag, because a null
                // DateTime? is always allowed. Any DateTime value is stored as given.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <Summary>
        /// Contém o telefone do vendedor.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                OnTELEFONEChanging(value);
                ReportPropertyChanging("TELEFONE");
                // This setter applies no format check to the phone text. Any string, or null, is
                // stored and reported as assigned.
                _TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE");
                OnTELEFONEChanged();
            }
        }
        private global::System.String _TELEFONE;
        partial void OnTELEFONEChanging(global::System.String value);
        partial void OnTELEFONEChanged();
    
        /// <Summary>
        /// Apelido do vendedor, será exibido na lista de seleção de vendedores nas telas de venda, este campo é necessário pois no Beltaro POS, o nome do funcionário pode ser muito grande, então para facilitar o processo de venda doas vendedores, criamos o campo apelido.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR_APELIDO
        {
            get
            {
                return _VENDEDOR_APELIDO;
            }
            set
            {
                OnVENDEDOR_APELIDOChanging(value);
                ReportPropertyChanging("VENDEDOR_APELIDO");
                // Because isNullable is false, a null nickname throws here, after the Changing
                // hook and ReportPropertyChanging have already run. ReportPropertyChanged and the
                // Changed hook are then skipped, and _VENDEDOR_APELIDO keeps its previous value.
                // An empty string is accepted, since only null is rejected.
                _VENDEDOR_APELIDO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VENDEDOR_APELIDO");
                OnVENDEDOR_APELIDOChanged();
            }
        }
        private global::System.String _VENDEDOR_APELIDO;
        partial void OnVENDEDOR_APELIDOChanging(global::System.String value);
        partial void OnVENDEDOR_APELIDOChanged();
    
        /// <Summary>
        /// Senha de acesso do vendedor aos sistemas da loja.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA
        {
            get
            {
                return _SENHA;
            }
            set
            {
                OnSENHAChanging(value);
                ReportPropertyChanging("SENHA");
                // The value is stored exactly as passed; nothing in this setter transforms it. The
                // change tracker therefore records and saves the same text the caller supplied.
                _SENHA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA");
                OnSENHAChanged();
            }
        }
        private global::System.String _SENHA;
        partial void OnSENHAChanging(global::System.String value);
        partial void OnSENHAChanged();
    
        /// <Summary>
        /// Data em que foi realizada a desativação do vendedor, ele não será mais exibido na lista de seleção de vendedores, porém o histórico do vendedor ficará registrado na base de dados.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                OnDATA_DESATIVACAOChanging(value);
                ReportPropertyChanging("DATA_DESATIVACAO");
                // Null means no deactivation date is recorded. Setting a date and later setting
                // null again both follow the same tracked path, so either change is saved on the
                // next SaveChanges of an attached entity.
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DESATIVACAO");
                OnDATA_DESATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        partial void OnDATA_DESATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_DESATIVACAOChanged();
    
        /// <Summary>
        /// Nome do funcionário que realiza as vendas da loja e do supervisor.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_VENDEDOR
        {
            get
            {
                return _NOME_VENDEDOR;
            }
            set
            {
                OnNOME_VENDEDORChanging(value);
                ReportPropertyChanging("NOME_VENDEDOR");
                // Rejects null in the same way as VENDEDOR_APELIDO. The factory depends on this
                // check to refuse a seller created without a name.
                _NOME_VENDEDOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_VENDEDOR");
                OnNOME_VENDEDORChanged();
            }
        }
        private global::System.String _NOME_VENDEDOR;
        partial void OnNOME_VENDEDORChanging(global::System.String value);
        partial void OnNOME_VENDEDORChanged();
    
        /// <Summary>
        /// Código de Endereçamento Postal no Brasil.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                // A nullable string with no length or format check, so a postal code is kept with
                // any dash or spacing exactly as assigned.
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();
    
        /// <Summary>
        /// Indica se o vendedor é obrigado a operar o caixa, ou seja, não pode realizar nenhum tipo de venda sem antes ter realizado a abertura do caixa.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OPERA_CAIXA
        {
            get
            {
                return _OPERA_CAIXA;
            }
            set
            {
                OnOPERA_CAIXAChanging(value);
                ReportPropertyChanging("OPERA_CAIXA");
                // The Boolean overload performs no check. Assigning the value the property already
                // holds still runs both notices, because only the VENDEDOR setter compares the old
                // and new values first.
                _OPERA_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OPERA_CAIXA");
                OnOPERA_CAIXAChanged();
            }
        }
        private global::System.Boolean _OPERA_CAIXA;
        partial void OnOPERA_CAIXAChanging(global::System.Boolean value);
        partial void OnOPERA_CAIXAChanged();
    
        /// <Summary>
        /// Chave estrangeira com a tabela de perfis de acesso aos sistemas do Beltaro POS, utilizado para dar hierarquias entre os gerentes e supervisores na criação de restrições de acessos as funções do Beltaro POS.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PERFIL
        {
            get
            {
                return _ID_PERFIL;
            }
            set
            {
                OnID_PERFILChanging(value);
                ReportPropertyChanging("ID_PERFIL");
                // Null leaves the record without a profile link. Any Int32, including 0 or a
                // negative number, is accepted, because the setter does no range check.
                _ID_PERFIL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PERFIL");
                OnID_PERFILChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PERFIL;
        partial void OnID_PERFILChanging(Nullable<global::System.Int32> value);
        partial void OnID_PERFILChanged();
    
        /// <Summary>
        /// Indica se o usuário vendedor possui acesso a informações para supervisores
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ACESSO_GERENCIAL
        {
            get
            {
                return _ACESSO_GERENCIAL;
            }
            set
            {
                OnACESSO_GERENCIALChanging(value);
                ReportPropertyChanging("ACESSO_GERENCIAL");
                // This flag is required and a value type, so it always holds true or false. The
                // factory sets it from its aACESSO_GERENCIAL argument.
                _ACESSO_GERENCIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_GERENCIAL");
                OnACESSO_GERENCIALChanged();
            }
        }
        private global::System.Boolean _ACESSO_GERENCIAL;
        partial void OnACESSO_GERENCIALChanging(global::System.Boolean value);
        partial void OnACESSO_GERENCIALChanged();
    
        /// <Summary>
        /// Obsoleto.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GERENTE
        {
            get
            {
                return _GERENTE;
            }
            set
            {
                OnGERENTEChanging(value);
                ReportPropertyChanging("GERENTE");
                // Nullable text that is stored as assigned. Null is accepted and clears the value.
                _GERENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERENTE");
                OnGERENTEChanged();
            }
        }
        private global::System.String _GERENTE;
        partial void OnGERENTEChanging(global::System.String value);
        partial void OnGERENTEChanged();
    
        /// <Summary>
        /// Obsoleto.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR_FRANQUIA
        {
            get
            {
                return _VENDEDOR_FRANQUIA;
            }
            set
            {
                OnVENDEDOR_FRANQUIAChanging(value);
                ReportPropertyChanging("VENDEDOR_FRANQUIA");
                // Same nullable-string rule as GERENTE. The value is not compared with the
                // VENDEDOR key or validated against it here.
                _VENDEDOR_FRANQUIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR_FRANQUIA");
                OnVENDEDOR_FRANQUIAChanged();
            }
        }
        private global::System.String _VENDEDOR_FRANQUIA;
        partial void OnVENDEDOR_FRANQUIAChanging(global::System.String value);
        partial void OnVENDEDOR_FRANQUIAChanged();
    
        /// <Summary>
        /// Contém a cidade onde o vendedor mora.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                // Nullable text, stored as assigned, with no check against UF or CEP in this
                // setter.
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        partial void OnCIDADEChanging(global::System.String value);
        partial void OnCIDADEChanged();
    
        /// <Summary>
        /// Contém o complemento de endereço do vendedor.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                OnCOMPLEMENTOChanging(value);
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
                OnCOMPLEMENTOChanged();
            }
        }
        private global::System.String _COMPLEMENTO;
        partial void OnCOMPLEMENTOChanging(global::System.String value);
        partial void OnCOMPLEMENTOChanged();
    
        /// <Summary>
        /// Contém o CPF do vendedor.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF
        {
            get
            {
                return _CPF;
            }
            set
            {
                OnCPFChanging(value);
                ReportPropertyChanging("CPF");
                // Kept as text, so leading zeros and any punctuation are stored exactly as
                // assigned; this setter applies no format or digit check.
                _CPF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF");
                OnCPFChanged();
            }
        }
        private global::System.String _CPF;
        partial void OnCPFChanging(global::System.String value);
        partial void OnCPFChanged();
    
        /// <Summary>
        /// Identifica a data que o vendedor foi ativado no sistema.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                OnDATA_ATIVACAOChanging(value);
                ReportPropertyChanging("DATA_ATIVACAO");
                // Independent of DATA_DESATIVACAO: neither setter reads the other, so a later
                // activation date than deactivation date is not refused here.
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ATIVACAO");
                OnDATA_ATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
        partial void OnDATA_ATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ATIVACAOChanged();
    
        /// <Summary>
        /// Identifica a comissão gerada pelo vendedor durante sua venda pessoal.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMISSAO
        {
            get
            {
                return _COMISSAO;
            }
            set
            {
                OnCOMISSAOChanging(value);
                ReportPropertyChanging("COMISSAO");
                // Any decimal, including zero or a negative amount, is accepted, because the
                // setter does no range check. Null means no commission value is recorded.
                _COMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO");
                OnCOMISSAOChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO;
        partial void OnCOMISSAOChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMISSAOChanged();
    
        /// <Summary>
        /// Identifica a Unidade de Federação do vendedor.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <Summary>
        /// Identifica a comissão gerada pelo vendedor e do supervisor durante a venda do cliente ausente.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMISSAO_CLIENTE_AUSENTE
        {
            get
            {
                return _COMISSAO_CLIENTE_AUSENTE;
            }
            set
            {
                OnCOMISSAO_CLIENTE_AUSENTEChanging(value);
                ReportPropertyChanging("COMISSAO_CLIENTE_AUSENTE");
                // Separate from COMISSAO. Setting one never changes the other, so callers must
                // keep both up to date themselves.
                _COMISSAO_CLIENTE_AUSENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO_CLIENTE_AUSENTE");
                OnCOMISSAO_CLIENTE_AUSENTEChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO_CLIENTE_AUSENTE;
        partial void OnCOMISSAO_CLIENTE_AUSENTEChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMISSAO_CLIENTE_AUSENTEChanged();
    
        /// <Summary>
        /// Chave estrangeira da tabela de lojas, identifica qual loja o vendedor e supervisor esta cadastrado.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_FK
        {
            get
            {
                return _CODIGO_FILIAL_FK;
            }
            set
            {
                OnCODIGO_FILIAL_FKChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_FK");
                // Required: a null branch code throws. This scalar code is a different member from
                // the LOJAS_VAREJO navigation property below, which is reached through the
                // XFK302_LOJA_VENDEDORES association.
                _CODIGO_FILIAL_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL_FK");
                OnCODIGO_FILIAL_FKChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_FK;
        partial void OnCODIGO_FILIAL_FKChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_FKChanged();
    
        /// <Summary>
        /// Contém o endereço do vendedor.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                // Nullable free text with no format check; it is stored and tracked as assigned.
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();
    
        /// <Summary>
        /// Identificador único do vendedor, cada vendedor possui um código para realizar a identificação de suas vendas no sistema Beltaro POS.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                // Returns the key value as stored.
                return _VENDEDOR;
            }
            set
            {
                // Only the key setter compares before acting. Assigning the current value, for
                // example "V01" over "V01", returns without running any hook or notice. The string
                // comparison is ordinal and case-sensitive, so "v01" over "V01" counts as a
                // change. Once the entity is tracked, the change tracker refuses any change to a
                // key property with an exception.
                if (_VENDEDOR != value)
                {
                    OnVENDEDORChanging(value);
                    ReportPropertyChanging("VENDEDOR");
                    // Null is rejected here whenever it differs from the current value; the
                    // factory comment above covers the case where both values are null.
                    _VENDEDOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VENDEDOR");
                    OnVENDEDORChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key. The property carries EntityKeyProperty=true, which makes this the
        /// identity the context uses to find and attach the row.
        /// </summary>
        private global::System.String _VENDEDOR;
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();
    
        /// <Summary>
        /// Campo auto incremento utilizado para identificação de alterações na tabela, utilizado na sincronização com o Beltaro HOST,
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // This is the only getter here that passes its field through
                // StructuralObject.GetValidValue before returning it; every other getter returns
                // its field directly.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // Null is accepted. The setter makes no length check, so an array of any size is
                // stored and reported.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <Summary>
        /// Obsoleto.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_VENDEDOR
        {
            get
            {
                return _LX_STATUS_VENDEDOR;
            }
            set
            {
                OnLX_STATUS_VENDEDORChanging(value);
                ReportPropertyChanging("LX_STATUS_VENDEDOR");
                // Int32 cannot be null, so there is no null case; every value, including 0, passes
                // SetValidValue unchanged.
                _LX_STATUS_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_VENDEDOR");
                OnLX_STATUS_VENDEDORChanged();
            }
        }
        private global::System.Int32 _LX_STATUS_VENDEDOR;
        partial void OnLX_STATUS_VENDEDORChanging(global::System.Int32 value);
        partial void OnLX_STATUS_VENDEDORChanged();
    
        /// <Summary>
        /// Obsoleto.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                OnID_VENDEDORChanging(value);
                ReportPropertyChanging("ID_VENDEDOR");
                // This is not the VENDEDOR key: the property is marked EntityKeyProperty=false, so
                // changing it does not change how the context identifies the entity.
                _ID_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_VENDEDOR");
                OnID_VENDEDORChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_VENDEDOR;
        partial void OnID_VENDEDORChanging(Nullable<global::System.Int32> value);
        partial void OnID_VENDEDORChanged();
    
        /// <Summary>
        /// Contém o e-mail do vendedor.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                // No format check is made; any string, or null, is stored as assigned.
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();

        #endregion


        #region Navigation Properties
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES")]
        public EntityCollection<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES_LISTA
        {
            get
            {
                // Fetches the EntityCollection for the XFK12097 association, at the
                // LOJA_VENDA_VENDEDORES end, from the RelationshipManager. The cast reaches the
                // interface that EntityObject implements explicitly. Both name strings must match
                // the relationship attribute and the model, including the namespace prefix on the
                // association name, or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_VENDEDORES>("PriviNia9502EDM.XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES");
            }
            set
            {
                // A null assignment is ignored, so it neither clears nor detaches the collection.
                // A non-null collection is passed to InitializeRelatedCollection and becomes this
                // end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_VENDEDORES>("PriviNia9502EDM.XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES", value);
                }
            }
        }
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12162_LOJA_VENDA", "LOJA_VENDA")]
        public EntityCollection<LOJA_VENDA> LOJA_VENDA_LISTA
        {
            get
            {
                // LOJA_VENDA rows are reached through three separate associations: XFK12162 here,
                // and XFK12405 and XFK12404 below. Each returns its own collection, so a sale
                // added here does not appear in the other two.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12162_LOJA_VENDA", "LOJA_VENDA");
            }
            set
            {
                // The same null-skipping rule applies as for LOJA_VENDA_VENDEDORES_LISTA.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12162_LOJA_VENDA", "LOJA_VENDA", value);
                }
            }
        }
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12351_LOJA_CAIXA_LANCAMENTOS", "LOJA_CAIXA_LANCAMENTOS")]
        public EntityCollection<LOJA_CAIXA_LANCAMENTOS> CAIXA_VENDEDOR_LISTA
        {
            get
            {
                // The items here are LOJA_CAIXA_LANCAMENTOS entities of the XFK12351 association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK12351_LOJA_CAIXA_LANCAMENTOS", "LOJA_CAIXA_LANCAMENTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK12351_LOJA_CAIXA_LANCAMENTOS", "LOJA_CAIXA_LANCAMENTOS", value);
                }
            }
        }
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12348_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO")]
        public EntityCollection<LOJA_VENDA_PGTO> CAIXA_VENDEDOR_LISTA1
        {
            get
            {
                // This property holds LOJA_VENDA_PGTO entities of XFK12348. Its name differs from
                // CAIXA_VENDEDOR_LISTA only by the 1 suffix, so check the element type before
                // using either one.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12348_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12348_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO", value);
                }
            }
        }
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12405_LOJA_VENDA", "LOJA_VENDA")]
        public EntityCollection<LOJA_VENDA> GERENTE_PERIODO_LISTA
        {
            get
            {
                // Same LOJA_VENDA element type as LOJA_VENDA_LISTA, but through XFK12405, so the
                // two collections are tracked independently.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12405_LOJA_VENDA", "LOJA_VENDA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12405_LOJA_VENDA", "LOJA_VENDA", value);
                }
            }
        }
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12404_LOJA_VENDA", "LOJA_VENDA")]
        public EntityCollection<LOJA_VENDA> GERENTE_LOJA_LISTA
        {
            get
            {
                // The third LOJA_VENDA collection, this one through XFK12404. Adding a sale here
                // links it only through that association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12404_LOJA_VENDA", "LOJA_VENDA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12404_LOJA_VENDA", "LOJA_VENDA", value);
                }
            }
        }
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13706_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR")]
        public EntityCollection<LOJA_PEDIDO_VENDEDOR> LOJA_PEDIDO_VENDEDOR_LISTA
        {
            get
            {
                // Returns the LOJA_PEDIDO_VENDEDOR entities related through XFK13706, at the
                // LOJA_PEDIDO_VENDEDOR end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_VENDEDOR>("PriviNia9502EDM.XFK13706_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_VENDEDOR>("PriviNia9502EDM.XFK13706_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR", value);
                }
            }
        }
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13701_LOJA_PEDIDO", "LOJA_PEDIDO")]
        public EntityCollection<LOJA_PEDIDO> LOJA_PEDIDO_LISTA
        {
            get
            {
                // Returns LOJA_PEDIDO entities related through XFK13701. This collection is
                // separate from LOJA_PEDIDO_VENDEDOR_LISTA, and neither collection changes the
                // other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK13701_LOJA_PEDIDO", "LOJA_PEDIDO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK13701_LOJA_PEDIDO", "LOJA_PEDIDO", value);
                }
            }
        }
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Reads the single related store through the XFK302 reference. Value is null when
                // the reference has not been loaded or no store is linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO").Value;
            }
            // Writes the reference's Value: assigning a store object links this record to it, and
            // assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, so callers can use
                // members such as Load and EntityKey on the link to the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO");
            }
            set
            {
                // As with the collections, a null assignment is skipped. A non-null reference is
                // installed through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK302_LOJA_VENDEDORES", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion

    }
}
