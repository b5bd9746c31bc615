/*
 * Holds plain request and registration objects with no behaviour: every property only reads or
 * writes its private field. No class declares a constructor, so reference and nullable members
 * start as null and numbers start at zero. Two request shapes are built the same way. FECAERequest
 * joins an FECabRequest header with an FEDetRequest detail, and FECAEARequest joins an
 * FECAEACabRequest header with an FECAEADetRequest, which inherits every FEDetRequest member and
 * adds two strings. The Dados* wrappers get an Autenticacion through BaseAutenticacao, and those
 * built on BaseServico also get a nullable executarServico flag. No member checks another, so the
 * caller must keep counts, ranges and dates consistent.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.FacturaEletronicaArg
{
    
    
    /// <summary>
    /// This class is abstract, so it is only created through a subclass. It gives each derived
    /// Dados* type one Autenticacion slot, which stays null until assigned.
    /// </summary>
    public abstract class BaseAutenticacao
    {

        private Autenticacion _autenticacion;

        public Autenticacion autenticacion
        {
            get
            {
                return this._autenticacion;
            }
            set
            {
                this._autenticacion = value;
            }
        }
    }

    /// <summary>
    /// Adds a three-state flag on top of the authentication slot. Null, true and false are distinct
    /// values, and a new instance holds null, not false. DadosFECAESolicitar derives from
    /// BaseAutenticacao directly, so it has no such flag.
    /// </summary>
    public abstract class BaseServico : BaseAutenticacao
    {

        private global::System.Nullable<bool> _executarServico;
        public global::System.Nullable<bool> executarServico
        {
            get
            {
                return this._executarServico;
            }
            set
            {
                this._executarServico = value;
            }
        }
    }

    /// <summary>
    /// tpAmb is a nullable byte, so it holds 0 to 255 or null, and null stays distinct from 0. The
    /// header and detail are separate objects that start as null. Assign both before reading their
    /// members, or the access throws NullReferenceException.
    /// </summary>
    public class FECAERequest
    {

        private global::System.Nullable<byte> _tpAmb;

        private FECabRequest _FeCabReq;

        private FEDetRequest _FeDetReq;
        public global::System.Nullable<byte> tpAmb
        {
            get
            {
                return this._tpAmb;
            }
            set
            {
                this._tpAmb = value;
            }
        }
        
        /// <summary>
        /// These properties are Pascal-cased (FeCabReq, FeDetReq), while FECAEARequest uses camel
        /// case (feCabReq, feDetReq). Code that finds members by name must use the exact casing of
        /// each class.
        /// </summary>
        public FECabRequest FeCabReq
        {
            get
            {
                return this._FeCabReq;
            }
            set
            {
                this._FeCabReq = value;
            }
        }
        
        public FEDetRequest FeDetReq
        {
            get
            {
                return this._FeDetReq;
            }
            set
            {
                this._FeDetReq = value;
            }
        }
    }

    /// <summary>
    /// CantReg is a free int with no link to any list in FEDetRequest. Nothing keeps it in step
    /// with the detail that goes with this header.
    /// </summary>
    public class FECabRequest
    {

        private int _CantReg;

        private int _PtoVta;

        private int _CbteTipo;

        private string _Protocolo;
        public int CantReg
        {
            get
            {
                return this._CantReg;
            }
            set
            {
                this._CantReg = value;
            }
        }
        
        public int PtoVta
        {
            get
            {
                return this._PtoVta;
            }
            set
            {
                this._PtoVta = value;
            }
        }
        
        public int CbteTipo
        {
            get
            {
                return this._CbteTipo;
            }
            set
            {
                this._CbteTipo = value;
            }
        }
        
        public string Protocolo
        {
            get
            {
                return this._Protocolo;
            }
            set
            {
                this._Protocolo = value;
            }
        }
    }

    /// <summary>
    /// Has the same CbteTipo, PtoVta and Protocolo members as FECabRequest and adds a long CbteNro.
    /// The two classes are unrelated types, so values must be copied across one member at a time.
    /// </summary>
    public class FECompConsultaReq
    {

        private int _CbteTipo;

        private long _CbteNro;

        private int _PtoVta;

        private string _Protocolo;
        public int CbteTipo
        {
            get
            {
                return this._CbteTipo;
            }
            set
            {
                this._CbteTipo = value;
            }
        }
        
        public long CbteNro
        {
            get
            {
                return this._CbteNro;
            }
            set
            {
                this._CbteNro = value;
            }
        }
        
        public int PtoVta
        {
            get
            {
                return this._PtoVta;
            }
            set
            {
                this._PtoVta = value;
            }
        }
        
        public string Protocolo
        {
            get
            {
                return this._Protocolo;
            }
            set
            {
                this._Protocolo = value;
            }
        }
    }

    /// <summary>
    /// Holds amounts, identifiers and dates together with five lists. FECAEADetRequest inherits
    /// this class, so any member added here also appears on that type.
    /// </summary>
    public class FEDetRequest
    {

        private int _Concepto;

        private int _DocTipo;

        /// <summary>
        /// This is a long, unlike the int DocTipo, so numbers above 2,147,483,647 fit.
        /// </summary>
        private long _DocNro;

        /// <summary>
        /// CbteNro, CbteDesde and CbteHasta are set independently. Nothing checks that CbteDesde is
        /// at most CbteHasta or that CbteNro lies between them.
        /// </summary>
        private long _CbteNro;

        private long _CbteDesde;

        private long _CbteHasta;

        /// <summary>
        /// CbteFch, FchServDesde, FchServHasta and FchVtoPago are plain strings. Any text is
        /// accepted, and the type enforces no date format.
        /// </summary>
        private string _CbteFch;

        /// <summary>
        /// Amounts are binary doubles, so a total built by adding parts can differ from the exact
        /// decimal sum in the last digits: 0.1 + 0.2 gives 0.30000000000000004, not 0.3. No member
        /// links ImpTotal to the other Imp* fields.
        /// </summary>
        private double _ImpTotal;

        private double _ImpTotConc;

        private double _ImpNeto;

        private double _ImpOpEx;

        private double _ImpTrib;

        private double _ImpIVA;

        private string _FchServDesde;

        private string _FchServHasta;

        private string _FchVtoPago;

        private string _MonId;

        /// <summary>
        /// Like every double here, this starts at 0. Nothing puts a different value in place when
        /// it is left unset.
        /// </summary>
        private double _MonCotiz;

        /// <summary>
        /// This class never creates the five lists, so on a new instance each one is null and
        /// calling Add throws NullReferenceException; assign a list first. The setters store the
        /// caller's own list object, so later changes to that list show through these properties.
        /// </summary>
        private global::System.Collections.Generic.IList<CbteAsoc> _CbtesAsoc;

        private global::System.Collections.Generic.IList<Tributo> _Tributos;

        private global::System.Collections.Generic.IList<AlicIva> _Iva;

        private global::System.Collections.Generic.IList<Opcional> _Opcionales;

        private global::System.Collections.Generic.IList<Comprador> _Compradores;
        public int Concepto
        {
            get
            {
                return this._Concepto;
            }
            set
            {
                this._Concepto = value;
            }
        }
        
        public int DocTipo
        {
            get
            {
                return this._DocTipo;
            }
            set
            {
                this._DocTipo = value;
            }
        }
        
        public long DocNro
        {
            get
            {
                return this._DocNro;
            }
            set
            {
                this._DocNro = value;
            }
        }
        
        public long CbteNro
        {
            get
            {
                return this._CbteNro;
            }
            set
            {
                this._CbteNro = value;
            }
        }
        
        public long CbteDesde
        {
            get
            {
                return this._CbteDesde;
            }
            set
            {
                this._CbteDesde = value;
            }
        }
        
        public long CbteHasta
        {
            get
            {
                return this._CbteHasta;
            }
            set
            {
                this._CbteHasta = value;
            }
        }
        
        public string CbteFch
        {
            get
            {
                return this._CbteFch;
            }
            set
            {
                this._CbteFch = value;
            }
        }
        
        public double ImpTotal
        {
            get
            {
                return this._ImpTotal;
            }
            set
            {
                this._ImpTotal = value;
            }
        }
        
        public double ImpTotConc
        {
            get
            {
                return this._ImpTotConc;
            }
            set
            {
                this._ImpTotConc = value;
            }
        }
        
        public double ImpNeto
        {
            get
            {
                return this._ImpNeto;
            }
            set
            {
                this._ImpNeto = value;
            }
        }
        
        public double ImpOpEx
        {
            get
            {
                return this._ImpOpEx;
            }
            set
            {
                this._ImpOpEx = value;
            }
        }
        
        public double ImpTrib
        {
            get
            {
                return this._ImpTrib;
            }
            set
            {
                this._ImpTrib = value;
            }
        }
        
        public double ImpIVA
        {
            get
            {
                return this._ImpIVA;
            }
            set
            {
                this._ImpIVA = value;
            }
        }
        
        public string FchServDesde
        {
            get
            {
                return this._FchServDesde;
            }
            set
            {
                this._FchServDesde = value;
            }
        }
        
        public string FchServHasta
        {
            get
            {
                return this._FchServHasta;
            }
            set
            {
                this._FchServHasta = value;
            }
        }
        
        public string FchVtoPago
        {
            get
            {
                return this._FchVtoPago;
            }
            set
            {
                this._FchVtoPago = value;
            }
        }
        
        public string MonId
        {
            get
            {
                return this._MonId;
            }
            set
            {
                this._MonId = value;
            }
        }
        
        public double MonCotiz
        {
            get
            {
                return this._MonCotiz;
            }
            set
            {
                this._MonCotiz = value;
            }
        }
        
        public global::System.Collections.Generic.IList<CbteAsoc> CbtesAsoc
        {
            get
            {
                return this._CbtesAsoc;
            }
            set
            {
                this._CbtesAsoc = value;
            }
        }
        
        public global::System.Collections.Generic.IList<Tributo> Tributos
        {
            get
            {
                return this._Tributos;
            }
            set
            {
                this._Tributos = value;
            }
        }
        
        public global::System.Collections.Generic.IList<AlicIva> Iva
        {
            get
            {
                return this._Iva;
            }
            set
            {
                this._Iva = value;
            }
        }
        
        public global::System.Collections.Generic.IList<Opcional> Opcionales
        {
            get
            {
                return this._Opcionales;
            }
            set
            {
                this._Opcionales = value;
            }
        }
        
        public global::System.Collections.Generic.IList<Comprador> Compradores
        {
            get
            {
                return this._Compradores;
            }
            set
            {
                this._Compradores = value;
            }
        }
    }

    /// <summary>
    /// Cuit is a string here but a long in Autenticacion.cuit, so moving a value between them needs
    /// an explicit parse or ToString. The string keeps leading zeros and separators, which a long
    /// would drop.
    /// </summary>
    public class CbteAsoc
    {

        private int _Tipo;

        private int _PtoVta;

        private long _Nro;

        private string _Cuit;
        public int Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                this._Tipo = value;
            }
        }
        
        public int PtoVta
        {
            get
            {
                return this._PtoVta;
            }
            set
            {
                this._PtoVta = value;
            }
        }
        
        public long Nro
        {
            get
            {
                return this._Nro;
            }
            set
            {
                this._Nro = value;
            }
        }
        
        public string Cuit
        {
            get
            {
                return this._Cuit;
            }
            set
            {
                this._Cuit = value;
            }
        }
    }

    /// <summary>
    /// Id is a short, so it holds -32,768 to 32,767. Importe is stored as given and is not computed
    /// from BaseImp and Alic.
    /// </summary>
    public class Tributo
    {

        private short _Id;

        private string _Desc;

        private double _BaseImp;

        private double _Alic;

        private double _Importe;
        public short Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        
        public string Desc
        {
            get
            {
                return this._Desc;
            }
            set
            {
                this._Desc = value;
            }
        }
        
        public double BaseImp
        {
            get
            {
                return this._BaseImp;
            }
            set
            {
                this._BaseImp = value;
            }
        }
        
        public double Alic
        {
            get
            {
                return this._Alic;
            }
            set
            {
                this._Alic = value;
            }
        }
        
        public double Importe
        {
            get
            {
                return this._Importe;
            }
            set
            {
                this._Importe = value;
            }
        }
    }

    /// <summary>
    /// Has the same BaseImp and Importe doubles as Tributo, but with an int Id and no Alic. The two
    /// types share no base class.
    /// </summary>
    public class AlicIva
    {

        private int _Id;

        private double _BaseImp;

        private double _Importe;
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        
        public double BaseImp
        {
            get
            {
                return this._BaseImp;
            }
            set
            {
                this._BaseImp = value;
            }
        }
        
        public double Importe
        {
            get
            {
                return this._Importe;
            }
            set
            {
                this._Importe = value;
            }
        }
    }

    /// <summary>
    /// A pair of free-text strings. An entry with a null Id or Valor is accepted as is.
    /// </summary>
    public class Opcional
    {

        private string _Id;

        private string _Valor;
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        
        public string Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                this._Valor = value;
            }
        }
    }

    /// <summary>
    /// Porcentaje is an unchecked double, so negative values and values above 100 are accepted. No
    /// total across a Compradores list is checked either.
    /// </summary>
    public class Comprador
    {

        private int _DocTipo;

        private long _DocNro;

        private double _Porcentaje;
        public int DocTipo
        {
            get
            {
                return this._DocTipo;
            }
            set
            {
                this._DocTipo = value;
            }
        }
        
        public long DocNro
        {
            get
            {
                return this._DocNro;
            }
            set
            {
                this._DocNro = value;
            }
        }
        
        public double Porcentaje
        {
            get
            {
                return this._Porcentaje;
            }
            set
            {
                this._Porcentaje = value;
            }
        }
    }

    /// <summary>
    /// Matches FECAERequest but with camel-cased feCabReq and feDetReq. Its detail type inherits
    /// FEDetRequest, so the notes on that type's lists and amounts apply here too.
    /// </summary>
    public class FECAEARequest
    {

        private global::System.Nullable<byte> _tpAmb;

        private FECAEACabRequest _feCabReq;

        private FECAEADetRequest _feDetReq;
        public global::System.Nullable<byte> tpAmb
        {
            get
            {
                return this._tpAmb;
            }
            set
            {
                this._tpAmb = value;
            }
        }
        
        public FECAEACabRequest feCabReq
        {
            get
            {
                return this._feCabReq;
            }
            set
            {
                this._feCabReq = value;
            }
        }
        
        public FECAEADetRequest feDetReq
        {
            get
            {
                return this._feDetReq;
            }
            set
            {
                this._feDetReq = value;
            }
        }
    }

    /// <summary>
    /// idCaea is a nullable long, so null stays distinct from 0. periodo and orden are plain
    /// numbers that read 0 when never set. orden is a short, so it fits values only up to 32,767.
    /// </summary>
    public class FECAEADados
    {

        private global::System.Nullable<long> _idCaea;

        private int _periodo;

        private short _orden;
        public global::System.Nullable<long> idCaea
        {
            get
            {
                return this._idCaea;
            }
            set
            {
                this._idCaea = value;
            }
        }
        
        public int periodo
        {
            get
            {
                return this._periodo;
            }
            set
            {
                this._periodo = value;
            }
        }
        
        public short orden
        {
            get
            {
                return this._orden;
            }
            set
            {
                this._orden = value;
            }
        }
    }

    /// <summary>
    /// Inherits every FEDetRequest member and adds two strings. An instance can go anywhere an
    /// FEDetRequest is expected, so FECAERequest.FeDetReq accepts it as well.
    /// </summary>
    public class FECAEADetRequest : FEDetRequest
    {

        private string _cAEA;

        private string _cbteFchHsGen;
        public string cAEA
        {
            get
            {
                return this._cAEA;
            }
            set
            {
                this._cAEA = value;
            }
        }
        
        public string cbteFchHsGen
        {
            get
            {
                return this._cbteFchHsGen;
            }
            set
            {
                this._cbteFchHsGen = value;
            }
        }
    }

    /// <summary>
    /// Has the same three numbers as FECabRequest, in camel case, but no Protocolo. It does not
    /// derive from FECabRequest, so neither type can stand in for the other.
    /// </summary>
    public class FECAEACabRequest
    {

        private int _cantReg;

        private int _ptoVta;

        private int _cbteTipo;
        public int cantReg
        {
            get
            {
                return this._cantReg;
            }
            set
            {
                this._cantReg = value;
            }
        }
        
        public int ptoVta
        {
            get
            {
                return this._ptoVta;
            }
            set
            {
                this._ptoVta = value;
            }
        }
        
        public int cbteTipo
        {
            get
            {
                return this._cbteTipo;
            }
            set
            {
                this._cbteTipo = value;
            }
        }
    }

    /// <summary>
    /// Carries both an FECAERequest and an FECompConsultaReq, and each is null until assigned.
    /// Nothing requires either one to be set or checks that their PtoVta and CbteTipo values agree.
    /// </summary>
    public class DadosFECAESolicitar : BaseAutenticacao
    {

        private FECAERequest _fecaeRequest;

        private FECompConsultaReq _feCompConsReq;
        public FECAERequest fecaeRequest
        {
            get
            {
                return this._fecaeRequest;
            }
            set
            {
                this._fecaeRequest = value;
            }
        }
        
        public FECompConsultaReq feCompConsReq
        {
            get
            {
                return this._feCompConsReq;
            }
            set
            {
                this._feCompConsReq = value;
            }
        }
    }

    /// <summary>
    /// Inherits the authentication slot and the executarServico flag from BaseServico. It adds the
    /// request and an FECAEADados, both null on a new instance.
    /// </summary>
    public class DadosFECAEASolicitar : BaseServico
    {

        private FECAEARequest _FecaeaRequest;

        private FECAEADados _fecaeDados;
        public FECAEARequest FecaeaRequest
        {
            get
            {
                return this._FecaeaRequest;
            }
            set
            {
                this._FecaeaRequest = value;
            }
        }
        
        public FECAEADados fecaeDados
        {
            get
            {
               return this._fecaeDados;
            }
            set
            {
                this._fecaeDados = value;
            }
        }
    }

    /// <summary>
    /// Holds a single DadosPtoVta rather than a list, alongside the inherited authentication slot
    /// and flag.
    /// </summary>
    public class DadosFeParamGetPtosVenta : BaseServico
    {

        private DadosPtoVta _dadosPtoVta;

        public DadosPtoVta dadosPtoVta
        {
            get
            {
                return this._dadosPtoVta;
            }
            set
            {
                this._dadosPtoVta = value;
            }
        }
    }

    /// <summary>
    /// bloqueado and fchBaja are strings, not a bool and a date. Any text, including null or empty,
    /// is stored without checks.
    /// </summary>
    public class DadosPtoVta
    {

        private int _nro;

        private string _emissionTipo;

        private string _bloqueado;

        private string _fchBaja;
        public int nro
        {
            get
            {
                return this._nro;
            }
            set
            {
                this._nro = value;
            }
        }
        
        public string emissionTipo
        {
            get
            {
                return this._emissionTipo;
            }
            set
            {
                this._emissionTipo = value;
            }
        }
        
        public string bloqueado
        {
            get
            {
                return this._bloqueado;
            }
            set
            {
                this._bloqueado = value;
            }
        }
        
        public string fchBaja
        {
            get
            {
                return this._fchBaja;
            }
            set
            {
                this._fchBaja = value;
            }
        }
    }

    /// <summary>
    /// cuit is a long, so it cannot keep leading zeros or separators. simularAutenticacion is
    /// nullable, so unset (null) stays distinct from false.
    /// </summary>
    public class Autenticacion
    {

        private long _cuit;

        private string _certificado;

        private string _certificadoSenha;
        
        private global::System.Nullable<bool> _simularAutenticacion;

        public long cuit
        {
            get
            {
                return this._cuit;
            }
            set
            {
                this._cuit = value;
            }
        }
        
        public string certificado
        {
            get
            {
                return this._certificado;
            }
            set
            {
                this._certificado = value;
            }
        }
        
        public string certificadoSenha
        {
            get
            {
                return this._certificadoSenha;
            }
            set
            {
                this._certificadoSenha = value;
            }
        }
        
        public global::System.Nullable<bool> simularAutenticacion
        {
            get
            {
                return this._simularAutenticacion;
            }
            set
            {
                this._simularAutenticacion = value;
            }
        }
    }

    /// <summary>
    /// Groups three separate objects. Each starts as null and can be set or left null on its own.
    /// </summary>
    public class IntegracaoCadastroExterior
    {

        private CadastroExterior _CadastroExterior;

        private CadastroProdutoExterior _CadastroProdutoExterior;

        private CertificadoExterior _CertificadoExterior;
        
        public CadastroExterior CadastroExterior
        {
            get
            {
                return this._CadastroExterior;
            }
            set
            {
                this._CadastroExterior = value;
            }
        }
        
        public CadastroProdutoExterior CadastroProdutoExterior
        {
            get
            {
                return this._CadastroProdutoExterior;
            }
            set
            {
                this._CadastroProdutoExterior = value;
            }
        }
        
        public CertificadoExterior CertificadoExterior
        {
            get
            {
                return this._CertificadoExterior;
            }
            set
            {
                this._CertificadoExterior = value;
            }
        }
    }

    /// <summary>
    /// idPais is a short and siglaPais is a free string. Nothing checks that the two match.
    /// </summary>
    public class CadastroExterior
    {

        private short _idPais;

        private string _siglaPais;

        private string _documentoIdentificacao;

        private string _nome;

        private string _email;

        /// <summary>
        /// A plain bool, so a new instance reads false until set. There is no separate unset state.
        /// </summary>
        private bool _inativo;

        /// <summary>
        /// idGpecon and grupoEconomico are stored separately. Nothing links the number to the text.
        /// </summary>
        private int _idGpecon;

        private string _grupoEconomico;

        /// <summary>
        /// Reads 0 when never assigned, the same as idGpecon.
        /// </summary>
        private int _idServidorEmail;
        
        public short idPais
        {
            get
            {
                return this._idPais;
            }
            set
            {
                this._idPais = value;
            }
        }
        
        public string siglaPais
        {
            get
            {
                return this._siglaPais;
            }
            set
            {
                this._siglaPais = value;
            }
        }
        
        public string documentoIdentificacao
        {
            get
            {
                return this._documentoIdentificacao;
            }
            set
            {
                this._documentoIdentificacao = value;
            }
        }
        
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this._nome = value;
            }
        }
        
        public string email
        {
            get
            {
                return this._email;
            }
            set
            {
                this._email = value;
            }
        }
        
        public bool inativo
        {
            get
            {
                return this._inativo;
            }
            set
            {
                this._inativo = value;
            }
        }
        
        public int idGpecon
        {
            get
            {
                return this._idGpecon;
            }
            set
            {
                this._idGpecon = value;
            }
        }
        
        public string grupoEconomico
        {
            get
            {
                return this._grupoEconomico;
            }
            set
            {
                this._grupoEconomico = value;
            }
        }
        
        public int idServidorEmail
        {
            get
            {
                return this._idServidorEmail;
            }
            set
            {
                this._idServidorEmail = value;
            }
        }
    }
}

#pragma warning restore 1591
