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

        protected SingleServiceLock(string servicePath)
        {
            this._lockFile = OpenLockFile(servicePath);
            this._lockFile.Lock(0, 1);
        }

        public static bool IsRunning(string servicePath, out string identifier)
        {
            identifier = GetIdentifier(servicePath);
            using (FileStream lockFile = OpenLockFile(servicePath))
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

        public static string GetIdentifier(string servicePath)
        {
            using (MD5 md5 = MD5.Create())
            {
                return $"{typeof(TService).Name}_{new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(servicePath))):N}";
            }
        }

        private static FileStream OpenLockFile(string servicePath)
        {
            return File.Open(Path.Combine(Path.GetTempPath(), GetIdentifier(servicePath) + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
        }
    }
}
