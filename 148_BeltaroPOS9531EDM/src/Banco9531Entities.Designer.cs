using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
[EdmEntityType(NamespaceName="PriviNia9531EDM", Name="TABELA_CODIGO_AJUSTE_SPED")]
[DataContract(IsReference=true)]
[Serializable()]
public class TABELA_CODIGO_AJUSTE_SPED : EntityObject
{
    public static TABELA_CODIGO_AJUSTE_SPED CreateTABELA_CODIGO_AJUSTE_SPED(global::System.Int64 iD_CODIGO_AJUSTE_SPED, global::System.String uF, global::System.String tABELA, global::System.String cODIGO_AJUSTE, global::System.String dESCRICAO_AJUSTE, global::System.Int32 iNDICADOR_APURACAO, global::System.DateTime dATA_INICIO, global::System.Boolean iNATIVO)
    {
        TABELA_CODIGO_AJUSTE_SPED tABELA_CODIGO_AJUSTE_SPED = new TABELA_CODIGO_AJUSTE_SPED();
        tABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED = iD_CODIGO_AJUSTE_SPED;
        tABELA_CODIGO_AJUSTE_SPED.UF = uF;
        tABELA_CODIGO_AJUSTE_SPED.TABELA = tABELA;
        tABELA_CODIGO_AJUSTE_SPED.CODIGO_AJUSTE = cODIGO_AJUSTE;
        tABELA_CODIGO_AJUSTE_SPED.DESCRICAO_AJUSTE = dESCRICAO_AJUSTE;
        tABELA_CODIGO_AJUSTE_SPED.INDICADOR_APURACAO = iNDICADOR_APURACAO;
        tABELA_CODIGO_AJUSTE_SPED.DATA_INICIO = dATA_INICIO;
        tABELA_CODIGO_AJUSTE_SPED.INATIVO = iNATIVO;
        return tABELA_CODIGO_AJUSTE_SPED;
    }
    private global::System.Int64 _ID_CODIGO_AJUSTE_SPED;
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public global::System.Int64 ID_CODIGO_AJUSTE_SPED
    {
        get
        {
            return _ID_CODIGO_AJUSTE_SPED;
        }
        set
        {
            if (_ID_CODIGO_AJUSTE_SPED != value)
            {
                ReportPropertyChanging("ID_CODIGO_AJUSTE_SPED");
                _ID_CODIGO_AJUSTE_SPED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CODIGO_AJUSTE_SPED");
            }
        }
    }
    private global::System.String _UF;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String UF
    {
        get
        {
            return _UF;
        }
        set
        {
            ReportPropertyChanging("UF");
            _UF = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("UF");
        }
    }
    private global::System.String _TABELA;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String TABELA
    {
        get
        {
            return _TABELA;
        }
        set
        {
            ReportPropertyChanging("TABELA");
            _TABELA = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("TABELA");
        }
    }
    private global::System.String _CODIGO_AJUSTE;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String CODIGO_AJUSTE
    {
        get
        {
            return _CODIGO_AJUSTE;
        }
        set
        {
            ReportPropertyChanging("CODIGO_AJUSTE");
            _CODIGO_AJUSTE = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("CODIGO_AJUSTE");
        }
    }
    private global::System.String _DESCRICAO_AJUSTE;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String DESCRICAO_AJUSTE
    {
        get
        {
            return _DESCRICAO_AJUSTE;
        }
        set
        {
            ReportPropertyChanging("DESCRICAO_AJUSTE");
            _DESCRICAO_AJUSTE = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("DESCRICAO_AJUSTE");
        }
    }
    private global::System.Int32 _INDICADOR_APURACAO;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Int32 INDICADOR_APURACAO
    {
        get
        {
            return _INDICADOR_APURACAO;
        }
        set
        {
            ReportPropertyChanging("INDICADOR_APURACAO");
            _INDICADOR_APURACAO = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("INDICADOR_APURACAO");
        }
    }
    private global::System.DateTime _DATA_INICIO;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.DateTime DATA_INICIO
    {
        get
        {
            return _DATA_INICIO;
        }
        set
        {
            ReportPropertyChanging("DATA_INICIO");
            _DATA_INICIO = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("DATA_INICIO");
        }
    }
    private global::System.Nullable<global::System.DateTime> _DATA_FIM;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.Nullable<global::System.DateTime> DATA_FIM
    {
        get
        {
            return _DATA_FIM;
        }
        set
        {
            ReportPropertyChanging("DATA_FIM");
            _DATA_FIM = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("DATA_FIM");
        }
    }
    private global::System.Nullable<global::System.Int32> _ID_SUB_ITEM_APURACAO;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.Nullable<global::System.Int32> ID_SUB_ITEM_APURACAO
    {
        get
        {
            return _ID_SUB_ITEM_APURACAO;
        }
        set
        {
            ReportPropertyChanging("ID_SUB_ITEM_APURACAO");
            _ID_SUB_ITEM_APURACAO = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("ID_SUB_ITEM_APURACAO");
        }
    }
    private global::System.Boolean _INATIVO;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Boolean INATIVO
    {
        get
        {
            return _INATIVO;
        }
        set
        {
            ReportPropertyChanging("INATIVO");
            _INATIVO = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("INATIVO");
        }
    }
    private Nullable<global::System.Decimal> _PORC_CRED_PRESUMIDO;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Decimal> PORC_CRED_PRESUMIDO
    {
        get
        {
            return _PORC_CRED_PRESUMIDO;
        }
        set
        {
            ReportPropertyChanging("PORC_CRED_PRESUMIDO");
            _PORC_CRED_PRESUMIDO = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("PORC_CRED_PRESUMIDO");
        }
    }
    private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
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
}
[EdmEntityType(NamespaceName="PriviNia9531EDM", Name="TABELAS_IMPOSTO")]
[Serializable()]
[DataContract(IsReference=true)]
public class TABELAS_IMPOSTO : EntityObject
{
    public static TABELAS_IMPOSTO CreateTABELAS_IMPOSTO(global::System.String cOD_TAB_IMPOSTO)
    {
        TABELAS_IMPOSTO tABELAS_IMPOSTO = new TABELAS_IMPOSTO();
        tABELAS_IMPOSTO.COD_TAB_IMPOSTO = cOD_TAB_IMPOSTO;
        return tABELAS_IMPOSTO;
    }
    private global::System.String _COD_TAB_IMPOSTO;
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public global::System.String COD_TAB_IMPOSTO
    {
        get
        {
            return _COD_TAB_IMPOSTO;
        }
        set
        {
            if (_COD_TAB_IMPOSTO != value)
            {
                ReportPropertyChanging("COD_TAB_IMPOSTO");
                _COD_TAB_IMPOSTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COD_TAB_IMPOSTO");
            }
        }
    }
    private global::System.String _DESC_TAB_IMPOSTO;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String DESC_TAB_IMPOSTO
    {
        get
        {
            return _DESC_TAB_IMPOSTO;
        }
        set
        {
            ReportPropertyChanging("DESC_TAB_IMPOSTO");
            _DESC_TAB_IMPOSTO = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("DESC_TAB_IMPOSTO");
        }
    }
    private global::System.Nullable<global::System.Int32> _EMPRESA;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.Nullable<global::System.Int32> EMPRESA
    {
        get
        {
            return _EMPRESA;
        }
        set
        {
            ReportPropertyChanging("EMPRESA");
            _EMPRESA = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("EMPRESA");
        }
    }
    private global::System.Nullable<global::System.Boolean> _INATIVO;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.Nullable<global::System.Boolean> INATIVO
    {
        get
        {
            return _INATIVO;
        }
        set
        {
            ReportPropertyChanging("INATIVO");
            _INATIVO = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("INATIVO");
        }
    }
    private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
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
}
[EdmEntityType(NamespaceName="PriviNia9531EDM", Name="TABELAS_IMPOSTO_FILIAIS")]
[DataContract(IsReference=true)]
[Serializable()]
public class TABELAS_IMPOSTO_FILIAIS : EntityObject
{
    public static TABELAS_IMPOSTO_FILIAIS CreateTABELAS_IMPOSTO_FILIAIS(global::System.String cOD_TAB_IMPOSTO, global::System.String fILIAL)
    {
        TABELAS_IMPOSTO_FILIAIS tABELAS_IMPOSTO_FILIAIS = new TABELAS_IMPOSTO_FILIAIS();
        tABELAS_IMPOSTO_FILIAIS.COD_TAB_IMPOSTO = cOD_TAB_IMPOSTO;
        tABELAS_IMPOSTO_FILIAIS.FILIAL = fILIAL;
        return tABELAS_IMPOSTO_FILIAIS;
    }
    private global::System.String _COD_TAB_IMPOSTO;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String COD_TAB_IMPOSTO
    {
        get
        {
            return _COD_TAB_IMPOSTO;
        }
        set
        {
            ReportPropertyChanging("COD_TAB_IMPOSTO");
            _COD_TAB_IMPOSTO = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("COD_TAB_IMPOSTO");
        }
    }
    private global::System.String _FILIAL;
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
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
    private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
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
}
}
