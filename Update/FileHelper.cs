using System;
using System.IO;
using System.Security.Cryptography;

namespace Update
{
	internal static class FileHelper
	{
		/// <summary>
		/// Empties the folder but keeps the folder itself. An entry that throws IOException, such
		/// as a file in use, is left in place and the rest are still deleted.
		/// </summary>
		public static void DeleteFolderFiles(string path)
		{
			if (!Directory.Exists(path))
				return;
			DirectoryInfo dir = new DirectoryInfo(path);

			foreach (FileSystemInfo i in dir.GetFileSystemInfos())
			{
				try
				{
					if (i is FileInfo file)
					{
						file.Delete();
					}
					else if (i is DirectoryInfo folder)
					{
						folder.Delete(true);
					}
				}
				catch (IOException)
				{
					continue;
				}
			}
		}

		/// <summary>
		/// Uses the framework's default HashAlgorithm. The result is hex pairs joined by hyphens,
		/// e.g. "0A-1B-…", and Build writes this value into the manifest.
		/// </summary>
		public static string GetFileHash(FileInfo file)
		{
			HashAlgorithm algorithm = HashAlgorithm.Create();

			byte[] buffer = null;
			using (FileStream stream = file.OpenRead())
			{
				buffer = algorithm.ComputeHash(stream);
			}

			return BitConverter.ToString(buffer);
		}

		public static bool CompareFile(FileInfo s_file, FileInfo t_file)
		{
			var s_file_hash = GetFileHash(s_file);
			var t_file_hash = GetFileHash(t_file);
			return s_file_hash == t_file_hash;
		}


		/// <summary>
		/// Copies in chunks of at most 4096 bytes through chained BeginRead callbacks and returns
		/// before the copy ends. The callback gets (true, read/total) after each chunk and (false,
		/// 0) if setup or a chunk throws. A 10000-byte file reports 0.4096, 0.8192 and 1.
		/// </summary>
		public static void CopyToAsync(FileInfo s_file, FileInfo t_file, Action<Tuple<bool, double>> callback)
		{
			FileStream s_stream = null, t_stream = null;
			// The one failure path, for setup and for each chunk: close what was opened, log, report.
			Action<Exception> fail = e =>
			{
				s_stream?.Close();
				t_stream?.Close();
				Logger.Error(e.Message, e);
				callback(new Tuple<bool, double>(false, 0d));
			};
			try
			{
				int buff_size = 4096;

				s_stream = s_file.OpenRead();
				t_stream = t_file.Create();

				int total_length = (int)s_stream.Length;
				int read_length = 0;

				// An empty file would never start a read, so completion is reported here directly.
				if (total_length == 0)
				{
					s_stream.Close();
					t_stream.Close();
					callback(new Tuple<bool, double>(true, 1));
					return;
				}

				Action cycle = null;
				cycle = new Action(() =>
				{
					// The streams are closed only after the last chunk's callback has already
					// reported 1.
					int surplus_length = total_length - read_length;
					if (surplus_length == 0)
					{
						s_stream.Close();
						t_stream.Close();
						return;
					}

					byte[] buff = new byte[Math.Min(buff_size, surplus_length)];
					s_stream.BeginRead(buff, 0, buff.Length, new AsyncCallback((ar) =>
					{
						try
						{
							int length = s_stream.EndRead(ar);
							// A source that shrank during the copy ends it as a failure.
							if (length == 0)
								throw new EndOfStreamException(s_file.FullName);
							read_length += length;
							t_stream.Write(buff, 0, length);
							double progress = (double)read_length / total_length;
							callback(new Tuple<bool, double>(true, progress));
							cycle();
						}
						catch (Exception e)
						{
							fail(e);
						}
					}), null);
				});
				cycle();
			}
			catch(Exception e)
			{
				fail(e);
			}
		}
	}
}
