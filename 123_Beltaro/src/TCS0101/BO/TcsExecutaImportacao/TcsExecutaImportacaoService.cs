/*
 * Client-side data layer for a WCF RIA Services domain service. Three entity classes hold the rows
 * exchanged with the service, and a DomainContext turns method calls into queries and operations
 * against it. TcsArquivo and TcsArquivoImportar are linked one-to-many through matching CD_ARQUIVO
 * values, while TcsArquivoLog stands on its own. Each context method packs its arguments into a
 * name-keyed dictionary and runs ValidateMethod. It then either builds an EntityQuery, which does
 * nothing until it is passed to Load, or starts an InvokeOperation at once. Loaded rows land in
 * the three entity sets registered by CreateEntityContainer, and the nested interface lists the
 * Begin/End pairs that WebDomainClient sends over the wire.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.TCS0101.BO.TcsExecutaImportacao
{
[Browsable(false)]
[DataContract(Namespace="http://schemas.beltaro.com.br/TCS0101.BO/2017/01")]
public partial class TcsArquivo : Entity
{
	#region Primitive Properties

	/// <summary>
	/// First member of TcsArquivo, an RIA Entity. Its [DataContract] namespace must equal the one
	/// the service serializes with, or DataContractSerializer will not map the incoming members;
	/// [Browsable(false)] keeps the type out of designer property grids. CD_ARQUIVO is the value
	/// named on both sides of the association with TcsArquivoImportar. [Editable(false,
	/// AllowInitialValue=false)] tells DataAnnotations-aware UI that the value may be neither
	/// edited nor supplied at creation. The setter below does not read that attribute, so code can
	/// still assign the field.
	/// </summary>
	[Editable(false, AllowInitialValue=false)]
	[DataMember()]
	public String CD_ARQUIVO
	{
		get
		{
			return this._CD_ARQUIVO;
		}
		set
		{
			// Every setter in these entities uses the same three steps. First the Changing hook
			// sees the incoming value while the field still holds the old one. Then the field is
			// written, and then the Changed hook runs with the new value in place. A hook that
			// must compare old and new has to read the field during Changing. The setter does not
			// skip equal values, so assigning the same value again still calls both hooks.
			this.OnCD_ARQUIVOChanging(value);
			this._CD_ARQUIVO = value;
			this.OnCD_ARQUIVOChanged();
		}
	}
	/// <summary>
	/// No initializer is given, so a TcsArquivo created on the client starts with null here until
	/// the property is set or a deserialized value fills it.
	/// </summary>
	private String _CD_ARQUIVO;
	/// <summary>
	/// These are partial method declarations without bodies. Under C# rules, if no other part of
	/// TcsArquivo implements them, the compiler removes the calls in the setter and they cost
	/// nothing. Partial methods of this kind must return void and take no access modifier, so they
	/// are private and can only be given a body inside another part of this same class.
	/// </summary>
	partial void OnCD_ARQUIVOChanging(String value);
	partial void OnCD_ARQUIVOChanged();

	/// <summary>
	/// DT_ARQUIVO carries [Required], but DateTime is a value type, so the boxed value handed to
	/// RequiredAttribute is never null and the check always passes. An instance whose date was
	/// never set holds DateTime.MinValue and still validates, so this attribute does not detect a
	/// missing date.
	/// </summary>
	[DataMember()]
	[Required(ErrorMessage="O campo \'Dt Modificacao\' é obrigatório.")]
	public DateTime DT_ARQUIVO
	{
		get
		{
			return this._DT_ARQUIVO;
		}
		set
		{
			this.OnDT_ARQUIVOChanging(value);
			this._DT_ARQUIVO = value;
			this.OnDT_ARQUIVOChanged();
		}
	}
	private DateTime _DT_ARQUIVO;
	partial void OnDT_ARQUIVOChanging(DateTime value);
	partial void OnDT_ARQUIVOChanged();

	/// <summary>
	/// No validation attribute applies, so any DateTime is accepted, including the
	/// DateTime.MinValue default of an unset instance. [DataMember] has no Name argument, so the
	/// serialized member name is the property name itself, and renaming the property changes the
	/// wire contract.
	/// </summary>
	[DataMember()]
	public DateTime DT_MODIFICACAO
	{
		get
		{
			return this._DT_MODIFICACAO;
		}
		set
		{
			this.OnDT_MODIFICACAOChanging(value);
			this._DT_MODIFICACAO = value;
			this.OnDT_MODIFICACAOChanged();
		}
	}
	private DateTime _DT_MODIFICACAO;
	partial void OnDT_MODIFICACAOChanging(DateTime value);
	partial void OnDT_MODIFICACAOChanged();

	/// <summary>
	/// A decimal keeps the number exact through serialization, without the binary rounding a double
	/// would add. An unset instance holds 0. Like CD_ARQUIVO, it is marked non-editable for
	/// annotation-aware UI, while its setter still accepts any value from code.
	/// </summary>
	[Editable(false, AllowInitialValue=false)]
	[DataMember()]
	public Decimal NR_COD_BANCO
	{
		get
		{
			return this._NR_COD_BANCO;
		}
		set
		{
			this.OnNR_COD_BANCOChanging(value);
			this._NR_COD_BANCO = value;
			this.OnNR_COD_BANCOChanged();
		}
	}
	private Decimal _NR_COD_BANCO;
	partial void OnNR_COD_BANCOChanging(Decimal value);
	partial void OnNR_COD_BANCOChanged();

	/// <summary>
	/// Two validators apply here. RequiredAttribute rejects null, the empty string and, with
	/// AllowEmptyStrings left at false, a string of only whitespace. StringLength caps the value at
	/// 50 characters. A 51-character value fails only the length rule, and null fails only the
	/// required rule, because StringLengthAttribute treats null as valid.
	/// </summary>
	[DataMember()]
	[Required(ErrorMessage="O campo \'Usuário Modificacao\' é obrigatório.")]
	[StringLength(50, ErrorMessage="O campo \'Usuário Modificacao\' deve ter comprimento máximo de 50.")]
	public String USUARIO_MODIFICACAO
	{
		get
		{
			return this._USUARIO_MODIFICACAO;
		}
		set
		{
			this.OnUSUARIO_MODIFICACAOChanging(value);
			this._USUARIO_MODIFICACAO = value;
			this.OnUSUARIO_MODIFICACAOChanged();
		}
	}
	private String _USUARIO_MODIFICACAO;
	partial void OnUSUARIO_MODIFICACAOChanging(String value);
	partial void OnUSUARIO_MODIFICACAOChanged();

	#endregion


	#region Navigation Properties

	/// <summary>
	/// Parent side of the one-to-many link. The association name and key pair must match the
	/// attribute on TcsArquivoImportar.TcsArquivo exactly, since RIA Services pairs the two ends of
	/// an association by that name. [Include] marks the children as travelling with the parent, so
	/// a query returning TcsArquivo rows can carry their TcsArquivoImportar rows in the same
	/// result.
	/// </summary>
	[Editable(false, AllowInitialValue=false)]
	[Association("TcsArquivo_TcsArquivoImportar_FK1", "CD_ARQUIVO", "CD_ARQUIVO")]
	[DataMember()]
	[Include()]
	public EntityCollection<TcsArquivoImportar> TcsArquivoImportars
	{
		// The getter is public and the setter is private, so only code inside TcsArquivo can
		// replace the collection; callers read and work with whatever instance it holds.
		get;
		private set;
	}
	#endregion

}
}

namespace Beltaro.TCS0101.BO.TcsExecutaImportacao
{
[Browsable(false)]
[DataContract(Namespace="http://schemas.beltaro.com.br/TCS0101.BO/2017/01")]
public partial class TcsArquivoImportar : Entity
{
	#region Primitive Properties

	/// <summary>
	/// First member of TcsArquivoImportar, the child entity. It shares the parent's [DataContract]
	/// namespace, so both belong to one serialized contract. This CD_ARQUIVO is the child's end of
	/// the association declared at the bottom of the class, and it carries the same non-editable
	/// marking and hook-wrapped setter as the parent's value of the same name.
	/// </summary>
	[Editable(false, AllowInitialValue=false)]
	[DataMember()]
	public String CD_ARQUIVO
	{
		get
		{
			return this._CD_ARQUIVO;
		}
		set
		{
			this.OnCD_ARQUIVOChanging(value);
			this._CD_ARQUIVO = value;
			this.OnCD_ARQUIVOChanged();
		}
	}
	private String _CD_ARQUIVO;
	partial void OnCD_ARQUIVOChanging(String value);
	partial void OnCD_ARQUIVOChanged();

	/// <summary>
	/// The C# literal yields the pattern ^\S*$, which accepts only values containing no whitespace
	/// at all, the empty string included. RegularExpressionAttribute also treats null and empty as
	/// valid. Combined with StringLength(5), "AB12" passes both checks, "AB 12" fails the pattern,
	/// and "ABCDEF" passes the pattern but fails the length check.
	/// </summary>
	[DataMember()]
	[RegularExpression("^\\S*$", ErrorMessage="Os espaços em branco não serão identificados na mascara fornecida para o campo \'Código de" +
        " Importação\'.")]
	[StringLength(5, ErrorMessage="O campo \'Código de Importação\' deve ter comprimento máximo de 5.")]
	public String CD_IMPORTACAO
	{
		get
		{
			return this._CD_IMPORTACAO;
		}
		set
		{
			this.OnCD_IMPORTACAOChanging(value);
			this._CD_IMPORTACAO = value;
			this.OnCD_IMPORTACAOChanged();
		}
	}
	private String _CD_IMPORTACAO;
	partial void OnCD_IMPORTACAOChanging(String value);
	partial void OnCD_IMPORTACAOChanged();

	/// <summary>
	/// Only an upper bound of 100 characters is set. Null and empty strings pass, so this property
	/// may be left without a value.
	/// </summary>
	[DataMember()]
	[StringLength(100, ErrorMessage="O campo \'Nome Processá rio\' deve ter comprimento máximo de 100.")]
	public String NM_PROCESSADOR
	{
		get
		{
			return this._NM_PROCESSADOR;
		}
		set
		{
			this.OnNM_PROCESSADORChanging(value);
			this._NM_PROCESSADOR = value;
			this.OnNM_PROCESSADORChanged();
		}
	}
	private String _NM_PROCESSADOR;
	partial void OnNM_PROCESSADORChanging(String value);
	partial void OnNM_PROCESSADORChanged();

	/// <summary>
	/// A plain decimal with no range attribute. Zero, negative and fractional values all pass
	/// validation, and an unset instance holds 0.
	/// </summary>
	[DataMember()]
	public Decimal NR_CAMPO_INI
	{
		get
		{
			return this._NR_CAMPO_INI;
		}
		set
		{
			this.OnNR_CAMPO_INIChanging(value);
			this._NR_CAMPO_INI = value;
			this.OnNR_CAMPO_INIChanged();
		}
	}
	private Decimal _NR_CAMPO_INI;
	partial void OnNR_CAMPO_INIChanging(Decimal value);
	partial void OnNR_CAMPO_INIChanged();

	/// <summary>
	/// Also unconstrained. No cross-field check ties it to NR_CAMPO_INI, so any required relation
	/// between the two values must be enforced by the code that reads them.
	/// </summary>
	[DataMember()]
	public Decimal NR_CAMPO_TAM
	{
		get
		{
			return this._NR_CAMPO_TAM;
		}
		set
		{
			this.OnNR_CAMPO_TAMChanging(value);
			this._NR_CAMPO_TAM = value;
			this.OnNR_CAMPO_TAMChanged();
		}
	}
	private Decimal _NR_CAMPO_TAM;
	partial void OnNR_CAMPO_TAMChanging(Decimal value);
	partial void OnNR_CAMPO_TAMChanged();

	#endregion


	#region Navigation Properties

	/// <summary>
	/// Child end of the association named TcsArquivo_TcsArquivoImportar_FK1. The key arguments are
	/// given as this side first and the other side second, so the first CD_ARQUIVO is this entity's
	/// and the second is the parent's. Unlike the parent's collection, this is a plain property
	/// over a private field.
	/// </summary>
	[Association("TcsArquivo_TcsArquivoImportar_FK1", "CD_ARQUIVO", "CD_ARQUIVO")]
	[DataMember()]
	[Include()]
	public TcsArquivo TcsArquivo
	{
		get
		{
			return this._TcsArquivo;
		}
		set
		{
			// Assigning a parent stores only the reference and calls the hooks; CD_ARQUIVO is left
			// as it was. Code that sets one of the two must set the other as well, or the
			// reference and the key value will disagree.
			this.OnTcsArquivoChanging(value);
			this._TcsArquivo = value;
			this.OnTcsArquivoChanged();
		}
	}
	private TcsArquivo _TcsArquivo;
	partial void OnTcsArquivoChanging(TcsArquivo value);
	partial void OnTcsArquivoChanged();
	#endregion

}
}

namespace Beltaro.TCS0101.BO.TcsExecutaImportacao
{
[Browsable(false)]
[DataContract(Namespace="http://schemas.beltaro.com.br/TCS0101.BO/2017/01")]
public partial class TcsArquivoLog : Entity
{
	#region Primitive Properties

	/// <summary>
	/// First member of TcsArquivoLog. In this code it has no association with the other two
	/// entities and is read through its own set of queries. DT_LOG has no validation attribute, and
	/// an unset instance holds DateTime.MinValue.
	/// </summary>
	[DataMember()]
	public DateTime DT_LOG
	{
		get
		{
			return this._DT_LOG;
		}
		set
		{
			this.OnDT_LOGChanging(value);
			this._DT_LOG = value;
			this.OnDT_LOGChanged();
		}
	}
	private DateTime _DT_LOG;
	partial void OnDT_LOGChanging(DateTime value);
	partial void OnDT_LOGChanged();

	/// <summary>
	/// Marked non-editable like CD_ARQUIVO and NR_COD_BANCO. No initializer produces a value here,
	/// so a log entry created on the client keeps the type's default until code or deserialization
	/// assigns one.
	/// </summary>
	[Editable(false, AllowInitialValue=false)]
	[DataMember()]
	public Guid ID_LOG
	{
		get
		{
			return this._ID_LOG;
		}
		set
		{
			this.OnID_LOGChanging(value);
			this._ID_LOG = value;
			this.OnID_LOGChanged();
		}
	}
	private Guid _ID_LOG;
	partial void OnID_LOGChanging(Guid value);
	partial void OnID_LOGChanged();

	/// <summary>
	/// At most 100 characters. Null and empty are accepted because StringLengthAttribute checks
	/// only the upper bound.
	/// </summary>
	[DataMember()]
	[StringLength(100, ErrorMessage="O campo \'Nome Arquivo\' deve ter comprimento máximo de 100.")]
	public String NM_ARQUIVO
	{
		get
		{
			return this._NM_ARQUIVO;
		}
		set
		{
			this.OnNM_ARQUIVOChanging(value);
			this._NM_ARQUIVO = value;
			this.OnNM_ARQUIVOChanged();
		}
	}
	private String _NM_ARQUIVO;
	partial void OnNM_ARQUIVOChanging(String value);
	partial void OnNM_ARQUIVOChanged();

	/// <summary>
	/// Length is capped at one character, so "A" passes and "AB" fails. Null and the empty string
	/// also pass, which means the attribute limits the size but does not force a value to be
	/// present.
	/// </summary>
	[DataMember()]
	[StringLength(1, ErrorMessage="O campo \'Tipo Log\' deve ter comprimento máximo de 1.")]
	public String TP_LOG
	{
		get
		{
			return this._TP_LOG;
		}
		set
		{
			this.OnTP_LOGChanging(value);
			this._TP_LOG = value;
			this.OnTP_LOGChanged();
		}
	}
	private String _TP_LOG;
	partial void OnTP_LOGChanging(String value);
	partial void OnTP_LOGChanged();

	/// <summary>
	/// The cap is 3999 characters. A longer text fails validation as a whole and is not cut down to
	/// fit, so callers that build long texts must shorten them themselves.
	/// </summary>
	[DataMember()]
	[StringLength(3999, ErrorMessage="O campo \'Descricá o Log\' deve ter comprimento máximo de 3999.")]
	public String DS_LOG
	{
		get
		{
			return this._DS_LOG;
		}
		set
		{
			this.OnDS_LOGChanging(value);
			this._DS_LOG = value;
			this.OnDS_LOGChanged();
		}
	}
	private String _DS_LOG;
	partial void OnDS_LOGChanging(String value);
	partial void OnDS_LOGChanged();

	/// <summary>
	/// Same decimal type and non-editable marking as TcsArquivo.NR_COD_BANCO. No association uses
	/// it in this code, so matching a log entry to a file by this value is left to callers.
	/// </summary>
	[Editable(false, AllowInitialValue=false)]
	[DataMember()]
	public Decimal NR_COD_BANCO
	{
		get
		{
			return this._NR_COD_BANCO;
		}
		set
		{
			this.OnNR_COD_BANCOChanging(value);
			this._NR_COD_BANCO = value;
			this.OnNR_COD_BANCOChanged();
		}
	}
	private Decimal _NR_COD_BANCO;
	partial void OnNR_COD_BANCOChanging(Decimal value);
	partial void OnNR_COD_BANCOChanged();

	#endregion


}
}

namespace Beltaro.TCS0101.BO.TcsExecutaImportacao
{
    /// <summary>
    /// Names the server-side domain service this context pairs with. The requests themselves go to
    /// the service URI chosen in the constructors below.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsExecutaImportacaoDomainService")]
    public sealed class TcsExecutaImportacaoDomainContext : DomainContext
    {
        /// <summary>
        /// Service contract from which WebDomainClient builds its channel. Each operation is an
        /// asynchronous pair under AsyncPattern=true, and WCF treats BeginX and EndX as one
        /// operation named X. Operations with [WebGet] are sent as HTTP GET and the rest as POST.
        /// The context methods below pass hasSideEffects=false for exactly the [WebGet] operations
        /// and true for all the others, so the two must be changed together.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITcsExecutaImportacaoDomainServiceContract
        {
            /// <summary>
            /// The Action, ReplyAction and fault Action strings are split with + but join into
            /// single compile-time constants; the joined text must equal what the service expects,
            /// or the messages will not be matched. FaultContract declares that server errors
            /// return as a DomainServiceFault, which RIA Services reports as an error on the client
            /// operation object.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/AddEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/AddEntitySearchIdDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End method means the operation returns no value; calling it only finishes the
            /// call or raises the fault it carried.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Although named Clear, this operation returns QueryResult&lt;TcsArquivo&gt; like the
            /// Get operations. On the client it is therefore run as a query, and any rows it
            /// returns merge into the TcsArquivo entity set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearJsonTcsArquivo", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearJsonTcsArquivoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearJsonTcsArquivoDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsArquivo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult wraps the returned entities, and any included associated entities,
            /// that the framework merges into the entity container.
            /// </summary>
            QueryResult<TcsArquivo> EndClearJsonTcsArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// Same GET-based shape as ClearJsonTcsArquivo, typed to TcsArquivoImportar; its rows
            /// merge into that entity set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearJsonTcsArquivoImportar", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearJsonTcsArquivoImportarResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearJsonTcsArquivoImpor" +
                "tarDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsArquivoImportar(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndClearJsonTcsArquivoImportar(System.IAsyncResult result);
            
            /// <summary>
            /// GET-based counterpart for TcsArquivoLog. It takes no arguments, so the request
            /// carries only the operation name and any query clauses the caller composed.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearJsonTcsArquivoLog", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearJsonTcsArquivoLogResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearJsonTcsArquivoLogDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsArquivoLog(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndClearJsonTcsArquivoLog(System.IAsyncResult result);
            
            /// <summary>
            /// Same result type as ClearJsonTcsArquivo but without [WebGet], so it travels as POST
            /// and the context marks it as having side effects.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearTcsArquivo", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearTcsArquivoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearTcsArquivoDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsArquivo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndClearTcsArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// POST variant for TcsArquivoImportar; the context calls it with hasSideEffects=true.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearTcsArquivoImportar", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearTcsArquivoImportarRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearTcsArquivoImportarD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsArquivoImportar(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndClearTcsArquivoImportar(System.IAsyncResult result);
            
            /// <summary>
            /// POST variant for TcsArquivoLog, paired with ClearTcsArquivoLogQuery on the context.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearTcsArquivoLog", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearTcsArquivoLogResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ClearTcsArquivoLogDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsArquivoLog(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndClearTcsArquivoLog(System.IAsyncResult result);
            
            /// <summary>
            /// Returns a plain string rather than entities, which is why the context exposes it as
            /// an InvokeOperation&lt;string&gt; and not as an EntityQuery. The entityName argument
            /// is sent unchanged.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonMetaDataDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result ends up in InvokeOperation&lt;string&gt;.Value on the client.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter names serializedEntitySearch, skip and take are the keys the context
            /// writes into its parameter dictionary; they must match name for name, since the
            /// dictionary is bound to these parameters by name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonPagedTcsArquivo", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonPagedTcsArquivoRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonPagedTcsArquivoDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsArquivo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetJsonPagedTcsArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// Same three parameters as the TcsArquivo version, returning TcsArquivoImportar rows
            /// over GET.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonPagedTcsArquivoImportar", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonPagedTcsArquivoImpo" +
                "rtarResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonPagedTcsArquivoIm" +
                "portarDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsArquivoImportar(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetJsonPagedTcsArquivoImportar(System.IAsyncResult result);
            
            /// <summary>
            /// Same three parameters, returning TcsArquivoLog rows over GET.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonPagedTcsArquivoLog", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonPagedTcsArquivoLogR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonPagedTcsArquivoLog" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsArquivoLog(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonPagedTcsArquivoLog(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless GET query for TcsArquivo; any filtering comes only from LINQ clauses
            /// the caller composes onto the EntityQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivo", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetJsonTcsArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// Takes only the serialized search string. The client does not parse or check its
            /// content; it is sent as an opaque string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoByEntitySea" +
                "rch", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetJsonTcsArquivoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Same input as GetJsonTcsArquivoByEntitySearch. It is a separate operation name, so
            /// the client asks for it explicitly; the client code does not show how its results
            /// differ.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoByEntitySearchNoAssociat" +
                "ionsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetJsonTcsArquivoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless GET query returning TcsArquivoImportar rows.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImportar", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImportarResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImpor" +
                "tarDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoImportar(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetJsonTcsArquivoImportar(System.IAsyncResult result);
            
            /// <summary>
            /// Serialized-search GET query for TcsArquivoImportar; the string is passed through
            /// without inspection.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImportarBy" +
                "EntitySearch", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImportarByEntitySearchRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImpor" +
                "tarByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoImportarByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetJsonTcsArquivoImportarByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations variant of the TcsArquivoImportar search, called by its own operation
            /// name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImportarBy" +
                "EntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImportarByE" +
                "ntitySearchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImpor" +
                "tarByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoImportarByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetJsonTcsArquivoImportarByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations variant for TcsArquivoImportar over GET.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImportarNoA" +
                "ssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImportarNoAssociatio" +
                "nsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoImpor" +
                "tarNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoImportarNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetJsonTcsArquivoImportarNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless GET query returning TcsArquivoLog rows.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLog", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoLog(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonTcsArquivoLog(System.IAsyncResult result);
            
            /// <summary>
            /// Serialized-search GET query for TcsArquivoLog.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogByEntit" +
                "ySearch", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogByEntitySearchRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogBy" +
                "EntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoLogByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonTcsArquivoLogByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations variant of the TcsArquivoLog search over GET.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogByEntit" +
                "ySearchNoAssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogByEntity" +
                "SearchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogBy" +
                "EntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoLogByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonTcsArquivoLogByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations GET query for TcsArquivoLog.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogNoAsso" +
                "ciations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogNoAssociation" +
                "sResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoLogNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoLogNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonTcsArquivoLogNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations GET query for TcsArquivo.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoNoAssociat" +
                "ions", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoNoAssociationsRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetJsonTcsArquivoNoAs" +
                "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsArquivoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetJsonTcsArquivoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Same signature as GetJsonMetaData but without [WebGet], so it goes out as POST and
            /// the context invokes it with hasSideEffects=true.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetMetaDataDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// POST counterpart of GetJsonPagedTcsArquivo with identical parameter names. Only the
            /// transport and the side-effect flag differ on the client.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetPagedTcsArquivo", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetPagedTcsArquivoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetPagedTcsArquivoDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsArquivo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetPagedTcsArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// POST paging operation for TcsArquivoImportar.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetPagedTcsArquivoImportar", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetPagedTcsArquivoImportarRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetPagedTcsArquivoImport" +
                "arDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsArquivoImportar(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetPagedTcsArquivoImportar(System.IAsyncResult result);
            
            /// <summary>
            /// POST paging operation for TcsArquivoLog.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetPagedTcsArquivoLog", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetPagedTcsArquivoLogResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetPagedTcsArquivoLogDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsArquivoLog(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetPagedTcsArquivoLog(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless POST query returning TcsArquivo rows; the context builds it through
            /// GetTcsArquivoQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivo", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// POST query taking the serialized search string for TcsArquivo.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySearch" +
                "", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySe" +
                "archDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a Guid in place of a serialized search. The same Guid type is what
            /// AddEntitySearchId and RemoveEntitySearchId carry, and on the client that shared
            /// value is the only link between these operations.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySearchI" +
                "d", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySe" +
                "archIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed variant without associations for TcsArquivo.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySearchI" +
                "dNoAssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySearchIdNoAssoc" +
                "iationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySe" +
                "archIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Serialized-search variant without associations for TcsArquivo, sent as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySearchN" +
                "oAssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySearchNoAssociation" +
                "sResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoByEntitySe" +
                "archNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Returns an int, not entities, for a serialized search, so the context exposes it as
            /// InvokeOperation&lt;int&gt;. The client does not compare this number with the rows
            /// any query later loads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoCounting", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoCountingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int becomes InvokeOperation&lt;int&gt;.Value once the call completes.
            /// </summary>
            int EndGetTcsArquivoCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless POST query returning TcsArquivoImportar rows.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportar", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoImportar(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetTcsArquivoImportar(System.IAsyncResult result);
            
            /// <summary>
            /// Serialized-search POST query for TcsArquivoImportar.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarByEntit" +
                "ySearch", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarByEntitySearchResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarB" +
                "yEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoImportarByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetTcsArquivoImportarByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed POST query for TcsArquivoImportar.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarByEntit" +
                "ySearchId", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarByEntitySearchIdRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarB" +
                "yEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoImportarByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetTcsArquivoImportarByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed variant without associations for TcsArquivoImportar.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarByEntit" +
                "ySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarByEntity" +
                "SearchIdNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarB" +
                "yEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoImportarByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetTcsArquivoImportarByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Serialized-search variant without associations for TcsArquivoImportar.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarByEntit" +
                "ySearchNoAssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarByEntityS" +
                "earchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarB" +
                "yEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoImportarByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetTcsArquivoImportarByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Integer-returning operation for TcsArquivoImportar searches, exposed through
            /// GetTcsArquivoImportarCounting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarCounting", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarCountingRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarC" +
                "ountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoImportarCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsArquivoImportarCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless variant without associations for TcsArquivoImportar.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarNoAsso" +
                "ciations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportarNoAssociation" +
                "sResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoImportar" +
                "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoImportarNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoImportar> EndGetTcsArquivoImportarNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless POST query returning TcsArquivoLog rows.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLog", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLog(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLog(System.IAsyncResult result);
            
            /// <summary>
            /// Serialized-search POST query for TcsArquivoLog.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEntityS" +
                "earch", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEntitySearchResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEnt" +
                "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed POST query for TcsArquivoLog.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEntityS" +
                "earchId", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEntitySearchIdRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEnt" +
                "itySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed variant without associations for TcsArquivoLog.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEntityS" +
                "earchIdNoAssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEntitySearchIdNoAsso" +
                "ciationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEnt" +
                "itySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Serialized-search variant without associations for TcsArquivoLog.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEntityS" +
                "earchNoAssociations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEntitySearc" +
                "hNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogByEnt" +
                "itySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Integer-returning operation for TcsArquivoLog searches.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogCounting", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogCountingDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsArquivoLogCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless variant without associations for TcsArquivoLog.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogNoAsso" +
                "ciations", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogNoAssociation" +
                "sResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoLogNoAs" +
                "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless variant without associations for TcsArquivo.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoNoAssociat" +
                "ions", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoNoAssociationsRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/GetTcsArquivoNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// The only operation that takes an array. The whole string[] is serialized as one
            /// value, so an empty array arrives as an empty list. The int argument is sent
            /// alongside it unchanged.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ImportRangeFile", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/ImportRangeFileRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/ImportRangeFileDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginImportRangeFile(string[] pfileCodes, int pUserID, System.AsyncCallback callback, object asyncState);
            
            void EndImportRangeFile(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the same Guid type as AddEntitySearchId and returns nothing; the client keeps
            /// no list of ids, so it cannot tell whether the id was ever added.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/RemoveEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/RemoveEntitySearchIdDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Used by the base DomainContext when SubmitChanges is called. Pending adds, edits and
            /// removals from the entity sets are sent as ChangeSetEntry items, and the returned
            /// entries bring server results back. No method on this context wraps it, because
            /// DomainContext supplies that path itself.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsExecutaImportacaoDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsExecutaImportacaoDomainService/SubmitChangesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsExecutaImportacaoDomainService/SubmitChangesDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Default constructor. It points WebDomainClient at a relative .svc address, which the
        /// client resolves against the address the application was loaded from, so the page and the
        /// service must be hosted together.
        /// </summary>
        public TcsExecutaImportacaoDomainContext() : 
                this(new WebDomainClient<TcsExecutaImportacaoDomainContext.ITcsExecutaImportacaoDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsExecutaImportacao-TcsExecutaImportacaoDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Lets the caller supply the service address, absolute or relative, for cases where the
        /// service is hosted apart from the client.
        /// </summary>
        public TcsExecutaImportacaoDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<TcsExecutaImportacaoDomainContext.ITcsExecutaImportacaoDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// All constructors end here, handing the client to DomainContext. Passing any
        /// DomainClient, such as an in-memory one, replaces the network transport without touching
        /// the rest of the class.
        /// </summary>
        public TcsExecutaImportacaoDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Public typed access to the TcsArquivo entity set kept in the container. The
        /// TcsArquivoImportar and TcsArquivoLog sets have no such property and are reached through
        /// EntityContainer.GetEntitySet&lt;T&gt;().
        /// </summary>
        public EntitySet<TcsArquivo> TcsArquivos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TcsArquivo>();
            }
        }
        
        /// <summary>
        /// ValidateMethod receives this client method's own name, with the Query suffix, while
        /// CreateQuery receives the service operation name without it; swapping them makes the
        /// lookup fail. A null dictionary means there are no arguments to check. In CreateQuery,
        /// hasSideEffects=false matches the [WebGet] on the contract, and isComposable=true lets
        /// the caller add LINQ clauses such as Where or OrderBy before Load.
        /// </summary>
        public EntityQuery<TcsArquivo> ClearJsonTcsArquivoQuery()
        {
            this.ValidateMethod("ClearJsonTcsArquivoQuery", null);
            return this.CreateQuery<TcsArquivo>("ClearJsonTcsArquivo", null, false, true);
        }
        
        /// <summary>
        /// Results merge into the TcsArquivoImportar set, which is reached through EntityContainer
        /// because this context has no typed property for it.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> ClearJsonTcsArquivoImportarQuery()
        {
            this.ValidateMethod("ClearJsonTcsArquivoImportarQuery", null);
            return this.CreateQuery<TcsArquivoImportar>("ClearJsonTcsArquivoImportar", null, false, true);
        }
        
        /// <summary>
        /// Results merge into the TcsArquivoLog set. As with the other query builders, nothing is
        /// sent until the query is passed to Load.
        /// </summary>
        public EntityQuery<TcsArquivoLog> ClearJsonTcsArquivoLogQuery()
        {
            this.ValidateMethod("ClearJsonTcsArquivoLogQuery", null);
            return this.CreateQuery<TcsArquivoLog>("ClearJsonTcsArquivoLog", null, false, true);
        }
        
        /// <summary>
        /// Same operation shape as ClearJsonTcsArquivoQuery, but hasSideEffects=true sends it as
        /// POST, matching a contract entry that carries no [WebGet].
        /// </summary>
        public EntityQuery<TcsArquivo> ClearTcsArquivoQuery()
        {
            this.ValidateMethod("ClearTcsArquivoQuery", null);
            return this.CreateQuery<TcsArquivo>("ClearTcsArquivo", null, true, true);
        }
        
        /// <summary>
        /// POST-based query builder for TcsArquivoImportar, with the same validate-then-create
        /// order.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> ClearTcsArquivoImportarQuery()
        {
            this.ValidateMethod("ClearTcsArquivoImportarQuery", null);
            return this.CreateQuery<TcsArquivoImportar>("ClearTcsArquivoImportar", null, true, true);
        }
        
        /// <summary>
        /// POST-based query builder for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> ClearTcsArquivoLogQuery()
        {
            this.ValidateMethod("ClearTcsArquivoLogQuery", null);
            return this.CreateQuery<TcsArquivoLog>("ClearTcsArquivoLog", null, true, true);
        }
        
        /// <summary>
        /// The dictionary keys must be the contract parameter names. Dictionary.Add would throw on
        /// a repeated key, and each name here is added once. For example,
        /// GetJsonPagedTcsArquivoQuery(s, 20, 10) sends serializedEntitySearch=s, skip=20 and
        /// take=10 unchanged, with the ints boxed into the object-valued dictionary. No attribute
        /// constrains skip or take, so ValidateMethod lets negative values through as given.
        /// </summary>
        public EntityQuery<TcsArquivo> GetJsonPagedTcsArquivoQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsArquivoQuery", parameters);
            // With isComposable=true, any LINQ clauses the caller adds are applied to the rows the
            // service returns for this skip and take. A client-side Take(5) therefore narrows the
            // returned rows further rather than replacing the service's paging.
            return this.CreateQuery<TcsArquivo>("GetJsonPagedTcsArquivo", parameters, false, true);
        }
        
        /// <summary>
        /// Same packing as the TcsArquivo paging builder; the dictionary is filled before
        /// ValidateMethod so validation sees the actual arguments.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetJsonPagedTcsArquivoImportarQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsArquivoImportarQuery", parameters);
            return this.CreateQuery<TcsArquivoImportar>("GetJsonPagedTcsArquivoImportar", parameters, false, true);
        }
        
        /// <summary>
        /// Paging builder for TcsArquivoLog, following the same key names and argument order.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetJsonPagedTcsArquivoLogQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsArquivoLogQuery", parameters);
            return this.CreateQuery<TcsArquivoLog>("GetJsonPagedTcsArquivoLog", parameters, false, true);
        }
        
        /// <summary>
        /// No arguments, so ValidateMethod gets null. Filtering can come only from clauses composed
        /// onto the returned query.
        /// </summary>
        public EntityQuery<TcsArquivo> GetJsonTcsArquivoQuery()
        {
            this.ValidateMethod("GetJsonTcsArquivoQuery", null);
            return this.CreateQuery<TcsArquivo>("GetJsonTcsArquivo", null, false, true);
        }
        
        /// <summary>
        /// A null serializedEntitySearch still goes into the dictionary, since Dictionary accepts
        /// null values; whatever the service does with it decides the outcome.
        /// </summary>
        public EntityQuery<TcsArquivo> GetJsonTcsArquivoByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsArquivo>("GetJsonTcsArquivoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Built like GetJsonTcsArquivoByEntitySearchQuery but aimed at the NoAssociations
        /// operation name.
        /// </summary>
        public EntityQuery<TcsArquivo> GetJsonTcsArquivoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsArquivo>("GetJsonTcsArquivoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless GET-style builder for TcsArquivoImportar.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetJsonTcsArquivoImportarQuery()
        {
            this.ValidateMethod("GetJsonTcsArquivoImportarQuery", null);
            return this.CreateQuery<TcsArquivoImportar>("GetJsonTcsArquivoImportar", null, false, true);
        }
        
        /// <summary>
        /// Single-argument GET-style builder for TcsArquivoImportar searches.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetJsonTcsArquivoImportarByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoImportarByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsArquivoImportar>("GetJsonTcsArquivoImportarByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// NoAssociations search builder for TcsArquivoImportar, sent without side effects.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetJsonTcsArquivoImportarByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoImportarByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsArquivoImportar>("GetJsonTcsArquivoImportarByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless NoAssociations builder for TcsArquivoImportar.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetJsonTcsArquivoImportarNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsArquivoImportarNoAssociationsQuery", null);
            return this.CreateQuery<TcsArquivoImportar>("GetJsonTcsArquivoImportarNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless GET-style builder for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetJsonTcsArquivoLogQuery()
        {
            this.ValidateMethod("GetJsonTcsArquivoLogQuery", null);
            return this.CreateQuery<TcsArquivoLog>("GetJsonTcsArquivoLog", null, false, true);
        }
        
        /// <summary>
        /// Single-argument GET-style builder for TcsArquivoLog searches.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetJsonTcsArquivoLogByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoLogByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsArquivoLog>("GetJsonTcsArquivoLogByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// NoAssociations search builder for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetJsonTcsArquivoLogByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoLogByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsArquivoLog>("GetJsonTcsArquivoLogByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless NoAssociations builder for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetJsonTcsArquivoLogNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsArquivoLogNoAssociationsQuery", null);
            return this.CreateQuery<TcsArquivoLog>("GetJsonTcsArquivoLogNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless NoAssociations builder for TcsArquivo, marked side-effect free.
        /// </summary>
        public EntityQuery<TcsArquivo> GetJsonTcsArquivoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsArquivoNoAssociationsQuery", null);
            return this.CreateQuery<TcsArquivo>("GetJsonTcsArquivoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Same dictionary as GetJsonPagedTcsArquivoQuery, differing only in hasSideEffects=true,
        /// which sends it as POST. Choosing between the two on the client changes only the
        /// transport.
        /// </summary>
        public EntityQuery<TcsArquivo> GetPagedTcsArquivoQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsArquivoQuery", parameters);
            return this.CreateQuery<TcsArquivo>("GetPagedTcsArquivo", parameters, true, true);
        }
        
        /// <summary>
        /// POST paging builder for TcsArquivoImportar.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetPagedTcsArquivoImportarQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsArquivoImportarQuery", parameters);
            return this.CreateQuery<TcsArquivoImportar>("GetPagedTcsArquivoImportar", parameters, true, true);
        }
        
        /// <summary>
        /// POST paging builder for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetPagedTcsArquivoLogQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsArquivoLogQuery", parameters);
            return this.CreateQuery<TcsArquivoLog>("GetPagedTcsArquivoLog", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless POST query for TcsArquivo; hasSideEffects=true sends it as POST.
        /// </summary>
        public EntityQuery<TcsArquivo> GetTcsArquivoQuery()
        {
            this.ValidateMethod("GetTcsArquivoQuery", null);
            return this.CreateQuery<TcsArquivo>("GetTcsArquivo", null, true, true);
        }
        
        /// <summary>
        /// POST search builder for TcsArquivo taking the serialized search string.
        /// </summary>
        public EntityQuery<TcsArquivo> GetTcsArquivoByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// The Guid goes in as-is. The context keeps no record of ids sent through
        /// AddEntitySearchId, so it does not check that this one was ever registered. Any such
        /// pairing holds only if the caller reuses the same Guid across the calls.
        /// </summary>
        public EntityQuery<TcsArquivo> GetTcsArquivoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed builder aimed at the NoAssociations operation.
        /// </summary>
        public EntityQuery<TcsArquivo> GetTcsArquivoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Serialized-search builder without associations for TcsArquivo, sent as POST.
        /// </summary>
        public EntityQuery<TcsArquivo> GetTcsArquivoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless POST query for TcsArquivoImportar.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetTcsArquivoImportarQuery()
        {
            this.ValidateMethod("GetTcsArquivoImportarQuery", null);
            return this.CreateQuery<TcsArquivoImportar>("GetTcsArquivoImportar", null, true, true);
        }
        
        /// <summary>
        /// POST search builder for TcsArquivoImportar.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetTcsArquivoImportarByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoImportarByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsArquivoImportar>("GetTcsArquivoImportarByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed POST builder for TcsArquivoImportar.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetTcsArquivoImportarByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoImportarByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsArquivoImportar>("GetTcsArquivoImportarByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed builder without associations for TcsArquivoImportar.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetTcsArquivoImportarByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoImportarByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsArquivoImportar>("GetTcsArquivoImportarByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Serialized-search builder without associations for TcsArquivoImportar.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetTcsArquivoImportarByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoImportarByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsArquivoImportar>("GetTcsArquivoImportarByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless builder without associations for TcsArquivoImportar.
        /// </summary>
        public EntityQuery<TcsArquivoImportar> GetTcsArquivoImportarNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsArquivoImportarNoAssociationsQuery", null);
            return this.CreateQuery<TcsArquivoImportar>("GetTcsArquivoImportarNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless POST query for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogQuery()
        {
            this.ValidateMethod("GetTcsArquivoLogQuery", null);
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLog", null, true, true);
        }
        
        /// <summary>
        /// POST search builder for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoLogByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed POST builder for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoLogByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed builder without associations for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoLogByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Serialized-search builder without associations for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoLogByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless builder without associations for TcsArquivoLog.
        /// </summary>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsArquivoLogNoAssociationsQuery", null);
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless builder without associations for TcsArquivo, sent as POST.
        /// </summary>
        public EntityQuery<TcsArquivo> GetTcsArquivoNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsArquivoNoAssociationsQuery", null);
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Unlike the query builders, this starts the call at once; there is no Load step.
        /// typeof(void) marks an operation with no return value. On completion, callback receives
        /// the InvokeOperation, and userState comes back on it as UserState, unchanged, for telling
        /// concurrent calls apart.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback. It passes null for both callback and state, so the caller
        /// must watch the returned InvokeOperation, through its Completed event or completion and
        /// error properties, to learn the outcome.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The generic call returns InvokeOperation&lt;string&gt;, whose Value holds the service's
        /// string once the call completes. hasSideEffects=false matches the [WebGet] on the
        /// contract.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// This overload calls the non-generic InvokeOperation and casts the result. The cast works
        /// because the operation is built from the typeof(string) return type passed in, so that
        /// argument and the cast type must stay the same.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Same argument and result as GetJsonMetaData, but hasSideEffects=true sends it as POST,
        /// matching a contract entry without [WebGet].
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form; the cast to InvokeOperation&lt;string&gt; relies on the
        /// typeof(string) argument in the same way as in GetJsonMetaData.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Returns an InvokeOperation&lt;int&gt; whose Value is the count for the given search once
        /// the call completes. Read Value only after completion, from the callback or the Completed
        /// event.
        /// </summary>
        public InvokeOperation<int> GetTcsArquivoCounting(string serializedEntitySearch, System.Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoCounting", parameters);
            return this.InvokeOperation<int>("GetTcsArquivoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form, casting to InvokeOperation&lt;int&gt; to match the typeof(int)
        /// return type.
        /// </summary>
        public InvokeOperation<int> GetTcsArquivoCounting(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsArquivoCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Count operation for TcsArquivoImportar searches, built in the same way as
        /// GetTcsArquivoCounting.
        /// </summary>
        public InvokeOperation<int> GetTcsArquivoImportarCounting(string serializedEntitySearch, System.Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoImportarCounting", parameters);
            return this.InvokeOperation<int>("GetTcsArquivoImportarCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the TcsArquivoImportar count.
        /// </summary>
        public InvokeOperation<int> GetTcsArquivoImportarCounting(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoImportarCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsArquivoImportarCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Count operation for TcsArquivoLog searches.
        /// </summary>
        public InvokeOperation<int> GetTcsArquivoLogCounting(string serializedEntitySearch, System.Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoLogCounting", parameters);
            return this.InvokeOperation<int>("GetTcsArquivoLogCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the TcsArquivoLog count.
        /// </summary>
        public InvokeOperation<int> GetTcsArquivoLogCounting(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoLogCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsArquivoLogCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The array goes into the dictionary as given. No validation attribute is declared on
        /// these parameters, so a null or empty array is not rejected by ValidateMethod. The call
        /// starts at once as POST.
        /// </summary>
        public InvokeOperation ImportRangeFile(string[] pfileCodes, int pUserID, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pfileCodes", pfileCodes);
            parameters.Add("pUserID", pUserID);
            this.ValidateMethod("ImportRangeFile", parameters);
            return this.InvokeOperation("ImportRangeFile", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form; completion and errors must be read from the returned
        /// InvokeOperation.
        /// </summary>
        public InvokeOperation ImportRangeFile(string[] pfileCodes, int pUserID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pfileCodes", pfileCodes);
            parameters.Add("pUserID", pUserID);
            this.ValidateMethod("ImportRangeFile", parameters);
            return this.InvokeOperation("ImportRangeFile", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends only the Guid. Clients that registered an id through AddEntitySearchId pass the
        /// same value here, since the context itself stores none.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form; without a handler, an error shows up only through the returned
        /// operation object.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// DomainContext calls this override to build its EntityContainer. Every loaded entity and
        /// every change tracked for SubmitChanges lives in the container returned here.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new TcsExecutaImportacaoDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Container type private to this assembly, created only through CreateEntityContainer, so
        /// each context gets its own independent set of entity sets.
        /// </summary>
        internal sealed class TcsExecutaImportacaoDomainContextEntityContainer : EntityContainer
        {
            
            public TcsExecutaImportacaoDomainContextEntityContainer()
            {
                // EntitySetOperations.All allows add, edit and remove on each set, so all three
                // types can be changed on the client and sent through SubmitChanges. A query whose
                // element type has no set here has nowhere to store its results, so any new entity
                // type needs its own CreateEntitySet call.
                this.CreateEntitySet<TcsArquivo>(EntitySetOperations.All);
                this.CreateEntitySet<TcsArquivoImportar>(EntitySetOperations.All);
                this.CreateEntitySet<TcsArquivoLog>(EntitySetOperations.All);
            }
        }
    }
}
