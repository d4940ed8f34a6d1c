/*
 * Applies an update or restores the previous version, then can relaunch the main program. In
 * update mode, Backup saves the current copy of each file the Update folder will replace into
 * Backup, then Update copies the Update folder over the current directory. In restore mode,
 * Restore copies Backup back. Work runs on a thread-pool thread, copies run one at a time through
 * locker, failures are counted in error, and UI changes go through DispatcherHelper.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Update
{
	/// <summary>
	/// Replace.xaml 的交互逻辑
	/// </summary>
	public partial class Replace : Window
	{
		private int locker = 0; //0未锁定 1锁定
		private string folder_update = "Update";
		private string folder_backup = "Backup";
		private bool restore;//true还原 false升级

		/// <summary>
		/// Failed copies in the current pass; reset before each pass and read only after waiting
		/// for locker.
		/// </summary>
		private int error;

		public Replace(bool restore = false)
		{
			InitializeComponent();
			this.restore = restore;

			this.Loaded += OnLoaded;
		}
		private void Button_Minimized_Click(object sender, RoutedEventArgs e)
		{
			WindowState = WindowState.Minimized;
		}

		private void Button_Close_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonDown(e);
			DragMove();
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			if (restore)
			{
				run_title.Text = "正在还原：";
				ThreadPool.QueueUserWorkItem(Restore);
			}
			else
			{
				run_title.Text = "正在备份：";
				ThreadPool.QueueUserWorkItem(Backup);
			}
		}

		private void Button_Start_Click(object sender, RoutedEventArgs e)
		{
			Start();
		}

		/// <summary>
		/// Launches the main program from the current directory and closes this window, which as
		/// main window ends the application.
		/// </summary>
		private void Start()
		{
			var process = new Process()
			{
				EnableRaisingEvents = true,
				StartInfo = new ProcessStartInfo
				{
					FileName = "SelvaNia_WPF.exe",
					UseShellExecute = false,
					Verb = "runas",
				}
			};
			process.Start();
			Close();
		}

		private void Backup(object state)
		{
			// Without an Update folder there is nothing to apply, so the main program starts at
			// once.
			if (!Directory.Exists(folder_update))
			{
				//没有更新内容
				DispatcherHelper.BeginInvoke(Start, DispatcherPriority.Normal); 
				return;
			}

			Directory.CreateDirectory(folder_backup);
			FileHelper.DeleteFolderFiles(folder_backup);

			var s_dir = new DirectoryInfo(Environment.CurrentDirectory);
			var t_dir = new DirectoryInfo(folder_backup);

			var dir = new DirectoryInfo(folder_update);

			error = 0;
			Backup(s_dir, t_dir, dir);
			// Waits for the last copy's callback to free locker before error is read.
			while(Interlocked.CompareExchange(ref locker, 0, 0) != 0)
			{
				Thread.Yield();
			}
			if(error > 0)
			{
				DispatcherHelper.BeginInvoke(() =>
				{
					run_path.Text = string.Empty;
					run_title.Text = $"有{error}个文件备份失败，可能是文件被占用，请手动清理[Backup]文件夹，再运行更新！";
				});
				return;
			}

			// Reached only when every file was backed up, so a later restore also brings back the
			// current update.xml.
			File.Copy(s_dir + @"\update.xml", t_dir + @"\update.xml", true);

			this.Update();
		}

		private void Update()
		{
			DispatcherHelper.BeginInvoke(() =>
			{
				run_title.Text = "正在复制：";
			});
			var s_dir = new DirectoryInfo(folder_update);
			var t_dir = new DirectoryInfo(Environment.CurrentDirectory);
			error = 0;
			// The Update folder's own update.xml is skipped here and copied only after every other
			// file succeeded, then the Update folder is cleared; on any failure both are left as
			// they are.
			CopyTo(s_dir, t_dir, t_dir + @"\update.xml");
			while (Interlocked.CompareExchange(ref locker, 0, 0) != 0)
			{
				Thread.Yield();
			}
			if (error == 0)
			{
				File.Copy(s_dir + @"\update.xml", t_dir + @"\update.xml", true);
				FileHelper.DeleteFolderFiles(folder_update);
			}

			DispatcherHelper.BeginInvoke(() =>
			{
				run_path.Text = string.Empty;
				run_title.Text = error == 0 ? "更新完成" : $"有{error}个文件复制失败，您可能需要手动从[Update]文件夹覆盖！"; 
				btn.Visibility = Visibility.Visible;
			});
		}

		private void Restore(object state)
		{
			if (!Directory.Exists(folder_backup))
			{
				//没有版本备份
				DispatcherHelper.BeginInvoke(Start, DispatcherPriority.Normal);
				return;
			}

			var s_dir = new DirectoryInfo(folder_backup);
			var t_dir = new DirectoryInfo(Environment.CurrentDirectory);
			error = 0;
			// No ignore file, so Backup's update.xml is copied with the rest; Backup is cleared
			// only when nothing failed.
			CopyTo(s_dir, t_dir);
			while(Interlocked.CompareExchange(ref locker, 0, 0) != 0)
			{
				Thread.Yield();
			}
			if (error == 0)
			{
				FileHelper.DeleteFolderFiles(folder_backup);
			}

			DispatcherHelper.BeginInvoke(() =>
			{
				run_path.Text = string.Empty;
				run_title.Text = error == 0 ? "还原完成" : $"有{error}个文件复制失败，您可能需要手动从[Backup]文件夹覆盖！";
				btn.Visibility = Visibility.Visible;
			});
		}

		/// <summary>
		/// Copies each file under s_dir to the same relative place under t_dir, creating folders as
		/// it goes; paths are mapped by replacing s_dir's full path with t_dir's, and ignore_file
		/// reaches only the top call.
		/// </summary>
		private void CopyTo(DirectoryInfo s_dir, DirectoryInfo t_dir, string ignore_file = null)
		{
			//文件
			var file_infos = s_dir.GetFiles();
			foreach (var fi in file_infos)
			{
				string new_file = fi.FullName.Replace(s_dir.FullName, t_dir.FullName);
				if (new_file == ignore_file)
					continue;

				// Taken before each copy and freed by its callback on failure or at full progress,
				// so the next copy waits for the previous one.
				while(Interlocked.Exchange(ref locker, 1) != 0)
				{
					Thread.Yield();
				}
				FileHelper.CopyToAsync(fi, new FileInfo(new_file), (tuple) =>
				{
					if(!tuple.Item1)
					{
						error++;
						Interlocked.Exchange(ref locker, 0);
						return;
					}
					// Progress is read/total as a double, exactly 1 once every byte is written,
					// including the single report for an empty file.
					if(tuple.Item2 == 1d)
					{
						Interlocked.Exchange(ref locker, 0);
					}
					var delegate_info = new DelegateInfo();
					// All progress tasks share this name, so only the latest pending update
					// reaches the bar.
					delegate_info.Name = "更新进度条";
					// With current directory C:\app and source C:\app\Update\bin\x.dll, the shown
					// path is \Update\bin\x.dll.
					delegate_info.Args = new object[] { tuple.Item2, fi.FullName.Substring(Environment.CurrentDirectory.Length) };
					delegate_info.Task = new Action<double,string>((val, name) =>
					{
						progress_bar.Value = val;
						run_path.Text = name;
					});
					DispatcherHelper.RunWhenApplicationIdle(delegate_info);
				});
			}
			//文件夹
			var dir_infos = s_dir.GetDirectories();
			foreach (var di in dir_infos)
			{
				//copy folder
				string new_folder = di.FullName.Replace(s_dir.FullName, t_dir.FullName);
				Directory.CreateDirectory(new_folder);
				CopyTo(di, new DirectoryInfo(new_folder));//递归
			}
		}


		/// <summary>
		/// Walks dir. For each file or subfolder that also exists under s_dir, it copies s_dir's
		/// version to the matching place under t_dir. Entries missing from s_dir are skipped.
		/// </summary>
		private void Backup(DirectoryInfo s_dir, DirectoryInfo t_dir, DirectoryInfo dir)
		{
			//文件
			var file_infos = dir.GetFiles();
			foreach (var fi in file_infos)
			{
				// Maps the Update-folder path to the same place in the current install; files new
				// in the update have no current copy and are skipped.
				string s_file = fi.FullName.Replace(dir.FullName, s_dir.FullName);
				if (!File.Exists(s_file))
				{
					continue;
				}
				string t_file = fi.FullName.Replace(dir.FullName, t_dir.FullName);

				while (Interlocked.Exchange(ref locker, 1) != 0)
				{
					Thread.Yield();
				}
				FileHelper.CopyToAsync(new FileInfo(s_file), new FileInfo(t_file), (tuple) =>
				{
					if(!tuple.Item1)
					{
						error++;
						Interlocked.Exchange(ref locker, 0);
						return;
					}
					if (tuple.Item2 == 1d)
					{
						Interlocked.Exchange(ref locker, 0);
					}
					var delegate_info = new DelegateInfo();
					delegate_info.Name = "更新进度条";
					delegate_info.Args = new object[] { tuple.Item2, s_file.Substring(Environment.CurrentDirectory.Length) };
					delegate_info.Task = new Action<double,string>((val, name) =>
					{
						progress_bar.Value = val;
						run_path.Text = name;
					});
					DispatcherHelper.RunWhenApplicationIdle(delegate_info);
				});
			}
			//文件夹
			var dir_infos = dir.GetDirectories();
			foreach (var di in dir_infos)
			{
				string s_folder = di.FullName.Replace(dir.FullName, s_dir.FullName);
				if (!Directory.Exists(s_folder))
				{
					continue;
				}
				string t_folder = di.FullName.Replace(dir.FullName, t_dir.FullName);
				Directory.CreateDirectory(t_folder);
				Backup(new DirectoryInfo(s_folder), new DirectoryInfo(t_folder), di);//递归
			}
		}
	}
}
