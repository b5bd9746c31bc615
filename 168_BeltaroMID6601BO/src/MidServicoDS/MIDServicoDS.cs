/*
 * Extends the partial domain service with create, update and delete handlers for MidServicoDetalhe
 * and MidServicoAux, and declares serializable lookup classes for state, product, municipality, QR
 * code URL and service type records. Each handler runs its own authorization check before doing
 * anything else. A check runs only while the service-wide IsSecure flag is false and the current
 * service context does not name that handler as the operation in progress; a successful check sets
 * IsSecure, so later handlers on the same service instance skip theirs. The detail handlers then
 * apply the change to the shared ObjectContext, unless the parent MidServico is being deleted in
 * the same change set. The lookup classes are plain property bags whose attributes carry display,
 * validation, key and filter metadata.
 */
using System;
using System.Web;
using System.Web.Security;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Web.Configuration;
using Beltaro.MID6601.BO;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.BO;
using System.ComponentModel;
using Microsoft.Win32;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Linq.Expressions;


using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using Newtonsoft.Json;
using System.Web.Hosting;
using Ionic.Zip;

namespace Beltaro.MID6601.BO.MidServicoDS
{
    public partial class MidServicoDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {

        /// <summary>
        /// Adds a MidServicoDetalhe to the object context under its parent MidServico once
        /// authorization passes. An insert of a detail whose parent is being deleted in the same
        /// submit is dropped without error.
        /// </summary>
        [MidServicoDetalheInsertCustomAuthorization()]
        [MidServicoDetalheInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertMidServicoDetalhe(MidServicoDetalhe entity)
		{
            // IsSecure is shared by every handler of this service instance, so one successful
            // check covers all later handlers on it.
            if (!this.IsSecure)
            {
                // A call counts as already authorized only when both contexts exist and the
                // operation in progress is this very method. Any other way in, such as a call from
                // another service method or with no authorization context, falls through to the
                // explicit check below.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertMidServicoDetalhe")
                {
                    // Only the Auto attribute is evaluated here; the Custom attribute on the
                    // method is not part of this explicit check.
                    MidServicoDetalheInsertCustomAuthorizationAutoAttribute autoAuthorize = new MidServicoDetalheInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAuthorize.Authorize(this);
                    if (autoResult != AuthorizationResult.Allowed)
                    {
                        // Throwing here aborts the operation before anything reaches the
                        // ObjectContext, and the attribute's error message goes back to the
                        // caller.
                        throw new DomainException(autoResult.ErrorMessage);
                    }
                    // Set only after a successful Authorize, so a denied call never marks the
                    // instance as secure.
                    this.IsSecure = true;
                }
            }




			// The change is applied when there is no parent, no change set, or the parent's
			// operation in this change set is anything but Delete. For example, a submit that
			// deletes MidServico A and inserts a detail under A skips this insert, while a detail
			// added to an unchanged or updated parent is applied.
			if (entity.MidServico.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidServico) != ChangeOperation.Delete)
			{
				// The parent is passed along so ApplyChanges can relate the new detail to it
				// within ObjectContext; the null argument is forwarded as it stands.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.MidServico);
			}


		}

        /// <summary>
        /// Removes a MidServicoDetalhe through ApplyChanges after the same two-stage authorization
        /// as the insert handler. The removal is skipped when its parent MidServico is being
        /// deleted in the same submit.
        /// </summary>
        [Delete()]
        [MidServicoDetalheDeleteCustomAuthorization()]
        [MidServicoDetalheDeleteCustomAuthorizationAuto()]
        public void DeleteMidServicoDetalhe(MidServicoDetalhe entity)
		{
            // The shared IsSecure flag short-circuits the check exactly as in
            // InsertMidServicoDetalhe.
            if (!this.IsSecure)
            {
                // The explicit check runs unless the operation in progress is named
                // "DeleteMidServicoDetalhe"; a call made from within another operation is
                // therefore always checked here.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteMidServicoDetalhe")
                {
                    // Uses the delete-specific Auto attribute, so a caller allowed to insert
                    // details may still be refused here.
                    MidServicoDetalheDeleteCustomAuthorizationAutoAttribute autoAuthorize = new MidServicoDetalheDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAuthorize.Authorize(this);
                    if (autoResult != AuthorizationResult.Allowed)
                    {
                        // Denial stops the handler before any delete is applied.
                        throw new DomainException(autoResult.ErrorMessage);
                    }
                    // Later handlers invoked on this instance will skip their own checks.
                    this.IsSecure = true;
                }
            }




			// Example: a submit that deletes MidServico B together with two of its details applies
			// neither detail delete here, because the parent's operation is Delete. A lone detail
			// delete under an untouched parent is applied.
			if (entity.MidServico.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidServico) != ChangeOperation.Delete)
			{
				// Same call shape as the insert handler, with ChangeOperation.Delete and the
				// parent forwarded.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.MidServico);
			}


		}
        
        /// <summary>
        /// The body of this handler is only the authorization check: with IsSecure false and no
        /// matching operation context, it evaluates the update Auto attribute and throws on denial.
        /// Otherwise it returns without touching ObjectContext.
        /// </summary>
        [Update()]
        [MidServicoAuxUpdateCustomAuthorization()]
        [MidServicoAuxUpdateCustomAuthorizationAuto()]
        public void UpdateMidServicoAux(MidServicoAux entity)
        {
            // When IsSecure is already true, for instance after a detail handler passed its own
            // check on this instance, the method returns at once.
            if (!this.IsSecure)
            {
                // Here the operation name that skips the check is "UpdateMidServicoAux"; each
                // handler compares against its own method name.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateMidServicoAux")
                {
                    // The Aux attributes are separate from the detail ones, so an Aux update needs
                    // its own grant even within the same submit.
                    MidServicoAuxUpdateCustomAuthorizationAutoAttribute autoAuthorize = new MidServicoAuxUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAuthorize.Authorize(this);
                    if (autoResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Performs only the insert authorization for MidServicoAux; once it passes, the method
        /// returns without adding anything to ObjectContext.
        /// </summary>
        [Insert()]
        [MidServicoAuxInsertCustomAuthorization()]
        [MidServicoAuxInsertCustomAuthorizationAuto()]
        public void InsertMidServicoAux(MidServicoAux entity)
        {
            // A single pass through any handler's check leaves IsSecure true, so this check is
            // skipped on that instance afterwards.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertMidServicoAux")
                {
                    // Failure of this attribute surfaces as a DomainException carrying its
                    // message.
                    MidServicoAuxInsertCustomAuthorizationAutoAttribute autoAuthorize = new MidServicoAuxInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAuthorize.Authorize(this);
                    if (autoResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Performs only the delete authorization for MidServicoAux and applies no change to
        /// ObjectContext.
        /// </summary>
        [Delete()]
        [MidServicoAuxDeleteCustomAuthorization()]
        [MidServicoAuxDeleteCustomAuthorizationAuto()]
        public void DeleteMidServicoAux(MidServicoAux entity)
        {
            if (!this.IsSecure)
            {
                // Skips the explicit check only when the context reports "DeleteMidServicoAux" as
                // the running operation.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteMidServicoAux")
                {
                    // As in the other handlers, success also sets IsSecure for the rest of this
                    // instance's lifetime.
                    MidServicoAuxDeleteCustomAuthorizationAutoAttribute autoAuthorize = new MidServicoAuxDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAuthorize.Authorize(this);
                    if (autoResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autoResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }
        
    }


	
    /// <summary>
    /// Lookup record for a federation unit. The FunctionalPoint string is a semicolon-separated
    /// list of Name[value] pairs that ties the class to the GEO_UNIDADE_FEDERACAO entity.
    /// IsReference = false makes the data contract serializer write instances by value, without
    /// object reference tracking.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[UF];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        #region Atributos


        private string _DescUf;

        /// <summary>
        /// Backs IdUf, the only property marked as key, so lookup rows are identified by this short
        /// value alone.
        /// </summary>
        private short _IdUf;

        private string _SiglaUf;


        #endregion


        #region Propriedades


        /// <summary>
        /// The XmlAttribute on each property makes XML serialization write it as an attribute of
        /// the element rather than a child element. StringLength(60) lets validation reject longer
        /// descriptions.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Desc Uf", AutoGenerateField = true, Description = "", GroupName = "", Order = 0)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        [StringLength(60)]
        public string DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {


                _DescUf = value;


            }
        }


        /// <summary>
        /// Sole key of the lookup. Its FilterDataKey names the ID_UF column, so filters on this
        /// property target that column.
        /// </summary>
        [XmlAttribute()]
        [Key()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Id Uf", AutoGenerateField = true, Description = "", GroupName = "", Order = 1)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {


                _IdUf = value;


            }
        }


        /// <summary>
        /// Limited to 10 characters by StringLength; FilterDataKey maps it to the SIGLA_UF column.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Sigla Uf", AutoGenerateField = true, Description = "", GroupName = "", Order = 2)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [StringLength(10)]
        public string SiglaUf
        {
            get
            {
                return this._SiglaUf;
            }
            set
            {


                _SiglaUf = value;


            }
        }

        #endregion
    }

	
    /// <summary>
    /// Lookup record for products mapped to MID_PRODUTO. The Entities pair links that entity to
    /// IdProduto, the class's single key property.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up MID_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
    public class LookUpMproduto
    {
        #region Atributos


        private string _DescrProduto;

        private int _IdProduto;

        private bool _ProdutoInativo;


        #endregion


        #region Propriedades


        /// <summary>
        /// Validation caps the product description at 90 characters.
        /// </summary>
        [XmlAttribute()]		
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Descr Produto", AutoGenerateField = true, Description = "", GroupName = "", Order = 0)]
        [StringLength(90)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
        public string DescrProduto
		    {
		        get
		        {
					return this._DescrProduto;
		        }
		        set
		        {
							

                    this._DescrProduto = value;
				
			
				}
		    }
			

		/// <summary>
		/// Non-nullable int key. A deserialized instance that never received a value carries 0
		/// here.
		/// </summary>
		[XmlAttribute()]
        [Key()]
		[EditableAttribute(true)]
		[DataMember()]		
        [Display(Name = "Produto", AutoGenerateField = true, Description = "", GroupName = "", Order = 1)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
        public int IdProduto
		    {
		        get
		        {
					return this._IdProduto;
		        }
		        set
		        {
							

                    this._IdProduto = value;
				
			
				}
		    }


		/// <summary>
		/// The only lookup property here rendered as a CheckBox, matching its bool type. Its filter
		/// targets the INATIVO column.
		/// </summary>
		[XmlAttribute()]		
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Inativo", AutoGenerateField = true, Description = "", GroupName = "", Order = 2)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_PRODUTO.INATIVO]")]
        public bool ProdutoInativo
		    {
		        get
		        {
					return this._ProdutoInativo;
		        }
		        set
		        {
							

                    this._ProdutoInativo = value;
				
			
				}
		    }
			



		#endregion
    }


    /// <summary>
    /// Lookup record for municipalities, with the state's abbreviation carried alongside its
    /// foreign key so no second lookup is needed to show it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up GEO_MUNICIPIO];DisplayName[Municipio];Height[0];Width[0];EdmEntityName[GEO_MUNICIPIO]")]
    public class LookUpGeoMunicipio
    {
        #region Atributos


        /// <summary>
        /// Backs CodMunicipioIbge, a string limited to 10 characters rather than a number.
        /// </summary>
        private string _CodMunicipioIbge;

        private string _DescMunicipio;

        /// <summary>
        /// Nullable although it backs the key property, so an instance may exist with no id
        /// assigned.
        /// </summary>
        private int? _IdMunicipio;

        private short? _IdUfFk;

        private string _SiglaUf_;


        #endregion


        #region Propriedades


        /// <summary>
        /// FilterDataKey points at GEO_MUNICIPIO.COD_MUNICIPIO_IBGE; the value is stored and
        /// compared as text.
        /// </summary>
        [XmlAttribute()]		
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Cod Municipio Ibge", AutoGenerateField = true, Description = "", GroupName = "", Order = 0)]
        [StringLength(10)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.COD_MUNICIPIO_IBGE]")]
        public string CodMunicipioIbge
		    {
		        get
		        {
					return this._CodMunicipioIbge;
		        }
		        set
		        {
							

                    this._CodMunicipioIbge = value;
				
			
				}
		    }


		[XmlAttribute()]		
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Descrição do Municipio", AutoGenerateField = true, Description = "", GroupName = "", Order = 1)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string DescMunicipio
		    {
		        get
		        {
					return this._DescMunicipio;
		        }
		        set
		        {
							

                    this._DescMunicipio = value;
				
			
				}
		    }


		/// <summary>
		/// The key is an int? here, unlike the non-nullable keys of the product and service type
		/// lookups.
		/// </summary>
		[XmlAttribute()]
        [Key()]
		[EditableAttribute(true)]
		[DataMember()]		
        [Display(Name = "Cidade", AutoGenerateField = true, Description = "", GroupName = "", Order = 2)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int? IdMunicipio
		    {
		        get
		        {
					return this._IdMunicipio;
		        }
		        set
		        {
							

                    this._IdMunicipio = value;
				
			
				}
		    }


		/// <summary>
		/// AutoGenerateField = false keeps this foreign key out of automatically generated fields
		/// while it is still serialized and filterable.
		/// </summary>
		[XmlAttribute()]		
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Id Uf Fk", AutoGenerateField = false, Description = "", GroupName = "", Order = 3)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.ID_UF_FK]")]
        public short? IdUfFk
		    {
		        get
		        {
					return this._IdUfFk;
		        }
		        set
		        {
							

                    this._IdUfFk = value;
				
			
				}
		    }


		/// <summary>
		/// The trailing underscore keeps this name apart from SiglaUf on LookUpGeoUnidadeFederacao.
		/// Its FilterDataKey reaches the abbreviation through the GEO_UNIDADE_FEDERACAO navigation
		/// of GEO_MUNICIPIO rather than a column of its own table.
		/// </summary>
		[XmlAttribute()]		
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Sigla Uf", AutoGenerateField = true, Description = "", GroupName = "", Order = 4)]
        [StringLength(10)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf_
		    {
		        get
		        {
					return this._SiglaUf_;
		        }
		        set
		        {
							

                    this._SiglaUf_ = value;
				
			
				}
		    }			

        #endregion
    }

	
    /// <summary>
    /// Lookup record for QR code URL settings. Both IdUrlQrcode and UrlQrCode carry Key, so the two
    /// together form the identity of a row.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up MID_URL_QRCODE];DisplayName[Look Up MID_URL_QRCODE];Height[0];Width[0];EdmEntityName[MID_URL_QRCODE]")]
    public class LookUpMidUrlQrcode
    {
        #region Atributos


        /// <summary>
        /// The property name carries a QrCode suffix, but its FilterDataKey maps it to the plain
        /// ID_UF column of MID_URL_QRCODE.
        /// </summary>
        private short? _IdUfQrCode;

        private int? _IdUrlQrcode;

        private string _UrlHomologacaoQrCode;

        private string _UrlQrCode;

        private string _VersaoQrCode;

        private string _VersaoSchemaQrcode;


        #endregion


        #region Propriedades


        /// <summary>
        /// Hidden from automatically generated fields, like the other id properties of this class.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Id Uf", AutoGenerateField = false, Description = "", GroupName = "", Order = 0)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_QRCODE.ID_UF]")]
        public short? IdUfQrCode
        {
            get
            {
                return this._IdUfQrCode;
            }
            set
            {


                _IdUfQrCode = value;


            }
        }


        /// <summary>
        /// First half of the composite key; nullable, so a row may be keyed by the URL alone with
        /// this left null.
        /// </summary>
        [XmlAttribute()]
        [Key()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Id Url Qrcode", AutoGenerateField = false, Description = "", GroupName = "", Order = 1)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_QRCODE.ID_URL_QRCODE]")]
        public int? IdUrlQrcode
        {
            get
            {
                return this._IdUrlQrcode;
            }
            set
            {


                _IdUrlQrcode = value;


            }
        }


        /// <summary>
        /// Validation caps the homologation URL at 256 characters; its filter targets the
        /// URL_HOMOLOGACAO column.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "URL Homologação QRCode", AutoGenerateField = true, Description = "", GroupName = "", Order = 2)]
        [StringLength(256)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_QRCODE.URL_HOMOLOGACAO]")]
        public string UrlHomologacaoQrCode
        {
            get
            {
                return this._UrlHomologacaoQrCode;
            }
            set
            {


                _UrlHomologacaoQrCode = value;


            }
        }


        /// <summary>
        /// Second key member, also limited to 256 characters. Changing either key value changes the
        /// row's identity.
        /// </summary>
        [XmlAttribute()]
        [Key()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "URL QRCode", AutoGenerateField = true, Description = "", GroupName = "", Order = 3)]
        [StringLength(256)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_QRCODE.URL]")]
        public string UrlQrCode
        {
            get
            {
                return this._UrlQrCode;
            }
            set
            {


                _UrlQrCode = value;


            }
        }


        /// <summary>
        /// Version strings are capped at 10 characters.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Versão QRCode", AutoGenerateField = true, Description = "", GroupName = "", Order = 4)]
        [StringLength(10)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_QRCODE.VERSAO]")]
        public string VersaoQrCode
        {
            get
            {
                return this._VersaoQrCode;
            }
            set
            {


                _VersaoQrCode = value;


            }
        }


        /// <summary>
        /// The display name omits the accent used in the other labels; its filter maps to
        /// VERSAO_SCHEMA.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Versao Schema", AutoGenerateField = true, Description = "", GroupName = "", Order = 5)]
        [StringLength(10)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_QRCODE.VERSAO_SCHEMA]")]
        public string VersaoSchemaQrcode
        {
            get
            {
                return this._VersaoSchemaQrcode;
            }
            set
            {


                _VersaoSchemaQrcode = value;


            }
        }



        #endregion
    }


    /// <summary>
    /// Lookup record for service types, tied to MID_SERVICO_TIPO through the Entities pair on
    /// IdServicoTipo. The attribute order differs from the other lookups but has no effect on the
    /// result.
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[Look Up MID_SERVICO_TIPO];DisplayName[Tipo de Serviço];Height[0];Width[0];Entities[MID_SERVICO_TIPO:IdServicoTipo];EdmEntityName[MID_SERVICO_TIPO]")]
    [DataContract(IsReference = false)]
    public class LookUpMservicoTipo
    {
        #region Atributos


        private string _DescrServicoTipo;

        /// <summary>
        /// Backs the non-nullable int key, which defaults to 0 when unset.
        /// </summary>
        private int _IdServicoTipo;

        /// <summary>
        /// Held as a byte, so it accepts only values from 0 to 255.
        /// </summary>
        private byte _LxGrupoServico;

        private string _UrlComplementar;


        #endregion


        #region Propriedades


        [XmlAttribute()]		
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Descrição Tipo de Serviço", AutoGenerateField = true, Description = "", GroupName = "", Order = 0)]
        [StringLength(90)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        public string DescrServicoTipo
		    {
		        get
		        {
					return this._DescrServicoTipo;
		        }
		        set
		        {
							

                    this._DescrServicoTipo = value;
				
			
				}
		    }


		[XmlAttribute()]
        [Key()]
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Tipo de Serviço", AutoGenerateField = true, Description = "", GroupName = "", Order = 1)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_TIPO.ID_SERVICO_TIPO]")]
        public int IdServicoTipo
		    {
		        get
		        {
					return this._IdServicoTipo;
		        }
		        set
		        {
							

                    this._IdServicoTipo = value;
				
			
				}
		    }


		/// <summary>
		/// Excluded from automatically generated fields, yet still serialized and filterable on
		/// LX_GRUPO_SERVICO.
		/// </summary>
		[XmlAttribute()]		
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Grupo de Serviço", AutoGenerateField = false, Description = "", GroupName = "", Order = 2)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_TIPO.LX_GRUPO_SERVICO]")]
        public byte LxGrupoServico
		    {
		        get
		        {
					return this._LxGrupoServico;
		        }
		        set
		        {
							

                    this._LxGrupoServico = value;
				
			
				}
		    }


		/// <summary>
		/// Validation caps the complementary URL at 100 characters.
		/// </summary>
		[XmlAttribute()]		
		[EditableAttribute(true)]
		[DataMember()]
        [Display(Name = "Url Complementar", AutoGenerateField = true, Description = "", GroupName = "", Order = 3)]
        [StringLength(100)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_TIPO.URL_COMPLEMENTAR]")]
        public string UrlComplementar
		    {
		        get
		        {
					return this._UrlComplementar;
		        }
		        set
		        {
							

                    this._UrlComplementar = value;
				
			
				}
		    }			
		#endregion
		
    }

}
