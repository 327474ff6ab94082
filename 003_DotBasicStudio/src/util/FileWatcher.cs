using System;
using System.IO;
using System.Windows.Forms;

namespace DotBasicStudio.util
{
	/// <summary>
	/// Keeps a list box filled with the bare names of the files in a directory that match a
	/// pattern. The list is refilled on the UI thread whenever such a file comes, goes or is renamed.
	/// </summary>
	public class FileWatcher
	{
		string m_dir;
		string m_pattern;
		ListBox m_target;
		FileSystemWatcher m_watcher;

		public FileWatcher(string dir, string pattern, ListBox target)
		{
			m_dir = dir;
			m_pattern = pattern;
			m_target = target;
		}

		public void Start()
		{
			m_watcher = new FileSystemWatcher(m_dir, m_pattern);
			m_watcher.Created += new FileSystemEventHandler(OnChange);
			m_watcher.Deleted += new FileSystemEventHandler(OnChange);
			m_watcher.Renamed += new RenamedEventHandler(OnChange);
			m_watcher.EnableRaisingEvents = true;
			Fill();
		}

		public void Stop()
		{
			if (m_watcher != null)
			{
				m_watcher.Dispose();
				m_watcher = null;
			}
		}

		// Runs on a thread of the watcher, so the list is refilled through the UI thread. A change
		// that comes before the window has a handle is not shown until the next one.
		void OnChange(object sender, FileSystemEventArgs e)
		{
			try
			{
				m_target.BeginInvoke(new MethodInvoker(Fill));
			}
			catch (InvalidOperationException)
			{
			}
		}

		void Fill()
		{
			m_target.BeginUpdate();
			m_target.Items.Clear();
			foreach (string path in Directory.GetFiles(m_dir, m_pattern))
			{
				m_target.Items.Add(Path.GetFileName(path));
			}
			m_target.EndUpdate();
		}
	}
}
