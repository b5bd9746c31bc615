using System;
using System.Data.Objects.DataClasses;

namespace SolsaDex.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc comments were found for type 'SolsaDexEDM.PARAMETROS'
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="PARAMETROS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class PARAMETROS : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new PARAMETROS object.
        /// </summary>
        /// <param name="pARAMETRO">Initial value of the PARAMETRO property.</param>
        /// <param name="pENULT_ATUALIZACAO">Initial value of the PENULT_ATUALIZACAO property.</param>
        /// <param name="uLT_ATUALIZACAO">Initial value of the ULT_ATUALIZACAO property.</param>
        /// <param name="vALOR_ATUAL">Initial value of the VALOR_ATUAL property.</param>
        /// <param name="gLOBAL">Initial value of the GLOBAL property.</param>
        /// <param name="pOR_USUARIO_OK">Initial value of the POR_USUARIO_OK property.</param>
        /// <param name="pERMITE_POR_EMPRESA">Initial value of the PERMITE_POR_EMPRESA property.</param>
        /// <param name="eNVIA_PARA_LOJA">Initial value of the ENVIA_PARA_LOJA property.</param>
        /// <param name="pERMITE_POR_LOJA">Initial value of the PERMITE_POR_LOJA property.</param>
        /// <param name="pERMITE_POR_TERMINAL">Initial value of the PERMITE_POR_TERMINAL property.</param>
        /// <param name="pERMITE_ALTERAR_NA_LOJA">Initial value of the PERMITE_ALTERAR_NA_LOJA property.</param>
        /// <param name="pERMITE_ALTERAR_NO_TERMINAL">Initial value of the PERMITE_ALTERAR_NO_TERMINAL property.</param>
        /// <param name="eNVIA_PARA_REPRESENTANTE">Initial value of the ENVIA_PARA_REPRESENTANTE property.</param>
        /// <param name="pERMITE_POR_REPRESENTANTE">Initial value of the PERMITE_POR_REPRESENTANTE property.</param>
        /// <param name="pERMITE_ALTERAR_NO_REPRESENTANTE">Initial value of the PERMITE_ALTERAR_NO_REPRESENTANTE property.</param>
        public static PARAMETROS CreatePARAMETROS(global::System.String pARAMETRO, global::System.DateTime pENULT_ATUALIZACAO, global::System.DateTime uLT_ATUALIZACAO, global::System.String vALOR_ATUAL, global::System.Boolean gLOBAL, global::System.Boolean pOR_USUARIO_OK, global::System.Boolean pERMITE_POR_EMPRESA, global::System.Boolean eNVIA_PARA_LOJA, global::System.Boolean pERMITE_POR_LOJA, global::System.Boolean pERMITE_POR_TERMINAL, global::System.Boolean pERMITE_ALTERAR_NA_LOJA, global::System.Boolean pERMITE_ALTERAR_NO_TERMINAL, global::System.Boolean eNVIA_PARA_REPRESENTANTE, global::System.Boolean pERMITE_POR_REPRESENTANTE, global::System.Boolean pERMITE_ALTERAR_NO_REPRESENTANTE)
        {
            PARAMETROS pARAMETROS = new PARAMETROS();
            pARAMETROS.PARAMETRO = pARAMETRO;
            pARAMETROS.PENULT_ATUALIZACAO = pENULT_ATUALIZACAO;
            pARAMETROS.ULT_ATUALIZACAO = uLT_ATUALIZACAO;
            pARAMETROS.VALOR_ATUAL = vALOR_ATUAL;
            pARAMETROS.GLOBAL = gLOBAL;
            pARAMETROS.POR_USUARIO_OK = pOR_USUARIO_OK;
            pARAMETROS.PERMITE_POR_EMPRESA = pERMITE_POR_EMPRESA;
            pARAMETROS.ENVIA_PARA_LOJA = eNVIA_PARA_LOJA;
            pARAMETROS.PERMITE_POR_LOJA = pERMITE_POR_LOJA;
            pARAMETROS.PERMITE_POR_TERMINAL = pERMITE_POR_TERMINAL;
            pARAMETROS.PERMITE_ALTERAR_NA_LOJA = pERMITE_ALTERAR_NA_LOJA;
            pARAMETROS.PERMITE_ALTERAR_NO_TERMINAL = pERMITE_ALTERAR_NO_TERMINAL;
            pARAMETROS.ENVIA_PARA_REPRESENTANTE = eNVIA_PARA_REPRESENTANTE;
            pARAMETROS.PERMITE_POR_REPRESENTANTE = pERMITE_POR_REPRESENTANTE;
            pARAMETROS.PERMITE_ALTERAR_NO_REPRESENTANTE = pERMITE_ALTERAR_NO_REPRESENTANTE;
            return pARAMETROS;
        }
        /// <summary>
        /// No Metadoc comments were found for property PARAMETRO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PARAMETRO
        {
            get
            {
                return _PARAMETRO;
            }
            set
            {
                if (_PARAMETRO != value)
                {
                    ReportPropertyChanging("PARAMETRO");
                    _PARAMETRO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARAMETRO");
                }
            }
        }
        private global::System.String _PARAMETRO;
    
        /// <summary>
        /// No Metadoc comments were found for property PENULT_ATUALIZACAO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PENULT_ATUALIZACAO
        {
            get
            {
                return _PENULT_ATUALIZACAO;
            }
            set
            {
                ReportPropertyChanging("PENULT_ATUALIZACAO");
                _PENULT_ATUALIZACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PENULT_ATUALIZACAO");
            }
        }
        private global::System.DateTime _PENULT_ATUALIZACAO;
    
        /// <summary>
        /// No Metadoc comments were found for property VALOR_DEFAULT.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VALOR_DEFAULT
        {
            get
            {
                return _VALOR_DEFAULT;
            }
            set
            {
                ReportPropertyChanging("VALOR_DEFAULT");
                _VALOR_DEFAULT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VALOR_DEFAULT");
            }
        }
        private global::System.String _VALOR_DEFAULT;
    
        /// <summary>
        /// No Metadoc comments were found for property ULT_ATUALIZACAO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ULT_ATUALIZACAO
        {
            get
            {
                return _ULT_ATUALIZACAO;
            }
            set
            {
                ReportPropertyChanging("ULT_ATUALIZACAO");
                _ULT_ATUALIZACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULT_ATUALIZACAO");
            }
        }
        private global::System.DateTime _ULT_ATUALIZACAO;
    
        /// <summary>
        /// No Metadoc comments were found for property VALOR_ATUAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VALOR_ATUAL
        {
            get
            {
                return _VALOR_ATUAL;
            }
            set
            {
                ReportPropertyChanging("VALOR_ATUAL");
                _VALOR_ATUAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VALOR_ATUAL");
            }
        }
        private global::System.String _VALOR_ATUAL;
    
        /// <summary>
        /// No Metadoc comments were found for property DESC_PARAMETRO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_PARAMETRO
        {
            get
            {
                return _DESC_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("DESC_PARAMETRO");
                _DESC_PARAMETRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_PARAMETRO");
            }
        }
        private global::System.String _DESC_PARAMETRO;
    
        /// <summary>
        /// No Metadoc comments were found for property TIPO_DADO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_DADO
        {
            get
            {
                return _TIPO_DADO;
            }
            set
            {
                ReportPropertyChanging("TIPO_DADO");
                _TIPO_DADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_DADO");
            }
        }
        private global::System.String _TIPO_DADO;
    
        /// <summary>
        /// No Metadoc comments were found for property RANGE_VALOR_ATUAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RANGE_VALOR_ATUAL
        {
            get
            {
                return _RANGE_VALOR_ATUAL;
            }
            set
            {
                ReportPropertyChanging("RANGE_VALOR_ATUAL");
                _RANGE_VALOR_ATUAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RANGE_VALOR_ATUAL");
            }
        }
        private global::System.String _RANGE_VALOR_ATUAL;
    
        /// <summary>
        /// No Metadoc comments were found for property GLOBAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean GLOBAL
        {
            get
            {
                return _GLOBAL;
            }
            set
            {
                ReportPropertyChanging("GLOBAL");
                _GLOBAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GLOBAL");
            }
        }
        private global::System.Boolean _GLOBAL;
    
        /// <summary>
        /// No Metadoc comments were found for property ESCOPO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ESCOPO
        {
            get
            {
                return _ESCOPO;
            }
            set
            {
                ReportPropertyChanging("ESCOPO");
                _ESCOPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESCOPO");
            }
        }
        private Nullable<global::System.Int32> _ESCOPO;
    
        /// <summary>
        /// No Metadoc comments were found for property POR_USUARIO_OK.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean POR_USUARIO_OK
        {
            get
            {
                return _POR_USUARIO_OK;
            }
            set
            {
                ReportPropertyChanging("POR_USUARIO_OK");
                _POR_USUARIO_OK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POR_USUARIO_OK");
            }
        }
        private global::System.Boolean _POR_USUARIO_OK;
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadoc comments were found for property NOTA_PROGRAMADOR.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOTA_PROGRAMADOR
        {
            get
            {
                return _NOTA_PROGRAMADOR;
            }
            set
            {
                ReportPropertyChanging("NOTA_PROGRAMADOR");
                _NOTA_PROGRAMADOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOTA_PROGRAMADOR");
            }
        }
        private global::System.String _NOTA_PROGRAMADOR;
    
        /// <summary>
        /// No Metadoc comments were found for property PERMITE_POR_EMPRESA.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERMITE_POR_EMPRESA
        {
            get
            {
                return _PERMITE_POR_EMPRESA;
            }
            set
            {
                ReportPropertyChanging("PERMITE_POR_EMPRESA");
                _PERMITE_POR_EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_POR_EMPRESA");
            }
        }
        private global::System.Boolean _PERMITE_POR_EMPRESA;
    
        /// <summary>
        /// No Metadoc comments were found for property ENVIA_PARA_LOJA.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_PARA_LOJA
        {
            get
            {
                return _ENVIA_PARA_LOJA;
            }
            set
            {
                ReportPropertyChanging("ENVIA_PARA_LOJA");
                _ENVIA_PARA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_PARA_LOJA");
            }
        }
        private global::System.Boolean _ENVIA_PARA_LOJA;
    
        /// <summary>
        /// No Metadoc comments were found for property PERMITE_POR_LOJA.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERMITE_POR_LOJA
        {
            get
            {
                return _PERMITE_POR_LOJA;
            }
            set
            {
                ReportPropertyChanging("PERMITE_POR_LOJA");
                _PERMITE_POR_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_POR_LOJA");
            }
        }
        private global::System.Boolean _PERMITE_POR_LOJA;
    
        /// <summary>
        /// No Metadoc comments were found for property PERMITE_POR_TERMINAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERMITE_POR_TERMINAL
        {
            get
            {
                return _PERMITE_POR_TERMINAL;
            }
            set
            {
                ReportPropertyChanging("PERMITE_POR_TERMINAL");
                _PERMITE_POR_TERMINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_POR_TERMINAL");
            }
        }
        private global::System.Boolean _PERMITE_POR_TERMINAL;
    
        /// <summary>
        /// No Metadoc comments were found for property PERMITE_ALTERAR_NA_LOJA.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERMITE_ALTERAR_NA_LOJA
        {
            get
            {
                return _PERMITE_ALTERAR_NA_LOJA;
            }
            set
            {
                ReportPropertyChanging("PERMITE_ALTERAR_NA_LOJA");
                _PERMITE_ALTERAR_NA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NA_LOJA");
            }
        }
        private global::System.Boolean _PERMITE_ALTERAR_NA_LOJA;
    
        /// <summary>
        /// No Metadoc comments were found for property PERMITE_ALTERAR_NO_TERMINAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERMITE_ALTERAR_NO_TERMINAL
        {
            get
            {
                return _PERMITE_ALTERAR_NO_TERMINAL;
            }
            set
            {
                ReportPropertyChanging("PERMITE_ALTERAR_NO_TERMINAL");
                _PERMITE_ALTERAR_NO_TERMINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NO_TERMINAL");
            }
        }
        private global::System.Boolean _PERMITE_ALTERAR_NO_TERMINAL;
    
        /// <summary>
        /// No Metadoc comments were found for property ENVIA_PARA_REPRESENTANTE.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_PARA_REPRESENTANTE
        {
            get
            {
                return _ENVIA_PARA_REPRESENTANTE;
            }
            set
            {
                ReportPropertyChanging("ENVIA_PARA_REPRESENTANTE");
                _ENVIA_PARA_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_PARA_REPRESENTANTE");
            }
        }
        private global::System.Boolean _ENVIA_PARA_REPRESENTANTE;
    
        /// <summary>
        /// No Metadoc comments were found for property PERMITE_POR_REPRESENTANTE.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERMITE_POR_REPRESENTANTE
        {
            get
            {
                return _PERMITE_POR_REPRESENTANTE;
            }
            set
            {
                ReportPropertyChanging("PERMITE_POR_REPRESENTANTE");
                _PERMITE_POR_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_POR_REPRESENTANTE");
            }
        }
        private global::System.Boolean _PERMITE_POR_REPRESENTANTE;
    
        /// <summary>
        /// No Metadoc comments were found for property PERMITE_ALTERAR_NO_REPRESENTANTE.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERMITE_ALTERAR_NO_REPRESENTANTE
        {
            get
            {
                return _PERMITE_ALTERAR_NO_REPRESENTANTE;
            }
            set
            {
                ReportPropertyChanging("PERMITE_ALTERAR_NO_REPRESENTANTE");
                _PERMITE_ALTERAR_NO_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NO_REPRESENTANTE");
            }
        }
        private global::System.Boolean _PERMITE_ALTERAR_NO_REPRESENTANTE;
    
        /// <summary>
        /// No Metadoc comments were found for property APLICACAO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String APLICACAO
        {
            get
            {
                return _APLICACAO;
            }
            set
            {
                ReportPropertyChanging("APLICACAO");
                _APLICACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APLICACAO");
            }
        }
        private global::System.String _APLICACAO;
    
        /// <summary>
        /// No Metadoc comments were found for property PARAMETROS_LOJA.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK12461_PARAMETROS_LOJA", "PARAMETROS_LOJA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PARAMETROS_LOJA> PARAMETROS_LOJA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PARAMETROS_LOJA>("SolsaDexEDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS_LOJA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PARAMETROS_LOJA>("SolsaDexEDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS_LOJA", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadoc comments were found for type 'SolsaDexEDM.PARAMETROS_LOJA'
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="PARAMETROS_LOJA")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class PARAMETROS_LOJA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new PARAMETROS_LOJA object.
        /// </summary>
        /// <param name="pARAMETRO">Initial value of the PARAMETRO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="vALOR_ATUAL">Initial value of the VALOR_ATUAL property.</param>
        /// <param name="pERMITE_ALTERAR_NA_LOJA">Initial value of the PERMITE_ALTERAR_NA_LOJA property.</param>
        /// <param name="lX_STATUS_PARAMETRO">Initial value of the LX_STATUS_PARAMETRO property.</param>
        public static PARAMETROS_LOJA CreatePARAMETROS_LOJA(global::System.String pARAMETRO, global::System.String cODIGO_FILIAL, global::System.String vALOR_ATUAL, global::System.Boolean pERMITE_ALTERAR_NA_LOJA, global::System.Byte lX_STATUS_PARAMETRO)
        {
            PARAMETROS_LOJA pARAMETROS_LOJA = new PARAMETROS_LOJA();
            pARAMETROS_LOJA.PARAMETRO = pARAMETRO;
            pARAMETROS_LOJA.CODIGO_FILIAL = cODIGO_FILIAL;
            pARAMETROS_LOJA.VALOR_ATUAL = vALOR_ATUAL;
            pARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA = pERMITE_ALTERAR_NA_LOJA;
            pARAMETROS_LOJA.LX_STATUS_PARAMETRO = lX_STATUS_PARAMETRO;
            return pARAMETROS_LOJA;
        }
        /// <summary>
        /// No Metadoc comments were found for property PARAMETRO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PARAMETRO
        {
            get
            {
                return _PARAMETRO;
            }
            set
            {
                if (_PARAMETRO != value)
                {
                    ReportPropertyChanging("PARAMETRO");
                    _PARAMETRO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARAMETRO");
                }
            }
        }
        private global::System.String _PARAMETRO;
    
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_FILIAL.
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
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadoc comments were found for property VALOR_ATUAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VALOR_ATUAL
        {
            get
            {
                return _VALOR_ATUAL;
            }
            set
            {
                ReportPropertyChanging("VALOR_ATUAL");
                _VALOR_ATUAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VALOR_ATUAL");
            }
        }
        private global::System.String _VALOR_ATUAL;
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_PARA_TRANSFERENCIA.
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadoc comments were found for property PERMITE_ALTERAR_NA_LOJA.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERMITE_ALTERAR_NA_LOJA
        {
            get
            {
                return _PERMITE_ALTERAR_NA_LOJA;
            }
            set
            {
                ReportPropertyChanging("PERMITE_ALTERAR_NA_LOJA");
                _PERMITE_ALTERAR_NA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NA_LOJA");
            }
        }
        private global::System.Boolean _PERMITE_ALTERAR_NA_LOJA;
    
        /// <summary>
        /// No Metadoc comments were found for property LX_STATUS_PARAMETRO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_STATUS_PARAMETRO
        {
            get
            {
                return _LX_STATUS_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_PARAMETRO");
                _LX_STATUS_PARAMETRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_PARAMETRO");
            }
        }
        private global::System.Byte _LX_STATUS_PARAMETRO;
    
        /// <summary>
        /// No Metadoc comments were found for property PARAMETROS.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK12461_PARAMETROS_LOJA", "PARAMETROS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PARAMETROS PARAMETROS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PARAMETROS>("SolsaDexEDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PARAMETROS>("SolsaDexEDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property PARAMETROSReference.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PARAMETROS> PARAMETROSReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PARAMETROS>("SolsaDexEDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PARAMETROS>("SolsaDexEDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LOJAS_VAREJO.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SolsaDex.EDM.LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SolsaDex.EDM.LOJAS_VAREJO>("SolsaDexEDM.XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SolsaDex.EDM.LOJAS_VAREJO>("SolsaDexEDM.XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LOJAS_VAREJOReference.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SolsaDex.EDM.LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SolsaDex.EDM.LOJAS_VAREJO>("SolsaDexEDM.XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SolsaDex.EDM.LOJAS_VAREJO>("SolsaDexEDM.XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadoc comments were found for type 'SolsaDexEDM.W_LJ_ETL_PRODUTOS_FILIAL'
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="W_LJ_ETL_PRODUTOS_FILIAL")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class W_LJ_ETL_PRODUTOS_FILIAL : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new W_LJ_ETL_PRODUTOS_FILIAL object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        public static W_LJ_ETL_PRODUTOS_FILIAL CreateW_LJ_ETL_PRODUTOS_FILIAL(global::System.String pRODUTO, global::System.String cODIGO_TAB_PRECO, global::System.String fILIAL)
        {
            W_LJ_ETL_PRODUTOS_FILIAL w_lJ_ETL_PRODUTOS_FILIAL = new W_LJ_ETL_PRODUTOS_FILIAL();
            w_lJ_ETL_PRODUTOS_FILIAL.PRODUTO = pRODUTO;
            w_lJ_ETL_PRODUTOS_FILIAL.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            w_lJ_ETL_PRODUTOS_FILIAL.FILIAL = fILIAL;
            return w_lJ_ETL_PRODUTOS_FILIAL;
        }
        /// <summary>
        /// No Metadoc comments were found for property PRODUTO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
    
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_TAB_PRECO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                if (_CODIGO_TAB_PRECO != value)
                {
                    ReportPropertyChanging("CODIGO_TAB_PRECO");
                    _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
    
        /// <summary>
        /// No Metadoc comments were found for property FILIAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;
    }

    #endregion
    
}
