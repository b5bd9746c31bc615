using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
  [DataContract(IsReference = true)]
  [EdmEntityType(NamespaceName = "BeltaroMID6601EDM", Name = "MID_NOTA_LOTE_ARGENTINA")]
  [Serializable]
  public class MID_NOTA_LOTE_ARGENTINA : EntityObject
  {
    private long _ID_NOTA_LOTE;
    private long _ID_NOTA;
    private string _JSON_LOTE_ENVIO;
    private string _JSON_LOTE_RETORNO;
    private int _ID_SERVICO_DETALHE;
    private byte? _LX_STATUS_LOTE;
    private DateTime _DATA_LOTE;

    public static MID_NOTA_LOTE_ARGENTINA CreateMID_NOTA_LOTE_ARGENTINA(long iD_NOTA_LOTE, long iD_NOTA, string jSON_LOTE_ENVIO, int iD_SERVICO_DETALHE, DateTime dATA_LOTE)
    {
      return new MID_NOTA_LOTE_ARGENTINA()
      {
        ID_NOTA_LOTE = iD_NOTA_LOTE,
        ID_NOTA = iD_NOTA,
        JSON_LOTE_ENVIO = jSON_LOTE_ENVIO,
        ID_SERVICO_DETALHE = iD_SERVICO_DETALHE,
        DATA_LOTE = dATA_LOTE
      };
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
    public long ID_NOTA_LOTE
    {
      get
      {
        return this._ID_NOTA_LOTE;
      }
      set
      {
        if (this._ID_NOTA_LOTE == value)
          return;
        this.ReportPropertyChanging("ID_NOTA_LOTE");
        this._ID_NOTA_LOTE = StructuralObject.SetValidValue(value, "ID_NOTA_LOTE");
        this.ReportPropertyChanged("ID_NOTA_LOTE");
      }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public long ID_NOTA
    {
      get
      {
        return this._ID_NOTA;
      }
      set
      {
        this.ReportPropertyChanging("ID_NOTA");
        this._ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
        this.ReportPropertyChanged("ID_NOTA");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    public string JSON_LOTE_ENVIO
    {
      get
      {
        return this._JSON_LOTE_ENVIO;
      }
      set
      {
        this.ReportPropertyChanging("JSON_LOTE_ENVIO");
        this._JSON_LOTE_ENVIO = StructuralObject.SetValidValue(value, false, "JSON_LOTE_ENVIO");
        this.ReportPropertyChanged("JSON_LOTE_ENVIO");
      }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string JSON_LOTE_RETORNO
    {
      get
      {
        return this._JSON_LOTE_RETORNO;
      }
      set
      {
        this.ReportPropertyChanging("JSON_LOTE_RETORNO");
        this._JSON_LOTE_RETORNO = StructuralObject.SetValidValue(value, true, "JSON_LOTE_RETORNO");
        this.ReportPropertyChanged("JSON_LOTE_RETORNO");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    public int ID_SERVICO_DETALHE
    {
      get
      {
        return this._ID_SERVICO_DETALHE;
      }
      set
      {
        this.ReportPropertyChanging("ID_SERVICO_DETALHE");
        this._ID_SERVICO_DETALHE = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE");
        this.ReportPropertyChanged("ID_SERVICO_DETALHE");
      }
    }

    [DataMember]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    public byte? LX_STATUS_LOTE
    {
      get
      {
        return this._LX_STATUS_LOTE;
      }
      set
      {
        this.ReportPropertyChanging("LX_STATUS_LOTE");
        this._LX_STATUS_LOTE = StructuralObject.SetValidValue(value, "LX_STATUS_LOTE");
        this.ReportPropertyChanged("LX_STATUS_LOTE");
      }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public DateTime DATA_LOTE
    {
      get
      {
        return this._DATA_LOTE;
      }
      set
      {
        this.ReportPropertyChanging("DATA_LOTE");
        this._DATA_LOTE = StructuralObject.SetValidValue(value, "DATA_LOTE");
        this.ReportPropertyChanged("DATA_LOTE");
      }
    }

    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_ID_NOTA_ARG_1", "MID_NOTA_ARGENTINA")]
    [XmlIgnore]
    public MID_NOTA_ARGENTINA MID_NOTA_ARGENTINA
    {
      get
      {
        return ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_1", "MID_NOTA_ARGENTINA").Value;
      }
      set
      {
        ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_1", "MID_NOTA_ARGENTINA").Value = value;
      }
    }

    [DataMember]
    [Browsable(false)]
    public EntityReference<MID_NOTA_ARGENTINA> MID_NOTA_ARGENTINAReference
    {
      get
      {
        return ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_1", "MID_NOTA_ARGENTINA");
      }
      set
      {
        if (value == null)
          return;
        ((IEntityWithRelationships) this).RelationshipManager.InitializeRelatedReference<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_1", "MID_NOTA_ARGENTINA", value);
      }
    }

    [XmlIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_ID_SERVICO_DET_ARG_1", "MID_SERVICO_DETALHE")]
    [SoapIgnore]
    public MID_SERVICO_DETALHE MID_SERVICO_DETALHE
    {
      get
      {
        return ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_ID_SERVICO_DET_ARG_1", "MID_SERVICO_DETALHE").Value;
      }
      set
      {
        ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_ID_SERVICO_DET_ARG_1", "MID_SERVICO_DETALHE").Value = value;
      }
    }

    [Browsable(false)]
    [DataMember]
    public EntityReference<MID_SERVICO_DETALHE> MID_SERVICO_DETALHEReference
    {
      get
      {
        return ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_ID_SERVICO_DET_ARG_1", "MID_SERVICO_DETALHE");
      }
      set
      {
        if (value == null)
          return;
        ((IEntityWithRelationships) this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_ID_SERVICO_DET_ARG_1", "MID_SERVICO_DETALHE", value);
      }
    }
  }
}
