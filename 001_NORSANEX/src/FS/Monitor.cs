using System;
using System.Collections.Generic;
using System.IO;

namespace NORSANEX.FS
{
	public delegate void MonitorFileChangedEventHandler(Monitor sender, MonitorEventArgs e);
	
	public class MonitorEventArgs : EventArgs
	{
		public MonitorEventArgs(string filePath, FileSystemEventArgs fsEventArgs, object context = null)
		{
			_FilePath    = filePath;
			_FSEventArgs = fsEventArgs;
			_Context     = context;
		}
		
		public string             FilePath    { get { return _FilePath;    } }
		public FileSystemEventArgs FSEventArgs { get { return _FSEventArgs; } }
		public object             Context     { get { return _Context;     } }
		
		private string              _FilePath;
		private FileSystemEventArgs _FSEventArgs;
		private object              _Context;
	}
	
	/// <summary>
	/// Watches single files for last-write changes and raises OnFileChanged with the context given
	/// when the path was added.
	/// </summary>
	public class Monitor
	{
		public event MonitorFileChangedEventHandler OnFileChanged;
		
		public static Monitor DefaultInstance
		{
			get
			{
				// Created and started on first access; this lazy setup has no locking.
				if (_DefaultInstance == null)
				{
					_DefaultInstance = new Monitor();
					_DefaultInstance.Start();
				}
				
				return _DefaultInstance;
			}
		}
		
		public Monitor()
		{
			_Watchpoints = new Dictionary<string, KeyValuePair<FileSystemWatcher, object>>();
		}
		~Monitor()
		{
			if (_Running)
			{
				Stop();
			}
		}
		
		public void Start()
		{
			_Running = true;
		}
		public void Stop()
		{
			_Running = false;
		}
		
		/// <summary>
		/// Paths that are not existing files are ignored, as are paths already being watched; each
		/// path gets its own watcher on its parent folder.
		/// </summary>
		public void AddWatchPoint(string path, object context = null)
		{
			if (!File.Exists(path))
			{
				return;
			}
			
			path = Path.GetFullPath(path);
			
			if (_Watchpoints.ContainsKey(path))
			{
				return;
			}
			
			string folderPath;
			
			if ((File.GetAttributes(path) & FileAttributes.Directory) != FileAttributes.Directory)
			{
				var fileInfo = new FileInfo(path);
				
				folderPath = fileInfo.DirectoryName;
			}
			else
			{
				folderPath = path;
			}
			
			var watcher = new FileSystemWatcher(folderPath);
			
			watcher.NotifyFilter = NotifyFilters.LastWrite;
			// The filter limits the folder watcher to this one file name.
			watcher.Filter       = Path.GetFileName(path);   // This is to watch a file, use "filename.*" to watch a file 'filename' with other extensions...
			
			watcher.Changed += _OnFileChanged;
			watcher.Error   += _OnWatcherError;
			
			watcher.EnableRaisingEvents = true;
			
			// The key is the full form of the path, matching the e.FullPath used to look up events.
			_Watchpoints.Add(path, new KeyValuePair<FileSystemWatcher, object>(watcher, context));
		}
		/// <summary>
		/// Only forgets the entry; the watcher itself is not disabled or disposed here.
		/// </summary>
		public void RemoveWatchPoint(string path)
		{
			if (!_Watchpoints.Remove(path) && !string.IsNullOrWhiteSpace(path))
			{
				_Watchpoints.Remove(Path.GetFullPath(path));
			}
		}
		
		// Private...
		private static Monitor _DefaultInstance;
		
		private Dictionary<string, KeyValuePair<FileSystemWatcher, object>> _Watchpoints;
		
		private bool _Running;
		
		/// <summary>
		/// Tries to resume a watcher after an error; any exception is swallowed.
		/// </summary>
		private void _OnWatcherError(object sender, ErrorEventArgs e)
		{
			try
			{
				var watcher = sender as FileSystemWatcher;
				
				if (watcher != null)
				{
					if (watcher.EnableRaisingEvents == false)
					{
						watcher.EnableRaisingEvents = true;
					}
				}
			}
			catch
			{
				// We really do nothing here, too much spam in the output when there is an error we cannot handle...
			}
		}
		
		private void _OnFileChanged(object sender, FileSystemEventArgs e)
		{
			// A stopped monitor drops events, but the watchers keep running.
			if (_Running == false)
			{
				return;
			}
			
			try
			{
				if (OnFileChanged != null)
				{
					if (_Watchpoints.ContainsKey(e.FullPath) == true)
					{
						// Events are paused while the handler runs, then always resumed in the
						// finally block, even if the handler throws.
						_Watchpoints[e.FullPath].Key.EnableRaisingEvents = false;   // Somehow wee need to stop the raising of file changed events so we can handle it properly...
						OnFileChanged(this, new MonitorEventArgs(e.FullPath, e, _Watchpoints[e.FullPath].Value));
					}
				}
			}
			finally
			{
				if (_Watchpoints.ContainsKey(e.FullPath))
				{
					_Watchpoints[e.FullPath].Key.EnableRaisingEvents = true;   // Hopefully the handler is not tacking to long... no attempt to optimize though...
				}
			}
		}
		// Private...
	}
}
