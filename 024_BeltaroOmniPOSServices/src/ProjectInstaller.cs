/*
 * Registers the service and, after installation, opens up file system access for it. The designer
 * part sets the service to run as LocalSystem with automatic start and hooks
 * ProjectInstaller_AfterInstall. That handler runs four independent try blocks in order: ACL
 * grants on the executable's folder, on the Program Files folder, and on a fixed product folder,
 * then attribute resets on microterminal driver files. A failing block writes its error to
 * C:\Temp\SvcDebug.txt and the next block still runs, so the install itself never fails here.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;

namespace Beltaro.OmniPOS.Services
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            // This call also attaches the AfterInstall handler, so without it none of the
            // permission or attribute steps would run.
            InitializeComponent();
        }

        /// <summary>
        /// Eventos feitos depois que o instalador já foi executado
        /// </summary>
        private void ProjectInstaller_AfterInstall(object sender, InstallEventArgs e)
        {
            #region Atribuindo as permissões gerenciadas de Full Control na pasta do serviço
            // Block one works on the folder that holds the installed executable.
            try
            {
                var dirInfo = new System.IO.FileInfo(Assembly.GetExecutingAssembly().Location).Directory;
                // Setting only Archive clears flags such as read-only on the .config file. If that
                // file is missing this throws, and the ACL grants of this block are skipped.
                System.IO.File.SetAttributes(Assembly.GetExecutingAssembly().Location + ".config", System.IO.FileAttributes.Archive);
                // The existing ACL is read first, and each AddAccessRule merges a rule into this
                // in-memory copy. Nothing changes on disk until SetAccessControl.
                var dSecurity = dirInfo.GetAccessControl();
                #region Atribui a permissão para todos os tipos de login
                {
                    // Grant Administrators full access to the FileSystemAccessRule.  
                    SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);
                    // ObjectInherit | ContainerInherit with PropagationFlags.None apply the rule
                    // to the folder and to every file and subfolder below it.
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                                                                     FileSystemRights.FullControl,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));
                    // Grant NetworkService additional rights to the FileSystemAccessRule.  
                    sid = new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null);
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                                                                     FileSystemRights.FullControl,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));
                    // Grant Authenticated Users additional rights to the FileSystemAccessRule.  
                    sid = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
                    // In this block and the next, authenticated users get ReadAndExecute only.
                    // Administrators and NetworkService get FullControl.
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                                                                     FileSystemRights.ReadAndExecute,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));

                    //Atribui a permissão
                    dirInfo.SetAccessControl(dSecurity);
                }
                #endregion
            }
            catch (Exception err)
            {
                try
                {
                    // WriteAllText replaces the file, so a later failing block overwrites this
                    // message and only the last failure stays. If C:\Temp does not exist, the
                    // write fails and the inner catch drops the error.
                    System.IO.File.WriteAllText(@"C:\Temp\SvcDebug.txt", "Executing - " + err.GetCompleteExceptionMessage());
                }
                catch { }
            }

            try
            {
                // On a 64-bit OS this takes the 32-bit Program Files folder, otherwise the normal
                // one. The rules go on that root folder itself, not on a product subfolder.
                var dirInfo = new System.IO.DirectoryInfo(
                    Environment.GetFolderPath(Environment.Is64BitOperatingSystem ? Environment.SpecialFolder.ProgramFilesX86 : Environment.SpecialFolder.ProgramFiles));

                // This expects the service .config directly in that Program Files root. If it is
                // absent the call throws and this folder's ACL is left unchanged.
                System.IO.File.SetAttributes(dirInfo.FullName + "\\Beltaro.OmniPOS.Services.exe.config", System.IO.FileAttributes.Archive);
                // The grant steps repeat the first block, with the same three accounts, rights and
                // inheritance.
                var dSecurity = dirInfo.GetAccessControl();
                #region Atribui a permissão para todos os tipos de login
                {
                    // Grant Administrators full access to the FileSystemAccessRule.  
                    SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                                                                     FileSystemRights.FullControl,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));
                    // Grant NetworkService additional rights to the FileSystemAccessRule.  
                    sid = new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null);
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                                                                     FileSystemRights.FullControl,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));
                    // Grant Authenticated Users additional rights to the FileSystemAccessRule.  
                    sid = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                                                                     FileSystemRights.ReadAndExecute,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));

                    //Atribui a permissão
                    dirInfo.SetAccessControl(dSecurity);
                }
                #endregion
            }
            catch (Exception err)
            {
                try
                {
                    // The "SpecialFolder - " prefix tells which block failed, since all blocks
                    // write to the same file.
                    System.IO.File.WriteAllText(@"C:\Temp\SvcDebug.txt", "SpecialFolder - " + err.GetCompleteExceptionMessage());
                }
                catch { }
            }
            try
            {
                // This path is fixed and no .config attribute is set here. If the folder does not
                // exist, GetAccessControl throws and the error is logged under "Beltaro OmniPOS -
                // ".
                var dirInfo = new System.IO.DirectoryInfo(@"C:\Beltaro OmniPOS");
                var dSecurity = dirInfo.GetAccessControl();
                #region Atribui a permissão para todos os tipos de login
                {
                    // Grant Administrators full access to the FileSystemAccessRule.  
                    SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                                                                     FileSystemRights.FullControl,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));
                    // Grant NetworkService additional rights to the FileSystemAccessRule.  
                    sid = new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null);
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                                                                     FileSystemRights.FullControl,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));
                    // Grant Authenticated Users additional rights to the FileSystemAccessRule.  
                    sid = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
                    // Unlike the other two blocks, authenticated users get FullControl on this
                    // folder and everything below it.
                    dSecurity.AddAccessRule(new FileSystemAccessRule(sid,
                                                                     FileSystemRights.FullControl,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));

                    //Atribui a permissão
                    dirInfo.SetAccessControl(dSecurity);
                }
                #endregion
            }
            catch (Exception err)
            {
                try
                {
                    System.IO.File.WriteAllText(@"C:\Temp\SvcDebug.txt", "Beltaro OmniPOS - " + err.GetCompleteExceptionMessage());
                }
                catch { }
            }
            try
            {
                // Block four goes back to the executable's folder to handle the serial and
                // parallel microterminal files.
                var dirInfo = new System.IO.FileInfo(Assembly.GetExecutingAssembly().Location).Directory;

                //Arquivos de microterminal via serial
                var microterminalDopdallPath = dirInfo + @"\CSerial.dll";
                // The presence of CSerial.dll gates all eight files, including the Shellby ones.
                // If it is missing, none of them are touched.
                if (System.IO.File.Exists(microterminalDopdallPath))
                {
                    //Microterminal Dopdall
                    try
                    { System.IO.File.SetAttributes(dirInfo + @"\CSerial.dll", System.IO.FileAttributes.Archive); }
                    catch { };

                    try
                    { System.IO.File.SetAttributes(dirInfo + @"\CSerial.ini", System.IO.FileAttributes.Archive); }
                    catch { };

                    try
                    { System.IO.File.SetAttributes(dirInfo + @"\CParalela.dll", System.IO.FileAttributes.Archive); }
                    catch { };

                    try
                    { System.IO.File.SetAttributes(dirInfo + @"\CParalela.ini", System.IO.FileAttributes.Archive); }
                    catch { };

                    try
                    { System.IO.File.SetAttributes(dirInfo + @"\TVT100.dll", System.IO.FileAttributes.Archive); }
                    catch { };

                    try
                    { System.IO.File.SetAttributes(dirInfo + @"\TVT100.ini", System.IO.FileAttributes.Archive); }
                    catch { };

                    //Microterminal Shellby
                    try
                    { System.IO.File.SetAttributes(dirInfo + @"\Shellby\Shellby.dll", System.IO.FileAttributes.Archive); }
                    catch { };

                    try
                    { System.IO.File.SetAttributes(dirInfo + @"\Shellby\Shellby_Base1.ini", System.IO.FileAttributes.Archive); }
                    catch { };
                }
            }
            catch (Exception err)
            {
                try
                {
                    // The outer catch only sees errors raised outside the per-file tries, such as
                    // resolving the executable's folder.
                    System.IO.File.WriteAllText(@"C:\Temp\SvcDebug.txt", "Microterminal - " + err.GetCompleteExceptionMessage());
                }
                catch { }
            }
            #endregion
        }


    }
}
