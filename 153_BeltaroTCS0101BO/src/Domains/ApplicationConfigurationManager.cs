/*
 * Defines five fixed code lists, each a class with only static members, where every entry pairs a
 * short numeric string code with a display label. Each entry is a static read-only property that
 * returns a DomainKeyPair created once in a private static field. A FunctionalPoint attribute on
 * each property repeats the same code and label in a "Value[...];DisplayName[...]" string.
 * GetValues maps codes to display labels, and GetNames maps the same codes to the property
 * identifiers. No code links these copies, so an entry must be edited in the attribute, the field
 * initializer and both dictionaries together.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Objects;
using Beltaro.Tools;
using System.Web.Security;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Resources;
using System.Data.Entity;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.Domains
{
    /// <summary>
    /// Access rule codes for a whole item, 1 to 12 plus 99. The numbering here is local to this
    /// class: the same word can carry another code in RegraAcessoColuna, so codes are not
    /// interchangeable between the two lists.
    /// </summary>
    public class RegraAcesso
    {
        /// <summary>
        /// The attribute text repeats the code and label held by the field below. Nothing in this
        /// class reads it back, so a change to the field does not update it.
        /// </summary>
        [FunctionalPoint(@"Value[1];DisplayName[Acesso Bloqueado]")]
        public static DomainKeyPair AcessoBloqueado
        {
            // The getter only returns the stored instance and builds nothing per call.
            get
            {
                return _AcessoBloqueado;
            }
        }
        /// <summary>
        /// Static fields are initialized once, before the class's static members are first used.
        /// After that, every read of AcessoBloqueado returns this same object, so a change made
        /// through it is seen by every other reader.
        /// </summary>
        private static DomainKeyPair _AcessoBloqueado = new DomainKeyPair { Value = "1", DisplayName = "Acesso Bloqueado" };
        [FunctionalPoint(@"Value[2];DisplayName[Acesso Total]")]
        public static DomainKeyPair AcessoTotal
        {
            get
            {
                return _AcessoTotal;
            }
        }
        /// <summary>
        /// Code "2" is the whole-access entry. Its label text matches the one in RegraAcessoColuna,
        /// where the code is also "2".
        /// </summary>
        private static DomainKeyPair _AcessoTotal = new DomainKeyPair { Value = "2", DisplayName = "Acesso Total" };
        [FunctionalPoint(@"Value[3];DisplayName[Pesquisar]")]
        public static DomainKeyPair Pesquisar
        {
            get
            {
                return _Pesquisar;
            }
        }
        private static DomainKeyPair _Pesquisar = new DomainKeyPair { Value = "3", DisplayName = "Pesquisar" };
        [FunctionalPoint(@"Value[4];DisplayName[Incluir]")]
        public static DomainKeyPair Incluir
        {
            get
            {
                return _Incluir;
            }
        }
        /// <summary>
        /// Code "4" here is Incluir. RegraAcessoColuna uses "4" for Alterar instead.
        /// </summary>
        private static DomainKeyPair _Incluir = new DomainKeyPair { Value = "4", DisplayName = "Incluir" };
        [FunctionalPoint(@"Value[5];DisplayName[Alterar]")]
        public static DomainKeyPair Alterar
        {
            get
            {
                return _Alterar;
            }
        }
        /// <summary>
        /// Alterar is "5" in this list but "4" in RegraAcessoColuna. A stored code has to be read
        /// against the right class.
        /// </summary>
        private static DomainKeyPair _Alterar = new DomainKeyPair { Value = "5", DisplayName = "Alterar" };
        [FunctionalPoint(@"Value[6];DisplayName[Excluir]")]
        public static DomainKeyPair Excluir
        {
            get
            {
                return _Excluir;
            }
        }
        private static DomainKeyPair _Excluir = new DomainKeyPair { Value = "6", DisplayName = "Excluir" };
        [FunctionalPoint(@"Value[7];DisplayName[Pesquisa Especial]")]
        public static DomainKeyPair PesquisaEspecial
        {
            get
            {
                return _PesquisaEspecial;
            }
        }
        private static DomainKeyPair _PesquisaEspecial = new DomainKeyPair { Value = "7", DisplayName = "Pesquisa Especial" };
        [FunctionalPoint(@"Value[8];DisplayName[Imprimir]")]
        public static DomainKeyPair Imprimir
        {
            get
            {
                return _Imprimir;
            }
        }
        private static DomainKeyPair _Imprimir = new DomainKeyPair { Value = "8", DisplayName = "Imprimir" };
        [FunctionalPoint(@"Value[9];DisplayName[Exportar]")]
        public static DomainKeyPair Exportar
        {
            get
            {
                return _Exportar;
            }
        }
        private static DomainKeyPair _Exportar = new DomainKeyPair { Value = "9", DisplayName = "Exportar" };
        [FunctionalPoint(@"Value[10];DisplayName[Criar Relatório]")]
        public static DomainKeyPair CriarRelatorio
        {
            get
            {
                return _CriarRelatorio;
            }
        }
        /// <summary>
        /// The label carries an accented character ("Relatório"), but the property and GetNames use
        /// the unaccented identifier CriarRelatorio.
        /// </summary>
        private static DomainKeyPair _CriarRelatorio = new DomainKeyPair { Value = "10", DisplayName = "Criar Relatório" };
        /// <summary>
        /// Code "99" sits between 10 and 11 in declaration order and breaks the numeric run. Code
        /// that walks 1..n to list entries would miss it.
        /// </summary>
        [FunctionalPoint(@"Value[99];DisplayName[Regra Transação]")]
        public static DomainKeyPair RegraTransacao
        {
            get
            {
                return _RegraTransacao;
            }
        }
        private static DomainKeyPair _RegraTransacao = new DomainKeyPair { Value = "99", DisplayName = "Regra Transação" };
        /// <summary>
        /// Layout resumes the sequence at "11" after the 99 entry.
        /// </summary>
        [FunctionalPoint(@"Value[11];DisplayName[Layout]")]
        public static DomainKeyPair Layout
        {
            get
            {
                return _Layout;
            }
        }
        private static DomainKeyPair _Layout = new DomainKeyPair { Value = "11", DisplayName = "Layout" };
        [FunctionalPoint(@"Value[12];DisplayName[Criar Pesquisa]")]
        public static DomainKeyPair CriarPesquisa
        {
            get
            {
                return _CriarPesquisa;
            }
        }
        private static DomainKeyPair _CriarPesquisa = new DomainKeyPair { Value = "12", DisplayName = "Criar Pesquisa" };

        /// <summary>
        /// Builds a new dictionary on every call, so a caller can add or remove keys without
        /// affecting other callers or the static properties. The collection initializer calls Add,
        /// so a repeated key would throw ArgumentException when the method runs, not at compile
        /// time.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Keys are strings, not numbers, so a lookup must pass "10", not 10. Sorting the keys
            // as text puts "10", "11", "12" before "2" and "99" after "9". Example:
            // GetValues()["10"] yields "Criar Relatório", while GetValues()["13"] throws
            // KeyNotFoundException; TryGetValue returns false instead.
            return new Dictionary<string, string>
            {
                {"1", "Acesso Bloqueado"},
                {"2", "Acesso Total"},
                {"3", "Pesquisar"},
                {"4", "Incluir"},
                {"5", "Alterar"},
                {"6", "Excluir"},
                {"7", "Pesquisa Especial"},
                {"8", "Imprimir"},
                {"9", "Exportar"},
                {"10", "Criar Relatório"},
                {"99", "Regra Transação"},
                {"11", "Layout"},
                {"12", "Criar Pesquisa"},
            };
        }

        /// <summary>
        /// Has the same keys as GetValues, but each value is the exact name of the matching static
        /// property. Example: "99" maps to "RegraTransacao", the identifier, while GetValues maps
        /// it to the spaced and accented label.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>
            {
                {"1", "AcessoBloqueado"},
                {"2", "AcessoTotal"},
                {"3", "Pesquisar"},
                {"4", "Incluir"},
                {"5", "Alterar"},
                {"6", "Excluir"},
                {"7", "PesquisaEspecial"},
                {"8", "Imprimir"},
                {"9", "Exportar"},
                {"10", "CriarRelatorio"},
                {"99", "RegraTransacao"},
                {"11", "Layout"},
                {"12", "CriarPesquisa"},
            };
        }
    }

    /// <summary>
    /// Access rule codes for a single column: 1 to 5 plus 99, built the same way as RegraAcesso.
    /// Codes 1, 2 and 99 carry the same labels in both classes. Codes 3 to 5 differ, for example
    /// "3" is Visualizar here and Pesquisar in RegraAcesso.
    /// </summary>
    public class RegraAcessoColuna
    {
        [FunctionalPoint(@"Value[1];DisplayName[Acesso Bloqueado]")]
        public static DomainKeyPair AcessoBloqueado
        {
            get
            {
                return _AcessoBloqueado;
            }
        }
        /// <summary>
        /// This instance is separate from RegraAcesso's AcessoBloqueado even though its code and
        /// label are equal. Comparing the two objects by reference gives false, so compare their
        /// Value strings instead.
        /// </summary>
        private static DomainKeyPair _AcessoBloqueado = new DomainKeyPair { Value = "1", DisplayName = "Acesso Bloqueado" };
        [FunctionalPoint(@"Value[2];DisplayName[Acesso Total]")]
        public static DomainKeyPair AcessoTotal
        {
            get
            {
                return _AcessoTotal;
            }
        }
        private static DomainKeyPair _AcessoTotal = new DomainKeyPair { Value = "2", DisplayName = "Acesso Total" };
        [FunctionalPoint(@"Value[3];DisplayName[Visualizar]")]
        public static DomainKeyPair Visualizar
        {
            get
            {
                return _Visualizar;
            }
        }
        private static DomainKeyPair _Visualizar = new DomainKeyPair { Value = "3", DisplayName = "Visualizar" };
        [FunctionalPoint(@"Value[4];DisplayName[Alterar]")]
        public static DomainKeyPair Alterar
        {
            get
            {
                return _Alterar;
            }
        }
        /// <summary>
        /// Alterar is "4" in this list, one less than its code in RegraAcesso.
        /// </summary>
        private static DomainKeyPair _Alterar = new DomainKeyPair { Value = "4", DisplayName = "Alterar" };
        [FunctionalPoint(@"Value[5];DisplayName[Pesquisar]")]
        public static DomainKeyPair Pesquisar
        {
            get
            {
                return _Pesquisar;
            }
        }
        /// <summary>
        /// Pesquisar is "5" here and "3" in RegraAcesso.
        /// </summary>
        private static DomainKeyPair _Pesquisar = new DomainKeyPair { Value = "5", DisplayName = "Pesquisar" };
        [FunctionalPoint(@"Value[99];DisplayName[Regra Transação]")]
        public static DomainKeyPair RegraTransacao
        {
            get
            {
                return _RegraTransacao;
            }
        }
        /// <summary>
        /// Code "99" again stands outside the 1..5 run, as in RegraAcesso.
        /// </summary>
        private static DomainKeyPair _RegraTransacao = new DomainKeyPair { Value = "99", DisplayName = "Regra Transação" };

        /// <summary>
        /// Six entries, returned as a new dictionary on every call. GetValues()["6"] throws
        /// KeyNotFoundException because no code 6 is defined in this list.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>
            {
                {"1", "Acesso Bloqueado"},
                {"2", "Acesso Total"},
                {"3", "Visualizar"},
                {"4", "Alterar"},
                {"5", "Pesquisar"},
                {"99", "Regra Transação"},
            };
        }

        /// <summary>
        /// Maps each code to its property identifier, for example "3" to "Visualizar". A key added
        /// here without a matching property would break the one-to-one match with the static
        /// members.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>
            {
                {"1", "AcessoBloqueado"},
                {"2", "AcessoTotal"},
                {"3", "Visualizar"},
                {"4", "Alterar"},
                {"5", "Pesquisar"},
                {"99", "RegraTransacao"},
            };
        }
    }

    /// <summary>
    /// Object type codes, a contiguous run from "1" to "10" with no gaps.
    /// </summary>
    public class TipoObjeto
    {
        [FunctionalPoint(@"Value[1];DisplayName[BO]")]
        public static DomainKeyPair BO
        {
            get
            {
                return _BO;
            }
        }
        private static DomainKeyPair _BO = new DomainKeyPair { Value = "1", DisplayName = "BO" };
        [FunctionalPoint(@"Value[2];DisplayName[Transação]")]
        public static DomainKeyPair Transacao
        {
            get
            {
                return _Transacao;
            }
        }
        /// <summary>
        /// The label carries an accent ("Transação"), while GetNames gives the plain identifier
        /// "Transacao".
        /// </summary>
        private static DomainKeyPair _Transacao = new DomainKeyPair { Value = "2", DisplayName = "Transação" };
        [FunctionalPoint(@"Value[3];DisplayName[Campo]")]
        public static DomainKeyPair Campo
        {
            get
            {
                return _Campo;
            }
        }
        private static DomainKeyPair _Campo = new DomainKeyPair { Value = "3", DisplayName = "Campo" };
        [FunctionalPoint(@"Value[4];DisplayName[Trigger]")]
        public static DomainKeyPair Trigger
        {
            get
            {
                return _Trigger;
            }
        }
        private static DomainKeyPair _Trigger = new DomainKeyPair { Value = "4", DisplayName = "Trigger" };
        [FunctionalPoint(@"Value[5];DisplayName[Stored Procedure]")]
        public static DomainKeyPair StoredProcedure
        {
            get
            {
                return _StoredProcedure;
            }
        }
        private static DomainKeyPair _StoredProcedure = new DomainKeyPair { Value = "5", DisplayName = "Stored Procedure" };
        [FunctionalPoint(@"Value[6];DisplayName[Relatório]")]
        public static DomainKeyPair Relatorio
        {
            get
            {
                return _Relatorio;
            }
        }
        private static DomainKeyPair _Relatorio = new DomainKeyPair { Value = "6", DisplayName = "Relatório" };
        [FunctionalPoint(@"Value[7];DisplayName[Workflow]")]
        public static DomainKeyPair Workflow
        {
            get
            {
                return _Workflow;
            }
        }
        private static DomainKeyPair _Workflow = new DomainKeyPair { Value = "7", DisplayName = "Workflow" };
        [FunctionalPoint(@"Value[8];DisplayName[Template de ação de Workflow]")]
        public static DomainKeyPair TemplateAcaoWF
        {
            get
            {
                return _TemplateAcaoWF;
            }
        }
        /// <summary>
        /// The label is a full phrase, but the identifier is the shortened TemplateAcaoWF. Only
        /// GetNames gives the identifier; GetValues gives the phrase.
        /// </summary>
        private static DomainKeyPair _TemplateAcaoWF = new DomainKeyPair { Value = "8", DisplayName = "Template de ação de Workflow" };
        [FunctionalPoint(@"Value[9];DisplayName[Layout]")]
        public static DomainKeyPair Layout
        {
            get
            {
                return _Layout;
            }
        }
        private static DomainKeyPair _Layout = new DomainKeyPair { Value = "9", DisplayName = "Layout" };
        [FunctionalPoint(@"Value[10];DisplayName[Filtro]")]
        public static DomainKeyPair Filtro
        {
            get
            {
                return _Filtro;
            }
        }
        /// <summary>
        /// Filtro is the last code, "10". A new entry would take "11" and must be added to both
        /// dictionaries.
        /// </summary>
        private static DomainKeyPair _Filtro = new DomainKeyPair { Value = "10", DisplayName = "Filtro" };

        /// <summary>
        /// Ten entries, code to label, built new on each call.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>
            {
                {"1", "BO"},
                {"2", "Transação"},
                {"3", "Campo"},
                {"4", "Trigger"},
                {"5", "Stored Procedure"},
                {"6", "Relatório"},
                {"7", "Workflow"},
                {"8", "Template de ação de Workflow"},
                {"9", "Layout"},
                {"10", "Filtro"},
            };
        }

        /// <summary>
        /// Code to property identifier. Spaces and accents are removed where the label has them, so
        /// "5" maps to "StoredProcedure" instead of "Stored Procedure".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>
            {
                {"1", "BO"},
                {"2", "Transacao"},
                {"3", "Campo"},
                {"4", "Trigger"},
                {"5", "StoredProcedure"},
                {"6", "Relatorio"},
                {"7", "Workflow"},
                {"8", "TemplateAcaoWF"},
                {"9", "Layout"},
                {"10", "Filtro"},
            };
        }
    }

    /// <summary>
    /// Transaction type codes "1" to "5". Every label is a single plain word, so label and
    /// identifier coincide.
    /// </summary>
    public class TipoTransacao
    {
        [FunctionalPoint(@"Value[1];DisplayName[Todos]")]
        public static DomainKeyPair Todos
        {
            get
            {
                return _Todos;
            }
        }
        private static DomainKeyPair _Todos = new DomainKeyPair { Value = "1", DisplayName = "Todos" };
        [FunctionalPoint(@"Value[2];DisplayName[ERP]")]
        public static DomainKeyPair ERP
        {
            get
            {
                return _ERP;
            }
        }
        private static DomainKeyPair _ERP = new DomainKeyPair { Value = "2", DisplayName = "ERP" };
        [FunctionalPoint(@"Value[3];DisplayName[Loja]")]
        public static DomainKeyPair Loja
        {
            get
            {
                return _Loja;
            }
        }
        private static DomainKeyPair _Loja = new DomainKeyPair { Value = "3", DisplayName = "Loja" };
        [FunctionalPoint(@"Value[4];DisplayName[Excel]")]
        public static DomainKeyPair Excel
        {
            get
            {
                return _Excel;
            }
        }
        private static DomainKeyPair _Excel = new DomainKeyPair { Value = "4", DisplayName = "Excel" };
        [FunctionalPoint(@"Value[5];DisplayName[Mobile]")]
        public static DomainKeyPair Mobile
        {
            get
            {
                return _Mobile;
            }
        }
        private static DomainKeyPair _Mobile = new DomainKeyPair { Value = "5", DisplayName = "Mobile" };

        /// <summary>
        /// Code to label, built new on each call.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>
            {
                {"1", "Todos"},
                {"2", "ERP"},
                {"3", "Loja"},
                {"4", "Excel"},
                {"5", "Mobile"},
            };
        }

        /// <summary>
        /// Returns the same pairs as GetValues, because no label here has a space or accent. The
        /// two stay separate methods, so a future label with a space would make them differ.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>
            {
                {"1", "Todos"},
                {"2", "ERP"},
                {"3", "Loja"},
                {"4", "Excel"},
                {"5", "Mobile"},
            };
        }
    }

    /// <summary>
    /// Parameter validation type codes. The run is not contiguous: 1 to 4, then 8, with no entry
    /// for 5, 6 or 7.
    /// </summary>
    public class TipoValidacaoParametro
    {
        [FunctionalPoint(@"Value[1];DisplayName[Validação Contra Tabela (Valida)]")]
        public static DomainKeyPair ValidacaoTabela
        {
            get
            {
                return _ValidacaoTabela;
            }
        }
        /// <summary>
        /// The two table-validation entries, 1 and 2, differ only by the word in parentheses in the
        /// label. The identifiers ValidacaoTabela and ValidacaoCombo tell them apart in GetNames.
        /// </summary>
        private static DomainKeyPair _ValidacaoTabela = new DomainKeyPair { Value = "1", DisplayName = "Validação Contra Tabela (Valida)" };
        [FunctionalPoint(@"Value[2];DisplayName[Validação Contra Tabela (Combo)]")]
        public static DomainKeyPair ValidacaoCombo
        {
            get
            {
                return _ValidacaoCombo;
            }
        }
        private static DomainKeyPair _ValidacaoCombo = new DomainKeyPair { Value = "2", DisplayName = "Validação Contra Tabela (Combo)" };
        [FunctionalPoint(@"Value[3];DisplayName[Validação Contra Faixa]")]
        public static DomainKeyPair ValidacaoFaixa
        {
            get
            {
                return _ValidacaoFaixa;
            }
        }
        private static DomainKeyPair _ValidacaoFaixa = new DomainKeyPair { Value = "3", DisplayName = "Validação Contra Faixa" };
        [FunctionalPoint(@"Value[4];DisplayName[Validação Contra Objeto CRM]")]
        public static DomainKeyPair ValidacaoObjetoCRM
        {
            get
            {
                return _ValidacaoObjetoCRM;
            }
        }
        private static DomainKeyPair _ValidacaoObjetoCRM = new DomainKeyPair { Value = "4", DisplayName = "Validação Contra Objeto CRM" };
        [FunctionalPoint(@"Value[8];DisplayName[Sem Validação]")]
        public static DomainKeyPair SemValidacao
        {
            get
            {
                return _SemValidacao;
            }
        }
        /// <summary>
        /// SemValidacao is code "8", not "5". Code that assumes the highest code equals the entry
        /// count (5) would miss it.
        /// </summary>
        private static DomainKeyPair _SemValidacao = new DomainKeyPair { Value = "8", DisplayName = "Sem Validação" };

        /// <summary>
        /// Code to label. Example: GetValues()["8"] yields "Sem Validação", while GetValues()["5"]
        /// throws KeyNotFoundException because that code is not defined.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>
            {
                {"1", "Validação Contra Tabela (Valida)"},
                {"2", "Validação Contra Tabela (Combo)"},
                {"3", "Validação Contra Faixa"},
                {"4", "Validação Contra Objeto CRM"},
                {"8", "Sem Validação"},
            };
        }

        /// <summary>
        /// Code to property identifier for the same five keys, with "8" mapping to "SemValidacao".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>
            {
                {"1", "ValidacaoTabela"},
                {"2", "ValidacaoCombo"},
                {"3", "ValidacaoFaixa"},
                {"4", "ValidacaoObjetoCRM"},
                {"8", "SemValidacao"},
            };
        }
    }
}
