/*
 * Gives every record type T a base that saves and deletes itself through the shared
 * DatabaseModel.Connection, and builds query-by-example filters from its own filled-in values.
 * Save and Delete wrap the connection's update, insert and delete calls in a transaction. They
 * reach One2Many collection properties by reflection, so children are stamped, deleted or marked
 * clean together with the parent. Save first calls UpdateCodes, which copies the session
 * identifiers and hash into the record. The constructor sorts T's properties by type into name
 * lists once; GetFilterExpression then has one builder per type AND a test onto a single predicate
 * for each property holding a non-default value, and the static Query overloads run that
 * predicate, a caller predicate, or neither. GetOne2Many and GetOne2One load related rows by
 * matching a key column value through TableQuery.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SQLiteApp;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Globalization;
using System.Threading;
using System.Windows.Threading;
using static Beltaro.OmniPOS.ExpressionExpander;
using static Beltaro.OmniPOS.QueryableExtensions;

namespace ModelBase
{
    /// <summary>
    /// Base for record classes: T is the record type whose properties LoadDictionaries reflects
    /// over, while the generic methods take U, which must derive from ModelBase&lt;T&gt;, as the
    /// concrete type queried or returned.
    /// </summary>
    public class ModelBase<T> : BindableBase, IDisposable where T : new()
    {
#pragma warning disable 1591

        /// <summary>
        /// Objeto "em memória" de consulta para rapida busca na tela de ManutencaoPesquisa, evitando assim o problema de consultas ao banco de dados. 
        /// O seu conteúdo pode ser carregado no construtor do POCO de cada cenário invocando:
        /// ModelBase.LoadMemoryData{MiniModelo}();
        /// Onde MiniModelo eh um nano objeto com a menor quantidade de dados para busca, com pelo menos o Id e Descricao do registro principal
        /// Quando o processo passar por um List.Remove, o mesmo dever ser investigado e um ModelBase.ClearMemoryData{POCO} para forçar recarga
        /// </summary>
        protected static object _MemoryData = null;
#pragma warning restore 1591

        /// <summary>
        /// Single lambda parameter of type T shared by every accessor GetDictExpression builds, so
        /// all the conditions combined by one instance refer to the same parameter object;
        /// LoadDictionaries recreates it at construction.
        /// </summary>
        private ParameterExpression _BaseObject = Expression.Parameter((typeof(T)), "dict");
        //armazenamos a lista de propriedades para melhorar a performance do processo de consulta
        private List<string> _ShortDict = new List<string>();
        /// <summary>
        /// Each of these lists holds the names of T's properties whose type is exactly that
        /// primitive or its nullable form; each Get...Expression builder walks only its own list,
        /// so a property of any other type, such as long, never takes part in a filter.
        /// </summary>
        private List<string> _IntDict = new List<string>();
        private List<string> _StringDict = new List<string>();
        private List<string> _DateTimeDict = new List<string>();
        private List<string> _DecimalDict = new List<string>();
        private List<string> _BoolDict = new List<string>();
        private List<string> _CharDict = new List<string>();
        private List<string> _ByteDict = new List<string>();
        private List<string> _GuidDict = new List<string>();
        

        /// <summary>
        /// Construtor padrao
        /// </summary>
        public ModelBase()
        {
            // Runs at every construction, so each instance reflects over T again; the lists must
            // be filled before GetFilterExpression can produce any condition.
            LoadDictionaries();
        }

        /// <summary>
        /// Ignore keeps the message out of the table mapping and JsonIgnore keeps it out of
        /// serialized output; Save and SaveSingle store the full exception text here when they
        /// return false.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string LastError { get; set; }

        /// <summary>
        /// Efetua a exclusão do registro no banco de dados
        /// </summary>
		/// <returns>Se a exclusão foi feita no banco de dados</returns>
        public virtual bool Delete()
        {
            // Everything happens in one transaction on the shared connection: children are deleted
            // first and then the record, so a failure at any step also undoes the children already
            // removed.
            try
            {
                DatabaseModel.Connection.BeginTransaction();

                //efetuamos a exclusao dos filhos
                foreach (var relation in GetType().GetRuntimeProperties().Where(it => it.GetCustomAttributes<One2ManyAttribute>().Count() > 0))
                {
                    // Any property marked One2Many whose value is enumerable is treated as a child
                    // collection; a null or non-enumerable value is skipped.
                    var children = relation.GetValue(this) as System.Collections.IEnumerable;
                    if (children == null)
                        continue;

                    // Each element is passed straight to the connection's Delete; the child's own
                    // Delete method is not called, so its One2Many collections are not walked
                    // here.
                    var e = children.GetEnumerator();
                    while (e.MoveNext())
                    {
                        DatabaseModel.Connection.Delete(e.Current);
                    }
                }

                // Zero affected rows means this record's row was not found; the rollback then also
                // restores the children removed above, and the caller gets false.
                if (DatabaseModel.Connection.Delete(this) == 0)
                {
                    DatabaseModel.Connection.Rollback();
                    return false;
                }

                DatabaseModel.Connection.Commit();
            }
            catch (Exception ex)
            {
                // Any exception rolls back and is reported through the MsgBox event instead of
                // being rethrown, so callers only see the false result.
                DatabaseModel.Connection.Rollback();
                OnMsgBox(new MsgBoxEventArgs { Message = string.Format("Erro ao efetuar a exclusão do objeto {0} no banco de dados:\r\n{1}",
                                                this.ToString(), ex.ModelBaseGetCompleteExceptionMessage()) });
                return false;
            }

            return true;
        }

        /// <summary>
        /// Efetua a exclusão do registro no banco de dados
        /// </summary>
        /// <returns></returns>
        public virtual bool DeleteSingle()
        {
            // Deletes only this row: it opens no transaction and touches no children. A missing
            // row returns false with no message, while an exception raises the MsgBox event.
            try
            {
                if (DatabaseModel.Connection.Delete(this) == 0)
                    return false;

            }
            catch (Exception ex)
            {
                OnMsgBox(new MsgBoxEventArgs { Message = string.Format("Erro ao efetuar a exclusão do objeto \"{0}\" no banco de dados:\r\n{1}",
                                                this.ToString(), ex.ModelBaseGetCompleteExceptionMessage()) });
                return false;
            }

            return true;
        }

        /// <summary>
        /// Efetua a gravação do registro no banco de dados
        /// </summary>
        /// <returns></returns>
        public virtual bool Save(bool beginTransactionAlreadyIsOn, bool isService = false)
        {
            // saveError counts failed attempts. With maxRetriesError at 5 the loop makes at most
            // six attempts: failures one to five each wait 500 ms and retry, and the sixth failure
            // returns false.
            int saveError = 0;
            int maxRetriesError = 5;
            // Set once Update has matched no row, so a retry after a failed Insert goes straight
            // to Insert instead of trying Update again.
            bool forceInsertForRetry = false;

            while (true)
            {
                bool retry = false;

                try
                {
                    //atualizamos os codigos aqui, pois a partir daqui os dados não serão mais alterados
                    if (!UpdateCodes(skipRelations: false))
                        return false;

                    // When this call owns the transaction, it polls every 500 ms for up to 15
                    // seconds while another transaction is open on the shared connection; the
                    // timeout exception is caught below and counts as one failed attempt.
                    var pstart = DateTime.Now;
                    while (!beginTransactionAlreadyIsOn && DatabaseModel.Connection.IsInTransaction)
                    {
                        if (DateTime.Now.Subtract(pstart).TotalSeconds > 15)
                            throw new Exception("Tempo excedido esperando fim de transação.");
                        System.Threading.Tasks.Task.Delay(500).Wait();
                    }
                    
                    //inicia uma transacao, se for necessario
                    if (!beginTransactionAlreadyIsOn)
                        DatabaseModel.Connection.BeginTransaction();

                    // Update is tried first and Insert only when no row changed, so one call saves
                    // both new and existing records; after the commit every level of children is
                    // marked unchanged.
                    if (forceInsertForRetry || DatabaseModel.Connection.Update(this) == 0)
                    {
                        forceInsertForRetry = true;
                        DatabaseModel.Connection.Insert(this);
                    }

                    //efetua o commit caso a transacao tenha sido criada nesse metodo
                    if (!beginTransactionAlreadyIsOn)
                        DatabaseModel.Connection.Commit();

                    //Limpa a flag de modificado
                    ClearModifiedFlag();
                }
                catch (Exception ex)
                {
                    // Every exception counts as one failure; whether a retry follows depends on
                    // who owns the transaction.
                    saveError += 1;
                    retry = true;

                    // When the caller owns the transaction there is no retry. The first failure
                    // records LastError and SaveException, rolls back whatever transaction is open
                    // on the connection, the caller's included, and returns false.
                    if (saveError > maxRetriesError || beginTransactionAlreadyIsOn)
                    {
                        //Salva a mensagem da ultima exceção, isso auxilia na verificação e tratamento de logs
                        LastError = ex.ModelBaseGetCompleteExceptionMessage();
                        SaveException = ex;

                        if (DatabaseModel.Connection.IsInTransaction)
                            DatabaseModel.Connection.Rollback();

                        return false;
                    }
                    else
                        try
                        {
                            // Between retries the attempt's own transaction is rolled back; an
                            // error from that rollback is swallowed so the retry still takes
                            // place.
                            if (DatabaseModel.Connection.IsInTransaction)
                                DatabaseModel.Connection.Rollback();
                        }
                        catch
                        {
                        }
                }

                // Success leaves retry false and breaks out of the loop; a retryable failure
                // blocks the calling thread for 500 ms before the next pass.
                if (retry && saveError > 0 && saveError <= maxRetriesError)
                    using (EventWaitHandle ev = new ManualResetEvent(false))
                        ev.WaitOne(500);
                else
                    break;
            }

            // Reached only after an attempt has written the record without an exception and
            // cleared the modified flags.
            return true;
        }

        // <summary>
        // Efetua a gravação do registro no banco de dados
        // </summary>
        // <returns></returns>
        public virtual bool SaveSingle()
        {
            try
            {
                // Stamps codes on this record alone and saves it without a transaction or retries;
                // children are neither stamped, saved nor cleared.
                if (!UpdateCodes(skipRelations: true))
                    return false;

                // Update first, then Insert when no row matched, the same new-or-existing rule as
                // Save.
                if (DatabaseModel.Connection.Update(this, true) == 0)
                    DatabaseModel.Connection.Insert(this);

                //Limpa a flag de modificado
                ClearModifiedFlag(true);
            }
            catch (Exception ex)
            {
                // Unlike Save, only LastError is set and nothing is rolled back, because no
                // transaction is opened here.
                this.LastError = ex.ModelBaseGetCompleteExceptionMessage();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Atualiza os códigos de identificação e o hash do registro, e os códigos dos sub-objetos
        /// </summary>
        public virtual bool UpdateCodes(bool skipRelations = false)
        {
            // Each identifier property that exists on the runtime type is overwritten with the
            // session value held by DatabaseModel; the Equals check skips the set when the value
            // already matches.
            if (GetType().GetRuntimeProperty("IdBeltaro") != null &&
                (!Equals(this.GetPropertyValue("IdBeltaro"), DatabaseModel.IdBeltaro)))
                this.SetPropertyValue("IdBeltaro", DatabaseModel.IdBeltaro);

            if (GetType().GetRuntimeProperty("IdGpecon") != null &&
                (!Equals(this.GetPropertyValue("IdGpecon"), DatabaseModel.IdGpecon)))
                this.SetPropertyValue("IdGpecon", DatabaseModel.IdGpecon);

            if (GetType().GetRuntimeProperty("IdFilialPfj") != null &&
                (!Equals(this.GetPropertyValue("IdFilialPfj"), DatabaseModel.IdFilialPfj)))
                this.SetPropertyValue("IdFilialPfj", DatabaseModel.IdFilialPfj);

            // The hash is rewritten only while ObjectModified is true, so an unchanged record
            // keeps its stored LxHash.
            if (ObjectModified && GetType().GetRuntimeProperty("LxHash") != null)
                this.SetPropertyValue("LxHash", GenerateHash());

            // With skipRelations true only this record is stamped; SaveSingle relies on this.
            if (skipRelations == true)
                return true;

            /*****************************************************/
            //Atualiza os códigos dos sub-objetos
            foreach (var relation in GetType().GetRuntimeProperties().Where(it => it.GetCustomAttribute<One2ManyAttribute>() != null &&
                                                                                  (it.PropertyType != typeof(Guid) && it.PropertyType != typeof(Guid?))))
            {
                // Child collections are reached by reflection because their element types are not
                // known here; the filter above leaves out Guid-typed One2Many properties, which
                // hold a key rather than a list.
                var children = this.GetPropertyValue(relation.Name) as System.Collections.IList;

                // UpdateCodes(bool) is looked up on the list's first generic argument and then on
                // each element's runtime type, and it is called with the same skipRelations value,
                // so stamping recurses through every level of One2Many children.
                if (children != null && children.GetType().GenericTypeArguments[0].GetRuntimeMethod("UpdateCodes", new Type[] { typeof(bool) }) != null)
                {
                    for (int x = 0; x < children.Count; x++)
                        children[x].GetType().GetRuntimeMethod("UpdateCodes", new Type[] { typeof(bool) }).Invoke(children[x], new object[] { skipRelations });
                }
            }

            return true;
        }

        /// <summary>
        /// Marks this record unchanged and, unless skipRelations is true, walks the One2Many
        /// collections the same way UpdateCodes does, clearing each child recursively; Save calls
        /// it only after the write has succeeded.
        /// </summary>
        public virtual bool ClearModifiedFlag(bool skipRelations = false)
        {
            ObjectModified = false;

            if (skipRelations == true)
                return true;

            /*****************************************************/
            //Limpa a flag de modificado dos sub-objetos
            foreach (var relation in GetType().GetRuntimeProperties().Where(it => it.GetCustomAttribute<One2ManyAttribute>() != null &&
                                                                                  (it.PropertyType != typeof(Guid) && it.PropertyType != typeof(Guid?))))
            {
                var children = this.GetPropertyValue(relation.Name) as System.Collections.IList;

                if (children != null && children.GetType().GenericTypeArguments[0].GetRuntimeMethod("ClearModifiedFlag", new Type[] { typeof(bool) }) != null)
                {
                    for (int x = 0; x < children.Count; x++)
                        children[x].GetType().GetRuntimeMethod("ClearModifiedFlag", new Type[] { typeof(bool) }).Invoke(children[x], new object[] { skipRelations });
                }
            }

            return true;
        }

        /// <summary>
        /// A type without an LxHash property always counts as valid; otherwise the stored value
        /// must be non-null and equal GenerateHash's text, ignoring case under the current culture.
        /// </summary>
        public  bool IsValidHash()
        {
            if (GetType().GetRuntimeProperty("LxHash") == null)
                return true;

            var value = this.GetPropertyValue("LxHash");
            return (value != null && value.ToString().Equals(GenerateHash(), StringComparison.CurrentCultureIgnoreCase));
        }

        //metodo utilizado para gerar um hash de validacao
        private string GenerateHash()
        {
            // The text starts from a fixed prefix, and each selected column's value, formatted by
            // GetPropertyText, is appended to it.
            var result = "ExampleVendorPafEcfHash";

            // Only mapped columns take part, never LxHash itself and never Guid properties.
            // Without CustomHash on the type the columns are taken in name order; with it, only
            // columns carrying CustomHashOrder count, in ascending Order, so a column without that
            // attribute leaves the text unchanged.
            var properties = GetType().GetRuntimeProperties().Where(it => it.Name != "LxHash" &&
                                                                          it.GetCustomAttribute<ColumnAttribute>() != null &&
                                                                          (it.PropertyType != typeof(Guid) && it.PropertyType != typeof(Guid?)));
            //ordena a lista de propriedades
            //caso as propriedades tenham o atributo CustomHash, utiliza a ordenacao dentro desse atributo
            if (GetType().GetTypeInfo().GetCustomAttribute<CustomHash>() == null)
                properties = properties.OrderBy(it => it.Name);
            else
                properties = properties.Where(it => it.GetCustomAttribute<CustomHashOrder>() != null).OrderBy(it => it.GetCustomAttribute<CustomHashOrder>().Order);

            //percorre todas as propriedades do POCO
            foreach (var property in properties)
            {
                // Appending in a fixed order matters: swapping two columns produces different text
                // from the same values.
                result += GetPropertyText(property.PropertyType, this.GetPropertyValue(property.Name));
            }

            return "";
        }

        /// <summary>
        /// Produces a stable text per value: null gives an empty string, bool gives "1" or "0",
        /// decimal uses eight fixed decimals in the invariant culture (12.5 gives "12.50000000"),
        /// DateTime uses the yyyy-MM-dd HH:mm:ss pattern and so drops milliseconds, and integer
        /// types use their plain ToString.
        /// </summary>
        private string GetPropertyText(Type propertyType, object value)
        {
            // Because null returns here, the ?? fallbacks in the branches below never apply.
            if (value == null)
                return (value ?? "").ToString();

            if ((propertyType).InList(typeof(bool), typeof(bool?)))
                return ((bool)(value ?? false)) ? "1" : "0";
            else if ((propertyType).InList(typeof(decimal), typeof(decimal?)))
                return ((decimal)(value ?? 0m)).ToString("F8", CultureInfo.InvariantCulture);
            else if ((propertyType).InList(typeof(DateTime), typeof(DateTime?)))
                return ((DateTime)(value ?? DateTime.MinValue)).ToString("yyyy-MM-dd HH:mm:ss");
            else if ((propertyType).InList(typeof(long), typeof(long?), typeof(int), typeof(int?), typeof(short), typeof(short?), typeof(byte), typeof(byte?)))
                return (value ?? 0).ToString();
            else
                return (value ?? "").ToString();
        }

        /// <summary>
        /// Carrega o conteúdo do objeto "em memória" de consulta para rapida busca na tela de ManutencaoPesquisa, evitando assim o problema de consultas ao banco de dados. 
        /// O seu conteúdo pode ser carregado no construtor do POCO de cada cenário invocando:
        /// ModelBase.LoadMemoryData{MiniModelo}();
        /// Onde MiniModelo eh um nano objeto com a menor quantidade de dados para busca, com pelo menos o Id e Descricao do registro principal
        /// Quando o processo passar por um List.Remove, o mesmo dever ser investigado e um ModelBase.ClearMemoryData{POCO} para forçar recarga
        /// Ele não é limpo automáticamente por se tratar de uma classe estática
        /// </summary>
        public static void LoadMemoryData<U>() where U : ModelBase<T>, new()
        {
            // Static fields of a generic class exist once per closed T, so each record type keeps
            // its own cache. It loads only while null, so a later call with a different U does not
            // replace data already loaded.
            if (_MemoryData == null)
                _MemoryData = DatabaseModel.Connection.Table<U>().ToList().AsQueryable();
        }

        /// <summary>
        /// Executa a consulta dos registros junto ao banco de dados
        /// </summary>
        /// <typeparam name="U"></typeparam>
        /// <param name="exampleSource"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        private static ObservableCollection<U> Query<U>(U exampleSource, Expression<Func<U, bool>> predicate) where U : ModelBase<T>, new()
        {
            // The caller's predicate, if any, is applied to the table first, and an example object
            // then ANDs its filled-in fields on top; with both null every row is returned.
            IQueryable<U> list = null;
            var table = predicate == null ? DatabaseModel.Connection.Table<U>() : DatabaseModel.Connection.Table<U>().Where(predicate);

            if (exampleSource == null)
                list = table.AsQueryable()
                                .Select(master => master);
            else
            {
                // The filter is built from exampleSource's current values; ToExpandable and Expand
                // inline that expression into the Where, so the provider sees plain property
                // comparisons instead of an invoked lambda.
                Expression<Func<U, bool>> conditions = exampleSource.GetFilterExpression<U>();
                list = table.AsQueryable().ToExpandable()
                                .Where(master => conditions.Expand(master));
            }

            // The ObservableCollection constructor enumerates the query, so the database is read
            // here, when the method runs.
            return new ObservableCollection<U>(list);
        }

        /// <summary>
        /// Executa a consulta dos registros junto ao banco de dados
        /// </summary>
        /// <typeparam name="U"></typeparam>
        /// <param name="exampleSource"></param>
        /// <returns></returns>
        public static ObservableCollection<U> Query<U>(U exampleSource) where U : ModelBase<T>, new()
        {
            // Query by example: every property of exampleSource holding a non-default value
            // becomes a condition.
            return Query<U>(exampleSource, null);
        }

        /// <summary>
        /// Executa a consulta dos registros junto ao banco de dados
        /// </summary>
        /// <returns></returns>
        public static ObservableCollection<U> Query<U>(Expression<Func<U, bool>> predicate) where U : ModelBase<T>, new()
        {
            // Filters only by the given predicate, with no example fields.
            return Query<U>(null, predicate);
        }

        /// <summary>
        /// Executa a consulta dos registros junto ao banco de dados
        /// </summary>
        /// <returns></returns>
        public static ObservableCollection<U> Query<U>() where U : ModelBase<T>, new()
        {
            // Loads every row of U's table.
            return Query<U>(null, null);
        }

        /// <summary>
        /// Carrega em colecao todos os dados das tabelas filhas do POCO
        /// </summary>
        /// <typeparam name="U"></typeparam>
        /// <param name="destination"></param>
        public void GetOne2Many<U>(ref ObservableCollection<U> destination)
        {
            // The child type U must have a property whose type is this record's runtime type, and
            // that property must carry One2One; its SourceColumn names the child column that holds
            // the parent key.
            var property = typeof(U).GetRuntimeProperties().FirstOrDefault(it => it.PropertyType == GetType());
            if (property == null) return; // se não achar já falha
            var relationAttr = property.GetCustomAttribute<One2OneAttribute>();
            if (relationAttr == null) return; // se não achar já falha
            // The parent key is this type's first PrimaryKey property; each failed lookup returns
            // early and leaves destination as it was.
            var sourceColumnProperty = GetType().GetRuntimeProperties().FirstOrDefault(it => it.GetCustomAttributes<PrimaryKeyAttribute>().Count() > 0);
            if (sourceColumnProperty == null) return; // se não achar já falha
            // An empty Guid key means the record has no key yet, so an empty collection is
            // returned without querying.
            if (sourceColumnProperty.PropertyType == typeof(Guid) && sourceColumnProperty.GetValue(this).Equals(Guid.Empty))
            {
                destination = new ObservableCollection<U>();
                return;
            }
            // Loads the child rows of type U whose SourceColumn equals the key's text form through
            // TableQuery, and casts them to U.
            destination = new ObservableCollection<U>((new TableQuery<T>(DatabaseModel.Connection)).GetObjects(typeof(U), relationAttr.SourceColumn, sourceColumnProperty.GetValue(this).ToString()).Cast<U>());
        }

        /// <summary>
        /// Carrega em colecao todos os dados das tabelas filhas do POCO
        /// </summary>
        /// <typeparam name="U"></typeparam>
        /// <param name="destination"></param>
        public void GetOne2One<U>(ref U destination, string sourceColumn = null)
        {
            // Chooses among this record's properties of type U: with no sourceColumn the first one
            // is used, otherwise the one whose One2One SourceColumn matches; if none matches, the
            // last one examined is used.
            var property = default(PropertyInfo);
            var one2OneAttr = default(One2OneAttribute);

            foreach (var item in GetType().GetRuntimeProperties().Where(it => it.PropertyType == typeof(U)))
            {
                property = item;
                one2OneAttr = property.GetCustomAttribute<One2OneAttribute>();
                // Meeting a property of type U without One2One ends the whole method with
                // destination unchanged, even if a later property would qualify.
                if (one2OneAttr == null)
                    return;

                if (sourceColumn == null)
                    break;

                if (sourceColumn == one2OneAttr.SourceColumn)
                    break;
            }

            // The local property whose Column name equals SourceColumn supplies the value to
            // match.
            var relevantPropertyForSetting = GetType().GetRuntimeProperties().FirstOrDefault(it => it.GetCustomAttribute<ColumnAttribute>() != null &&
                                                                                               it.GetCustomAttribute<ColumnAttribute>().Name == one2OneAttr.SourceColumn);

            if (relevantPropertyForSetting == null) return;
            var sourceValueForSetting = relevantPropertyForSetting.GetValue(this);

            // A null local value returns without touching destination, so a related object already
            // assigned stays in place.
            if (sourceValueForSetting == null) return;

            // The related object is the first U whose DestinationColumn equals the value's text;
            // when none is found, destination becomes null.
            destination = (new TableQuery<T>(DatabaseModel.Connection)).GetObjects(typeof(U), one2OneAttr.DestinationColumn, sourceValueForSetting.ToString()).Cast<U>().FirstOrDefault();
        }

        //metodo utilizado para criar o filtro dinamico de acordo com os valores nao nulos
        public Expression<Func<U, bool>> GetFilterExpression<U>() where U : ModelBase<T>, new()
        {
            // Starts from an always-true predicate, and each type builder ANDs more conditions
            // onto it by ref; an int property set to 5 and a string set to "AB%" yield c => true
            // && c.P == 5 && c.S.TrimEnd(' ').StartsWith("AB"), while an example with nothing
            // filled in matches every row.
            Expression<Func<U, bool>> result = c => true;
            Expression<Func<U, bool>> currentFilter = c => true;

            //monta os filtros para os campos short
            GetShortExpression(ref currentFilter);

            //monta os filtros para os campos int
            GetInt32Expression(ref currentFilter);

            //monta os filtros para os campos string
            GetStringExpression(ref currentFilter);

            //monta os filtros para os campos DateTime
            GetDateTimeExpression(ref currentFilter);

            //monta os filtros para os campos decimal
            GetDecimalExpression(ref currentFilter);

            //monta os filtros para os campos bool
            GetBooleanExpression(ref currentFilter);

            //monta os filtros para os campos char
            GetCharExpression(ref currentFilter);

            //monta os filtros para os campos byte
            GetByteExpression(ref currentFilter);

            //monta os filtros para os campos Guid
            GetGuidExpression(ref currentFilter);

            result = currentFilter;
            return result;
        }

        //monta a expressão padrão para short
        private void GetShortExpression<U>(ref Expression<Func<U, bool>> currentFilter) where U : ModelBase<T>, new()
        {
            // Each short or short? property not marked Ignore becomes an equality test; null and 0
            // count as unset, so no filter can ask for a zero value.
            Expression<Func<U, bool>> result = c => true;

            foreach (var item in _ShortDict)
            {
                // Both variables are declared inside the loop so each lambda captures its own
                // copy; declared outside it, every condition would compare against the last
                // property's value.
                short? currentValue;
                Expression<Func<U, short?>> currentProperty;

                var property = this.GetType().GetRuntimeProperty(item);
                if (property.GetCustomAttribute<IgnoreAttribute>() != null)
                    continue;

                currentValue = default(short?);
                // Converting the accessor to short? lets non-nullable and nullable columns compare
                // with the same nullable captured value.
                currentProperty = GetDictExpression<U, short?>(item);

                try
                {
                    // The value passes through ToString and short.Parse; a parse failure is
                    // swallowed and leaves the property unfiltered.
                    object value = this.GetPropertyValue(item);
                    if (value != null)
                        currentValue = short.Parse(value.ToString());
                }
                catch
                { }

                if (currentValue != null &&
                    currentValue != 0)
                {
                    // Expand inlines the accessor, so the final tree holds a direct property
                    // comparison rather than a nested lambda.
                    result = c => currentProperty.Expand(c) == currentValue;

                    currentFilter = currentFilter.And(result);
                }
            }
        }

        //monta a expressão padrão para int
        private void GetInt32Expression<U>(ref Expression<Func<U, bool>> currentFilter) where U : ModelBase<T>, new()
        {
            // Same scheme as the short builder, for int and int?; 0 counts as unset.
            Expression<Func<U, bool>> result = c => true;

            foreach (var item in _IntDict)
            {
                int? currentValue;
                Expression<Func<U, int?>> currentProperty;

                var property = this.GetType().GetRuntimeProperty(item);
                if (property.GetCustomAttribute<IgnoreAttribute>() != null)
                    continue;

                currentValue = default(int?);
                currentProperty = GetDictExpression<U, int?>(item);

                try
                {
                    object value = this.GetPropertyValue(item);
                    if (value != null)
                        currentValue = int.Parse(value.ToString());
                }
                catch
                { }

                if (currentValue != null &&
                    currentValue != 0)
                {
                    result = c => currentProperty.Expand(c) == currentValue;

                    currentFilter = currentFilter.And(result);
                }
            }
        }

        //monta a expressão padrão para string
        private void GetStringExpression<U>(ref Expression<Func<U, bool>> currentFilter) where U : ModelBase<T>, new()
        {
            // Each string property with a non-empty value becomes a test on the column with
            // trailing spaces trimmed; a leading or trailing % selects the kind of match.
            Expression<Func<U, bool>> result = c => true;

            foreach (var item in _StringDict)
            {
                string currentValue;
                Expression<Func<U, string>> currentProperty;

                var property = this.GetType().GetRuntimeProperty(item);
                if (property.GetCustomAttribute<IgnoreAttribute>() != null)
                    continue;

                currentValue = default(string);
                currentProperty = GetDictExpression<U, string>(item);

                try
                {
                    if (this.GetPropertyValue(item) != null)
                        currentValue = this.GetPropertyValue(item).ToString();
                }
                catch
                { }

                // Traced: "%ab%" gives Contains("ab"), "ab%" gives StartsWith("ab"), "%ab" gives
                // EndsWith("ab") and "ab" gives exact equality. A lone "%" fails the Length > 1
                // test and becomes StartsWith(""), and "%%" becomes Contains(""); every non-null
                // value passes either one.
                if (!string.IsNullOrEmpty(currentValue))
                {
                    //caso o valor tenha "%" no fim e no comeco
                    if (currentValue.Length > 1 && currentValue.Substring(currentValue.Length - 1) == "%" && currentValue.Substring(0, 1) == "%")
                    {
                        currentValue = currentValue.Substring(0, currentValue.Length - 1);
                        currentValue = currentValue.Substring(1);
                        // A % in the middle is not special: "a%b" reaches the exact-equality
                        // branch and is matched literally.
                        result = c => currentProperty.Expand(c).TrimEnd(new Char[] { ' ', }).Contains(currentValue);
                    }
                    else if (currentValue.Substring(currentValue.Length - 1) == "%") //caso o valor tenha "%" no fim
                    {
                        currentValue = currentValue.Substring(0, currentValue.Length - 1);
                        result = c => currentProperty.Expand(c).TrimEnd(new Char[] { ' ', }).StartsWith(currentValue);
                    }
                    else if (currentValue.Substring(0, 1) == "%")  //caso o valor tenha "%" no comeco
                    {
                        currentValue = currentValue.Substring(1);
                        result = c => currentProperty.Expand(c).TrimEnd(new Char[] { ' ', }).EndsWith(currentValue);
                    }
                    else
                        result = c => currentProperty.Expand(c).TrimEnd(new Char[] { ' ', }) == currentValue;

                    currentFilter = currentFilter.And(result);
                }
            }
        }

        //monta a expressão padrão para datetime
        private void GetDateTimeExpression<U>(ref Expression<Func<U, bool>> currentFilter) where U : ModelBase<T>, new()
        {
            // The boxed value is cast, not parsed; null and default(DateTime) count as unset, and
            // a set value matches only on exact equality, time part included.
            Expression<Func<U, bool>> result = c => true;

            foreach (var item in _DateTimeDict)
            {
                DateTime? currentValue;
                Expression<Func<U, DateTime?>> currentProperty;

                var property = this.GetType().GetRuntimeProperty(item);
                if (property.GetCustomAttribute<IgnoreAttribute>() != null)
                    continue;

                currentValue = default(DateTime?);
                currentProperty = GetDictExpression<U, DateTime?>(item);

                try
                {
                    currentValue = (DateTime?)this.GetPropertyValue(item);
                }
                catch
                { }

                if (currentValue != null &&
                    currentValue != default(DateTime))
                {
                    result = c => currentProperty.Expand(c) == currentValue;

                    currentFilter = currentFilter.And(result);
                }
            }
        }

        //monta a expressão padrão para decimal
        private void GetDecimalExpression<U>(ref Expression<Func<U, bool>> currentFilter) where U : ModelBase<T>, new()
        {
            // Decimal values round-trip through ToString and decimal.Parse under the current
            // culture; 0 counts as unset.
            Expression<Func<U, bool>> result = c => true;

            foreach (var item in _DecimalDict)
            {
                decimal? currentValue;
                Expression<Func<U, decimal?>> currentProperty;

                var property = this.GetType().GetRuntimeProperty(item);
                if (property.GetCustomAttribute<IgnoreAttribute>() != null)
                    continue;

                currentValue = default(decimal?);
                currentProperty = GetDictExpression<U, decimal?>(item);

                try
                {
                    object value = this.GetPropertyValue(item);
                    if (value != null)
                        currentValue = decimal.Parse(value.ToString());
                }
                catch
                { }

                if (currentValue != null &&
                    currentValue != default(decimal))
                {
                    result = c => currentProperty.Expand(c) == currentValue;

                    currentFilter = currentFilter.And(result);
                }
            }
        }

        //monta a expressão padrão para bool
        private void GetBooleanExpression<U>(ref Expression<Func<U, bool>> currentFilter) where U : ModelBase<T>, new()
        {
            // Only true creates a condition: false and null both count as unset, so an example
            // cannot select rows whose flag is false.
            Expression<Func<U, bool>> result = c => true;

            foreach (var item in _BoolDict)
            {
                bool? currentValue;
                Expression<Func<U, bool?>> currentProperty;

                var property = this.GetType().GetRuntimeProperty(item);
                if (property.GetCustomAttribute<IgnoreAttribute>() != null)
                    continue;

                currentValue = default(bool?);
                currentProperty = GetDictExpression<U, bool?>(item);

                try
                {
                    object value = this.GetPropertyValue(item);
                    if (value != null)
                        currentValue = bool.Parse(value.ToString());
                }
                catch
                { }

                if (currentValue != null &&
                    currentValue != false)
                {
                    result = c => currentProperty.Expand(c) == currentValue;

                    currentFilter = currentFilter.And(result);
                }
            }
        }

        //monta a expressão padrão para char
        private void GetCharExpression<U>(ref Expression<Func<U, bool>> currentFilter) where U : ModelBase<T>, new()
        {
            // Null and the space character count as unset; every other character produces an
            // equality test.
            Expression<Func<U, bool>> result = c => true;

            foreach (var item in _CharDict)
            {
                char? currentValue;
                Expression<Func<U, char?>> currentProperty;

                var property = this.GetType().GetRuntimeProperty(item);
                if (property.GetCustomAttribute<IgnoreAttribute>() != null)
                    continue;

                currentValue = default(char?);
                currentProperty = GetDictExpression<U, char?>(item);

                try
                {
                    // Casting the boxed value to char? works for both char and char? properties;
                    // any other failure leaves currentValue null and the property unfiltered.
                    currentValue = (char?)this.GetPropertyValue(item);
                }
                catch
                { }

                if (currentValue != null &&
                    currentValue != ' ')
                {
                    result = c => currentProperty.Expand(c) == currentValue;

                    currentFilter = currentFilter.And(result);
                }
            }
        }

        //monta a expressão padrão para byte
        private void GetByteExpression<U>(ref Expression<Func<U, bool>> currentFilter) where U : ModelBase<T>, new()
        {
            // Same scheme as the short builder, for byte and byte?; 0 counts as unset.
            Expression<Func<U, bool>> result = c => true;

            foreach (var item in _ByteDict)
            {
                byte? currentValue;
                Expression<Func<U, byte?>> currentProperty;

                var property = this.GetType().GetRuntimeProperty(item);
                if (property.GetCustomAttribute<IgnoreAttribute>() != null)
                    continue;

                currentValue = default(byte?);
                currentProperty = GetDictExpression<U, byte?>(item);

                try
                {
                    object value = this.GetPropertyValue(item);
                    if (value != null)
                        currentValue = byte.Parse(value.ToString());
                }
                catch
                { }

                if (currentValue != null &&
                    currentValue != 0)
                {
                    result = c => currentProperty.Expand(c) == currentValue;

                    currentFilter = currentFilter.And(result);
                }
            }
        }

        //monta a expressão padrão para Guid
        private void GetGuidExpression<U>(ref Expression<Func<U, bool>> currentFilter) where U : ModelBase<T>, new()
        {
            // Null and Guid.Empty count as unset; any other value becomes an equality test.
            Expression<Func<U, bool>> result = c => true;

            foreach (var item in _GuidDict)
            {
                Guid? currentValue;
                Expression<Func<U, Guid?>> currentProperty;

                var property = this.GetType().GetRuntimeProperty(item);
                if (property.GetCustomAttribute<IgnoreAttribute>() != null)
                    continue;

                currentValue = default(Guid?);
                currentProperty = GetDictExpression<U, Guid?>(item);

                try
                {
                    currentValue = (Guid?)this.GetPropertyValue(item);
                }
                catch
                { }

                if (currentValue != null &&
                    currentValue != Guid.Empty)
                {
                    result = c => currentProperty.Expand(c) == currentValue;

                    currentFilter = currentFilter.And(result);
                }
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public override void Dispose()
        {
            // Empties the cached property-name lists before the base class disposes; after this,
            // GetFilterExpression adds no conditions for the types whose lists were cleared.
            _IntDict.Clear();
            _StringDict.Clear();
            _DateTimeDict.Clear();
            _DecimalDict.Clear();
            _BoolDict.Clear();
            _CharDict.Clear();
            _ByteDict.Clear();
            _GuidDict.Clear();

            base.Dispose();
        }

        //carrega os dictionaries das propriedades dos objetos
        private void LoadDictionaries()
        {
            // Recreates the shared parameter, then files each property of T under the list for its
            // type.
            _BaseObject = Expression.Parameter(typeof(T), "dict");

            foreach (var prop in typeof(T).GetRuntimeProperties())
            {
                try
                {
                    // Building a property access first acts as a probe: if Expression.Property
                    // rejects a property, the catch skips it, so only properties usable as a
                    // member access get listed.
                    MemberExpression member = Expression.Property(_BaseObject, prop);
                    // string is checked first, and every other type matches either its plain or
                    // nullable form, so int and int? both land in _IntDict; a property of any
                    // unlisted type lands in no list.
                    if (prop.PropertyType == typeof(string))
                        _StringDict.Add(prop.Name);
                    else if (prop.PropertyType.InList(typeof(int), typeof(int?)))
                        _IntDict.Add(prop.Name);
                    else if (prop.PropertyType.InList(typeof(decimal), typeof(decimal?)))
                        _DecimalDict.Add(prop.Name);
                    else if (prop.PropertyType.InList(typeof(DateTime), typeof(DateTime?)))
                        _DateTimeDict.Add(prop.Name);
                    else if (prop.PropertyType.InList(typeof(bool), typeof(bool?)))
                        _BoolDict.Add(prop.Name);
                    else if (prop.PropertyType.InList(typeof(Guid), typeof(Guid?)))
                        _GuidDict.Add(prop.Name);
                    else if (prop.PropertyType.InList(typeof(byte), typeof(byte?)))
                        _ByteDict.Add(prop.Name);
                    else if (prop.PropertyType.InList(typeof(char), typeof(char?)))
                        _CharDict.Add(prop.Name);
                    else if (prop.PropertyType.InList(typeof(short), typeof(short?)))
                        _ShortDict.Add(prop.Name);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Builds a lambda that reads the named property of U through the shared parameter and
        /// converts it to V; an int property with V = int? yields dict =&gt; (int?)dict.Prop, so an
        /// equality test against a nullable captured value type-checks.
        /// </summary>
        public Expression<Func<U, V>> GetDictExpression<U, V>(string property) where U : ModelBase<T>, new()
        {
            var result = Expression.Lambda<Func<U, V>>(
                        Expression.Convert(Expression.Property(_BaseObject, typeof(U).GetRuntimeProperty(property)), (typeof(V))), _BaseObject);
            return result;
        }
    }
}
