namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
}
