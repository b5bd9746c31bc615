/*
 * Stores and reads e-commerce orders and their items in SQL Server. Orders are added through the
 * EF set on MSQLDatabaseContext and items through a stored procedure. Lookups by branch, ticket
 * and sale day use raw SQL, and cancellation loads the tracked order and updates it. Each method
 * opens and disposes its own context, and every failure is logged and rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;

namespace Beltaro.MobService.Repository.Repository
{
    public class UnicoVitrineRepository : IUnicoVitrineRepository
    {
        #region Fields

        public static ILog Log = LogManager.GetLogger(typeof(UnicoVitrineRepository));

        #endregion


        #region Methods

        /// <summary>
        /// Adds the order and saves it in one call. SaveChanges writes it inside the context's own
        /// transaction, so a failed save leaves no row behind.
        /// </summary>
        public void SaveUnicoEcommerce(UnicoVitrinePedido entity)
        {
            Log.Debug("salvando Unico Ecommerce.");

            try
            {
                using (var ctx = new MSQLDatabaseContext())
                {
                    ctx.UnicoVitrinePedido.Add(entity);
                    ctx.SaveChanges();
                }

            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao salvar Unico Ecommerce!", e);
                throw;
            }
        }

        /// <summary>
        /// Inserts one item through spUnicoVitrinePedidoItemInsert. The arguments are positional,
        /// so their order in the command text must match the procedure's parameter list.
        /// </summary>
        public void SaveUnicoEcommerceItem(UnicoVitrinePedidoItem entityItem)
        {
            try
            {
                string commandText = @"exec dbo.spUnicoVitrinePedidoItemInsert 
                    @idpedido,@codigobarra,@qtde,@precounitario,@faturado,@codigofilial ,@custo ,@vendedor ,@desconto,@oficina , @cancelado";

                // Only the command text is logged, not the item's values.
                Log.Debug(commandText);

                using (var ctx = new MSQLDatabaseContext())
                {
                    // Nullable fields fall back to defaults here. Missing flags become false,
                    // missing amounts become 0, and null branch and seller codes become empty
                    // strings. IdPedido, CodigoBarra, Qtde and PrecoUnitario are sent as they are.
                    ctx.Database.ExecuteSqlCommand(commandText, new SqlParameter()
                    {
                        ParameterName = "idpedido", Value = entityItem.IdPedido, SqlDbType = SqlDbType.Int
                    }, new SqlParameter()
                    {
                        ParameterName = "codigobarra",
                        Value = entityItem.CodigoBarra,
                        SqlDbType = SqlDbType.VarChar
                    }, new SqlParameter() {ParameterName = "qtde", Value = entityItem.Qtde, SqlDbType = SqlDbType.Int},
                        new SqlParameter()
                        {
                            ParameterName = "precounitario",
                            Value = entityItem.PrecoUnitario,
                            SqlDbType = SqlDbType.Decimal
                        }
                        , new SqlParameter()
                        {
                            ParameterName = "faturado",
                            Value = entityItem.Faturado.GetValueOrDefault(),
                            SqlDbType = SqlDbType.Bit
                        }, new SqlParameter()
                        {
                            ParameterName = "codigofilial",
                            Value = entityItem.CodigoFilial ?? string.Empty,
                            SqlDbType = SqlDbType.VarChar
                        }, new SqlParameter()
                        {
                            ParameterName = "custo",
                            Value = entityItem.Custo.GetValueOrDefault(),
                            SqlDbType = SqlDbType.Decimal
                        }, new SqlParameter()
                        {
                            ParameterName = "vendedor",
                            Value = entityItem.Vendedor ?? string.Empty,
                            SqlDbType = SqlDbType.VarChar
                        }, new SqlParameter()
                        {
                            ParameterName = "desconto",
                            Value = entityItem.Desconto.GetValueOrDefault(),
                            SqlDbType = SqlDbType.Decimal
                        }, new SqlParameter()
                        {
                            ParameterName = "oficina",
                            Value = entityItem.Oficina.GetValueOrDefault(),
                            SqlDbType = SqlDbType.Bit
                        }, new SqlParameter()
                        {
                            ParameterName = "cancelado",
                            Value = entityItem.Cancelado.GetValueOrDefault(),
                            SqlDbType = SqlDbType.Bit
                        });
                }

            }
            catch (Exception e)
            {
                Log.Error("Erro ao salvar Unico Vitrine Item!", e);
                throw;
            }
        }

        /// <summary>
        /// Finds the order number for a sale by branch, ticket and calendar day.
        /// </summary>
        public string[] GetUnicoEcommerce(string codigoFilial, string ticket, DateTime dataVenda)
        {
            string response = string.Empty;

            try
            {

                using (var ctx = new MSQLDatabaseContext())
                {
                    // Style 112 renders both dates as yyyymmdd, so the time of day is ignored; a
                    // sale stored at 14:30 matches any DataVenda on that date. NOLOCK reads
                    // without waiting for locks and may see uncommitted rows. Only the first
                    // matching PEDIDO is kept.
                    response = ctx.Database.SqlQuery<string>(@"
                                SELECT    A.PEDIDO FROM [dbo].[UNICO_VITRINE_PEDIDO] A WITH (NOLOCK)                        
                                Where A.CODIGO_FILIAL = @CodigoFilial
                                And A.TICKET = @Ticket
                                And convert(varchar(10), A.DATA_VENDA, 112) = convert(varchar(10),  @DataVenda, 112)",
                        new SqlParameter()
                        {
                            ParameterName = "CodigoFilial",
                            Value = codigoFilial,
                            SqlDbType = SqlDbType.VarChar
                        }, new SqlParameter()
                        {
                            ParameterName = "Ticket",
                            Value = ticket,
                            SqlDbType = SqlDbType.VarChar
                        }, new SqlParameter()
                        {
                            ParameterName = "DataVenda",
                            Value = dataVenda,
                            SqlDbType = SqlDbType.Date
                        })
                        .FirstOrDefault();
                }

            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao ler o pedido do ECommerce!", e);
                throw;
            }

            // The result is always a one-element array. When no order matches, FirstOrDefault has
            // set response to null, so the caller gets an array holding null rather than an empty
            // string.
            return new[] { response };
        }

        /// <summary>
        /// Sets the cancellation flag on the first order whose Pedido equals orderId. An unknown id
        /// changes nothing and raises no error.
        /// </summary>
        public void UpdateUnicoEcommerce(string orderId, bool cancel)
        {
            try
            {
                using (var ctx = new MSQLDatabaseContext())
                {
                    var result = ctx.UnicoVitrinePedido.Where(x => x.Pedido == orderId).FirstOrDefault();
                    if (result != null)
                    {
                        result.Cancelado = cancel;
                        // The order was loaded by this context, so change tracking picks up the
                        // new flag and SaveChanges issues the update.
                        ctx.SaveChanges();
                    }

                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao atualizar o status do Pedido Unico ECommerce", e);
                throw;
            }

        }

        #endregion
    }
}
