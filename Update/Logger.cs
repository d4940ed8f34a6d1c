/*
 * Appends timestamped text to an info log and an error log under log\info and log\error in the
 * current directory. The static constructor creates the folders and opens both writers in append
 * mode. File names carry the date at that moment, so one run keeps writing to the same files. Each
 * call flushes at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Update
{
	internal static class Logger
	{
		static Logger()
		{
			var info_path = Path.Combine(Directory.GetCurrentDirectory(), "log", "info");
			Directory.CreateDirectory(info_path);
			var info_file = Path.Combine(info_path, $"Update-{DateTime.Now.ToString("yyyy-MM-dd")}.log");
			if (!File.Exists(info_file))
			{
				File.Create(info_file).Close();
			}
			sw_info = new StreamWriter(info_file, true, Encoding.Default);


			var error_path = Path.Combine(Directory.GetCurrentDirectory(), "log", "error");
			Directory.CreateDirectory(error_path);
			var error_file = Path.Combine(error_path, $"Update-{DateTime.Now.ToString("yyyy-MM-dd")}.log");
			if (!File.Exists(error_file))
			{
				File.Create(error_file).Close();
			}
			sw_error = new StreamWriter(error_file, true, Encoding.Default);
		}

		private static StreamWriter sw_info;
		private static StreamWriter sw_error;

		public static void Info(string msg, Exception ex = null)
		{
			List<string> list = new List<string>();
			if (!string.IsNullOrEmpty(msg))
			{
				list.Add(msg);
			}
			if (ex != null)
			{
				list.Add(ex.ToString());
			}
			// Nothing is written when the message is empty and no exception is given.
			if (list.Count == 0)
			{
				return;
			}
			string str = string.Join(Environment.NewLine, list);

			// Writes the timestamp line, the text, then an empty line separating entries.
			sw_info.Write("{1}{0}{2}{0}{0}", Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff"), str);
			sw_info.Flush();
		}

		public static void Error(string msg, Exception ex = null)
		{
			List<string> list = new List<string>();
			if (!string.IsNullOrEmpty(msg))
			{
				list.Add(msg);
			}
			if (ex != null)
			{
				list.Add(ex.ToString());
			}
			if (list.Count == 0)
			{
				return;
			}
			// The leading newline puts an empty line between the timestamp and the error text.
			string str = Environment.NewLine + string.Join(Environment.NewLine, list);

			sw_error.Write("{1}{0}{2}{0}{0}", Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff"), str);
			sw_error.Flush();
		}
	}
}
