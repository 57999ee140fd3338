/*
 * Appends timestamped debug messages to one plugin log file under Logs, and lets callers clear,
 * locate or read that file. A static semaphore shared by every instance serialises the append,
 * delete and read steps. The file path is resolved once through the engine's file provider and
 * then cached in a static field. Failures while writing, clearing or reading the file are
 * swallowed.
 */
using Nop.Core.Infrastructure;

namespace MelveVo.Plugin.Misc.StampsConnector
{
    public class ZENDATRALogger
    {
        /// <summary>
        /// Once the file passes 10 MiB (10 × 1024 × 1024 = 10,485,760 bytes), the next append
        /// deletes it first, so the log starts again from empty rather than rolling over.
        /// </summary>
        private const long MaxLogFileSize = 10 * 1024 * 1024;
        private static readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);

        private readonly bool? _showDebugInfo;
        private static string? _path = null;

        public ZENDATRALogger(bool showDebugInfo = false)
        {
            _showDebugInfo = showDebugInfo;
        }
        private static string GetLogPath()
        {
            // The file name is SystemName with every "MelveVo.Misc." removed, and
            // "StampsConnector" is used if nothing is left. For example,
            // "MelveVo.Misc.StampsConnector" gives Logs/StampsConnector.log.
            if (_path == null)
            {
                var logFileName = PluginLog.SystemName.Replace("MelveVo.Misc.", "");
                if (logFileName.Length == 0)
                    logFileName = "StampsConnector";
                _path = EngineContext.Current.Resolve<INopFileProvider>().MapPath($"Logs/{logFileName}.log");
            }
                return _path;
        }

        public async Task LogMessageAsync(string message)
        {
            try
            {
                // Null and false both mean off, so a logger built without arguments writes
                // nothing.
                if (!_showDebugInfo.GetValueOrDefault())
                    return;

                message = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {Environment.NewLine}{message}";


                await _lock.WaitAsync();
                try
                {

                    var fileInfo = new FileInfo(GetLogPath());
                    if (fileInfo.Exists && fileInfo.Length > MaxLogFileSize)
                        fileInfo.Delete();

                    // FileMode.Append creates the file when it is missing or was just deleted.
                    // FileShare.Read lets others read it while this writer holds it open.
                    using (var fs = new FileStream(fileInfo.FullName, FileMode.Append, FileAccess.Write, FileShare.Read))
                    using (var sw = new StreamWriter(fs))
                        await sw.WriteLineAsync(message);
                }
                finally
                {
                    _lock.Release();
                }
            }
            catch
            {
                // Logging must never break plugin processing.
            }
        }
        public void ClearLogFile()
        {
            _lock.Wait();
            try
            {
                var fileInfo = new FileInfo(GetLogPath());
                if (fileInfo.Exists)
                    fileInfo.Delete();
            }
            catch
            {
                // Clearing the log is best-effort only.
            }
            finally
            {
                _lock.Release();
            }
        }

        public string GetLogFilePath()
        {
            return GetLogPath();
        }

        public async Task<byte[]?> ReadAllBytesAsync()
        {
            await _lock.WaitAsync();
            try
            {
                var logFilePath = GetLogPath();
                if (!File.Exists(logFilePath))
                    return null;

                return await File.ReadAllBytesAsync(logFilePath);
            }
            catch
            {
                return null;
            }
            finally
            {
                _lock.Release();
            }
        }
    }
}
