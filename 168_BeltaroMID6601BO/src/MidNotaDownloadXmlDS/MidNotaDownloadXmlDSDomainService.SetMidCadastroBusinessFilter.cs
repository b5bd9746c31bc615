/*
 * Narrows a LINQ query over MidCadastro rows using a search description sent by the client. This
 * method belongs to the partial domain service class that WCF RIA Services exposes to clients over
 * Entity Framework. The caller passes its query by reference with a list of EntitySearch objects,
 * and only entries whose EntityName is MidCadastro are read. Each entry holds a flat list of
 * expressions in which a Field is followed at once by an Operator and a Value, and each such
 * triple becomes one Where clause on a fixed column. Every clause is added to the same query, so
 * the filters combine with AND and nothing runs against the database until the caller enumerates
 * the result.
 */
namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.TCS0101.EDM;

    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Tools;

    [EnableClientAccess()]
    [MidNotaDownloadXmlDSDomainServiceCustomAuthorization]
    [DomainIdentifierAttribute("ProcessorOverviewMidNotaDownloadXmlDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {

        /// <summary>
        /// Rewrites query in place one column block at a time, in the order chkNotaNfc, chkNotaNfe,
        /// chkNotaNfEntrada, chkSelecionar, DescrProduto, IdNota, IdProduto, LxStatusNota,
        /// NfEmissao, NfNumero, NfNumeroFinal, NfSerie. Each block scans the same expressions
        /// again, so a column named twice gets two clauses. For example, Field IdNota, Operator
        /// &gt;=, Value 5 followed by Field IdNota, Operator &lt;=, Value 9 limits query to IdNota
        /// from 5 to 9. A triple whose operator a block does not list adds nothing and raises no
        /// error.
        /// </summary>
        [Ignore()]
        private void SetMidCadastroBusinessFilter(ref IQueryable<MidCadastro> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves query untouched; a null list would throw NullReferenceException
            // here, since Count is read directly.
            if (entitySearchList.Count > 0)
            {
                // Several entries may name MidCadastro; each one adds its own filters to the same
                // query.
                foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "MidCadastro"))
                {
                    // Field expressions are picked by exact comparison of the Value.ToString()
                    // text, so case and spelling must match the column name.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "chkNotaNfc" || e.Value.ToString() == "false")))
                    {
                        // The expected layout is three adjacent items, for example [Field
                        // chkNotaNfc][Operator ==][Value true]; IndexOf gives the position of the
                        // Field so its two neighbours can be read.
                        int index = entity.Expressions.IndexOf(item);
                        // The bound check keeps index + 2 inside the list. A Field in the last or
                        // next-to-last position, or one not followed by Operator and then Value in
                        // that order, is skipped instead of throwing.
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            // The value stays boxed as object until a case below casts it to the
                            // column's type.
                            Object _Value = entity.Expressions[index + 2].Value;

                            // A value that IsNullOrEmpty reports as null or empty is ignored, so a
                            // blank criterion places no restriction for this triple.
                            if (!_Value.IsNullOrEmpty())
                            {
                                // Boolean columns accept only == and !=; any other operator text
                                // falls to default and the triple is dropped.
                                switch (_Operator)
                                {
                                    case "==":
                                        // Unboxing with (bool) works only if the value object is a
                                        // boxed bool; a string such as "true" would throw
                                        // InvalidCastException. The cast goes into a local before
                                        // Where, so the expression tree captures a typed variable
                                        // instead of casting an object.
                                        bool tmpchkNotaNfc1 = (bool)_Value; query = query.Where(r => r.chkNotaNfc == tmpchkNotaNfc1);
                                        break;
                                    case "!=":
                                        bool tmpchkNotaNfc2 = (bool)_Value; query = query.Where(r => r.chkNotaNfc != tmpchkNotaNfc2);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Same scheme as the block above, applied to chkNotaNfe; only the selected
                    // column differs.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "chkNotaNfe" || e.Value.ToString() == "false")))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        // As above, a Field too near the end of the list, or without Operator then
                        // Value right after it, is skipped.
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                switch (_Operator)
                                {
                                    case "==":
                                        // With Value false and ==, only rows whose chkNotaNfe is
                                        // false remain; with != and false, only rows whose flag
                                        // differs from false remain.
                                        bool tmpchkNotaNfe1 = (bool)_Value; query = query.Where(r => r.chkNotaNfe == tmpchkNotaNfe1);
                                        break;
                                    case "!=":
                                        bool tmpchkNotaNfe2 = (bool)_Value; query = query.Where(r => r.chkNotaNfe != tmpchkNotaNfe2);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Same Field/Operator/Value handling, for chkNotaNfEntrada.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "chkNotaNfEntrada" || e.Value.ToString() == "false")))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                switch (_Operator)
                                {
                                    case "==":
                                        // Each case declares its own local inside the loop body,
                                        // so the closure in each Where holds the value from when
                                        // that clause was added, not one shared variable.
                                        bool tmpchkNotaNfEntrada1 = (bool)_Value; query = query.Where(r => r.chkNotaNfEntrada == tmpchkNotaNfEntrada1);
                                        break;
                                    case "!=":
                                        bool tmpchkNotaNfEntrada2 = (bool)_Value; query = query.Where(r => r.chkNotaNfEntrada != tmpchkNotaNfEntrada2);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Same handling again, for chkSelecionar.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "chkSelecionar" || e.Value.ToString() == "false")))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                switch (_Operator)
                                {
                                    case "==":
                                        // Clauses from earlier blocks are already on query, so
                                        // this Where narrows the result further instead of
                                        // replacing them.
                                        bool tmpchkSelecionar1 = (bool)_Value; query = query.Where(r => r.chkSelecionar == tmpchkSelecionar1);
                                        break;
                                    case "!=":
                                        bool tmpchkSelecionar2 = (bool)_Value; query = query.Where(r => r.chkSelecionar != tmpchkSelecionar2);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Text column block: besides == and !=, it accepts Like by turning SQL-style %
                    // wildcards into string method calls.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescrProduto" || e.Value.ToString() == "string.Empty")))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            // Text cases cast the value with (string), so a non-string value
                            // object would throw InvalidCastException for == or !=; Like is safe
                            // because it first converts the value with ToString().
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                // Get new like operator of value
                                if (_Operator == "Like")
                                {
                                    // ToString() on the value gives the pattern text, for example
                                    // "%abc%".
                                    string _NewString = _Value.ToString();
                                    // A pattern where both Right(1) and Left(1) yield % becomes
                                    // Contains: "%abc%" leads to Contains("abc").
                                    if (_NewString.Right(1) == "%" && _NewString.Left(1) == "%")
                                    {
                                        // Replace removes every %, including any inside the text,
                                        // so "%a%b%" also becomes Contains("ab").
                                        _NewString = _NewString.Replace("%", "");
                                        _Operator = "Contains";
                                    }
                                    else if (_NewString.Left(1) == "%")
                                    {
                                        // A leading % on its own becomes EndsWith: "%abc" leads to
                                        // EndsWith("abc").
                                        _NewString = _NewString.Replace("%", "");
                                        _Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other pattern becomes StartsWith, both "abc%" and
                                        // a pattern with no % at all. So Like "abc" matches any
                                        // text that begins with abc, not only abc itself.
                                        _NewString = _NewString.Replace("%", "");
                                        _Operator = "StartsWith";
                                    }
                                    // Putting the stripped string back into _Value lets the switch
                                    // below handle the rewritten operator as if the client had
                                    // sent it directly.
                                    _Value = _NewString;
                                }
                                // Operators other than the five listed, such as < or >, are
                                // dropped for this column.
                                switch (_Operator)
                                {
                                    case "==":
                                        // == compares the whole stored text with the value; no
                                        // wildcard handling applies here, so a % sent with ==
                                        // stays part of the compared text.
                                        string tmpDescrProduto1 = (string)_Value; query = query.Where(r => r.DescrProduto == tmpDescrProduto1);
                                        break;
                                    case "!=":
                                        string tmpDescrProduto2 = (string)_Value; query = query.Where(r => r.DescrProduto != tmpDescrProduto2);
                                        break;
                                    case "Contains":
                                        // Contains, StartsWith and EndsWith sit inside the
                                        // expression tree, so Entity Framework translates them
                                        // into the database query instead of running them in
                                        // memory.
                                        string tmpDescrProduto7 = (string)_Value; query = query.Where(r => r.DescrProduto.Contains(tmpDescrProduto7));
                                        break;
                                    case "StartsWith":
                                        string tmpDescrProduto8 = (string)_Value; query = query.Where(r => r.DescrProduto.StartsWith(tmpDescrProduto8));
                                        break;
                                    case "EndsWith":
                                        string tmpDescrProduto9 = (string)_Value; query = query.Where(r => r.DescrProduto.EndsWith(tmpDescrProduto9));
                                        break;
                                    // An unknown operator leaves query unchanged for this triple.
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Integer column block: supports ==, !=, <, <=, > and >=.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNota" || e.Value.ToString() == 0.ToString())))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                switch (_Operator)
                                {
                                    case "==":
                                        // (int) unboxing needs exactly a boxed int; a boxed long
                                        // or a numeric string would throw InvalidCastException.
                                        int tmpIdNota1 = (int)_Value; query = query.Where(r => r.IdNota == tmpIdNota1);
                                        break;
                                    case "!=":
                                        int tmpIdNota2 = (int)_Value; query = query.Where(r => r.IdNota != tmpIdNota2);
                                        break;
                                    case "<":
                                        // Example: Operator < with Value 100 keeps rows whose
                                        // IdNota is below 100, that is up to 99.
                                        int tmpIdNota3 = (int)_Value; query = query.Where(r => r.IdNota < tmpIdNota3);
                                        break;
                                    case "<=":
                                        int tmpIdNota4 = (int)_Value; query = query.Where(r => r.IdNota <= tmpIdNota4);
                                        break;
                                    case ">":
                                        int tmpIdNota5 = (int)_Value; query = query.Where(r => r.IdNota > tmpIdNota5);
                                        break;
                                    case ">=":
                                        int tmpIdNota6 = (int)_Value; query = query.Where(r => r.IdNota >= tmpIdNota6);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Same integer handling for IdProduto, with the same six operators.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdProduto" || e.Value.ToString() == 0.ToString())))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                switch (_Operator)
                                {
                                    case "==":
                                        // As in the IdNota cases, the Value must arrive as a boxed
                                        // int.
                                        int tmpIdProduto1 = (int)_Value; query = query.Where(r => r.IdProduto == tmpIdProduto1);
                                        break;
                                    case "!=":
                                        int tmpIdProduto2 = (int)_Value; query = query.Where(r => r.IdProduto != tmpIdProduto2);
                                        break;
                                    case "<":
                                        int tmpIdProduto3 = (int)_Value; query = query.Where(r => r.IdProduto < tmpIdProduto3);
                                        break;
                                    case "<=":
                                        int tmpIdProduto4 = (int)_Value; query = query.Where(r => r.IdProduto <= tmpIdProduto4);
                                        break;
                                    case ">":
                                        int tmpIdProduto5 = (int)_Value; query = query.Where(r => r.IdProduto > tmpIdProduto5);
                                        break;
                                    case ">=":
                                        int tmpIdProduto6 = (int)_Value; query = query.Where(r => r.IdProduto >= tmpIdProduto6);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // LxStatusNota block: the value is read as a nullable byte and then converted
                    // to int? for each comparison.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusNota" || e.Value.ToString() == 0.ToString())))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                switch (_Operator)
                                {
                                    case "==":
                                        // Unboxing to System.Byte? works for a boxed byte; a boxed
                                        // int would throw InvalidCastException even if it lies
                                        // between 0 and 255. The (int?) conversion inside the
                                        // lambda makes the comparison run on int?.
                                        System.Byte? tmpLxStatusNota1 = (System.Byte?)_Value; query = query.Where(r => r.LxStatusNota == (int?)tmpLxStatusNota1);
                                        break;
                                    case "!=":
                                        System.Byte? tmpLxStatusNota2 = (System.Byte?)_Value; query = query.Where(r => r.LxStatusNota != (int?)tmpLxStatusNota2);
                                        break;
                                    case "<":
                                        System.Byte? tmpLxStatusNota3 = (System.Byte?)_Value; query = query.Where(r => r.LxStatusNota < (int?)tmpLxStatusNota3);
                                        break;
                                    case "<=":
                                        System.Byte? tmpLxStatusNota4 = (System.Byte?)_Value; query = query.Where(r => r.LxStatusNota <= (int?)tmpLxStatusNota4);
                                        break;
                                    case ">":
                                        System.Byte? tmpLxStatusNota5 = (System.Byte?)_Value; query = query.Where(r => r.LxStatusNota > (int?)tmpLxStatusNota5);
                                        break;
                                    case ">=":
                                        System.Byte? tmpLxStatusNota6 = (System.Byte?)_Value; query = query.Where(r => r.LxStatusNota >= (int?)tmpLxStatusNota6);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Date column block: only == and != are handled, so this method cannot express
                    // ranges on NfEmissao.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfEmissao" || e.Value.ToString() == "DateTime.Now")))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                switch (_Operator)
                                {
                                    case "==":
                                        // The cast needs a boxed DateTime; a date sent as text
                                        // would throw InvalidCastException.
                                        DateTime tmpNfEmissao1 = (DateTime)_Value; query = query.Where(r => r.NfEmissao == tmpNfEmissao1);
                                        break;
                                    case "!=":
                                        DateTime tmpNfEmissao2 = (DateTime)_Value; query = query.Where(r => r.NfEmissao != tmpNfEmissao2);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Block for NfNumero, read as System.Int64?, with the six comparison
                    // operators.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumero" || e.Value.ToString() == 0.ToString())))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                switch (_Operator)
                                {
                                    case "==":
                                        // Unboxing to System.Int64? accepts a boxed long; a boxed
                                        // int would throw InvalidCastException, so the client must
                                        // send this number as a long.
                                        System.Int64? tmpNfNumero1 = (System.Int64?)_Value; query = query.Where(r => r.NfNumero == tmpNfNumero1);
                                        break;
                                    case "!=":
                                        System.Int64? tmpNfNumero2 = (System.Int64?)_Value; query = query.Where(r => r.NfNumero != tmpNfNumero2);
                                        break;
                                    case "<":
                                        System.Int64? tmpNfNumero3 = (System.Int64?)_Value; query = query.Where(r => r.NfNumero < tmpNfNumero3);
                                        break;
                                    case "<=":
                                        System.Int64? tmpNfNumero4 = (System.Int64?)_Value; query = query.Where(r => r.NfNumero <= tmpNfNumero4);
                                        break;
                                    case ">":
                                        System.Int64? tmpNfNumero5 = (System.Int64?)_Value; query = query.Where(r => r.NfNumero > tmpNfNumero5);
                                        break;
                                    case ">=":
                                        System.Int64? tmpNfNumero6 = (System.Int64?)_Value; query = query.Where(r => r.NfNumero >= tmpNfNumero6);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Same handling for NfNumeroFinal. An entry with NfNumero >= 10 and
                    // NfNumeroFinal <= 20 adds both clauses, keeping only rows that meet both
                    // conditions.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumeroFinal" || e.Value.ToString() == 0.ToString())))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            if (!_Value.IsNullOrEmpty())
                            {
                                switch (_Operator)
                                {
                                    case "==":
                                        // The same long-typed unboxing rule as for NfNumero
                                        // applies to this value.
                                        System.Int64? tmpNfNumeroFinal1 = (System.Int64?)_Value; query = query.Where(r => r.NfNumeroFinal == tmpNfNumeroFinal1);
                                        break;
                                    case "!=":
                                        System.Int64? tmpNfNumeroFinal2 = (System.Int64?)_Value; query = query.Where(r => r.NfNumeroFinal != tmpNfNumeroFinal2);
                                        break;
                                    case "<":
                                        System.Int64? tmpNfNumeroFinal3 = (System.Int64?)_Value; query = query.Where(r => r.NfNumeroFinal < tmpNfNumeroFinal3);
                                        break;
                                    case "<=":
                                        System.Int64? tmpNfNumeroFinal4 = (System.Int64?)_Value; query = query.Where(r => r.NfNumeroFinal <= tmpNfNumeroFinal4);
                                        break;
                                    case ">":
                                        System.Int64? tmpNfNumeroFinal5 = (System.Int64?)_Value; query = query.Where(r => r.NfNumeroFinal > tmpNfNumeroFinal5);
                                        break;
                                    case ">=":
                                        System.Int64? tmpNfNumeroFinal6 = (System.Int64?)_Value; query = query.Where(r => r.NfNumeroFinal >= tmpNfNumeroFinal6);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Second text column block, for NfSerie, with the same Like translation as
                    // DescrProduto.
                    foreach (EntitySearchExpression item in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerie" || e.Value.ToString() == "string.Empty")))
                    {
                        int index = entity.Expressions.IndexOf(item);
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            // Get operator and value of the filter
                            string _Operator = entity.Expressions[index + 1].Value.ToString();
                            Object _Value = entity.Expressions[index + 2].Value;

                            // A blank value skips the whole triple, including the Like rewrite
                            // below.
                            if (!_Value.IsNullOrEmpty())
                            {
                                // Get new like operator of value
                                if (_Operator == "Like")
                                {
                                    // Example: "1%" becomes StartsWith("1"), and "%1" becomes
                                    // EndsWith("1").
                                    string _NewString = _Value.ToString();
                                    if (_NewString.Right(1) == "%" && _NewString.Left(1) == "%")
                                    {
                                        _NewString = _NewString.Replace("%", "");
                                        _Operator = "Contains";
                                    }
                                    else if (_NewString.Left(1) == "%")
                                    {
                                        _NewString = _NewString.Replace("%", "");
                                        _Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        _NewString = _NewString.Replace("%", "");
                                        _Operator = "StartsWith";
                                    }
                                    // After this the switch sees Contains, StartsWith or EndsWith
                                    // in place of Like.
                                    _Value = _NewString;
                                }
                                switch (_Operator)
                                {
                                    case "==":
                                        string tmpNfSerie1 = (string)_Value; query = query.Where(r => r.NfSerie == tmpNfSerie1);
                                        break;
                                    case "!=":
                                        string tmpNfSerie2 = (string)_Value; query = query.Where(r => r.NfSerie != tmpNfSerie2);
                                        break;
                                    case "Contains":
                                        // Contains filters NfSerie inside the database query,
                                        // combined with every clause added before it.
                                        string tmpNfSerie7 = (string)_Value; query = query.Where(r => r.NfSerie.Contains(tmpNfSerie7));
                                        break;
                                    case "StartsWith":
                                        string tmpNfSerie8 = (string)_Value; query = query.Where(r => r.NfSerie.StartsWith(tmpNfSerie8));
                                        break;
                                    case "EndsWith":
                                        string tmpNfSerie9 = (string)_Value; query = query.Where(r => r.NfSerie.EndsWith(tmpNfSerie9));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
