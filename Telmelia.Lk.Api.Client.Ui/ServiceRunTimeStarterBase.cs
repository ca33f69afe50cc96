/*
 * Resolves the folder holding a service executable and returns the executable's path. When that
 * folder is on a network share and the cache is on a local fixed drive, it first mirrors the
 * folder into a per-user local cache. The constructor fixes both folder paths and decides once
 * whether to localize. LocalizeFiles then snapshots relative file lists of source and cache,
 * copies files missing from the cache in parallel, recopies files that differ, and throws the
 * collected IO errors after each phase. The relative sets and the exception set are instance
 * state, filled by one phase and read by the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Telmelia.Lk.Api.Client.Ui
{
  public abstract class ServiceRunTimeStarterBase
  {
    private readonly LogikalEnvConfig _envConfig;
    private readonly string _installationPath;
    private readonly string _locTempDir;

    /// <summary>
    /// Filled from worker tasks under a lock and by the update check; any entry makes the next
    /// HandleIOExceptions throw them all as one AggregateException.
    /// </summary>
    private HashSet<IOException> _ioExceptions = new HashSet<IOException>();
    private const string API_SERVICE_PATH = "ApiService";

    private HashSet<string> _sourceFiles = new HashSet<string>();
    private HashSet<string> _existingTargetFiles = new HashSet<string>();

    protected abstract string ServiceName { get; }
    private bool DoLocalize { get; set; }

    private void HandleIOExceptions()
    {
      if (!_ioExceptions.Any())
      {
        return;
      }

      throw new AggregateException(_ioExceptions);
    }

    public string ServicePath
    {
      get
      {
        if (!DoLocalize)
        {
          return _installationPath;
        }

        return _locTempDir;
      }
    }

    public ServiceRunTimeStarterBase(string installationPath)
    {
      if (installationPath == null)
      {
        throw new ArgumentNullException(nameof(installationPath));
      }

      _envConfig = new LogikalEnvConfig();
      _installationPath = installationPath;

      // Appending a separator makes GetDirectoryName strip only that separator, so D:\App and
      // D:\App\ both become D:\App.
      if(!_installationPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
      {
        _installationPath += Path.DirectorySeparatorChar;
      }

      var directory = Path.GetDirectoryName(_installationPath);

      if (directory != null)
      {
        _installationPath = directory;

        if (string.IsNullOrEmpty(_installationPath))
        {
          _installationPath = Path.GetPathRoot(_installationPath);
        }
      }

      // A /DLL: switch replaces the given path with the folder of that DLL.
      if (!string.IsNullOrEmpty(_envConfig.TelmeliaDllArgument))
      {
        _installationPath = Path.GetDirectoryName(_envConfig.TelmeliaDllArgument);
      }

      // The cache path is derived from the install folder before ApiService is appended to either
      // path, so both end in ApiService followed by a separator.
      _locTempDir = _envConfig.LocTemp(_installationPath);
      _locTempDir = Path.Combine(_locTempDir, API_SERVICE_PATH);

      _locTempDir += Path.DirectorySeparatorChar;
      _installationPath = Path.Combine(_installationPath, API_SERVICE_PATH);
      _installationPath += Path.DirectorySeparatorChar;

      DoLocalize = MustLocalize();
    }

    private bool MustLocalize()
    {
      if (_envConfig.NoCopyLocalArgument)
      {
        return false;
      }

      // The UNC prefix checks run first, so DriveInfo is only built from non-UNC paths.
      // Localization needs a network source and a fixed-drive cache, and /NOCOPYLOCAL turns it
      // off.
      bool locationIsNetwork = _installationPath.StartsWith(@"\\") || _installationPath.StartsWith("//")
        || new DriveInfo(_installationPath).DriveType == DriveType.Network;

      return locationIsNetwork && new DriveInfo(_locTempDir).DriveType == DriveType.Fixed;
    }

    public string LocalizeFiles()
    {
      if (DoLocalize)
      {
        Directory.CreateDirectory(_locTempDir);
        // Both sets are taken before any copying, so Copy handles files absent from the cache and
        // Update handles files present in both.
        this._existingTargetFiles = CreateFileHashSetForFolder(_locTempDir);
        this._sourceFiles = CreateFileHashSetForFolder(_installationPath);
        Copy();
        HandleIOExceptions();

        Update();
        HandleIOExceptions();
      }
      // Whether or not files were copied, the executable must exist under ServicePath: the cache
      // when localizing, the install folder otherwise.
      string exePath;
      if (File.Exists(Path.Combine(ServicePath, ServiceName)))
      {
        exePath = Path.Combine(ServicePath, ServiceName);
      }
      else
      {
        throw new FileNotFoundException($"NO SERVICE AVAILABLE {ServicePath}");
      }
      return exePath;
    }

    private HashSet<string> CreateFileHashSetForFolder(string startFolder)
    {
      var files = Directory.GetFiles(startFolder, "*.*", SearchOption.AllDirectories);
      var folderToRemove = startFolder;

      if (!folderToRemove.EndsWith(Path.DirectorySeparatorChar.ToString()))
      {
        folderToRemove += Path.DirectorySeparatorChar;
      }

      // Strips the folder prefix to get relative names, so ...\ApiService\bin\x.dll becomes
      // bin\x.dll. The sets then compare these names with the default case-sensitive string
      // comparer.
      files.Modify(x => x.Replace(folderToRemove, ""));

      var hashedFiles = new HashSet<string>(files);
      return hashedFiles;
    }

    private void Copy()
    {
      var missingFiles = new HashSet<string>(_sourceFiles);
      missingFiles.ExceptWith(_existingTargetFiles);
      CopyFiles(missingFiles);
    }

    private void CopyFiles(HashSet<string> filesToCopy)
    {
      CopyFilesParallel(filesToCopy);
    }

    private void CopyFilesParallel(HashSet<string> filesToCopy)
    {
      var tasks = new List<Task>();

      foreach (var file in filesToCopy)
      {
        // Starts one task per file; only IOException is collected here, while other exceptions
        // surface from Task.WaitAll.
        tasks.Add(Task.Factory.StartNew(
          () =>
          {
            try
            {
              CopyFile(file);
            }
            catch (IOException ex)
            {
              // just save exception and throw them together later
              lock (_ioExceptions)
              {
                _ioExceptions.Add(ex);
              }
            }
          }, CancellationToken.None, TaskCreationOptions.AttachedToParent, TaskScheduler.Default));
      }

      Task.WaitAll(tasks.ToArray());
    }
    
    private struct AbsoluteFileNames
    {
      public string source;
      public string target;

      public AbsoluteFileNames(string newSource, string newTarget)
      {
        this.source = newSource;
        this.target = newTarget;
      }
    }

    private AbsoluteFileNames GetCompletePathes(string relativeFileName)
    {
      return new AbsoluteFileNames(Path.Combine(_installationPath, relativeFileName), Path.Combine(_locTempDir, relativeFileName));
    }

    private void CopyFile(string file)
    {
      AbsoluteFileNames absoluteFileNames = GetCompletePathes(file);
      if (!Directory.Exists(Path.GetDirectoryName(absoluteFileNames.target)))
      {
        Directory.CreateDirectory(Path.GetDirectoryName(absoluteFileNames.target));
      }
      CopyFile(absoluteFileNames.source, absoluteFileNames.target, TimeSpan.FromMinutes(1));
    }

    /// <summary>
    /// Opening the target for writing and closing it again makes a locked or non-writable existing
    /// target fail before File.Copy overwrites it.
    /// </summary>
    private void WriteAccessToFile(string file)
    {
      if (!File.Exists(file))
      {
        return;
      }
      // ReSharper disable once UnusedVariable
      using (var writeAccess = new FileStream(file, FileMode.Open, FileAccess.Write))
      {
      }
    }

    private void CopyFile(string from, string to, TimeSpan timeout)
    {
      WriteAccessToFile(to);
      File.Copy(from, to, true);
    }

    private void Update()
    {
      var filesToConsider = new HashSet<string>(_sourceFiles);
      filesToConsider.IntersectWith(_existingTargetFiles);

      var updateNecessaryFiles = UpdateNecessary(filesToConsider);

      CopyFiles(updateNecessaryFiles);
    }

    private HashSet<string> UpdateNecessary(HashSet<string> files)
    {
      var updateNecessary = new HashSet<string>();
      foreach (var file in files)
      {
        if (UpdateNecessary(file))
        {
          updateNecessary.Add(file);
        }
      }

      return updateNecessary;
    }

    /// <summary>
    /// A missing target always needs copying, and a missing source records a FileNotFoundException
    /// and is skipped. Otherwise the file is left alone only when length, last write time and file
    /// version all match.
    /// </summary>
    private bool UpdateNecessary(string relativeFile)
    {
      AbsoluteFileNames absoluteFileNames = GetCompletePathes(relativeFile);

      var targetInfo = new FileInfo(absoluteFileNames.target);
      targetInfo.Refresh();

      if (targetInfo.Exists)
      {
        var sourceInfo = new FileInfo(absoluteFileNames.source);
        sourceInfo.Refresh();

        if (!sourceInfo.Exists)
        {
          _ioExceptions.Add(new FileNotFoundException(absoluteFileNames.source));
          return false;
        }

        if (sourceInfo.Length == targetInfo.Length && sourceInfo.LastWriteTime == targetInfo.LastWriteTime
          && FileVersionIdentical(absoluteFileNames))
        {
          return false;
        }
      }

      return true;
    }

    private bool FileVersionIdentical(AbsoluteFileNames absoluteFiles)
    {
      var source = FileVersionInfo.GetVersionInfo(absoluteFiles.source);
      var target = FileVersionInfo.GetVersionInfo(absoluteFiles.target);

      if (source == null || target == null)
      {
        throw new ArgumentNullException($"getting file version failed (source: {absoluteFiles.source}, " + $"destination: {absoluteFiles.target}\n");
      }

      // Compares only the FileVersion strings; length and last write time were already checked by
      // the caller.
      return source.FileVersion == target.FileVersion;
    }
  }
}
