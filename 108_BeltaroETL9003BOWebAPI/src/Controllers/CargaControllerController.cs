/*
 * Stores, returns and deletes load files under the application's Carga folder, with one subfolder
 * per user. Every path is built through CaminhoDentroDe, which resolves it and rejects anything
 * that leaves its base folder. Upload writes the bytes and then records a LjEtlArquivo row through
 * UploadCargaDomainService. Upload and delete report failures in a SubmitResult instead of
 * throwing, while download returns null when no file matches.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using Beltaro.Tools;
using System.Web.Http;
using System.Web;
using AttributeRouting.Web.Http;
using Beltaro.ETL9003.BO;
using Beltaro.ETL9003.BO.UploadCarga;

namespace Beltaro.ETL9003.BO.WebAPI.Controllers
{
	/// <summary> 
	///	 Webservice para upload/download das cargas de informação do ETL 9003.
	/// </summary>
	[RoutePrefix("api/CargaController") ]
	public class CargaControllerController:System.Web.Http.ApiController
	{
		
		[HttpPost]
		[POST("UploadCarga")]
		public SubmitResult UploadCarga(UploadCarga.SubmitParameters parameters) 
		{
			// The result starts as success and is changed only in the catch, so any failure in
			// path checks, writing or saving yields Resultado false with the message.
			SubmitResult submitResult = new SubmitResult();
			submitResult.MensagemErro = string.Empty;
			submitResult.Resultado = true;
			String strRoot = string.Empty;
			String subPath = string.Empty;
			String fileNamePath = string.Empty;
			
			System.IO.DirectoryInfo dirInfo;
			try
			{
				strRoot = HttpContext.Current.Server.MapPath("~/Carga");
				// Both segments are checked: a user such as ..\x, or a rooted file name, throws
				// before any folder or file is created.
				subPath = CaminhoDentroDe(strRoot, parameters.Usuario);
				fileNamePath = CaminhoDentroDe(subPath, parameters.NomeArquivo);
				dirInfo = new System.IO.DirectoryInfo(subPath);
				if (!dirInfo.Exists)
				{
					dirInfo.Create();
				}
				// A null Conteudo throws here and is reported through the catch; FileMode.Create
				// overwrites an existing file of the same name.
				Stream stream = new MemoryStream(parameters.Conteudo);
				using (FileStream fileStream = new FileStream(fileNamePath, FileMode.Create)) 
				{
					byte[] buffer = new byte[8 * 1024];
					int len;
					while ((len = stream.Read(buffer, 0, buffer.Length)) > 0)
					{
						fileStream.Write(buffer, 0, len);
					}
				}
				using (var customService = new UploadCargaDomainService())
				{
					customService.IsSecure = true;
					// The row is inserted only after the file is written, so a failed write leaves
					// no record, but a failed save leaves the file on disk.
					customService.InsertLjEtlArquivo(new LjEtlArquivo()
						{ 
							CodigoFilialFk = "", 
							DataHoraCriacao = DateTime.Now, 
							IdEtlTipo = 999, 
							Processado = 1, 
							PrefixoErpOrigem = parameters.PrefixoErpOrigem, 
							Versao = "", 
							XmlArquivo = parameters.EnderecoCarga
						});
					customService.SaveCustomChanges();
				}
			}
			catch (Exception ex)
			{
				submitResult.Resultado = false;
				submitResult.MensagemErro = ex.GetCompleteMessage("Ocorreu o seguinte erro durante o upload do arquivo de carga: ");
			}
			return submitResult;
		}
		
		/// <summary>
		/// There is no catch here, so an out-of-root user path throws, and a missing user folder
		/// makes GetFiles throw DirectoryNotFoundException.
		/// </summary>
		[HttpGet]
		[GET("DownloadCarga")]
		public Byte[] DownloadCarga(string nomeArquivo, string usuario) 
		{
			string strNomeArquivo = string.Empty;
			System.IO.DirectoryInfo dirInfo;
			var strRoot = HttpContext.Current.Server.MapPath("~/Carga");
			var subPath = CaminhoDentroDe(strRoot, usuario);
			dirInfo = new System.IO.DirectoryInfo(subPath);
			Byte[] image = null;
			// This is an exact, case-sensitive name match among the folder's top-level files, so
			// nomeArquivo cannot reach other folders.
			var file = dirInfo.GetFiles().Where(it => it.Name == nomeArquivo).FirstOrDefault();

			if (file != null)
			{
				strNomeArquivo = file.FullName;
				using (FileStream fs = new FileStream(strNomeArquivo, FileMode.Open, FileAccess.Read))
				using (BinaryReader reader = new BinaryReader(fs))
				{
					image = reader.ReadBytes((int)fs.Length);
				}
			}
			return image;
		}
		
		[HttpPost]
		[POST("DeleteFile")]
		public SubmitResult DeleteFile(UploadCarga.SubmitDelete submitDelete) 
		{
			SubmitResult submitResult = new SubmitResult();
			submitResult.MensagemErro = string.Empty;
			submitResult.Resultado = true;

			System.IO.DirectoryInfo dirInfo;
			string nomeCarga = string.Empty;
			string usuario = string.Empty;
			string strRoot = string.Empty;
			string subPath = string.Empty;

			try
			{
				// Quotes are stripped and wildcards refused, so the search pattern below only has
				// the wildcard this method adds itself.
				nomeCarga = submitDelete.NomeArquivo.Replace("\"", "");
				if (nomeCarga.IndexOfAny(new[] { '*', '?' }) >= 0)
				{
					throw new ArgumentException("Nome de arquivo inválido.");
				}
				usuario = submitDelete.Usuario.Replace("\"", "");
				
				strRoot = HttpContext.Current.Server.MapPath("~/Carga");
				subPath = CaminhoDentroDe(strRoot, usuario);
				// Example: carga.txt becomes carga.z*, so every file named carga with an extension
				// starting with z is deleted; names without .txt match literally.
				nomeCarga = nomeCarga.Replace(".txt", ".z*");
				dirInfo = new System.IO.DirectoryInfo(subPath);
				dirInfo.GetFiles(nomeCarga, System.IO.SearchOption.TopDirectoryOnly).ToList().ForEach(act => act.Delete());
			}
			catch (Exception ex)
			{
				submitResult.Resultado = false;
				submitResult.MensagemErro = ex.GetCompleteMessage("Não foi possível excluir o arquivo no Servidor devido ao seguinte erro: \r\n");
			}
			return submitResult;
		}

		/// <summary>
		/// Returns the absolute path, or throws UnauthorizedAccessException if it leaves pastaBase.
		/// An empty relativo returns the base folder itself.
		/// </summary>
		private static string CaminhoDentroDe(string pastaBase, string relativo)
		{
			// A single trailing separator keeps C:\Carga2\x from passing as inside C:\Carga; for
			// example, ..\Outro resolves to C:\Outro and is rejected.
			string raiz = Path.GetFullPath(pastaBase).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string completo = Path.GetFullPath(Path.Combine(raiz, relativo));
			if (!completo.StartsWith(raiz, StringComparison.OrdinalIgnoreCase))
			{
				throw new UnauthorizedAccessException("Caminho fora da pasta de cargas.");
			}
			return completo;
		}

	}
}
