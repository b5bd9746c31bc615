/*
 * Single-operation contract that migrates a repository as the given migration data describes.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public interface InterfaceMigracaoRepositorio
    {
        void MigrarRepositorio(DadosMigracaoRepositorio dadosMigracaoRepositorio);
    }
}
