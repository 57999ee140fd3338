/*
 * Writes timestamped messages to one log file per plugin, but only when debug output is enabled.
 * The constructor builds the file path once from the plugin system name and the file provider
 * resolved from the engine, and every method uses that path. Each write first deletes the file if
 * it has grown past 10 MiB, so the log starts over instead of growing forever. Logging, clearing
 * and reading all swallow their exceptions.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Nop.Core.Infrastructure;

namespace MelveVo.Plugin.ExternalAuth.Social.Logger
{
    public class ZENDATRALogger
    {
        private readonly INopFileProvider _fileProvider;
		private readonly bool _showDebugInfo = false;
        private string _systemName;
        private string _FilePath;

		public ZENDATRALogger(bool showDebugInfo = false)
        {
			_showDebugInfo = showDebugInfo;
            _systemName = PluginLog.SystemName;
            // Spaces become hyphens, so "My Plugin" gives "My-Plugin" in the file name.
            _systemName = _systemName.Replace(" ", "-");
			if(_systemName.Length == 0)
			{
				_systemName = "default";
			}			
            _fileProvider = EngineContext.Current.Resolve<INopFileProvider>();
            _FilePath = _fileProvider.MapPath(DefaultLogger.LogPath + _systemName + PluginLog.LogFile);
        }

        // Logs the message asynchronously
        public async Task LogMessageAsync(string message)
        {
            try
			{
				// With the default of false, every call returns here and nothing is written.
				if (!_showDebugInfo)
				{
    			    return;
				}

                message = $"{DateTime.Now.ToString(PluginLog.DateFormat)}{Environment.NewLine}{message}";

                try
                {
                    if (_fileProvider.FileExists(_FilePath))
                    {
                        // 10485760 is 10 × 1024 × 1024 bytes. A larger file is deleted, and the
                        // append below then creates a new one. If this check fails, the write is
                        // still tried.
                        if (_fileProvider.FileLength(_FilePath) > 10485760L)
                        {
                            _fileProvider.DeleteFile(_FilePath);
                        }
                    }
                }
                catch
				{}
                
                // FileMode.Append creates the file if it is missing. FileShare.Read lets other
                // readers open the log during the write.
                using (var fs = new FileStream(_FilePath, FileMode.Append, FileAccess.Write, FileShare.Read))
                using (var sw = new StreamWriter(fs))
                {
                    await sw.WriteLineAsync(message);
                }
			}
            catch
            {
			}
        }

        // Clears the log file
        public void ClearLogFile()
        {
            try
            {
                if (_fileProvider.FileExists(_FilePath))
                {
                    _fileProvider.DeleteFile(_FilePath);
                }
            }
            catch
            {
            }
        }

        // Returns the file name
        public string GetFileName() 
        {
            return _fileProvider.GetFileName(_FilePath);
        }

        // Returns the file path
        public string GetLogFilePath() 
        {
            return _FilePath;
        }

        // Reads all bytes from the log file asynchronously
        public async Task<byte[]> ReadAllBytesAsync()
        {
            if (!_fileProvider.FileExists(_FilePath))
            {
                // Null, not an empty array, means no file or a failed read, so callers must check
                // for it.
                return null;
            }

            try
            {
                return await _fileProvider.ReadAllBytesAsync(_FilePath);
            }
            catch
            {
                return null;
            }
        }
    }
}
