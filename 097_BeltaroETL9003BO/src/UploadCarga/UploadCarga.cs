/*
 * Declares the serializable request types for the UploadCarga operations and a service provider
 * that hands out one domain service instance. SubmitParameters carries Conteudo bytes plus
 * NomeArquivo, EnderecoCarga, Usuario and PrefixoErpOrigem. SubmitDelete carries NomeArquivo and
 * Usuario, both marked as keys. UploadCargaServiceProvider holds a UploadCargaDomainService passed
 * to its constructor and returns it from GetService.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.IO.Compression;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;

namespace Beltaro.ETL9003.BO.UploadCarga
{
  /// <summary>
  /// Each property is exposed as a DataMember with EmitDefaultValue set to true and is mapped as an
  /// XmlAttribute, so null or default values are still written out.
  /// </summary>
  [Serializable]
  [DataContract(IsReference=false, Name="SubmitParameters")]
  public class SubmitParameters
  {
    private byte[] _Conteudo;

    [EditableAttribute(true)]
    [XmlAttribute]
    [DataMember(Name="Conteudo", EmitDefaultValue=true)]
    [Display(Name = "", Description = "", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
    public byte[] Conteudo
    {
       // The getter returns the stored array reference, not a copy, so changes made through it
       // change this instance.
       get { return this._Conteudo; }
       set { this._Conteudo = value; }
    }

    private string _NomeArquivo;

    /// <summary>
    /// NomeArquivo is the only member marked as a key on this type.
    /// </summary>
    [DataMember(Name="NomeArquivo", EmitDefaultValue=true)]
    [EditableAttribute(true)]
    [KeyAttribute()]
    [XmlAttribute]
    [Display(Name = "", Description = "", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
    public string NomeArquivo
    {
       get { 
          // When ObjectExtension.IsNullOrEmpty reports the field as null or empty, the getter
          // stores string.Empty in the field before returning it, so a read can change the
          // instance.
          if (ObjectExtension.IsNullOrEmpty(this._NomeArquivo)) {
             this._NomeArquivo = string.Empty;
          }
          return this._NomeArquivo; 
       }
       set { this._NomeArquivo = value; }
    }

    private string _EnderecoCarga;

    [EditableAttribute(true)]
    [XmlAttribute]
    [DataMember(Name="EnderecoCarga", EmitDefaultValue=true)]
    [Display(Name = "", Description = "", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
    public string EnderecoCarga
    {
       // Unlike NomeArquivo, this getter and the two below return the field as is, so they can
       // return null.
       get { return this._EnderecoCarga; }
       set { this._EnderecoCarga = value; }
    }

    private string _Usuario;

    [EditableAttribute(true)]
    [XmlAttribute]
    [DataMember(Name="Usuario", EmitDefaultValue=true)]
    [Display(Name = "", Description = "", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
    public string Usuario
    {
       get { return this._Usuario; }
       set { this._Usuario = value; }
    }

    private string _PrefixoErpOrigem;

    [EditableAttribute(true)]
    [XmlAttribute]
    [DataMember(Name="PrefixoErpOrigem", EmitDefaultValue=true)]
    [Display(Name = "", Description = "", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
    public string PrefixoErpOrigem
    {
       get { return this._PrefixoErpOrigem; }
       set { this._PrefixoErpOrigem = value; }
    }

  }
}
namespace Beltaro.ETL9003.BO.UploadCarga
{
  /// <summary>
  /// Both NomeArquivo and Usuario carry KeyAttribute, so together they form this type's key.
  /// </summary>
  [Serializable]
  [DataContract(IsReference=false, Name="SubmitDelete")]
  public class SubmitDelete
  {
    private string _NomeArquivo;

    [DataMember(Name="NomeArquivo", EmitDefaultValue=true)]
    [EditableAttribute(true)]
    [KeyAttribute()]
    [XmlAttribute]
    [Display(Name = "", Description = "", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
    public string NomeArquivo
    {
       get { 
          if (ObjectExtension.IsNullOrEmpty(this._NomeArquivo)) {
             this._NomeArquivo = string.Empty;
          }
          return this._NomeArquivo; 
       }
       set { this._NomeArquivo = value; }
    }

    private string _Usuario;

    [EditableAttribute(true)]
    [KeyAttribute()]
    [XmlAttribute]
    [DataMember(Name="Usuario", EmitDefaultValue=true)]
    [Display(Name = "", Description = "", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
    public string Usuario
    {
       get { 
          // This uses the same read-time replacement with string.Empty as NomeArquivo.
          if (ObjectExtension.IsNullOrEmpty(this._Usuario)) {
             this._Usuario = string.Empty;
          }
          return this._Usuario; 
       }
       set { this._Usuario = value; }
    }
    
  }
}

 namespace Beltaro.ETL9003.BO.UploadCarga
{

  /// <summary>
  /// This class allows providing entity framework custom instances as a service.
  /// </summary>
  public class UploadCargaServiceProvider : IServiceProvider
  {
    /// <summary>
    /// This is set only in the constructor and is never replaced afterwards.
    /// </summary>
    private UploadCargaDomainService instance;
    public UploadCargaServiceProvider(UploadCargaDomainService serviceInstance)
    {
      instance = serviceInstance;
    }

    #region IServiceProvider Members

    public object GetService(Type serviceType)
    {
      // serviceType is ignored, so every request gets this same instance, even for types it does
      // not implement, and it is null if the constructor was given null.
      return instance;
    }

    #endregion
  }
}
