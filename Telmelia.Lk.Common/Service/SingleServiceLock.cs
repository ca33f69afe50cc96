/*
 * Marks a running service per installation path by locking the first byte of a temp-folder file
 * named from the service type and the path's MD5. A subclass takes the lock in its constructor and
 * holds it while its stream stays open. IsRunning opens the same file and tries the lock, and
 * treats an IOException as the sign that another process holds it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Telmelia.Lk.Common.Service
{
    /// <summary>
    /// Блокировка, которую держит запущенный сервис для одного пути установки.
    /// Файловая блокировка видна всем процессам (именованный Mutex под Mono виден только внутри процесса).
    /// </summary>
    public abstract class SingleServiceLock<TService>
    {
        private readonly FileStream _lockFile;

        protected SingleServiceLock(string installationPath)
        {
            this._lockFile = OpenLockFile(installationPath);
            this._lockFile.Lock(0, 1);
        }

        public static bool IsRunning(string installationPath, out string identifier)
        {
            identifier = GetIdentifier(installationPath);
            using (FileStream lockFile = OpenLockFile(installationPath))
            {
                try
                {
                    lockFile.Lock(0, 1);
                    return false;
                }
                catch (IOException)
                {
                    return true;
                }
            }
        }

        public static string GetIdentifier(string installationPath)
        {
            using (MD5 md5 = MD5.Create())
            {
                // The 16 MD5 bytes become a Guid printed as 32 hex digits without dashes, so one
                // path always gives the same name.
                return $"{typeof(TService).Name}_{new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(installationPath))):N}";
            }
        }

        private static FileStream OpenLockFile(string installationPath)
        {
            return File.Open(Path.Combine(Path.GetTempPath(), GetIdentifier(installationPath) + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
        }
    }
}
