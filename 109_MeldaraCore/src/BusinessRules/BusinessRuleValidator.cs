/*
 * Checks an entity against validation rules stored in repositories and throws the message of the
 * first rule that fails. The first Validate overload gets the table name and column metadata from
 * the class mapping and loads rules of error and warning severity. The second overload receives
 * rules and metadata that were already loaded. Both overloads split the rules into Campo,
 * Integridade and Conteudo groups and run them in that order. The private validators read the
 * thread-static repository fields, so one of the Validate overloads must set those fields first.
 * ComparerHelper and SystemRuleHelper evaluate Conteudo rules, either by comparing against a
 * configured value or by applying a CNPJ or CPF check.
 */
using Meldara.Core.Data;
using Meldara.Core.CustomDictionaries;
using Meldara.Core.Infra;
using Meldara.Core.Model;
using Meldara.Core.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meldara.Core.BusinessRules
{
    /// <summary>
    /// Has only static members and no instance state. Calls on different threads each see their own
    /// repositories, and a later Validate call on the same thread replaces what an earlier one set.
    /// </summary>
    public class BusinessRuleValidator
    {
        /// <summary>
        /// These fields are shared by every caller on the same thread. Each call to either Validate
        /// overload replaces them before any rule runs.
        /// </summary>
        [ThreadStatic]
        private static IRegraValidacaoRepository _regraValidacaoRepository;
        [ThreadStatic]
        private static IRegraValidacaoCampoRepository _regraValidacaoCampoRepository;
        [ThreadStatic]
        private static IRegraValidacaoIntegridadeRepository _regraValidacaoIntegridadeRepository;
        [ThreadStatic]
        private static IRegraValidacaoConteudoRepository _regraValidacaoConteudoRepository;
        /// <summary>
        /// Only the entity overload reads this mapping. It uses it to get the table name and the
        /// column metadata.
        /// </summary>
        [ThreadStatic]
        private static IClassMapping _classMapping;

        /// <summary>
        /// Returns without doing anything when the entity is null or its table has no rules.
        /// Otherwise it completes normally only if every loaded rule passes.
        /// </summary>
        public static void Validate(object entity, IRegraValidacaoRepository regraValidacaoRepository
            , IRegraValidacaoCampoRepository regraValidacaoCampoRepository
            , IRegraValidacaoIntegridadeRepository regraValidacaoIntegridadeRepository
            , IRegraValidacaoConteudoRepository regraValidacaoConteudoRepository
            , IClassMapping classMapping)
        {
            if (entity == null)
                return;

            _regraValidacaoRepository = regraValidacaoRepository;
            _regraValidacaoCampoRepository = regraValidacaoCampoRepository;
            _regraValidacaoIntegridadeRepository = regraValidacaoIntegridadeRepository;
            _regraValidacaoConteudoRepository = regraValidacaoConteudoRepository;
            _classMapping = classMapping;

            var tableName = _classMapping.GetTableName(entity);

            // This check returns early, so metadata is read and rules are loaded only for tables
            // that have at least one rule.
            if (!_regraValidacaoRepository.HasValidationRule(tableName))
                return;

            var metadatas = _classMapping.GetModelMetadata(entity);

            var grupos = new[] { GrupoConfiguracaoEnum.Integridade, GrupoConfiguracaoEnum.Campo, GrupoConfiguracaoEnum.Conteudo };
            var severidades = new[] { SeveridadeEnum.Erro, SeveridadeEnum.Advertencia };

            // Column names are sent upper-cased. The validators match rules to columns later by
            // upper-casing both sides, so the case stored on the model does not matter.
            var regrasValidacao = _regraValidacaoRepository.GetRules(tableName, metadatas.Select(x => x.ColumnName.ToUpper()).ToArray(), severidades, grupos, true);

            var regrasValidacaoCampo = new List<RegraValidacao>();
            var regrasValidacaoIntegridade = new List<RegraValidacao>();
            var regrasValidacaoConteudo = new List<RegraValidacao>();

            regrasValidacaoCampo.AddRange(regrasValidacao.Where(x => x.GrupoConfiguracao == GrupoConfiguracaoEnum.Campo).ToList());
            regrasValidacaoIntegridade.AddRange(regrasValidacao.Where(x => x.GrupoConfiguracao == GrupoConfiguracaoEnum.Integridade).ToList());
            regrasValidacaoConteudo.AddRange(regrasValidacao.Where(x => x.GrupoConfiguracao == GrupoConfiguracaoEnum.Conteudo).ToList());

            var columNames = metadatas.Select(x => x.ColumnName).ToList();

            // The order is Campo, then Integridade, then Conteudo, whatever order the grupos array
            // lists. Each validator throws on its first failure, so a failure in one group means
            // the later groups are never checked.
            ValidateCampo(regrasValidacaoCampo, columNames);

            ValidateIntegridade(regrasValidacaoIntegridade, columNames);

            ValidateConteudo(regrasValidacaoConteudo, metadatas);
        }

        /// <summary>
        /// Does no null check and no table lookup, and trusts that the rules belong to the given
        /// metadata. It resolves each repository and the class mapping from the container on every
        /// call. Rules whose group is none of the three are ignored.
        /// </summary>
        public static void Validate(IAppContainer appContainer, List<RegraValidacao> regrasValidacao, List<IModelMetadata> metadatas)
        {
            _regraValidacaoRepository = appContainer.Resolve<IRegraValidacaoRepository>();
            _regraValidacaoCampoRepository = appContainer.Resolve<IRegraValidacaoCampoRepository>();
            _regraValidacaoIntegridadeRepository = appContainer.Resolve<IRegraValidacaoIntegridadeRepository>();
            _regraValidacaoConteudoRepository = appContainer.Resolve<IRegraValidacaoConteudoRepository>();
            _classMapping = appContainer.Resolve<IClassMapping>();

            var regrasValidacaoCampo = regrasValidacao.Where(x => x.GrupoConfiguracao == GrupoConfiguracaoEnum.Campo).ToList();
            var regrasValidacaoIntegridade = regrasValidacao.Where(x => x.GrupoConfiguracao == GrupoConfiguracaoEnum.Integridade).ToList();
            var regrasValidacaoConteudo = regrasValidacao.Where(x => x.GrupoConfiguracao == GrupoConfiguracaoEnum.Conteudo).ToList();

            var columNames = metadatas.Select(x => x.ColumnName).ToList();

            ValidateCampo(regrasValidacaoCampo, columNames);

            ValidateIntegridade(regrasValidacaoIntegridade, columNames);

            ValidateConteudo(regrasValidacaoConteudo, metadatas);
        }

        /// <summary>
        /// Loads the field-level details for all Campo rules in one query. Each detail points back
        /// through RegraValidacao.NomeCampo to the column it applies to. Nothing is queried when
        /// the list is empty.
        /// </summary>
        private static void ValidateCampo(List<RegraValidacao> regrasValidacaoCampo, List<string> columnNames)
        {
            bool isvalid = true;
            RegraValidacao regraValidacao;
            string columnName;

            if (regrasValidacaoCampo.Count > 0)
            {
                var regraIds = from r in regrasValidacaoCampo
                               select r.IDRegraValidacao;

                var regrasCampo = _regraValidacaoCampoRepository.GetRegrasValidacaoCampoByRegrasValidacao(regraIds.ToArray());

                if (regrasCampo.Count > 0)
                {
                    foreach (var regraCampo in regrasCampo)
                    {
                        // SingleOrDefault gives null when no column name matches. It throws
                        // InvalidOperationException when two column names differ only by case.
                        columnName = columnNames.SingleOrDefault(x => x.ToUpper() == regraCampo.RegraValidacao.NomeCampo.ToUpper());

                        if (regraCampo.TipoValidacaoCampo == TipoValidacaoCampoEnum.NotNull)
                        {
                            isvalid = columnName != null;
                        }
                        else if (regraCampo.TipoValidacaoCampo == TipoValidacaoCampoEnum.MaxLenght)
                        {
                            isvalid = columnName != null && regraCampo.Tamanho.HasValue && columnName.Length <= regraCampo.Tamanho;
                        }
                        else if (regraCampo.TipoValidacaoCampo == TipoValidacaoCampoEnum.TipoDado)
                        {
                            // A CadeiaCaracter type always passes. A data type other than
                            // CadeiaCaracter, Decimal or Data leaves isvalid as it is.
                            if (regraCampo.TipoCampo == TipoDadoEnum.CadeiaCaracter)
                            {
                                isvalid = true;
                            }
                            else if (regraCampo.TipoCampo == TipoDadoEnum.Decimal)
                            {
                                try
                                {
                                    Convert.ToDecimal(columnName);
                                }
                                catch
                                {
                                    isvalid = false;
                                }
                            }
                            else if (regraCampo.TipoCampo == TipoDadoEnum.Data)
                            {
                                try
                                {
                                    Convert.ToDateTime(columnName);
                                }
                                catch
                                {
                                    isvalid = false;
                                }
                            }
                        }

                        // The details do not carry the message, so Find takes Mensagem from the
                        // parent rule in the list passed in. The exception built by
                        // SplExceptionManager.GetByMessage is thrown, and this ends the whole
                        // validation.
                        if (!isvalid)
                        {
                            regraValidacao = regrasValidacaoCampo.Find(x => x.IDRegraValidacao == regraCampo.RegraValidacao.IDRegraValidacao);
                            throw new SplExceptionManager().GetByMessage(regraValidacao.Mensagem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each integrity detail links two table and column pairs. The entity's matching column
        /// decides which pair is its own, and the other pair is checked against the repository.
        /// </summary>
        private static void ValidateIntegridade(List<RegraValidacao> regrasValidacaoIntegridade, List<string> columnNames)
        {
            bool isvalid = true;
            RegraValidacao regraValidacao;
            string columnName;

            if (regrasValidacaoIntegridade.Count > 0)
            {
                var regraIds = from r in regrasValidacaoIntegridade
                               select r.IDRegraValidacao;

                var regrasIntegridade = _regraValidacaoIntegridadeRepository.GetRegrasValidacaoIntegridadeByRegrasValidacao(regraIds.ToArray());

                if (regrasIntegridade.Count > 0)
                {
                    foreach (var regraIntegridade in regrasIntegridade)
                    {
                        columnName = columnNames.SingleOrDefault(x => x.ToUpper() == regraIntegridade.RegraValidacao.NomeCampo.ToUpper());

                        string campo2 = string.Empty;
                        string tabela2 = string.Empty;

                        // The comparisons ignore case. For example, with Campo1 "ID_CLIENTE",
                        // Tabela2 "CLIENTE" and Campo2 "ID", a matched column "id_cliente" is
                        // checked against CLIENTE.ID. If the column matches Campo2 instead, it is
                        // checked against Tabela1 and Campo1. A column that matches neither side
                        // fails at once with the rule's message.
                        if (string.Compare(columnName, regraIntegridade.Campo1, true) == 0)
                        {
                            campo2 = regraIntegridade.Campo2;
                            tabela2 = regraIntegridade.Tabela2;
                        }
                        else if (string.Compare(columnName, regraIntegridade.Campo2, true) == 0)
                        {
                            campo2 = regraIntegridade.Campo1;
                            tabela2 = regraIntegridade.Tabela1;
                        }
                        else
                        {
                            regraValidacao = regrasValidacaoIntegridade.Find(x => x.IDRegraValidacao == regraIntegridade.RegraValidacao.IDRegraValidacao);
                            throw new SplExceptionManager().GetByMessage(regraValidacao.Mensagem);
                        }

                        // CheckIntegrity runs only when the other side names both a table and a
                        // column and the column was found on the entity.
                        if (!string.IsNullOrEmpty(campo2) && !string.IsNullOrEmpty(tabela2))
                        {
                            if (columnName != null)
                                isvalid = _regraValidacaoIntegridadeRepository.CheckIntegrity(tabela2, campo2, columnName);
                        }
                        if (!isvalid)
                        {
                            regraValidacao = regrasValidacaoIntegridade.Find(x => x.IDRegraValidacao == regraIntegridade.RegraValidacao.IDRegraValidacao);
                            throw new SplExceptionManager().GetByMessage(regraValidacao.Mensagem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other two validators, this one works on the metadata entries, so it can use
        /// each column's value and CLR type.
        /// </summary>
        private static void ValidateConteudo(List<RegraValidacao> regrasValidacaoConteudo, List<IModelMetadata> metadatas)
        {
            bool isvalid = true;
            IModelMetadata metadata;
            RegraValidacao regraValidacao;

            if (regrasValidacaoConteudo.Count > 0)
            {
                var regraIds =
                                regrasValidacaoConteudo
                                .Select(x => x.IDRegraValidacao)
                                .ToArray();

                var regrasConteudo = _regraValidacaoConteudoRepository.GetRegrasValidacaoConteudoByRegrasValidacao(regraIds);

                if (regrasConteudo.Count > 0)
                {
                    foreach (var regraConteudo in regrasConteudo)
                    {
                        metadata = metadatas.SingleOrDefault(x => x.ColumnName.ToUpper() == regraConteudo.RegraValidacao.NomeCampo.ToUpper());

                        // A null column value skips the content check entirely.
                        if (metadata.ColumnValue != null)
                        {
                            // Comparativo rules compare the value with the configured Valor using
                            // the given Condicao. All other rule kinds pass the value as a string
                            // to the system rule named in RegraSistema.
                            isvalid = regraConteudo.TipoValidacaoConteudo == TipoConteudoEnum.Comparativo ?
                                        ComparerHelper.Validate(regraConteudo.Condicao, metadata.ColumnType, metadata.ColumnValue, regraConteudo.Valor) :
                                            SystemRuleHelper.Validate(regraConteudo.RegraSistema, metadata.ColumnValue.ToString());
                        }

                        if (!isvalid)
                        {
                            regraValidacao = regrasValidacaoConteudo.Find(x => x.IDRegraValidacao == regraConteudo.RegraValidacao.IDRegraValidacao);
                            throw new SplExceptionManager().GetByMessage(regraValidacao.Mensagem);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Evaluates a comparison condition between a column value and a value stored as text in the
    /// rule.
    /// </summary>
    public static class ComparerHelper
    {
        /// <summary>
        /// Works in two modes. In and NotIn test membership in a comma-separated list of strings.
        /// Every other condition converts the text to the column's type and uses
        /// IComparable.CompareTo.
        /// </summary>
        public static bool Validate(CondicaoEnum? condicao, Type columnType, object columnValue, string valueToCompareString)
        {
            object value = null;
            bool result = false;

            if (condicao != CondicaoEnum.In && condicao != CondicaoEnum.NotIn)
            {
                // Converting first lets CompareTo compare values of the same type. For example, an
                // Int32 column holding 15 with Valor "10" and GreaterThanEquals gives
                // 15.CompareTo(10) = 1, which is at least 0, so the result is true. A string
                // Convert cannot parse throws FormatException.
                value = GetValue(columnType, valueToCompareString);

                var comparativeResult = ((IComparable)columnValue).CompareTo((IComparable)value);

                // A null condicao, or one without a case here, leaves the result false.
                switch (condicao)
                {
                    case CondicaoEnum.Equals:
                        result = comparativeResult == 0;
                        break;
                    case CondicaoEnum.NotEquals:
                        result = comparativeResult != 0;
                        break;
                    case CondicaoEnum.GreaterThan:
                        result = comparativeResult == 1;
                        break;
                    case CondicaoEnum.GreaterThanEquals:
                        result = comparativeResult >= 0;
                        break;
                    case CondicaoEnum.LessThan:
                        result = comparativeResult == -1;
                        break;
                    case CondicaoEnum.LessThanEquals:
                        result = comparativeResult <= 0;
                        break;
                }
            }
            else
            {
                // For example, Valor "1, 2,3" with a column value of 2 trims each entry and
                // matches "2". In then returns true and NotIn returns false.
                var values = valueToCompareString.Split(',');
                var columValue = "";
                // The (int) cast unboxes an enum to its number, so the list must hold numbers
                // rather than names. The unboxing succeeds only for enums whose underlying type is
                // int.
                if (columnValue.GetType().BaseType == typeof(Enum))
                {
                    columValue = ((int)columnValue).ToString();
                }
                else
                    columValue = columnValue.ToString();
                bool stringComparerResult = false;
                for (int i = 0; i < values.Length; i++)
                {
                    // The comparison ignores case and uses the invariant culture, and both sides
                    // are trimmed, so spacing around the commas does not matter.
                    if (string.Equals(columValue.Trim(), values[i].Trim(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        stringComparerResult = true;
                        break;
                    }
                }
                if (condicao == CondicaoEnum.In)
                    result = stringComparerResult;
                else
                    result = !stringComparerResult;
            }

            return result;
        }

        /// <summary>
        /// Turns the rule's text into a value of the column's CLR type. Types not listed here are
        /// returned as the original string.
        /// </summary>
        private static object GetValue(Type columnType, string valueToCompareString)
        {
            if (columnType == typeof(Int32))
            {
                return Convert.ToInt32(valueToCompareString);
            }
            if (columnType == typeof(string))
            {
                return valueToCompareString;
            }
            if (columnType == typeof(DateTime))
            {
                return Convert.ToDateTime(valueToCompareString);
            }
            if (columnType == typeof(decimal))
            {
                return Convert.ToDecimal(valueToCompareString);
            }
            if (columnType == typeof(Boolean))
            {
                return Convert.ToBoolean(valueToCompareString);
            }
            if (columnType.IsEnum)
            {
                // Enum.Parse accepts a member name or a numeric string. The result becomes an
                // Int32.
                return Convert.ToInt32(Enum.Parse(columnType, valueToCompareString));
            }
            return valueToCompareString;

        }
    }

    /// <summary>
    /// Maps a system rule kind to a document-number check in ValidationHelper.
    /// </summary>
    public static class SystemRuleHelper
    {
        public static bool Validate(TipoRegraSistemaEnum? regraSistema, string value)
        {
            switch (regraSistema)
            {
                case TipoRegraSistemaEnum.CNPJ:
                    return ValidationHelper.ValidaCNPJ(value);

                case TipoRegraSistemaEnum.CPF:
                    return ValidationHelper.ValidaCPF(value);
            }

            // A null rule kind, or one other than CNPJ and CPF, returns false. The content rule
            // then fails for any non-null value.
            return false;
        }
    }
}
