/*
 * Builds the signed list of executable hashes at Config\Executaveis.txt and keeps the stored
 * application record in step with it. The newest record by IdPafEcf is replaced when the running
 * assembly's MD5 or Major.Minor version differs. The file gets an N1 company line, an N2
 * application line, one N3 line per hash and an N9 trailer, written through _TextFile into a
 * memory stream and then saved. The file is then signed, and its MD5 is stored back in the record.
 */
using System;
using System.Reflection;
using System.IO;
using System.Linq;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.FiscalPrinter;




namespace Beltaro.OmniPOS.FiscalFiles
{
    public class FiscalFileMD5 : FiscalFileBase
    {
        /// <summary>
        /// Counts the N3 lines written by the last AppendExecutableHashes call, so that call must
        /// come before AppendTrailerRecord.
        /// </summary>
        private int _fileCount = 0;

        public override bool GenerateFile(bool menuFiscal = false, string fileName = null) 
        {
            FileName = EnvironmentBase.CurrentDirectory + "Config\\Executaveis.txt";

            _FiscalAppInfo = LjvIdPafEcfModel.Query<LjvIdPafEcf>().OrderByDescending(it => it.IdPafEcf).FirstOrDefault();

            var type = $"{AssemblyName.GetAssemblyName(FiscalFile.Default.ApplicationName).Version.Major}.{AssemblyName.GetAssemblyName(FiscalFile.Default.ApplicationName).Version.Minor}";
            
            if (_FiscalAppInfo == null || //INSERIR REGISTRO AO MUDAR NOME OU VERSÃO DO EXE, E MANTER SEMPRE O ÚLTIMO ATUALIZADO, ASSINAR ARQUIVO DE MD5
                _FiscalAppInfo.PrincipalExeMd5 != EnvironmentBase.AssemblyMD5 || 
                _FiscalAppInfo.VersaoPafEcf != type)
            {
                _FiscalAppInfo = CreateFiscalAppInfo();
            }
            else
            {
                VerifyIdPafEcfParameters(_FiscalAppInfo);
            }

            using (var memoryStream = new MemoryStream())
                using (_TextFile = new StreamWriter(memoryStream))
            {
                try
                {
                    //N1 - Informações do Sh e do Desenvolvedor do PAF
                    AppendCompanyRecord();
                    //N2 - Informações do PAF
                    AppendPafRecord();

                    //Gravar os elementos do arquivo
                    AppendExecutableHashes();

                    //n9 - Quantidade de arquivos listados
                    AppendTrailerRecord();
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                SaveFile(memoryStream);
            }

            // Signing comes after saving, so the MD5 taken next covers the signed file.
            DigitalSignature.SignFile(FileName);
            
            EnvironmentBase.SystemMD5 = DigitalSignature.GetMD5FileHash(FileName).ToUpper();
            
            // A null stored hash counts as empty, so a new record always gets the hash; otherwise
            // the record is written only when the hash changed.
            if ((_FiscalAppInfo.ListaExeMd5 ?? "") != EnvironmentBase.SystemMD5)
            {
                _FiscalAppInfo.ListaExeMd5 = EnvironmentBase.SystemMD5;
                _FiscalAppInfo.SaveSingle();
            }
            return true;
        }

        public virtual void AppendCompanyRecord()
        {
            // Each document field loses spaces, dots, hyphens and slashes and is padded right with
            // zeros to 14, so "123.456" becomes "12345600000000"; longer values are not cut.
            AppendText(string.Format("N1{0}{1}{2}{3}",

                (_FiscalAppInfo.ShCnpj ?? "").Replace(" ", "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadRight(14, '0'),
                (_FiscalAppInfo.ShIe ?? "").Replace(" ", "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadRight(14, '0'),
                (_FiscalAppInfo.ShIm ?? "").Replace(" ", "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadRight(14, '0'),
                (_FiscalAppInfo.ShRazaoSocial ?? "").PadRight(50))
            );
        }

        public virtual void AppendPafRecord()
        {
            AppendText(string.Format("N2{0}{1}{2}",
                (_FiscalAppInfo.LaudoPafEcf ?? "").PadRight(10),
                (_FiscalAppInfo.NomeComercial ?? "").PadRight(50),
                (_FiscalAppInfo.VersaoPafEcf ?? "").PadRight(10))
            );
        }

        public virtual void AppendExecutableHashes()
        {
            // Reset so a repeated call counts only its own lines.
            _fileCount = 0;
            foreach (var hash in DigitalSignature.GetAppHashes())
            {
                AppendText(string.Format("N3{0}{1}", hash.Key.ToUpper().PadRight(50), hash.Value.ToUpper().PadRight(32)));
                _fileCount++;
            }
        }

        public virtual void AppendTrailerRecord()
        {
            // The count is padded left to six digits, so 3 hashes give 000003.
            AppendText(string.Format("N9{0}{1}{2}",
                (_FiscalAppInfo.ShCnpj ?? "").Replace(" ", "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadRight(14, '0'),
                (_FiscalAppInfo.ShIe ?? "").Replace(" ", "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadRight(14, '0'),
                _fileCount.ToString().PadLeft(6, '0'))
            );
        }
	}
}
