using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Table LOJA_PROCESSOS of this model: keys and columns as 121 reads them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_PROCESSOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_PROCESSOS : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_FILIAL
        {
            get { return _CODIGO_FILIAL; }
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
        private String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(String value);
        partial void OnCODIGO_FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 SEQUENCIA
        {
            get { return _SEQUENCIA; }
            set
            {
                if (_SEQUENCIA != value)
                {
                    OnSEQUENCIAChanging(value);
                    ReportPropertyChanging("SEQUENCIA");
                    _SEQUENCIA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SEQUENCIA");
                    OnSEQUENCIAChanged();
                }
            }
        }
        private Int32 _SEQUENCIA;
        partial void OnSEQUENCIAChanging(Int32 value);
        partial void OnSEQUENCIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COMANDO
        {
            get { return _COMANDO; }
            set
            {
                OnCOMANDOChanging(value);
                ReportPropertyChanging("COMANDO");
                _COMANDO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COMANDO");
                OnCOMANDOChanged();
            }
        }
        private String _COMANDO;
        partial void OnCOMANDOChanging(String value);
        partial void OnCOMANDOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime DATA_CRIACAO
        {
            get { return _DATA_CRIACAO; }
            set
            {
                OnDATA_CRIACAOChanging(value);
                ReportPropertyChanging("DATA_CRIACAO");
                _DATA_CRIACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CRIACAO");
                OnDATA_CRIACAOChanged();
            }
        }
        private DateTime _DATA_CRIACAO;
        partial void OnDATA_CRIACAOChanging(DateTime value);
        partial void OnDATA_CRIACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PROCESSO
        {
            get { return _DATA_PROCESSO; }
            set
            {
                OnDATA_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_PROCESSO");
                _DATA_PROCESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PROCESSO");
                OnDATA_PROCESSOChanged();
            }
        }
        private Nullable<DateTime> _DATA_PROCESSO;
        partial void OnDATA_PROCESSOChanging(Nullable<DateTime> value);
        partial void OnDATA_PROCESSOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ERRO
        {
            get { return _ERRO; }
            set
            {
                OnERROChanging(value);
                ReportPropertyChanging("ERRO");
                _ERRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ERRO");
                OnERROChanged();
            }
        }
        private Nullable<Int32> _ERRO;
        partial void OnERROChanging(Nullable<Int32> value);
        partial void OnERROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PROCESSO
        {
            get { return _PROCESSO; }
            set
            {
                OnPROCESSOChanging(value);
                ReportPropertyChanging("PROCESSO");
                _PROCESSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROCESSO");
                OnPROCESSOChanged();
            }
        }
        private String _PROCESSO;
        partial void OnPROCESSOChanging(String value);
        partial void OnPROCESSOChanged();
    }
}
