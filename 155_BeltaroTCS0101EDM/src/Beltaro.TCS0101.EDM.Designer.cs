using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

[assembly: EdmSchemaAttribute()]
namespace Beltaro.TCS0101.EDM
{
    #region Entities
    #region TBC_PFJ
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TBC_PFJ")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TBC_PFJ : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TBC_PFJ object.
        /// </summary>
        /// <param name="iD_PFJ">Initial value of the ID_PFJ property.</param>
        /// <param name="iNDICA_DADO_PESSOAL">Initial value of the INDICA_DADO_PESSOAL property.</param>
        /// <param name="dATA_CADASTRO">Initial value of the DATA_CADASTRO property.</param>
        /// <param name="iNDICA_FORNECEDOR">Initial value of the INDICA_FORNECEDOR property.</param>
        /// <param name="iNDICA_BANCO">Initial value of the INDICA_BANCO property.</param>
        /// <param name="iNDICA_FUNCIONARIO">Initial value of the INDICA_FUNCIONARIO property.</param>
        /// <param name="iNDICA_FILIAL">Initial value of the INDICA_FILIAL property.</param>
        /// <param name="iNDICA_USUARIO_SISTEMA">Initial value of the INDICA_USUARIO_SISTEMA property.</param>
        /// <param name="iNDICA_CLIENTE_LOJA">Initial value of the INDICA_CLIENTE_LOJA property.</param>
        /// <param name="iNDICA_COMPRADOR">Initial value of the INDICA_COMPRADOR property.</param>
        /// <param name="iNDICA_CLIENTE_ATACADO">Initial value of the INDICA_CLIENTE_ATACADO property.</param>
        /// <param name="iNDICA_REPRESENTANTE">Initial value of the INDICA_REPRESENTANTE property.</param>
        /// <param name="iNDICA_AGENCIA_BANCARIA">Initial value of the INDICA_AGENCIA_BANCARIA property.</param>
        /// <param name="iNDICA_TRANSPORTADORA">Initial value of the INDICA_TRANSPORTADORA property.</param>
        /// <param name="dATA_ALTERACAO">Initial value of the DATA_ALTERACAO property.</param>
        /// <param name="iNDICA_CONTATO">Initial value of the INDICA_CONTATO property.</param>
        public static TBC_PFJ CreateTBC_PFJ(global::System.Int32 iD_PFJ, global::System.Boolean iNDICA_DADO_PESSOAL, global::System.DateTime dATA_CADASTRO, global::System.Boolean iNDICA_FORNECEDOR, global::System.Boolean iNDICA_BANCO, global::System.Boolean iNDICA_FUNCIONARIO, global::System.Boolean iNDICA_FILIAL, global::System.Boolean iNDICA_USUARIO_SISTEMA, global::System.Boolean iNDICA_CLIENTE_LOJA, global::System.Boolean iNDICA_COMPRADOR, global::System.Boolean iNDICA_CLIENTE_ATACADO, global::System.Boolean iNDICA_REPRESENTANTE, global::System.Boolean iNDICA_AGENCIA_BANCARIA, global::System.Boolean iNDICA_TRANSPORTADORA, global::System.DateTime dATA_ALTERACAO, global::System.Boolean iNDICA_CONTATO)
        {
            TBC_PFJ tBC_PFJ = new TBC_PFJ();
            tBC_PFJ.ID_PFJ = iD_PFJ;
            tBC_PFJ.INDICA_DADO_PESSOAL = iNDICA_DADO_PESSOAL;
            tBC_PFJ.DATA_CADASTRO = dATA_CADASTRO;
            tBC_PFJ.INDICA_FORNECEDOR = iNDICA_FORNECEDOR;
            tBC_PFJ.INDICA_BANCO = iNDICA_BANCO;
            tBC_PFJ.INDICA_FUNCIONARIO = iNDICA_FUNCIONARIO;
            tBC_PFJ.INDICA_FILIAL = iNDICA_FILIAL;
            tBC_PFJ.INDICA_USUARIO_SISTEMA = iNDICA_USUARIO_SISTEMA;
            tBC_PFJ.INDICA_CLIENTE_LOJA = iNDICA_CLIENTE_LOJA;
            tBC_PFJ.INDICA_COMPRADOR = iNDICA_COMPRADOR;
            tBC_PFJ.INDICA_CLIENTE_ATACADO = iNDICA_CLIENTE_ATACADO;
            tBC_PFJ.INDICA_REPRESENTANTE = iNDICA_REPRESENTANTE;
            tBC_PFJ.INDICA_AGENCIA_BANCARIA = iNDICA_AGENCIA_BANCARIA;
            tBC_PFJ.INDICA_TRANSPORTADORA = iNDICA_TRANSPORTADORA;
            tBC_PFJ.DATA_ALTERACAO = dATA_ALTERACAO;
            tBC_PFJ.INDICA_CONTATO = iNDICA_CONTATO;
            return tBC_PFJ;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PFJ_CADASTRO_SK
        {
            get
            {
                return _ID_PFJ_CADASTRO_SK;
            }
            set
            {
                OnID_PFJ_CADASTRO_SKChanging(value);
                ReportPropertyChanging("ID_PFJ_CADASTRO_SK");
                _ID_PFJ_CADASTRO_SK = StructuralObject.SetValidValue(value, "ID_PFJ_CADASTRO_SK");
                ReportPropertyChanged("ID_PFJ_CADASTRO_SK");
                OnID_PFJ_CADASTRO_SKChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PFJ_CADASTRO_SK;
        partial void OnID_PFJ_CADASTRO_SKChanging(Nullable<global::System.Int32> value);
        partial void OnID_PFJ_CADASTRO_SKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PFJ_END_ELETRONICO
        {
            get
            {
                return _ID_PFJ_END_ELETRONICO;
            }
            set
            {
                OnID_PFJ_END_ELETRONICOChanging(value);
                ReportPropertyChanging("ID_PFJ_END_ELETRONICO");
                _ID_PFJ_END_ELETRONICO = StructuralObject.SetValidValue(value, "ID_PFJ_END_ELETRONICO");
                ReportPropertyChanged("ID_PFJ_END_ELETRONICO");
                OnID_PFJ_END_ELETRONICOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PFJ_END_ELETRONICO;
        partial void OnID_PFJ_END_ELETRONICOChanging(Nullable<global::System.Int32> value);
        partial void OnID_PFJ_END_ELETRONICOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PFJ
        {
            get
            {
                return _ID_PFJ;
            }
            set
            {
                if (_ID_PFJ != value)
                {
                    OnID_PFJChanging(value);
                    ReportPropertyChanging("ID_PFJ");
                    _ID_PFJ = StructuralObject.SetValidValue(value, "ID_PFJ");
                    ReportPropertyChanged("ID_PFJ");
                    OnID_PFJChanged();
                }
            }
        }
        private global::System.Int32 _ID_PFJ;
        partial void OnID_PFJChanging(global::System.Int32 value);
        partial void OnID_PFJChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PFJ_TELEFONE_FIXO
        {
            get
            {
                return _ID_PFJ_TELEFONE_FIXO;
            }
            set
            {
                OnID_PFJ_TELEFONE_FIXOChanging(value);
                ReportPropertyChanging("ID_PFJ_TELEFONE_FIXO");
                _ID_PFJ_TELEFONE_FIXO = StructuralObject.SetValidValue(value, "ID_PFJ_TELEFONE_FIXO");
                ReportPropertyChanged("ID_PFJ_TELEFONE_FIXO");
                OnID_PFJ_TELEFONE_FIXOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PFJ_TELEFONE_FIXO;
        partial void OnID_PFJ_TELEFONE_FIXOChanging(Nullable<global::System.Int32> value);
        partial void OnID_PFJ_TELEFONE_FIXOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PFJ_TELEFONE_CELULAR
        {
            get
            {
                return _ID_PFJ_TELEFONE_CELULAR;
            }
            set
            {
                OnID_PFJ_TELEFONE_CELULARChanging(value);
                ReportPropertyChanging("ID_PFJ_TELEFONE_CELULAR");
                _ID_PFJ_TELEFONE_CELULAR = StructuralObject.SetValidValue(value, "ID_PFJ_TELEFONE_CELULAR");
                ReportPropertyChanged("ID_PFJ_TELEFONE_CELULAR");
                OnID_PFJ_TELEFONE_CELULARChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PFJ_TELEFONE_CELULAR;
        partial void OnID_PFJ_TELEFONE_CELULARChanging(Nullable<global::System.Int32> value);
        partial void OnID_PFJ_TELEFONE_CELULARChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PFJ_ENDERECO_PRINCIPAL_SK
        {
            get
            {
                return _ID_PFJ_ENDERECO_PRINCIPAL_SK;
            }
            set
            {
                OnID_PFJ_ENDERECO_PRINCIPAL_SKChanging(value);
                ReportPropertyChanging("ID_PFJ_ENDERECO_PRINCIPAL_SK");
                _ID_PFJ_ENDERECO_PRINCIPAL_SK = StructuralObject.SetValidValue(value, "ID_PFJ_ENDERECO_PRINCIPAL_SK");
                ReportPropertyChanged("ID_PFJ_ENDERECO_PRINCIPAL_SK");
                OnID_PFJ_ENDERECO_PRINCIPAL_SKChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PFJ_ENDERECO_PRINCIPAL_SK;
        partial void OnID_PFJ_ENDERECO_PRINCIPAL_SKChanging(Nullable<global::System.Int32> value);
        partial void OnID_PFJ_ENDERECO_PRINCIPAL_SKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_PFJ
        {
            get
            {
                return _CODIGO_PFJ;
            }
            set
            {
                OnCODIGO_PFJChanging(value);
                ReportPropertyChanging("CODIGO_PFJ");
                _CODIGO_PFJ = StructuralObject.SetValidValue(value, true, "CODIGO_PFJ");
                ReportPropertyChanged("CODIGO_PFJ");
                OnCODIGO_PFJChanged();
            }
        }
        private global::System.String _CODIGO_PFJ;
        partial void OnCODIGO_PFJChanging(global::System.String value);
        partial void OnCODIGO_PFJChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PFJ_DADO_PESSOAL_SK
        {
            get
            {
                return _ID_PFJ_DADO_PESSOAL_SK;
            }
            set
            {
                OnID_PFJ_DADO_PESSOAL_SKChanging(value);
                ReportPropertyChanging("ID_PFJ_DADO_PESSOAL_SK");
                _ID_PFJ_DADO_PESSOAL_SK = StructuralObject.SetValidValue(value, "ID_PFJ_DADO_PESSOAL_SK");
                ReportPropertyChanged("ID_PFJ_DADO_PESSOAL_SK");
                OnID_PFJ_DADO_PESSOAL_SKChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PFJ_DADO_PESSOAL_SK;
        partial void OnID_PFJ_DADO_PESSOAL_SKChanging(Nullable<global::System.Int32> value);
        partial void OnID_PFJ_DADO_PESSOAL_SKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_DADO_PESSOAL
        {
            get
            {
                return _INDICA_DADO_PESSOAL;
            }
            set
            {
                OnINDICA_DADO_PESSOALChanging(value);
                ReportPropertyChanging("INDICA_DADO_PESSOAL");
                _INDICA_DADO_PESSOAL = StructuralObject.SetValidValue(value, "INDICA_DADO_PESSOAL");
                ReportPropertyChanged("INDICA_DADO_PESSOAL");
                OnINDICA_DADO_PESSOALChanged();
            }
        }
        private global::System.Boolean _INDICA_DADO_PESSOAL;
        partial void OnINDICA_DADO_PESSOALChanging(global::System.Boolean value);
        partial void OnINDICA_DADO_PESSOALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_CADASTRO
        {
            get
            {
                return _DATA_CADASTRO;
            }
            set
            {
                OnDATA_CADASTROChanging(value);
                ReportPropertyChanging("DATA_CADASTRO");
                _DATA_CADASTRO = StructuralObject.SetValidValue(value, "DATA_CADASTRO");
                ReportPropertyChanged("DATA_CADASTRO");
                OnDATA_CADASTROChanged();
            }
        }
        private global::System.DateTime _DATA_CADASTRO;
        partial void OnDATA_CADASTROChanging(global::System.DateTime value);
        partial void OnDATA_CADASTROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RAZAO_SOCIAL_NOME_COMPLETO
        {
            get
            {
                return _RAZAO_SOCIAL_NOME_COMPLETO;
            }
            set
            {
                OnRAZAO_SOCIAL_NOME_COMPLETOChanging(value);
                ReportPropertyChanging("RAZAO_SOCIAL_NOME_COMPLETO");
                _RAZAO_SOCIAL_NOME_COMPLETO = StructuralObject.SetValidValue(value, true, "RAZAO_SOCIAL_NOME_COMPLETO");
                ReportPropertyChanged("RAZAO_SOCIAL_NOME_COMPLETO");
                OnRAZAO_SOCIAL_NOME_COMPLETOChanged();
            }
        }
        private global::System.String _RAZAO_SOCIAL_NOME_COMPLETO;
        partial void OnRAZAO_SOCIAL_NOME_COMPLETOChanging(global::System.String value);
        partial void OnRAZAO_SOCIAL_NOME_COMPLETOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FORNECEDOR
        {
            get
            {
                return _INDICA_FORNECEDOR;
            }
            set
            {
                OnINDICA_FORNECEDORChanging(value);
                ReportPropertyChanging("INDICA_FORNECEDOR");
                _INDICA_FORNECEDOR = StructuralObject.SetValidValue(value, "INDICA_FORNECEDOR");
                ReportPropertyChanged("INDICA_FORNECEDOR");
                OnINDICA_FORNECEDORChanged();
            }
        }
        private global::System.Boolean _INDICA_FORNECEDOR;
        partial void OnINDICA_FORNECEDORChanging(global::System.Boolean value);
        partial void OnINDICA_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UID_USUARIO_CADASTRO_FK
        {
            get
            {
                return _UID_USUARIO_CADASTRO_FK;
            }
            set
            {
                OnUID_USUARIO_CADASTRO_FKChanging(value);
                ReportPropertyChanging("UID_USUARIO_CADASTRO_FK");
                _UID_USUARIO_CADASTRO_FK = StructuralObject.SetValidValue(value, "UID_USUARIO_CADASTRO_FK");
                ReportPropertyChanged("UID_USUARIO_CADASTRO_FK");
                OnUID_USUARIO_CADASTRO_FKChanged();
            }
        }
        private Nullable<global::System.Guid> _UID_USUARIO_CADASTRO_FK;
        partial void OnUID_USUARIO_CADASTRO_FKChanging(Nullable<global::System.Guid> value);
        partial void OnUID_USUARIO_CADASTRO_FKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_BANCO
        {
            get
            {
                return _INDICA_BANCO;
            }
            set
            {
                OnINDICA_BANCOChanging(value);
                ReportPropertyChanging("INDICA_BANCO");
                _INDICA_BANCO = StructuralObject.SetValidValue(value, "INDICA_BANCO");
                ReportPropertyChanged("INDICA_BANCO");
                OnINDICA_BANCOChanged();
            }
        }
        private global::System.Boolean _INDICA_BANCO;
        partial void OnINDICA_BANCOChanging(global::System.Boolean value);
        partial void OnINDICA_BANCOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FUNCIONARIO
        {
            get
            {
                return _INDICA_FUNCIONARIO;
            }
            set
            {
                OnINDICA_FUNCIONARIOChanging(value);
                ReportPropertyChanging("INDICA_FUNCIONARIO");
                _INDICA_FUNCIONARIO = StructuralObject.SetValidValue(value, "INDICA_FUNCIONARIO");
                ReportPropertyChanged("INDICA_FUNCIONARIO");
                OnINDICA_FUNCIONARIOChanged();
            }
        }
        private global::System.Boolean _INDICA_FUNCIONARIO;
        partial void OnINDICA_FUNCIONARIOChanging(global::System.Boolean value);
        partial void OnINDICA_FUNCIONARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FILIAL
        {
            get
            {
                return _INDICA_FILIAL;
            }
            set
            {
                OnINDICA_FILIALChanging(value);
                ReportPropertyChanging("INDICA_FILIAL");
                _INDICA_FILIAL = StructuralObject.SetValidValue(value, "INDICA_FILIAL");
                ReportPropertyChanged("INDICA_FILIAL");
                OnINDICA_FILIALChanged();
            }
        }
        private global::System.Boolean _INDICA_FILIAL;
        partial void OnINDICA_FILIALChanging(global::System.Boolean value);
        partial void OnINDICA_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_USUARIO_SISTEMA
        {
            get
            {
                return _INDICA_USUARIO_SISTEMA;
            }
            set
            {
                OnINDICA_USUARIO_SISTEMAChanging(value);
                ReportPropertyChanging("INDICA_USUARIO_SISTEMA");
                _INDICA_USUARIO_SISTEMA = StructuralObject.SetValidValue(value, "INDICA_USUARIO_SISTEMA");
                ReportPropertyChanged("INDICA_USUARIO_SISTEMA");
                OnINDICA_USUARIO_SISTEMAChanged();
            }
        }
        private global::System.Boolean _INDICA_USUARIO_SISTEMA;
        partial void OnINDICA_USUARIO_SISTEMAChanging(global::System.Boolean value);
        partial void OnINDICA_USUARIO_SISTEMAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CLIENTE_LOJA
        {
            get
            {
                return _INDICA_CLIENTE_LOJA;
            }
            set
            {
                OnINDICA_CLIENTE_LOJAChanging(value);
                ReportPropertyChanging("INDICA_CLIENTE_LOJA");
                _INDICA_CLIENTE_LOJA = StructuralObject.SetValidValue(value, "INDICA_CLIENTE_LOJA");
                ReportPropertyChanged("INDICA_CLIENTE_LOJA");
                OnINDICA_CLIENTE_LOJAChanged();
            }
        }
        private global::System.Boolean _INDICA_CLIENTE_LOJA;
        partial void OnINDICA_CLIENTE_LOJAChanging(global::System.Boolean value);
        partial void OnINDICA_CLIENTE_LOJAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_COMPRADOR
        {
            get
            {
                return _INDICA_COMPRADOR;
            }
            set
            {
                OnINDICA_COMPRADORChanging(value);
                ReportPropertyChanging("INDICA_COMPRADOR");
                _INDICA_COMPRADOR = StructuralObject.SetValidValue(value, "INDICA_COMPRADOR");
                ReportPropertyChanged("INDICA_COMPRADOR");
                OnINDICA_COMPRADORChanged();
            }
        }
        private global::System.Boolean _INDICA_COMPRADOR;
        partial void OnINDICA_COMPRADORChanging(global::System.Boolean value);
        partial void OnINDICA_COMPRADORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CLIENTE_ATACADO
        {
            get
            {
                return _INDICA_CLIENTE_ATACADO;
            }
            set
            {
                OnINDICA_CLIENTE_ATACADOChanging(value);
                ReportPropertyChanging("INDICA_CLIENTE_ATACADO");
                _INDICA_CLIENTE_ATACADO = StructuralObject.SetValidValue(value, "INDICA_CLIENTE_ATACADO");
                ReportPropertyChanged("INDICA_CLIENTE_ATACADO");
                OnINDICA_CLIENTE_ATACADOChanged();
            }
        }
        private global::System.Boolean _INDICA_CLIENTE_ATACADO;
        partial void OnINDICA_CLIENTE_ATACADOChanging(global::System.Boolean value);
        partial void OnINDICA_CLIENTE_ATACADOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_PFJ_FISICA_JURIDICA
        {
            get
            {
                return _LX_PFJ_FISICA_JURIDICA;
            }
            set
            {
                OnLX_PFJ_FISICA_JURIDICAChanging(value);
                ReportPropertyChanging("LX_PFJ_FISICA_JURIDICA");
                _LX_PFJ_FISICA_JURIDICA = StructuralObject.SetValidValue(value, "LX_PFJ_FISICA_JURIDICA");
                ReportPropertyChanged("LX_PFJ_FISICA_JURIDICA");
                OnLX_PFJ_FISICA_JURIDICAChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_PFJ_FISICA_JURIDICA;
        partial void OnLX_PFJ_FISICA_JURIDICAChanging(Nullable<global::System.Byte> value);
        partial void OnLX_PFJ_FISICA_JURIDICAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_REPRESENTANTE
        {
            get
            {
                return _INDICA_REPRESENTANTE;
            }
            set
            {
                OnINDICA_REPRESENTANTEChanging(value);
                ReportPropertyChanging("INDICA_REPRESENTANTE");
                _INDICA_REPRESENTANTE = StructuralObject.SetValidValue(value, "INDICA_REPRESENTANTE");
                ReportPropertyChanged("INDICA_REPRESENTANTE");
                OnINDICA_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _INDICA_REPRESENTANTE;
        partial void OnINDICA_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnINDICA_REPRESENTANTEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_CPF
        {
            get
            {
                return _CNPJ_CPF;
            }
            set
            {
                OnCNPJ_CPFChanging(value);
                ReportPropertyChanging("CNPJ_CPF");
                _CNPJ_CPF = StructuralObject.SetValidValue(value, true, "CNPJ_CPF");
                ReportPropertyChanged("CNPJ_CPF");
                OnCNPJ_CPFChanged();
            }
        }
        private global::System.String _CNPJ_CPF;
        partial void OnCNPJ_CPFChanging(global::System.String value);
        partial void OnCNPJ_CPFChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_AGENCIA_BANCARIA
        {
            get
            {
                return _INDICA_AGENCIA_BANCARIA;
            }
            set
            {
                OnINDICA_AGENCIA_BANCARIAChanging(value);
                ReportPropertyChanging("INDICA_AGENCIA_BANCARIA");
                _INDICA_AGENCIA_BANCARIA = StructuralObject.SetValidValue(value, "INDICA_AGENCIA_BANCARIA");
                ReportPropertyChanged("INDICA_AGENCIA_BANCARIA");
                OnINDICA_AGENCIA_BANCARIAChanged();
            }
        }
        private global::System.Boolean _INDICA_AGENCIA_BANCARIA;
        partial void OnINDICA_AGENCIA_BANCARIAChanging(global::System.Boolean value);
        partial void OnINDICA_AGENCIA_BANCARIAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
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
                _SENHA = StructuralObject.SetValidValue(value, true, "SENHA");
                ReportPropertyChanged("SENHA");
                OnSENHAChanged();
            }
        }
        private global::System.String _SENHA;
        partial void OnSENHAChanging(global::System.String value);
        partial void OnSENHAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_TRANSPORTADORA
        {
            get
            {
                return _INDICA_TRANSPORTADORA;
            }
            set
            {
                OnINDICA_TRANSPORTADORAChanging(value);
                ReportPropertyChanging("INDICA_TRANSPORTADORA");
                _INDICA_TRANSPORTADORA = StructuralObject.SetValidValue(value, "INDICA_TRANSPORTADORA");
                ReportPropertyChanged("INDICA_TRANSPORTADORA");
                OnINDICA_TRANSPORTADORAChanged();
            }
        }
        private global::System.Boolean _INDICA_TRANSPORTADORA;
        partial void OnINDICA_TRANSPORTADORAChanging(global::System.Boolean value);
        partial void OnINDICA_TRANSPORTADORAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_FANTASIA_APELIDO
        {
            get
            {
                return _NOME_FANTASIA_APELIDO;
            }
            set
            {
                OnNOME_FANTASIA_APELIDOChanging(value);
                ReportPropertyChanging("NOME_FANTASIA_APELIDO");
                _NOME_FANTASIA_APELIDO = StructuralObject.SetValidValue(value, true, "NOME_FANTASIA_APELIDO");
                ReportPropertyChanged("NOME_FANTASIA_APELIDO");
                OnNOME_FANTASIA_APELIDOChanged();
            }
        }
        private global::System.String _NOME_FANTASIA_APELIDO;
        partial void OnNOME_FANTASIA_APELIDOChanging(global::System.String value);
        partial void OnNOME_FANTASIA_APELIDOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_ALTERACAO
        {
            get
            {
                return _DATA_ALTERACAO;
            }
            set
            {
                OnDATA_ALTERACAOChanging(value);
                ReportPropertyChanging("DATA_ALTERACAO");
                _DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                ReportPropertyChanged("DATA_ALTERACAO");
                OnDATA_ALTERACAOChanged();
            }
        }
        private global::System.DateTime _DATA_ALTERACAO;
        partial void OnDATA_ALTERACAOChanging(global::System.DateTime value);
        partial void OnDATA_ALTERACAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CONTATO
        {
            get
            {
                return _INDICA_CONTATO;
            }
            set
            {
                OnINDICA_CONTATOChanging(value);
                ReportPropertyChanging("INDICA_CONTATO");
                _INDICA_CONTATO = StructuralObject.SetValidValue(value, "INDICA_CONTATO");
                ReportPropertyChanged("INDICA_CONTATO");
                OnINDICA_CONTATOChanged();
            }
        }
        private global::System.Boolean _INDICA_CONTATO;
        partial void OnINDICA_CONTATOChanging(global::System.Boolean value);
        partial void OnINDICA_CONTATOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_1", "TCS_USUARIO")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<TCS_USUARIO> TCS_USUARIO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_1", "TCS_USUARIO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_1", "TCS_USUARIO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_GRUPO_ECONOMICO_1", "TBC_GRUPO_ECONOMICO")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_1", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_1", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_FILIAL_4", "TBC_FILIAL")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public TBC_FILIAL FILIAL_PFJ_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_4", "TBC_FILIAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_4", "TBC_FILIAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_FILIAL> FILIAL_PFJ_LISTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_4", "TBC_FILIAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_4", "TBC_FILIAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_PFJ_2", "TCS_USUARIO")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public TCS_USUARIO USUARIO_CADASTRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TBC_PFJ_2", "TCS_USUARIO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TBC_PFJ_2", "TCS_USUARIO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_USUARIO> USUARIO_CADASTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TBC_PFJ_2", "TCS_USUARIO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TBC_PFJ_2", "TCS_USUARIO", value);
                }
            }
        }

        #endregion

    }
    #endregion

    #endregion
}
