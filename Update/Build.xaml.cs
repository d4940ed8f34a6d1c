/*
 * Builds update packages from a chosen root folder on a worker thread. For each subfolder whose
 * name is in the family list, CopyAndHash copies every file into the relative Update folder with
 * ".xml" appended and records its hash under a family-relative key. BuildXml then writes those
 * entries into that family's update.xml. The Update folder is emptied first, so each build starts
 * clean.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace Update
{
	/// <summary>
	/// Build.xaml 的交互逻辑
	/// </summary>
	public partial class Build : Window
	{
		private string folder;
		private List<string> ignore_files; //忽略的文件
		private List<string> ignore_dirs; //忽略的文件夹
		private string folder_update = "Update";

		private List<string> folders;//包含的家族文件夹名字

		public Build()
		{
			InitializeComponent();

			ignore_files = new List<string>
			{
				@"\update.xml",
			};

			ignore_dirs = new List<string>
			{
				@"\AppData",
			};

			folders = new List<string>
			{
				"智慧餐饮版",
				"商超零售版",
				"德客零售版",
				"德客餐饮版",
			};
		}

		private void btn_folder_Click(object sender, RoutedEventArgs e)
		{
			var folder_dialog = new FolderBrowserDialog();
			if (folder_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				input_folder.Text = folder_dialog.SelectedPath;
			}
		}

		private void btn_build_Click(object sender, RoutedEventArgs e)
		{
			if (!Directory.Exists(input_folder.Text))
			{
				this.txt_tips.Text = "请选择文件夹！";
				return;
			}
			// Captured before queuing so the worker reads the path without touching the text box
			// from another thread.
			folder = input_folder.Text;
			this.txt_tips.Text = "正在生成文件哈希值...";
			ThreadPool.QueueUserWorkItem((arg) =>
			{
				// Clears earlier output so files removed from a family do not stay in the package.
				FileHelper.DeleteFolderFiles(folder_update);

				var update_dir = new DirectoryInfo(folder);
				var dir_infos = update_dir.GetDirectories();
				foreach (var dir_info in dir_infos)
				{
					if (folders.Contains(dir_info.Name))
					{
						Dictionary<string, string> dic = new Dictionary<string, string>();

						CopyAndHash(dir_info, dir_info.FullName, dir_info.Name, ref dic);

						BuildXml(dir_info, dic);
					}
				}
				// The text block belongs to the UI thread, so the final message goes through the
				// Dispatcher.
				this.Dispatcher.Invoke(() =>
				{
					this.txt_tips.Text = "update.xml文件已生成";
				});
			});
		}
		
		private void CopyAndHash(DirectoryInfo dir, string full_name, string name, ref Dictionary<string, string> dic)
		{
			var file_infos = dir.GetFiles();
			foreach (var fi in file_infos)
			{
				// full_name stays the family root through the recursion, so only the root's
				// update.xml is skipped, not one in a subfolder.
				if(ignore_files.Any(q => full_name + q == fi.FullName))
				{
					continue;
				}

				// With folder D:\pkg and file D:\pkg\A\bin\x.dll, path is \A\bin\x.dll.xml, the
				// copy goes to Update\A\bin\x.dll.xml, and the key below drops "\A" to give
				// \bin\x.dll.xml.
				string path = fi.FullName.Substring(folder.Length, fi.FullName.Length - folder.Length) + ".xml";

				Directory.CreateDirectory(Path.GetDirectoryName(folder_update + path));
				File.Copy(fi.FullName, folder_update + path, true);

				string hash = FileHelper.GetFileHash(fi);
				dic.Add(path.Substring(name.Length + 1), hash);
			}

			var dir_infos = dir.GetDirectories();
			foreach (var di in dir_infos)
			{
				if(ignore_dirs.Any(q => full_name + q == di.FullName))
				{
					continue;
				}
				CopyAndHash(di, full_name, name, ref dic); //递归
			}
		}

		/// <summary>
		/// Expects update.xml with an /update root and a files child, which is swapped for one file
		/// element per entry; the result is saved into the package and back over the source.
		/// </summary>
		private void BuildXml(DirectoryInfo dir, Dictionary<string, string> dic)
		{
			var xml_path = dir.FullName + "\\update.xml";
			if (!File.Exists(xml_path))
			{
				return; //没有更新补丁配置 跳过文件夹
			}

			var xml = new XmlDocument();
			xml.Load(xml_path);

			var files = xml.CreateElement("files");
			foreach (var d in dic)
			{
				var file = xml.CreateElement("file");
				file.SetAttribute("path", d.Key);
				file.SetAttribute("hash", d.Value);

				files.AppendChild(file);
			}

			var node = xml.SelectSingleNode("/update");
			var old_node = xml.SelectSingleNode("/update/files");

			node.ReplaceChild(files, old_node);

			string xml_dir_path = folder_update + "\\" + dir.Name;
			Directory.CreateDirectory(xml_dir_path);
			xml.Save(xml_dir_path + "\\update.xml");

			xml.Save(xml_path);
		}
	}
}
