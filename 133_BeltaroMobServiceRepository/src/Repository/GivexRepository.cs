using Beltaro.MobService.Model.Givex;
using log4net;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;

namespace Beltaro.MobService.Repository.Repository
{
    /// <summary>
    /// Loyalty sales (LOYALT_VENDA, keyed by store, terminal and order) and access tokens
    /// (LOYALT_TOKEN, keyed by store and token type) in the store database. The discounted items
    /// are kept as JSON in ITENS_DESCONTO.
    /// </summary>
    public class GivexRepository : IGivexRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(GivexRepository));

        private const string Key = " WHERE CODIGO_FILIAL = @CODIGO_FILIAL AND TERMINAL = @TERMINAL AND PEDIDO = @PEDIDO";

        public void Save(LoyaltVenda loyaltVenda)
        {
            Execute(@"INSERT INTO LOYALT_VENDA (CODIGO_FILIAL, TERMINAL, PEDIDO, DATA, CPF, NSU, KEYP, DESCONTO_OBTIDO, DESCONTO_CONSULTA,
                        DESCONTO_TRANSACTION_CODE, DESCONTO_GIVEX_TRANSACTION_REFERENCE, ITENS_DESCONTO, PONTUADO, CANCELADO, CANCELADO_DESCONTO)
                      VALUES (@CODIGO_FILIAL, @TERMINAL, @PEDIDO, @DATA, @CPF, @NSU, @KEYP, @DESCONTO_OBTIDO, @DESCONTO_CONSULTA,
                        @DESCONTO_TRANSACTION_CODE, @DESCONTO_GIVEX_TRANSACTION_REFERENCE, @ITENS_DESCONTO, @PONTUADO, @CANCELADO, @CANCELADO_DESCONTO)",
                    Values(loyaltVenda));
        }

        public void Update(LoyaltVenda loyaltVenda)
        {
            Execute(@"UPDATE LOYALT_VENDA SET DATA = @DATA, CPF = @CPF, NSU = @NSU, KEYP = @KEYP, DESCONTO_OBTIDO = @DESCONTO_OBTIDO,
                        DESCONTO_CONSULTA = @DESCONTO_CONSULTA, DESCONTO_TRANSACTION_CODE = @DESCONTO_TRANSACTION_CODE,
                        DESCONTO_GIVEX_TRANSACTION_REFERENCE = @DESCONTO_GIVEX_TRANSACTION_REFERENCE, ITENS_DESCONTO = @ITENS_DESCONTO,
                        PONTUADO = @PONTUADO, CANCELADO = @CANCELADO, CANCELADO_DESCONTO = @CANCELADO_DESCONTO" + Key,
                    Values(loyaltVenda));
        }

        public void UpdateCancelDiscount(string codigoFilial, string terminal, int pedido, bool canceladoDesconto)
        {
            Execute("UPDATE LOYALT_VENDA SET CANCELADO_DESCONTO = @VALOR" + Key,
                    P("@CODIGO_FILIAL", codigoFilial), P("@TERMINAL", terminal), P("@PEDIDO", pedido), P("@VALOR", canceladoDesconto));
        }

        /// <summary>
        /// Keeps the points NSU and key the service confirmed, which CancelPoints sends back, and
        /// marks the sale as scored.
        /// </summary>
        public void UpdateConfirmSale(string codigoFilial, string terminal, int pedido, ConfirmSaleResponse data)
        {
            Execute("UPDATE LOYALT_VENDA SET NSU = @NSU, KEYP = @KEYP, PONTUADO = 1" + Key,
                    P("@CODIGO_FILIAL", codigoFilial), P("@TERMINAL", terminal), P("@PEDIDO", pedido), P("@NSU", data.Nsu), P("@KEYP", data.Key));
        }

        public void UpdateCancelPoints(string codigoFilial, string terminal, int pedido, bool cancelado)
        {
            Execute("UPDATE LOYALT_VENDA SET CANCELADO = @VALOR" + Key,
                    P("@CODIGO_FILIAL", codigoFilial), P("@TERMINAL", terminal), P("@PEDIDO", pedido), P("@VALOR", cancelado));
        }

        /// <summary>
        /// Null when the sale has no loyalty record.
        /// </summary>
        public LoyaltVenda GetById(string codigoFilial, string terminal, int pedido)
        {
            try
            {
                using (var conn = Open())
                using (var cmd = new SqlCommand("SELECT * FROM LOYALT_VENDA" + Key, conn))
                {
                    cmd.Parameters.AddRange(new[] { P("@CODIGO_FILIAL", codigoFilial), P("@TERMINAL", terminal), P("@PEDIDO", pedido) });
                    using (var rdr = cmd.ExecuteReader())
                    {
                        if (!rdr.Read())
                            return null;

                        return new LoyaltVenda
                        {
                            CodigoFilial = Convert.ToString(rdr["CODIGO_FILIAL"]),
                            Terminal = Convert.ToString(rdr["TERMINAL"]),
                            Pedido = Convert.ToInt32(rdr["PEDIDO"]),
                            Data = Convert.ToDateTime(rdr["DATA"]),
                            CPF = Text(rdr["CPF"]),
                            NSU = Text(rdr["NSU"]),
                            KeyP = Text(rdr["KEYP"]),
                            DescontoObtido = Convert.ToDecimal(rdr["DESCONTO_OBTIDO"]),
                            DescontoConsulta = Convert.ToDecimal(rdr["DESCONTO_CONSULTA"]),
                            DescontoTransactionCode = Text(rdr["DESCONTO_TRANSACTION_CODE"]),
                            DescontoGivexTransactionReference = Text(rdr["DESCONTO_GIVEX_TRANSACTION_REFERENCE"]),
                            ItensDesconto = rdr["ITENS_DESCONTO"] is string itens ? JsonConvert.DeserializeObject<ItemDesconto[]>(itens) : null,
                            Pontuado = Convert.ToBoolean(rdr["PONTUADO"]),
                            Cancelado = Convert.ToBoolean(rdr["CANCELADO"]),
                            CanceladoDesconto = Convert.ToBoolean(rdr["CANCELADO_DESCONTO"])
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao ler a venda loyalt", ex);
                throw;
            }
        }

        /// <summary>
        /// expires_in comes from the service in seconds; the moment it ends is stored, and
        /// GetCurrentToken gives it back as a date in the current culture.
        /// </summary>
        public void SaveToken(string codigoFilial, GetToken data, bool updateToken)
        {
            double.TryParse(data.expires_in, NumberStyles.Any, CultureInfo.InvariantCulture, out double seconds);
            string sql = updateToken
                ? "UPDATE LOYALT_TOKEN SET ACCESS_TOKEN = @ACCESS_TOKEN, SCOPE = @SCOPE, DATA_EXPIRACAO = @DATA_EXPIRACAO WHERE CODIGO_FILIAL = @CODIGO_FILIAL AND TOKEN_TYPE = @TOKEN_TYPE"
                : "INSERT INTO LOYALT_TOKEN (CODIGO_FILIAL, TOKEN_TYPE, ACCESS_TOKEN, SCOPE, DATA_EXPIRACAO) VALUES (@CODIGO_FILIAL, @TOKEN_TYPE, @ACCESS_TOKEN, @SCOPE, @DATA_EXPIRACAO)";
            Execute(sql, P("@CODIGO_FILIAL", codigoFilial), P("@TOKEN_TYPE", data.token_type), P("@ACCESS_TOKEN", data.access_token),
                    P("@SCOPE", data.scope), P("@DATA_EXPIRACAO", DateTime.Now.AddSeconds(seconds)));
        }

        /// <summary>
        /// Null when the store has no token of that type.
        /// </summary>
        public GetToken GetCurrentToken(string codigoFilial, string tokenType)
        {
            try
            {
                using (var conn = Open())
                using (var cmd = new SqlCommand("SELECT ACCESS_TOKEN, SCOPE, DATA_EXPIRACAO FROM LOYALT_TOKEN WHERE CODIGO_FILIAL = @CODIGO_FILIAL AND TOKEN_TYPE = @TOKEN_TYPE", conn))
                {
                    cmd.Parameters.AddRange(new[] { P("@CODIGO_FILIAL", codigoFilial), P("@TOKEN_TYPE", tokenType) });
                    using (var rdr = cmd.ExecuteReader())
                    {
                        if (!rdr.Read())
                            return null;

                        return new GetToken
                        {
                            access_token = Text(rdr["ACCESS_TOKEN"]),
                            scope = Text(rdr["SCOPE"]),
                            token_type = tokenType,
                            expires_in = Convert.ToDateTime(rdr["DATA_EXPIRACAO"]).ToString()
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao ler o token loyalt", ex);
                throw;
            }
        }

        private static SqlParameter[] Values(LoyaltVenda v)
        {
            return new[]
            {
                P("@CODIGO_FILIAL", v.CodigoFilial), P("@TERMINAL", v.Terminal), P("@PEDIDO", v.Pedido), P("@DATA", v.Data),
                P("@CPF", v.CPF), P("@NSU", v.NSU), P("@KEYP", v.KeyP), P("@DESCONTO_OBTIDO", v.DescontoObtido),
                P("@DESCONTO_CONSULTA", v.DescontoConsulta), P("@DESCONTO_TRANSACTION_CODE", v.DescontoTransactionCode),
                P("@DESCONTO_GIVEX_TRANSACTION_REFERENCE", v.DescontoGivexTransactionReference),
                P("@ITENS_DESCONTO", v.ItensDesconto == null ? null : JsonConvert.SerializeObject(v.ItensDesconto)),
                P("@PONTUADO", v.Pontuado), P("@CANCELADO", v.Cancelado), P("@CANCELADO_DESCONTO", v.CanceladoDesconto)
            };
        }

        private static SqlParameter P(string name, object value) => new SqlParameter(name, value ?? DBNull.Value);

        private static string Text(object value) => value == DBNull.Value ? null : Convert.ToString(value);

        private static SqlConnection Open()
        {
            var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString);
            conn.Open();
            return conn;
        }

        private static void Execute(string sql, params SqlParameter[] parameters)
        {
            try
            {
                using (var conn = Open())
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(parameters);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao gravar dados loyalt", ex);
                throw;
            }
        }
    }
}
