using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.EDM
{
  [DataContract(IsReference = true)]
  [EdmEntityType(NamespaceName = "BeltaroMID6601EDM", Name = "MID_NOTA_LIMPEZA_DELETE")]
  [Serializable]
  public class MID_NOTA_LIMPEZA_DELETE : EntityObject
  {
    private long _ID_NOTA;
    private int _ID_PRODUTO;
    private DateTime _DATA_INCLUSAO;
    private DateTime _DATA_ALTERACAO;
    private DateTime? _DATA_INICIO_PROCESSAMENTO;
    private string _SERVIDOR;
    private string _THREAD;
    private string _COD_STATUS;
    private byte _LX_STATUS_NOTA;
    private string _MENSAGEM;
    private string _LOTES_MANTER;
    private string _LOTES_EXCLUIR;
    private string _MOVIMENTO_EXCLUIR;
    private string _CHAVE_VALIDA;

    public static MID_NOTA_LIMPEZA_DELETE CreateMID_NOTA_LIMPEZA_DELETE(long iD_NOTA, int iD_PRODUTO, DateTime dATA_INCLUSAO, DateTime dATA_ALTERACAO, string cOD_STATUS, byte lX_STATUS_NOTA)
    {
      return new MID_NOTA_LIMPEZA_DELETE()
      {
        ID_NOTA = iD_NOTA,
        ID_PRODUTO = iD_PRODUTO,
        DATA_INCLUSAO = dATA_INCLUSAO,
        DATA_ALTERACAO = dATA_ALTERACAO,
        COD_STATUS = cOD_STATUS,
        LX_STATUS_NOTA = lX_STATUS_NOTA
      };
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
    public long ID_NOTA
    {
      get
      {
        return this._ID_NOTA;
      }
      set
      {
        if (this._ID_NOTA == value)
          return;
        this.ReportPropertyChanging("ID_NOTA");
        this._ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
        this.ReportPropertyChanged("ID_NOTA");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    public int ID_PRODUTO
    {
      get
      {
        return this._ID_PRODUTO;
      }
      set
      {
        this.ReportPropertyChanging("ID_PRODUTO");
        this._ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
        this.ReportPropertyChanged("ID_PRODUTO");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    public DateTime DATA_INCLUSAO
    {
      get
      {
        return this._DATA_INCLUSAO;
      }
      set
      {
        this.ReportPropertyChanging("DATA_INCLUSAO");
        this._DATA_INCLUSAO = StructuralObject.SetValidValue(value, "DATA_INCLUSAO");
        this.ReportPropertyChanged("DATA_INCLUSAO");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    public DateTime DATA_ALTERACAO
    {
      get
      {
        return this._DATA_ALTERACAO;
      }
      set
      {
        this.ReportPropertyChanging("DATA_ALTERACAO");
        this._DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
        this.ReportPropertyChanged("DATA_ALTERACAO");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    public DateTime? DATA_INICIO_PROCESSAMENTO
    {
      get
      {
        return this._DATA_INICIO_PROCESSAMENTO;
      }
      set
      {
        this.ReportPropertyChanging("DATA_INICIO_PROCESSAMENTO");
        this._DATA_INICIO_PROCESSAMENTO = StructuralObject.SetValidValue(value, "DATA_INICIO_PROCESSAMENTO");
        this.ReportPropertyChanged("DATA_INICIO_PROCESSAMENTO");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    public string SERVIDOR
    {
      get
      {
        return this._SERVIDOR;
      }
      set
      {
        this.ReportPropertyChanging("SERVIDOR");
        this._SERVIDOR = StructuralObject.SetValidValue(value, true, "SERVIDOR");
        this.ReportPropertyChanged("SERVIDOR");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    public string THREAD
    {
      get
      {
        return this._THREAD;
      }
      set
      {
        this.ReportPropertyChanging("THREAD");
        this._THREAD = StructuralObject.SetValidValue(value, true, "THREAD");
        this.ReportPropertyChanged("THREAD");
      }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public string COD_STATUS
    {
      get
      {
        return this._COD_STATUS;
      }
      set
      {
        this.ReportPropertyChanging("COD_STATUS");
        this._COD_STATUS = StructuralObject.SetValidValue(value, false, "COD_STATUS");
        this.ReportPropertyChanged("COD_STATUS");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    public byte LX_STATUS_NOTA
    {
      get
      {
        return this._LX_STATUS_NOTA;
      }
      set
      {
        this.ReportPropertyChanging("LX_STATUS_NOTA");
        this._LX_STATUS_NOTA = StructuralObject.SetValidValue(value, "LX_STATUS_NOTA");
        this.ReportPropertyChanged("LX_STATUS_NOTA");
      }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string MENSAGEM
    {
      get
      {
        return this._MENSAGEM;
      }
      set
      {
        this.ReportPropertyChanging("MENSAGEM");
        this._MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
        this.ReportPropertyChanged("MENSAGEM");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    public string LOTES_MANTER
    {
      get
      {
        return this._LOTES_MANTER;
      }
      set
      {
        this.ReportPropertyChanging("LOTES_MANTER");
        this._LOTES_MANTER = StructuralObject.SetValidValue(value, true, "LOTES_MANTER");
        this.ReportPropertyChanged("LOTES_MANTER");
      }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string LOTES_EXCLUIR
    {
      get
      {
        return this._LOTES_EXCLUIR;
      }
      set
      {
        this.ReportPropertyChanging("LOTES_EXCLUIR");
        this._LOTES_EXCLUIR = StructuralObject.SetValidValue(value, true, "LOTES_EXCLUIR");
        this.ReportPropertyChanged("LOTES_EXCLUIR");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    public string MOVIMENTO_EXCLUIR
    {
      get
      {
        return this._MOVIMENTO_EXCLUIR;
      }
      set
      {
        this.ReportPropertyChanging("MOVIMENTO_EXCLUIR");
        this._MOVIMENTO_EXCLUIR = StructuralObject.SetValidValue(value, true, "MOVIMENTO_EXCLUIR");
        this.ReportPropertyChanged("MOVIMENTO_EXCLUIR");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    public string CHAVE_VALIDA
    {
      get
      {
        return this._CHAVE_VALIDA;
      }
      set
      {
        this.ReportPropertyChanging("CHAVE_VALIDA");
        this._CHAVE_VALIDA = StructuralObject.SetValidValue(value, true, "CHAVE_VALIDA");
        this.ReportPropertyChanged("CHAVE_VALIDA");
      }
    }
  }
}
