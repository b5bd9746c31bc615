using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Xml;
using Beltaro.MID6601.BO.Classes.Integracao;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.Classes {
    public static class EFExtensions {

        /// <summary>
        /// Returns current DBMS ADO.NET factory
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        static DbProviderFactory CurrentDbFactory( this ObjectContext ctx ) {
            // The cast assumes an EntityConnection; its StoreConnection is the provider connection
            // that every raw command in this class runs on.
            var entityConnection = (EntityConnection)ctx.Connection;
            DbConnection conn = entityConnection.StoreConnection;
            // A connection that does not name its factory (SQLite's netstandard build) is found by its provider's invariant name, its namespace.
            return DbProviderFactories.GetFactory( conn ) ?? DbProviderFactories.GetFactory( conn.GetType().Namespace );
        }

        /// <summary>
        /// Matches by case-insensitive substring on the factory's full type name, so any factory
        /// whose name contains "Sql" counts; where callers test both providers this test comes
        /// first, so a match here wins.
        /// </summary>
        static bool IsSqlServerProvider( this DbProviderFactory factory ) {
            return ( factory.GetType().FullName.IndexOf( "Sql", StringComparison.CurrentCultureIgnoreCase ) > -1 );
        }

        /// <summary>
        /// Same substring test with "Oracle"; a match switches callers to Oracle syntax such as
        /// ALTER TRIGGER, :pN placeholders and an output cursor.
        /// </summary>
        static bool IsOracleProvider( this DbProviderFactory factory ) {
            return factory.GetType().FullName.IndexOf( "Oracle", StringComparison.CurrentCultureIgnoreCase ) > -1;
        }

        /// <summary>
        /// Takes the first store-model (SSpace) container and finds the entity set whose element
        /// type name equals the CLR type's simple name; First throws InvalidOperationException when
        /// none matches. The set's "Schema" metadata property gives the prefix used to build names
        /// like dbo.Order.
        /// </summary>
        static string RetrieveSchemaName( this ObjectContext ctx, Type entityType ) {
            EntityContainer container = ctx.MetadataWorkspace.GetItems<EntityContainer>( DataSpace.SSpace ).First();
            return container.BaseEntitySets.First( meta => meta.ElementType.Name == entityType.Name ).MetadataProperties[ "Schema" ].Value.ToString();
        }

        /// <summary>
        /// Makes the DBMS table auto-increment capable
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="entityType"></param>
        /// <param name="enable"></param>
        static void CustomKeyGeneration( this ObjectContext ctx, Type entityType, bool enable ) {

            DbProviderFactory dbFactory = CurrentDbFactory( ctx );
            string schemaName = ctx.RetrieveSchemaName( entityType );
            // An empty command means neither provider matched, and then nothing is executed.
            string cmd = string.Empty;
            // SQL Server: enable turns IDENTITY_INSERT ON so explicit key values can be inserted,
            // e.g. schema dbo, entity Order, enable true gives "SET IDENTITY_INSERT dbo.Order ON".
            if ( dbFactory.IsSqlServerProvider() ) {
                string flag = enable ? "ON" : "OFF";
                string fullTableName = string.Format( "{0}.{1}", schemaName, entityType.Name );
                cmd = string.Format( "SET IDENTITY_INSERT {0} {1}", fullTableName, flag );
            } else if ( dbFactory.IsOracleProvider() ) {
                // Oracle inverts the flag: enabling custom keys disables the insert trigger named
                // <Table>_INS_TRG and disabling re-enables it, e.g. "ALTER TRIGGER
                // dbo.Order_INS_TRG DISABLE".
                string flag = enable ? "DISABLE" : "ENABLE";
                string fullTriggerName = string.Format( "{0}.{1}_INS_TRG", schemaName, entityType.Name );
                cmd = string.Format( "ALTER TRIGGER {0} {1}", fullTriggerName, flag );
            }
            if ( !string.IsNullOrEmpty( cmd ) ) {
                ctx.ExecuteStoreCommand( cmd, new object[] { } );
            }
        }

        /// <summary>
        /// Returns true only when it assigned the value itself: a byte[] going into a Guid property
        /// is wrapped with new Guid(bytes), which needs exactly 16 bytes. On false the caller
        /// assigns the value unchanged.
        /// </summary>
        static bool HandleAsCustomConvertion( object @object, PropertyInfo prop, object valueToSet ) {

            bool handled = false;
            if ( prop.PropertyType == typeof( Guid ) && valueToSet.GetType() == typeof( byte[] ) ) {
                prop.SetValue( @object, new Guid( valueToSet as byte[] ), null );
                handled = true;
            }
            return handled;
        }

        /// <summary>
        /// Builds a DataTable named after the element type, with one column per public instance
        /// property in GetProperties order and one row per item whose values follow the same order,
        /// so columns and row values line up. It becomes the value of a SQL Server table-valued
        /// parameter.
        /// </summary>
        static DataTable ConvertToDataTable( IEnumerable items ) {

            Type elementType = null;

            // The element type comes from an array's element type or the first generic argument,
            // so List<Item> gives Item; any other enumerable returns null.
            Type itemsType = items.GetType();
            if ( itemsType.IsArray ) {
                elementType = itemsType.GetElementType();
            } else if ( itemsType.IsGenericType )
                elementType = itemsType.GetGenericArguments()[ 0 ];
            else
                return null;

            var dataTable = new DataTable( elementType.Name );

            var properties = elementType.GetProperties( BindingFlags.Instance | BindingFlags.Public );
            foreach ( var prop in properties ) {
                dataTable.Columns.Add( prop.Name, prop.PropertyType );
            }

            foreach ( var item in items ) {
                var elvalues = new object[ properties.Length ];
                for ( int i = 0; i < properties.Length; i++ ) {
                    elvalues[ i ] = properties[ i ].GetValue( item, null );
                }
                dataTable.Rows.Add( elvalues );
            }

            return dataTable;
        }

        /// <summary>
        /// Maps a CLR type to the closest DbType after unwrapping Nullable&lt;T&gt;, so int? gives
        /// Int32 and DateTime? gives DateTime.
        /// </summary>
        static DbType ConvertClrTypeToDbType( Type clrType ) {

            Type nonNullableType = Nullable.GetUnderlyingType( clrType );

            Type toConvertType = nonNullableType ?? clrType;

            switch ( Type.GetTypeCode( toConvertType ) ) {
                case TypeCode.Empty:
                    throw new ArgumentException( "Invalid data type" + TypeCode.Empty.ToString() );
                // TypeCode.Object covers every non-primitive type; the listed ones get specific
                // types and all others, user classes included, fall back to DbType.Object, which
                // SetupDbParameterType turns into a cursor on Oracle or Structured on SQL Server.
                case TypeCode.Object:
                    if ( toConvertType == typeof( byte[] ) )
                        return DbType.Binary;
                    else if ( toConvertType == typeof( char[] ) )
                        return DbType.String;
                    else if ( toConvertType == typeof( Guid ) )
                        return DbType.Guid;
                    else if ( toConvertType == typeof( TimeSpan ) )
                        return DbType.Time;
                    else if ( toConvertType == typeof( DateTimeOffset ) )
                        return DbType.DateTimeOffset;
                    return DbType.Object;
                case TypeCode.DBNull:
                    return DbType.Object;
                case TypeCode.Boolean:
                    return DbType.Boolean;
                case TypeCode.SByte:
                    return DbType.SByte;
                case TypeCode.Byte:
                    return DbType.Byte;
                // A single char and a char[] both map to String.
                case TypeCode.Char:
                    return DbType.String;
                case TypeCode.Int16:
                    return DbType.Int16;
                case TypeCode.UInt16:
                    return DbType.UInt16;
                case TypeCode.Int32:
                    return DbType.Int32;
                case TypeCode.UInt32:
                    return DbType.UInt32;
                case TypeCode.Int64:
                    return DbType.Int64;
                case TypeCode.UInt64:
                    return DbType.UInt64;
                case TypeCode.Single:
                    return DbType.Single;
                case TypeCode.Double:
                    return DbType.Double;
                case TypeCode.Decimal:
                    return DbType.Decimal;
                case TypeCode.DateTime:
                    return DbType.DateTime;
                case TypeCode.String:
                    return DbType.String;
                default:
                    throw new ArgumentException( "Unknown Data Type " + clrType.FullName );
            }
        }

        /// <summary>
        /// Chooses the parameter type in three steps: reset any earlier type, let a given CLR
        /// property type replace dbTp, then set the provider's own type property by reflection for
        /// the handled cases, falling back to the generic DbType otherwise.
        /// </summary>
        static void SetupDbParameterType( DbParameter parameter, DbType dbTp, Type clrPropType = null ) {

            bool flagParameterType = false;
            int dbpm = -1;

            parameter.ResetDbType();
            // When a CLR type is given, dbTp is overwritten, so callers pass a placeholder such as
            // AnsiString in that case.
            if ( clrPropType != null ) {
                dbTp = ConvertClrTypeToDbType( clrPropType );
            }
            // The provider is judged from the parameter object's own type name, not from the
            // factory.
            string entFramWork = parameter.GetType().FullName;

            // Oracle: each handled DbType maps to the OracleDbType number named in its comment,
            // set by reflection so this code compiles without the Oracle driver. E.g. a Guid
            // property gives DbType.Guid, then 120, and DbType itself is left untouched.
            if ( entFramWork.IndexOf( "Oracle", StringComparison.InvariantCultureIgnoreCase ) > -1 ) {
                flagParameterType = true;

                switch ( dbTp ) {
                    case DbType.Binary:
                        dbpm = 120; // RAW
                        break;
                    case DbType.Byte:
                        dbpm = 103; // BYTE
                        break;
                    case DbType.Date:
                        dbpm = 106; // DATE
                        break;
                    case DbType.DateTime:
                        dbpm = 123; // TIMESTAMP
                        break;
                    case DbType.Decimal:
                        dbpm = 107; // DECIMAL
                        break;
                    case DbType.Double:
                        dbpm = 108; // DOUBLE
                        break;
                    case DbType.Single:
                        dbpm = 122; // SINGLE
                        break;
                    case DbType.String:
                        dbpm = 126; // VARCHAR2
                        break;
                    case DbType.Time:
                        dbpm = 123; // TIMESTAMP
                        break;
                    case DbType.Int16:
                        dbpm = 111; // INT16
                        break;
                    case DbType.Int32:
                        dbpm = 112; // INT32
                        break;
                    case DbType.Int64:
                        dbpm = 113; // INT64
                        break;
                    case DbType.Xml:
                        dbpm = 127; // XMLTYPE
                        break;
                    case DbType.Object:
                        dbpm = 121; // REFCURSOR
                        break;
                    case DbType.Guid:
                        dbpm = 120; // RAW
                        break;
                    // Unlisted types such as Boolean or AnsiString clear the flag, so the generic
                    // DbType is set at the end instead.
                    default:
                        flagParameterType = false;
                        break;
                }
                if ( flagParameterType ) {
                    var prop = parameter.GetType().GetProperty( "OracleDbType" );
                    prop.SetValue( parameter, dbpm );
                }
            } else if ( entFramWork.IndexOf( "SqlClient", StringComparison.InvariantCultureIgnoreCase ) > -1 ) {
                flagParameterType = true;

                switch ( dbTp ) {
                    case DbType.Object:
                        dbpm = 30; // Structured
                        break;
                    default:
                        flagParameterType = false;
                        break;
                }

                if ( flagParameterType ) {
                    var prop = parameter.GetType().GetProperty( "SqlDbType" );
                    prop.SetValue( parameter, dbpm );
                }
            }
            // Reached for other providers and for unmapped types on Oracle and SQL Server.
            if ( !flagParameterType ) {
                parameter.DbType = dbTp;
            }
        }

        /// <summary>
        /// Fills a parameter from an anonymous argument: its first public property supplies the
        /// name and value, so new { Code = 5 } becomes parameter "Code" with value 5. Further
        /// members of the object are not read.
        /// </summary>
        static void SetupDbParameterValue( DbParameter parameter, object param, out Type propType ) {

            string entFramWork = parameter.GetType().FullName;

            PropertyInfo paramNameProp = param.GetType().GetProperties().First();
            object paramValue = paramNameProp.GetValue( param );

            parameter.ParameterName = paramNameProp.Name;
            // Empty strings are sent as DBNull, the same as null, so new { Name = "" } binds NULL.
            if ( paramValue is string ) {
                paramValue = string.IsNullOrEmpty( ( paramValue as string ) ) ? null : paramValue;
            }
            parameter.Value = ( paramValue == null ) ? DBNull.Value : paramValue;

            // On Oracle a string that parses as a Guid is rewritten in the "N" form, 32 hex digits
            // without hyphens or braces; non-strings give a null text, TryParse returns false and
            // they are left alone.
            if ( entFramWork.IndexOf( "Oracle", StringComparison.InvariantCultureIgnoreCase ) > -1 ) {

                Guid guidToOracle;
                var guidParamValueText = paramValue as string;
                if ( Guid.TryParse( guidParamValueText, out guidToOracle ) ) {
                    parameter.Value = guidToOracle.ToString( "N" );
                }
            }
            // The declared property type is handed back so the caller can derive the parameter
            // type from it.
            propType = paramNameProp.PropertyType;
        }

        /// <summary>
        /// Name and value must be set before the type, because the type is derived from the
        /// property type returned by SetupDbParameterValue; the AnsiString argument is then
        /// replaced.
        /// </summary>
        static void HandleAsAnonymousParameter( DbParameter parameter, object param ) {

            Type paramType;
            SetupDbParameterValue( parameter, param, out paramType );
            SetupDbParameterType( parameter, DbType.AnsiString, paramType );
            parameter.Direction = ParameterDirection.Input;
        }

        /// <summary>
        /// Reads EntityConnection's private _currentTransaction and, when set, the
        /// EntityTransaction's private _storeTransaction, giving the provider DbTransaction begun
        /// through Entity Framework or null when there is none. PrepareCommand assigns it so raw
        /// commands run inside the context's open transaction.
        /// </summary>
        static DbTransaction GetRawDBTransaction( EntityConnection entityConnection ) {

            FieldInfo internalCurrentTransaction = entityConnection.GetType().GetField( "_currentTransaction",
                  BindingFlags.NonPublic | BindingFlags.Instance );
            EntityTransaction raw = ( internalCurrentTransaction.GetValue( entityConnection ) as EntityTransaction );
            if ( raw != null ) {
                FieldInfo rawRealTransaction = raw.GetType().GetField( "_storeTransaction", BindingFlags.NonPublic | BindingFlags.Instance );
                return ( rawRealTransaction.GetValue( raw ) as DbTransaction );
            } else {
                return null;
            }
        }

        /// <summary>
        /// Prepare a DbCommand object for a stored procedure execution
        /// </summary>
        /// <param name="context"></param> 
        /// <param name="spName"></param>
        /// <param name="params"></param>
        /// <returns></returns>
        static DbCommand PrepareCommand( this ObjectContext context, string spName, out DbProviderFactory factory, params object[] @params ) {

            var entityConnection = ( EntityConnection ) context.Connection;
            DbConnection conn = entityConnection.StoreConnection;

            // The store connection is opened here when closed and is not closed in this method,
            // since the reader returned by FromStoredQuery still needs it after this method
            // returns.
            if ( conn.State == ConnectionState.Closed ) {
                conn.Open();
            }
            DbTransaction transaction = GetRawDBTransaction( entityConnection );

            DbCommand cmdToReturn = conn.CreateCommand();
            if ( transaction != null ) {
                cmdToReturn.Transaction = transaction;
            }
            // The factory goes back through the out argument so callers can test the provider and
            // create extra parameters such as Oracle's cursor.
            factory = DbProviderFactories.GetFactory( conn );

            cmdToReturn.CommandText = spName;
            cmdToReturn.CommandType = System.Data.CommandType.StoredProcedure;

            // UDTParameter arguments are recognised by generic type name ("UDTParameter`1") and
            // left out here; HandleUdtTableParameters appends them after all others.
            IEnumerable<object> dbParams = @params.Where( p => !string.Equals( p.GetType().Name, typeof( UDTParameter<> ).Name, StringComparison.InvariantCultureIgnoreCase ) );
            foreach ( var param in dbParams ) {

                var dbParam = factory.CreateParameter();

                // Arguments with a Name property are descriptor objects whose Name, optional
                // Value, optional DbType and optional Direction are read by reflection; arguments
                // without Name are treated as anonymous objects like new { Id = 1 }.
                PropertyInfo paramName = param.GetType().GetProperty( "Name" );

                if ( paramName != null ) {

                    dbParam.ParameterName = ( string ) paramName.GetValue( param );

                    PropertyInfo paramValue = param.GetType().GetProperty( "Value" );
                    if ( paramValue != null ) {
                        dbParam.Value = paramValue.GetValue( param );
                    }
                    PropertyInfo paramDbType = param.GetType().GetProperty( "DbType" );
                    if ( paramDbType != null ) {
                        // DbType is read through its string form and parsed, so a property of any
                        // enum whose member names match DbType's works.
                        var paramValue_DbType = ( DbType ) Enum.Parse( typeof( DbType ), paramDbType.GetValue( param ).ToString() );
                        SetupDbParameterType( dbParam, paramValue_DbType );
                    } else {
                        // Without a DbType property, the type is derived from the declared type of
                        // the Value property.
                        SetupDbParameterType( dbParam, DbType.AnsiString, paramValue.PropertyType );
                    }
                    // Input is the default; a Direction property, also parsed by name, can make
                    // the parameter Output or ReturnValue so its value can be copied back after
                    // execution.
                    dbParam.Direction = ParameterDirection.Input;
                    PropertyInfo paramDirection = param.GetType().GetProperty( "Direction" );
                    if ( paramDirection != null ) {
                        dbParam.Direction = ( ParameterDirection ) Enum.Parse( typeof( ParameterDirection ), paramDirection.GetValue( param ).ToString() );
                    }
                } else {
                    HandleAsAnonymousParameter( dbParam, param );
                }
                cmdToReturn.Parameters.Add( dbParam );
            }
            // Table-valued parameters are always added after the ordinary ones.
            HandleUdtTableParameters( factory, cmdToReturn, @params );
            return cmdToReturn;
        }

        /// <summary>
        /// Copies output values back into DbOutputParameter arguments after execution. Only
        /// arguments whose exact type is DbOutputParameter count, and only command parameters with
        /// Direction Output, not InputOutput, are read. Matching is by name, and SingleOrDefault
        /// throws if two such arguments share a name.
        /// </summary>
        static void HandleOutputParametersValues( DbCommand cmd, params object[] @params ) {
            var outs = @params.Where( p => p.GetType().Equals( typeof( DbOutputParameter ) ) ).Select( p => ( p as DbOutputParameter ) ).ToList();
            if ( outs.Any() ) {
                foreach ( var outputParam in cmd.Parameters.Cast<DbParameter>().Where( p => p.Direction == ParameterDirection.Output ) ) {
                    var @param = outs.SingleOrDefault( p => p.Name == outputParam.ParameterName );
                    if ( @param != null ) {
                        @param.Value = outputParam.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Only the first DbReturnParameter argument is served; it takes the value of the
        /// ReturnValue-direction command parameter with the same name and keeps its old value when
        /// none matches.
        /// </summary>
        static void HandleReturnParametersValues( DbCommand cmd, params object[] @params ) {
            var returnParam = @params.Where( p => p.GetType().Equals( typeof( DbReturnParameter ) ) ).Select( p => ( p as DbReturnParameter ) ).FirstOrDefault();
            if ( returnParam != null ) {
                var dbParam = cmd.Parameters.Cast<DbParameter>().FirstOrDefault( p => p.Direction == ParameterDirection.ReturnValue && p.ParameterName == returnParam.Name );
                if ( dbParam != null ) {
                    returnParam.Value = dbParam.Value;
                }
            }
        }

        /// <summary>
        /// Creates a String representation from a collection of objects
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        static string SerializeCollection( IEnumerable<object> values ) {
            // Null or empty input gives an empty string.
            if ( ( values == null ) || ( !values.Any() ) ) {
                return string.Empty;
            }
            // The tag names come from the first element's type, and each non-null element becomes
            // one tag per public property, e.g. two Item objects with Id and Name give
            // <CollectionOfItem><Item><Id>1</Id><Name>A</Name></Item><Item>…</Item></CollectionOfItem>.
            // Values are written in their string form and null values give empty tags.
            Type objType = values.Select( o => o.GetType() ).FirstOrDefault();
            var sb = new StringBuilder();
            sb.AppendFormat( "<CollectionOf{0}>", objType.Name );

            foreach ( var val in values.Where( o => o != null ) ) {
                sb.AppendFormat( "<{0}>", objType.Name );
                foreach ( var prop in val.GetType().GetProperties() ) {
                    sb.AppendFormat( "<{0}>{1}</{0}>", prop.Name, prop.GetValue( val ) );
                }
                sb.AppendFormat( "</{0}>", objType.Name );
            }
            sb.AppendFormat( "</CollectionOf{0}>", objType.Name );
            return sb.ToString();
        }

        /// <summary>
        /// Null or empty input binds DBNull. Otherwise the OracleXmlType class is looked up by full
        /// name in the assembly that defines the connection's type and built from the connection
        /// and the XML text from SerializeCollection.
        /// </summary>
        static object DefineOracleXmlParameterValue( IEnumerable<object> values, DbConnection currentConnection ) {

            if ( ( values == null ) || ( !values.Any() ) ) {
                return DBNull.Value;
            }

            Assembly assembly = Assembly.GetAssembly( currentConnection.GetType() );
            var oracleXmlType = assembly.GetTypes().FirstOrDefault( t => t.FullName == "Oracle.DataAccess.Types.OracleXmlType" );

            // must return a DbType.Object object, XmlType oracle odp.net driver
            return Activator.CreateInstance( oracleXmlType, currentConnection, SerializeCollection( values ) );
        }

        /// <summary>
        /// For each UDTParameter argument, the row type is the first generic argument of its Values
        /// property type; a non-generic Values type yields no parameter. The row type must carry a
        /// UdtParameterMetada attribute, and its provider-specific subclass supplies the parameter
        /// name, else InvalidOperationException is thrown.
        /// </summary>
        static void HandleUdtTableParameters( DbProviderFactory dbFactory, DbCommand command, IEnumerable<object> @params ) {
            var udts = @params.Where( p => string.Equals( p.GetType().Name, typeof( UDTParameter<> ).Name, StringComparison.InvariantCultureIgnoreCase ) );
            if ( !udts.Any() ) {
                return;
            }

            foreach ( var udt in udts ) {
                var prop = udt.GetType().GetProperty( "Values" );
                var udtType = prop.PropertyType.GenericTypeArguments.FirstOrDefault();
                if ( udtType != null ) {
                    var attributes = udtType.GetCustomAttributes().OfType<UdtParameterMetada>();
                    if ( attributes == null || !attributes.Any() ) {
                        throw new InvalidOperationException( string.Format( "Type {0} has no UdtParameterMetada defined", udtType.Name ) );
                    }
                    var param = dbFactory.CreateParameter();

                    // SQL Server: the rows become a DataTable, and DbType.Object is turned into
                    // Structured by SetupDbParameterType, giving a table-valued parameter.
                    if ( dbFactory.IsSqlServerProvider() ) {
                        var attribute = attributes.OfType<SqlUdtParameterMetadata>().FirstOrDefault();
                        if ( attribute == null ) {
                            throw new InvalidOperationException( string.Format( "No SqlUdtParameterMetadata defined for type {0}", udtType.Name ) );
                        }
                        param.ParameterName = attribute.Name;
                        param.Value = ConvertToDataTable( prop.GetValue( udt ) as IEnumerable );
                        SetupDbParameterType( param, DbType.Object );
                    } else if ( dbFactory.IsOracleProvider() ) {

                        var attribute = attributes.OfType<OracleUdtParameterMetadata>().FirstOrDefault();
                        if ( attribute == null ) {
                            throw new InvalidOperationException( string.Format( "No OracleUdtParameterMetadata defined for type {0}", udtType.Name ) );
                        }
                        param.ParameterName = attribute.Name;

                        // dbParam.OracleDbType = XmlType
                        var pOracleDbType = param.GetType().GetProperty( "OracleDbType" );
                        var xmlTypeValue = ( int ) Enum.Parse( pOracleDbType.PropertyType, "XmlType" );

                        pOracleDbType.SetValue( param, xmlTypeValue );

                        var collection = ( prop.GetValue( udt ) as IEnumerable ).OfType<object>();
                        param.Value = DefineOracleXmlParameterValue( collection, command.Connection );
                    }
                    command.Parameters.Add( param );
                }
            }
        }

        /// <summary>
        /// Turns every row into a Dictionary from column name to value, one dictionary per row,
        /// with DBNull values kept as DBNull. The reader is disposed when done, and a reader with
        /// no columns gives an empty list.
        /// </summary>
        static IEnumerable<object> RetrieveDynamicRecords( IDataReader dr ) {

            var outputList = new List<object>();
            var dynTable = new DataTable();
            using ( dr ) {
                if ( dr.FieldCount > 0 ) {

                    // create dynamic DataTable based on DataReader's schema
                    for ( int i = 0; i < dr.FieldCount; i++ ) {
                        // Duplicate column names make Columns.Add throw DuplicateNameException, so
                        // the result set must have unique column names.
                        var columnSchema = new DataColumn( dr.GetName( i ), dr.GetFieldType( i ) );
                        dynTable.Columns.Add( columnSchema );
                    }

                    // One buffer is reused for every row; LoadDataRow copies the values into the
                    // table, so the next Read does not change earlier rows.
                    var rowValues = new object[ dr.FieldCount ];

                    // load DataTable, using DataReader's data
                    while ( dr.Read() ) {
                        dr.GetValues( rowValues );
                        var dtRow = dynTable.LoadDataRow( rowValues, true );

                        // create a closure table based on the DataTable row
                        var dynRecord = dtRow.Table.Columns.Cast<DataColumn>().ToDictionary( c => c.ColumnName, c => dtRow[ c ] );
                        outputList.Add( dynRecord );
                    }
                }
            }
            return outputList;
        }

        /// <summary>
        /// Determines if a SqlException refers to a unique constraint failure
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool IsUniqueKeyViolation( this SqlException ex ) {
            // A null exception counts as no violation.
            if ( ex == null ) {
                return false;
            }
            return ex.Errors.Cast<SqlError>().Any( e => ( e.Class == 14 ) && ( ( e.Number == 2627 ) || ( e.Number == 2601 ) ) );
        }

        /// <summary>
        /// Produces an object query returning non-tracked by context entities
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <returns></returns>
        public static IQueryable<T> AsNoTracking<T>( this IQueryable<T> query ) where T : class {
            ( query as ObjectQuery ).MergeOption = MergeOption.NoTracking;
            // MergeOption is set on the query instance itself before it is returned, so every
            // other reference to the same ObjectQuery stops tracking too.
            return query;
        }

        /// <summary>
        /// Gets the next primary key value for a insert operation
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        public static int GetPKNextValue<T>( this IQueryable<T> query, Expression<Func<T, object>> property ) where T : class {
            // Builds x => x.Prop typed as Func<T, int> from the selected property name, so the
            // property must be an int or Expression.Lambda throws.
            string propName = Util.GetPropertyName<T>( property );
            ParameterExpression arg = Expression.Parameter( typeof( T ) );

            MemberExpression propExpr = Expression.Property( arg, propName );
            Expression<Func<T, int>> lambda = Expression.Lambda<Func<T, int>>( propExpr, arg );

            // The next key is the current maximum plus one, so a highest key of 41 gives 42; any
            // exception while running the query gives 1.
            try {
                int maxValue = query.DefaultIfEmpty().Max( lambda );
                return ++maxValue;
            } catch ( Exception ) {
                return 1;
            }
        }

        /// <summary>
        /// Updates a given entity tracked by context based on its key value
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="query"></param>
        /// <param name="keyValue"></param>
        /// <param name="updateExpression"></param>
        public static void Update<TEntity>( this IQueryable<TEntity> query, object keyValue, Expression<Func<TEntity, TEntity>> updateExpression ) where TEntity : class {

            // Attaches a stub entity and marks the assigned members modified, so the next
            // SaveChanges sends an UPDATE of only those columns for the given key without loading
            // the row first.
            Type entityType = typeof( TEntity );
            var context = ( query as ObjectQuery ).Context;
            var keyName = ( from k in context.CreateObjectSet<TEntity>().EntitySet.ElementType.KeyMembers select k.Name ).FirstOrDefault();

            // The expression runs with a null argument, so it must be a member-init like e => new
            // Order { Price = 10 } that does not read its parameter; its result is the stub
            // entity.
            TEntity entity = updateExpression.Compile().Invoke( default( TEntity ) );
            // Only the first key member is set, so a composite key gets just its first part.
            entityType.GetProperty( keyName ).SetValue( entity, keyValue );

            // The entity set is named by the type name, and the key is stored in the entity's
            // EntityKey property, which the entity type must have.
            var key = context.CreateEntityKey( entityType.Name, entity );
            entity.GetType().GetProperty( "EntityKey" ).SetValue( entity, key );

            // AttachTo puts the entity in Unchanged state; without the loop below nothing would be
            // written.
            context.AttachTo( entityType.Name, entity );

            var memberInit = ( updateExpression.Body as MemberInitExpression );
            // The key member is skipped since its value only locates the row; e.g. Update(7, e =>
            // new Order { Price = 10 }) attaches Order 7 and marks only Price modified.
            foreach ( var binding in memberInit.Bindings.Where( b => b.Member.Name != keyName ) ) {
                context.ObjectStateManager.GetObjectStateEntry( entity ).SetModifiedProperty( binding.Member.Name );
            }
        }

        /// <summary>
        /// Deletes all objects using the native database provider
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="query"></param>
        /// <param name="whereExpression"></param>
        /// <returns></returns>
        public static int DeleteAtOnce<TEntity>( this IQueryable<TEntity> query, Expression<Func<TEntity, TEntity>> whereExpression ) where TEntity : class {
            Type entityType = typeof( TEntity );
            var context = ( query as ObjectQuery ).Context;

            // Each assignment in the member-init becomes an equality test joined by AND; a null
            // whereExpression leaves no WHERE, so every row of the table is deleted.
            var whereClauseParameters = new Dictionary<string, object>();
            var dbProvider = context.CurrentDbFactory();
            if ( whereExpression != null ) {
                var whereClauseExpr = whereExpression.Compile().Invoke( default( TEntity ) );
                var memberClauseInit = ( whereExpression.Body as MemberInitExpression );
                var whereClauseBindings = memberClauseInit.Bindings.ToArray();
                for ( int i = 0; i < whereClauseBindings.Length; i++ ) {
                    MemberBinding whereClauseBind = whereClauseBindings[ i ];

                    // Any "_FK" in the member name is removed to get the column name, so Status_FK
                    // becomes Status.
                    string whereClauseDbField = whereClauseBind.Member.Name.Replace( "_FK", string.Empty );
                    object whereClauseValue = entityType.GetProperty( whereClauseBind.Member.Name ).GetValue( whereClauseExpr );

                    // Placeholders are {0}, {1}, … in binding order, which ExecuteStoreCommand
                    // binds to the values array; Oracle gets :p0, :p1, … instead.
                    var bindClause = string.Format( "{0} = {{{1}}}", whereClauseDbField, i );
                    if ( dbProvider.IsOracleProvider() ) {
                        bindClause = string.Format( "{0} = :p{1}", whereClauseDbField, i );
                    }

                    // The clause text is the key, so each entry is unique, and Keys and Values
                    // enumerate in matching order, keeping placeholder i paired with value i.
                    whereClauseParameters.Add( bindClause, whereClauseValue );
                }
            }
            string schemaName = context.RetrieveSchemaName( entityType );
            // E.g. schema dbo, entity Order, new Order { Status_FK = 3, Kind = "A" } gives "DELETE
            // FROM dbo.Order WHERE Status = {0} AND Kind = {1}" with values 3 and "A"; the result
            // is the affected row count.
            string delCommand = string.Format( "DELETE FROM {0}.{1} {2} {3}", schemaName, entityType.Name, ( whereClauseParameters.Any() ) ? "WHERE" : string.Empty, string.Join( " AND ", whereClauseParameters.Keys ) );
            return context.ExecuteStoreCommand( delCommand, whereClauseParameters.Values.ToArray() );
        }

        /// <summary>
        /// Updates all objects using the native database provider
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="query"></param>
        /// <param name="setExpression"></param>
        /// <param name="whereExpression"></param>
        /// <returns></returns>
        public static int UpdateAtOnce<TEntity>( this IQueryable<TEntity> query, Expression<Func<TEntity, TEntity>> setExpression, Expression<Func<TEntity, TEntity>> whereExpression ) where TEntity : class {
            Type entityType = typeof( TEntity );
            var context = ( query as ObjectQuery ).Context;

            // Unlike the WHERE part, the SET part is required.
            if ( setExpression == null ) {
                throw new InvalidOperationException( "Set expression was not definied" );
            }

            var setClauseParameters = new Dictionary<string, object>();
            var whereClauseParameters = new Dictionary<string, object>();

            // One counter runs across SET and WHERE, so WHERE placeholders continue after the SET
            // ones and line up with the concatenated values array.
            int paramIndx = 0;

            var dbProvider = context.CurrentDbFactory();
            if ( setExpression != null ) {
                var setClauseExpr = setExpression.Compile().Invoke( default( TEntity ) );
                var memberAssignInit = ( setExpression.Body as MemberInitExpression );
                var setClauseBindings = memberAssignInit.Bindings.ToArray();
                for ( int i = 0; i < setClauseBindings.Length; i++ ) {
                    MemberBinding setClauseBind = setClauseBindings[ i ];
                    string setClauseDbField = setClauseBind.Member.Name.Replace( "_FK", string.Empty );
                    object setClauseValue = entityType.GetProperty( setClauseBind.Member.Name ).GetValue( setClauseExpr );

                    var bindClause = string.Format( "{0} = {{{1}}}", setClauseDbField, paramIndx );
                    if ( dbProvider.IsOracleProvider() ) {
                        bindClause = string.Format( "{0} = :p{1}", setClauseDbField, i );
                    }

                    setClauseParameters.Add( bindClause, setClauseValue );
                    paramIndx++;
                }
            }

            // A null whereExpression updates every row of the table.
            if ( whereExpression != null ) {
                var whereClauseExpr = whereExpression.Compile().Invoke( default( TEntity ) );
                var memberClauseInit = ( whereExpression.Body as MemberInitExpression );
                var whereClauseBindings = memberClauseInit.Bindings.ToArray();
                for ( int i = 0; i < whereClauseBindings.Length; i++ ) {
                    MemberBinding whereClauseBind = whereClauseBindings[ i ];
                    string whereClauseDbField = whereClauseBind.Member.Name.Replace( "_FK", string.Empty );
                    object whereClauseValue = entityType.GetProperty( whereClauseBind.Member.Name ).GetValue( whereClauseExpr );

                    var bindClause = string.Format( "{0} = {{{1}}}", whereClauseDbField, paramIndx );
                    if ( dbProvider.IsOracleProvider() ) {
                        bindClause = string.Format( "{0} = :p{1}", whereClauseDbField, paramIndx );
                    }
                    whereClauseParameters.Add( bindClause, whereClauseValue );
                    paramIndx++;
                }
            }
            string schemaName = context.RetrieveSchemaName( entityType );
            // E.g. set new Order { Status_FK = 2 } and where new Order { Id = 7 } give "UPDATE
            // dbo.Order SET Status = {0} WHERE Id = {1}" with values [2, 7]; the result is the
            // affected row count.
            string updCommand = string.Format( "UPDATE {0}.{1} SET {2} {3} {4}", schemaName, entityType.Name,
                string.Join( ",", setClauseParameters.Keys ),
                ( whereClauseParameters.Any() ) ? "WHERE" : string.Empty,
                ( whereClauseParameters.Any() ) ? string.Join( " AND ", whereClauseParameters.Keys )
                : string.Empty );
            // SET values come first, then WHERE values, matching the placeholder numbering.
            var cmdParams = setClauseParameters.Values.Concat( whereClauseParameters.Values );
            return context.ExecuteStoreCommand( updCommand, cmdParams.ToArray() );
        }


        /// <summary>
        /// Inserts all objects using the native database provider
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="query"></param>
        /// <param name="valueExpression"></param>
        /// <param name="customKeyEnable"></param>
        /// <returns></returns>
        public static int InsertAtOnce<TEntity>( this IQueryable<TEntity> query, Expression<Func<TEntity, TEntity>> valueExpression, bool customKeyEnable = false ) where TEntity : class {

            if ( valueExpression == null ) {
                throw new InvalidOperationException( "Value expression was not definied" );
            }

            Type entityType = typeof( TEntity );
            var context = ( query as ObjectQuery ).Context;

            var dbProvider = context.CurrentDbFactory();

            var insertDbFields = new Dictionary<string, object>();
            int paramIndx = 0;

            // The expression runs with a null argument, so it must not read its parameter; each
            // value is read back from the built entity by member name.
            var entityExpr = valueExpression.Compile().Invoke( default( TEntity ) );
            var entityClauseInit = ( valueExpression.Body as MemberInitExpression );
            var entityClauseBindings = entityClauseInit.Bindings.ToArray();
            for ( int i = 0; i < entityClauseBindings.Length; i++ ) {
                MemberBinding entityClauseBind = entityClauseBindings[ i ];
                object entityClauseValueParameter = entityType.GetProperty( entityClauseBind.Member.Name ).GetValue( entityExpr );
                // Placeholders are numbered in binding order, {0}, {1}, … or :p0, :p1, … on
                // Oracle, and the column list below uses the same order.
                var insertDbField = string.Format( "{{{0}}}", paramIndx );
                if ( dbProvider.IsOracleProvider() ) {
                    insertDbField = string.Format( ":p{0}", paramIndx );
                }
                paramIndx++;
                insertDbFields.Add( insertDbField, entityClauseValueParameter );
            }
            string schemaName = context.RetrieveSchemaName( entityType );
            // E.g. new Order { Id = 10, Status_FK = 1 } gives "INSERT INTO dbo.Order (Id,Status)
            // VALUES ({0},{1})" with values [10, 1].
            string insertCommand = string.Format( "INSERT INTO {0}.{1} ({2}) VALUES ({3})", schemaName, entityType.Name,
                string.Join( ",", entityClauseBindings.Select( b => b.Member.Name.Replace( "_FK", string.Empty ) ) ),
                string.Join( ",", insertDbFields.Keys ) );

            // With customKeyEnable, identity insert is switched on (SQL Server) or the insert
            // trigger disabled (Oracle) so an explicit key is kept, and the finally block switches
            // it back even when the insert fails; if switching on throws, the insert is not
            // attempted.
            if ( customKeyEnable ) {
                context.CustomKeyGeneration( entityType, true );
            }

            try {
                return context.ExecuteStoreCommand( insertCommand, insertDbFields.Values.ToArray() );
            } finally {
                if ( customKeyEnable ) {
                    context.CustomKeyGeneration( entityType, false );
                }
            }
        }

        /// <summary>
        /// DefaultIfEmpty turns an empty source into one default(T) element, so with LINQ to
        /// Objects the result is default(T) instead of an exception.
        /// </summary>
        public static T MaxOrDefault<T>( this IQueryable<T> query ) {
            return query.DefaultIfEmpty().Max();
        }

        /// <summary>
        /// GetOrdinal throws IndexOutOfRangeException for an unknown name, which becomes false;
        /// other exceptions pass through.
        /// </summary>
        public static bool HasColumn( this DbDataReader reader, string columnName ) {
            try {
                return reader.GetOrdinal( columnName ) >= 0;
            } catch ( IndexOutOfRangeException ) {
                return false;
            }
        }

        /// <summary>
        /// DBNull gives default(TResult), e.g. null for int? and 0 for int; otherwise
        /// Convert.ChangeType converts to TResult or its underlying type, so a decimal 5 read as
        /// int? gives 5. An unknown column throws from GetOrdinal.
        /// </summary>
        public static TResult GetValueAs<TResult>( this DbDataReader reader, string columnName ) {
            int ordinal = reader.GetOrdinal( columnName );
            object valueFromCollumn = reader.GetValue( ordinal );
            if ( valueFromCollumn == DBNull.Value ) {
                return default( TResult );
            }
            Type nonNullableType = Nullable.GetUnderlyingType( typeof( TResult ) );
            Type toConvertType = nonNullableType ?? typeof( TResult );
            return ( TResult ) Convert.ChangeType( valueFromCollumn, toConvertType );
        }

        /// <summary>
        /// Copies the current row's columns into same-named properties of entity, public and
        /// non-public, so the reader must already be positioned on a row.
        /// </summary>
        public static void FillObject( this DbDataReader reader, object entity, string columnPrefixDefinition = null ) {
            if ( entity == null ) {
                return;
            }
            Type targetType = entity.GetType();
            string prefix = System.String.Empty;
            // With prefix "C_", property Name reads column "C_Name"; without one, the property
            // name is used as is.
            if ( !string.IsNullOrEmpty( columnPrefixDefinition ) ) {
                prefix = columnPrefixDefinition;
            }
            foreach ( PropertyInfo pInfo in targetType.GetProperties( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ) ) {
                // read by "propertyname" or "columnPrefixDefinition + propertyname"
                var propname = prefix + pInfo.Name;
                object valueFromCollumn = null;
                if ( reader.HasColumn( propname ) ) {
                    int ordinal = reader.GetOrdinal( propname );
                    valueFromCollumn = reader.GetValue( ordinal );
                    // DBNull leaves the property unchanged rather than setting it to null.
                    if ( valueFromCollumn != DBNull.Value ) {
                        Type nonNullableType = Nullable.GetUnderlyingType( pInfo.PropertyType );
                        Type toConvertType = nonNullableType ?? pInfo.PropertyType;
                        // A value that cannot be converted, or a property that cannot be set, is
                        // skipped; the property keeps its value and the loop goes on.
                        try {
                            pInfo.SetValue( entity, Convert.ChangeType( valueFromCollumn, toConvertType ) );
                        } catch ( Exception ) {
                            string.Format( "Cannot assign value {0} to object property {1}, type {2}", valueFromCollumn == null ? "null" : valueFromCollumn, string.Format( "{0}.{1}", entity.GetType().FullName, pInfo.Name ), toConvertType.Name );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns HasRows and by default disposes the reader in the finally block, so after a
        /// default call the reader can no longer be read; pass false to keep it.
        /// </summary>
        public static bool Any( this DbDataReader reader, bool dispose = true ) {
            try {
                return reader.HasRows;
            } finally {
                if ( dispose ) {
                    if ( reader != null )
                        reader.Dispose();
                }
            }
        }

        /// <summary>
        /// Try to retrieve a column value, if the column doesn't exist, the value will be null.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="columName"></param>
        /// <param name="value"></param>
        public static bool TryGetValue(this DataRow row, string columName, out object value)
        {
            // Any exception from the indexer, such as an unknown column name, gives false with
            // value null.
            bool retValue = true;
            try
            {
                value = row[columName];
            }
            catch (Exception)
            {
                value = null;
                retValue = false;
            }
            return retValue;
        }
 
 
        /// <summary>
        /// Same mapping as the reader version, but only public properties are filled and a missing
        /// column is detected through TryGetValue.
        /// </summary>
        public static void FillObject(this DataRow row, object entity, string columnPrefixDefinition = null)
        {
            if (entity == null)
            {
                return;
            }
            Type targetType = entity.GetType();
            string prefix = System.String.Empty;
            if(!string.IsNullOrEmpty(columnPrefixDefinition))
            {
                prefix = columnPrefixDefinition;
            }
            foreach (PropertyInfo pInfo in targetType.GetProperties())
            {
                // read by "propertyname" or "columnPrefixDefinition + propertyname"
                var propname     = prefix + pInfo.Name;
                object valueFromCollumn = null;
                // A missing column or DBNull leaves the property unchanged.
                if (row.TryGetValue(propname, out valueFromCollumn) && valueFromCollumn != DBNull.Value)
                {
                    Type nonNullableType = Nullable.GetUnderlyingType(pInfo.PropertyType);
                    Type toConvertType = nonNullableType ?? pInfo.PropertyType;
                    // Conversion or assignment failures are skipped, leaving the property as it
                    // was.
                    try
                    {
                        pInfo.SetValue(entity, Convert.ChangeType(valueFromCollumn, toConvertType));
                    }
                    catch (Exception)
                    {
                        string.Format("Cannot assign object property value. (Object property {0}, type {1} - DataRow field value {2}) ", 
                            string.Format("{0}.{1}", entity.GetType().FullName, pInfo.Name), toConvertType.Name, valueFromCollumn == null ? "?" : valueFromCollumn);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the disabling or enabling of a table trigger, using the native database provider
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tableName"></param>
        /// <param name="triggerName"></param>
        /// <param name="disable"></param>
        static void HandleTrigger( ObjectContext context, string tableName, string triggerName, bool disable ) {

            // SQL Server uses ENABLE or DISABLE TRIGGER with the table name; Oracle's ALTER
            // TRIGGER needs only the trigger name, so tableName is not used there.
            DbProviderFactory dbFactory = context.CurrentDbFactory();
            string sql = string.Empty;
            if ( dbFactory.IsSqlServerProvider() ) {
                sql = string.Format( "ENABLE TRIGGER {0} ON {1}", triggerName, tableName );
                if ( disable ) {
                    sql = string.Format( "DISABLE TRIGGER {0} ON {1}", triggerName, tableName );
                }
            } else if ( dbFactory.IsOracleProvider() ) {
                sql = string.Format( "ALTER TRIGGER {0} ENABLE", triggerName );
                if ( disable ) {
                    sql = string.Format( "ALTER TRIGGER {0} DISABLE", triggerName );
                }
            }
            context.ExecuteStoreCommand( sql, new object[] { } );
        }

        /// <summary>
        /// A timeout of -1 keeps the provider's default command timeout.
        /// </summary>
        public static DbDataReader FromStoredQuery( this ObjectContext context, string spName, params object[] @params ) {
            return context.FromStoredQuery( spName, -1, @params );
        }
        public static string FromStoredQueryAsJson( this ObjectContext context, string spName, params object[] @params ) {
            // Writes every row as a JSON object of column name to value inside one array, e.g.
            // [{"Id":1,"Name":"A"}]; the reader is disposed when done.
            var sbOut = new StringBuilder();
            var sw = new StringWriter( sbOut );
            using ( DbDataReader dr = context.FromStoredQuery( spName, @params ) )
            using ( var w = new JsonTextWriter( sw ) ) {
                w.WriteStartArray();
                while ( dr.Read() ) {
                    w.WriteStartObject();
                    int columnsCount = dr.FieldCount;
                    for ( int i = 0; i < columnsCount; i++ ) {
                        w.WritePropertyName( dr.GetName( i ) );
                        w.WriteValue( dr[ i ] );
                    }
                    w.WriteEndObject();
                }
                w.WriteEndArray();
                return sw.ToString();
            }
        }
        /// <summary>
        /// Runs the stored procedure and returns its open reader, which the caller owns and must
        /// dispose. A positive cmdTimeout sets the timeout in seconds; zero or less keeps the
        /// default.
        /// </summary>
        public static DbDataReader FromStoredQuery( this ObjectContext context, string spName, int cmdTimeout, params object[] @params ) {
            DbProviderFactory dbFactory;
            using ( var cmd = context.PrepareCommand( spName, out dbFactory, @params ) ) {
                if ( cmdTimeout > 0 ) {
                    cmd.CommandTimeout = cmdTimeout;
                }
                // Oracle procedures return rows through an output cursor, so an unnamed Output
                // parameter of the REFCURSOR type, from DbType.Object, is appended after every
                // other parameter; the procedure's last argument must therefore be that cursor.
                if ( dbFactory.IsOracleProvider() ) {
                    var retCursor = dbFactory.CreateParameter();
                    retCursor.Direction = ParameterDirection.Output;
                    SetupDbParameterType( retCursor, DbType.Object );
                    cmd.Parameters.Add( retCursor );
                }
                cmd.Prepare();
                return cmd.ExecuteReader();
            }
        }

        /// <summary>
        /// Maps each row to a new T built with its parameterless constructor. Each property, public
        /// or not, is filled from the column of the same name when present and not DBNull; byte[]
        /// into Guid goes through HandleAsCustomConvertion and anything else is assigned unchanged,
        /// so the column type must be assignable to the property type.
        /// </summary>
        public static IEnumerable<T> FromStoredQuery<T>( this ObjectContext context, string spName, int cmdTimeout, params object[] @params ) where T : class {

            var records = new List<T>();
            using ( var dr = context.FromStoredQuery( spName, cmdTimeout, @params ) ) {

                while ( dr.Read() ) {
                    var tRecord = Activator.CreateInstance<T>();
                    var tProps = tRecord.GetType().GetProperties( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );

                    foreach ( var p in tProps ) {
                        if ( dr.HasColumn( p.Name ) && !Object.Equals( dr[ p.Name ], DBNull.Value ) ) {
                            if ( !HandleAsCustomConvertion( tRecord, p, dr[ p.Name ] ) ) {
                                p.SetValue( tRecord, dr[ p.Name ], null );
                            }
                        }
                    }
                    records.Add( tRecord );
                }
            }
            return records;
        }

        /// <summary>
        /// Same mapping as the overload above, with the default command timeout.
        /// </summary>
        public static IEnumerable<T> FromStoredQuery<T>( this ObjectContext context, string spName, params object[] @params ) where T : class {

            var records = new List<T>();
            using ( var dr = context.FromStoredQuery( spName, @params ) ) {

                while ( dr.Read() ) {
                    var tRecord = Activator.CreateInstance<T>();
                    var tProps = tRecord.GetType().GetProperties( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );
                    foreach ( var p in tProps ) {
                        if ( dr.HasColumn( p.Name ) && !Object.Equals( dr[ p.Name ], DBNull.Value ) ) {
                            if ( !HandleAsCustomConvertion( tRecord, p, dr[ p.Name ] ) ) {
                                p.SetValue( tRecord, dr[ p.Name ], null );
                            }
                        }
                    }
                    records.Add( tRecord );
                }
            }
            return records;
        }

        /// <summary>
        /// Retrieve records as IEnumerable of dynamic on the target T record return stored produst
        /// </summary>
        /// <param name="context"></param>
        /// <param name="spName"></param>
        /// <param name="params"></param>
        /// <returns></returns>
        public static IEnumerable<object> FromStoredQueryAsDynamic( this ObjectContext context, string spName, params object[] @params ) {

            // The reader is disposed inside RetrieveDynamicRecords once every row is copied into a
            // dictionary.
            var dr = context.FromStoredQuery( spName, @params );
            return RetrieveDynamicRecords( dr );
        }

        /// <summary>
        /// A timeout of -1 keeps the provider's default command timeout.
        /// </summary>
        public static int FromStoredCommand( this ObjectContext context, string spName, params object[] @params ) {
            return context.FromStoredCommand( spName, -1, @params );
        }

        /// <summary>
        /// Executes the procedure without reading a result set and returns ExecuteNonQuery's count,
        /// which ADO.NET gives as -1 when the statement reports none.
        /// </summary>
        public static int FromStoredCommand( this ObjectContext context, string spName, int cmdTimeout, params object[] @params ) {

            DbProviderFactory dbFactory;
            using ( var cmd = context.PrepareCommand( spName, out dbFactory, @params ) ) {
                if ( cmdTimeout > 0 ) {
                    cmd.CommandTimeout = cmdTimeout;
                }
                cmd.Prepare();
                int rowsAffected = cmd.ExecuteNonQuery();

                // Output and return values exist only after execution, so they are copied back
                // here into the same argument objects the caller passed, where the caller reads
                // them.
                HandleOutputParametersValues( cmd, @params );
                HandleReturnParametersValues( cmd, @params );

                return rowsAffected;
            }
        }

        /// <summary>
        /// Asks the database server for its clock: CURRENT_TIMESTAMP on SQL Server, SYSDATE on
        /// Oracle, and null for other providers. An empty result gives DateTime.MinValue wrapped in
        /// a non-null value.
        /// </summary>
        public static DateTime? DatabaseCurrentDateTime( this ObjectContext context ) {
            DbProviderFactory dbFactory = context.CurrentDbFactory();
            var sql = string.Empty;
            if ( dbFactory.IsSqlServerProvider() ) {
                sql = "SELECT CURRENT_TIMESTAMP";
            } else if ( dbFactory.IsOracleProvider() ) {
                sql = "SELECT SYSDATE FROM DUAL";
            }
            return !string.IsNullOrEmpty( sql ) ? new Nullable<DateTime>( context.ExecuteStoreQuery<DateTime>( sql ).FirstOrDefault() ) : null;
        }

        /// <summary>
        /// Disables a object trigger
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="triggerName"></param>
        public static void DisableTriggerOn<T>( this ObjectContext context, string triggerName ) where T : class {

            // A null or empty trigger name does nothing.
            if ( string.IsNullOrEmpty( triggerName ) ) {
                return;
            }
            string schemaName = context.RetrieveSchemaName( typeof( T ) );
            string tableName = string.Format( "{0}.{1}", schemaName, typeof( T ).Name );
            // Table and trigger are both qualified with T's schema, e.g. schema dbo, type Order,
            // trigger TR_Order gives "DISABLE TRIGGER dbo.TR_Order ON dbo.Order" on SQL Server.
            triggerName = string.Format( "{0}.{1}", schemaName, triggerName );

            HandleTrigger( context, tableName, triggerName, true );
        }

        /// <summary>
        /// Enables a object trigger
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="triggerName"></param>
        public static void EnableTriggerOn<T>( this ObjectContext context, string triggerName ) where T : class {

            if ( string.IsNullOrEmpty( triggerName ) ) {
                return;
            }

            string schemaName = context.RetrieveSchemaName( typeof( T ) );
            string tableName = string.Format( "{0}.{1}", schemaName, typeof( T ).Name );

            // Same qualification as DisableTriggerOn, e.g. "ALTER TRIGGER dbo.TR_Order ENABLE" on
            // Oracle.
            triggerName = string.Format( "{0}.{1}", schemaName, triggerName );
            HandleTrigger( context, tableName, triggerName, false );
        }

        /// <summary>
        /// Executes all commands of a TSQL block
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tsql"></param>
        /// <param name="secondsTimeout"></param>
        public static void ExecuteTSQLBlockCommand( this ObjectContext context, TSQLBlockCommandBuilder tsql, int secondsTimeout = 30 ) {

            // Runs the whole block text as one text command on the store connection, with each
            // entry of tsql.Parameters bound by its key and null values sent as DBNull.
            var entityConnection = ( context.Connection as EntityConnection );
            // Without a store connection nothing is executed.
            if ( entityConnection.StoreConnection != null ) {
                using ( var command = entityConnection.StoreConnection.CreateCommand() ) {
                    command.CommandTimeout = secondsTimeout;
                    command.CommandType = CommandType.Text;
                    command.CommandText = tsql.ToString();
                    foreach ( var parameter in tsql.Parameters ) {
                        var dbParameter = command.CreateParameter();
                        dbParameter.ParameterName = parameter.Key;
                        dbParameter.Value = parameter.Value ?? DBNull.Value;
                        command.Parameters.Add( dbParameter );
                    }
                    // The connection is opened only when closed and is not closed afterwards.
                    if ( entityConnection.StoreConnection.State == ConnectionState.Closed ) {
                        entityConnection.StoreConnection.Open();
                    }
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
