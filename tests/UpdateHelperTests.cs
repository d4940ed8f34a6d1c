/*
 * Tests the Update library's FileHelper copy, folder-clearing and hashing methods, its dictionary
 * extensions and Logger.Info, checking results on disk and in the daily log files. Each test
 * instance creates its own temporary folder in the constructor and deletes it recursively in
 * Dispose, so tests don't share files. Copy collects the progress tuples from CopyToAsync under a
 * lock. It then waits up to five seconds for a final report, either a failure or progress of 1,
 * before any assertion reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Update;
using Xunit;

namespace Tests
{
	public class UpdateHelperTests : IDisposable
	{
		/// <summary>
		/// The "N" format gives 32 hex digits without hyphens, so concurrent runs get distinct
		/// folders.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "update-tests-" + Guid.NewGuid().ToString("N"));

		public UpdateHelperTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		private FileInfo Write(string name, byte[] data)
		{
			var path = Path.Combine(dir, name);
			File.WriteAllBytes(path, data);
			return new FileInfo(path);
		}

		/// <summary>
		/// Reads a file that the code under test may still hold open; null while it can't be read.
		/// </summary>
		private static string ReadShared(string path)
		{
			// FileShare.ReadWrite lets the read proceed while a writer that permits sharing still
			// has the file open.
			try
			{
				using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (var reader = new StreamReader(stream, Encoding.Default))
				{
					return reader.ReadToEnd();
				}
			}
			catch (IOException)
			{
				return null;
			}
		}

		private static string LogPath(string kind)
		{
			// For example, kind "info" resolves to log\info\Update-{today}.log under the current
			// directory.
			return Path.Combine(Directory.GetCurrentDirectory(), "log", kind, $"Update-{DateTime.Now:yyyy-MM-dd}.log");
		}

		private static List<Tuple<bool, double>> Copy(FileInfo source, FileInfo target)
		{
			var reports = new List<Tuple<bool, double>>();
			FileHelper.CopyToAsync(source, target, tuple =>
			{
				// The callback and the spin predicate can run on different threads, so both lock
				// the list.
				lock (reports)
				{
					reports.Add(tuple);
				}
			});
			// A false flag or progress of exactly 1 ends the wait; after 5000 ms SpinUntil returns
			// false and the assert fails.
			Assert.True(SpinWait.SpinUntil(() => { lock (reports) { return reports.Any(q => !q.Item1 || q.Item2 == 1d); } }, 5000));
			return reports;
		}

		[Fact]
		public void CopyToAsync_ReportsEachChunkAndCopiesTheBytes()
		{
			var data = Enumerable.Range(0, 10000).Select(i => (byte)(i * 7)).ToArray();
			var source = Write("a.dll", data);
			var target = new FileInfo(Path.Combine(dir, "b.dll"));

			var reports = Copy(source, target);

			// With 10000 bytes the expected fractions are 4096/10000 = 0.4096 and 8192/10000 =
			// 0.8192, followed by 1.
			Assert.Equal(new[] { 0.4096, 0.8192, 1d }, reports.Select(q => q.Item2));
			Assert.All(reports, q => Assert.True(q.Item1));
			// The target is polled because it may still be locked; an IOException counts as not
			// ready yet.
			Assert.True(SpinWait.SpinUntil(() =>
			{
				try { return File.ReadAllBytes(target.FullName).SequenceEqual(data); }
				catch (IOException) { return false; }
			}, 5000));
		}

		[Fact]
		public void CopyToAsync_EmptyFileAndMissingSource()
		{
			var empty = Copy(Write("empty.txt", new byte[0]), new FileInfo(Path.Combine(dir, "empty2.txt")));
			// An empty source should yield a single (true, 1) report and a zero-length target.
			Assert.Equal(new[] { Tuple.Create(true, 1d) }, empty);
			Assert.Equal(0, new FileInfo(Path.Combine(dir, "empty2.txt")).Length);

			var missing = new FileInfo(Path.Combine(dir, "missing.dll"));
			var failed = Copy(missing, new FileInfo(Path.Combine(dir, "c.dll")));
			// A missing source should yield a single (false, 0) report and an error-log entry
			// naming the file.
			Assert.Equal(new[] { Tuple.Create(false, 0d) }, failed);
			Assert.Contains("missing.dll", ReadShared(LogPath("error")));
		}

		[Fact]
		public void DeleteFolderFiles_EmptiesButKeepsTheFolder()
		{
			Write("a.txt", new byte[] { 1 });
			Directory.CreateDirectory(Path.Combine(dir, "sub", "deeper"));
			File.WriteAllText(Path.Combine(dir, "sub", "deeper", "b.txt"), "b");

			FileHelper.DeleteFolderFiles(dir);

			Assert.True(Directory.Exists(dir));
			Assert.Empty(Directory.GetFileSystemEntries(dir));

			// Clearing a folder that doesn't exist must neither throw nor create it.
			FileHelper.DeleteFolderFiles(Path.Combine(dir, "nothing"));
			Assert.False(Directory.Exists(Path.Combine(dir, "nothing")));
		}

		[Fact]
		public void GetFileHash_GivesHyphenatedDefaultHash_AndCompareFileUsesIt()
		{
			var abc = Write("abc.txt", Encoding.ASCII.GetBytes("abc"));
			var same = Write("same.txt", Encoding.ASCII.GetBytes("abc"));
			var other = Write("other.txt", Encoding.ASCII.GetBytes("abd"));

			// The framework's default HashAlgorithm is SHA-1.
			Assert.Equal("A9-99-3E-36-47-06-81-6A-BA-3E-25-71-78-50-C2-6C-9C-D0-D8-9D", FileHelper.GetFileHash(abc));
			// Files with equal content compare equal; "abd" differs in a single byte and must not.
			Assert.True(FileHelper.CompareFile(abc, same));
			Assert.False(FileHelper.CompareFile(abc, other));
		}

		[Fact]
		public void DictionaryEx_SetGetAndGetOrAdd()
		{
			var dic = new Dictionary<string, int>();
			dic.Set("a", 1);
			// The second Set replaces the value, and Get on an absent key returns 0 instead of
			// throwing.
			dic.Set("a", 2);
			Assert.Equal(2, dic.Get("a"));
			Assert.Equal(0, dic.Get("b"));

			int calls = 0;
			Assert.Equal(5, dic.GetOrAdd("c", key => { calls++; return 5; }));
			Assert.Equal(5, dic.GetOrAdd("c", key => { calls++; return 6; }));
			// The factory runs only while "c" is absent, so the second call returns the stored 5
			// and ignores 6.
			Assert.Equal(1, calls);
			Assert.Equal(5, dic["c"]);
		}

		[Fact]
		public void LoggerInfo_WritesTimestampedEntry_AndSkipsEmpty()
		{
			// The GUID makes the message unique, so entries from earlier runs in the same daily
			// file can't satisfy the match.
			var message = "info " + Guid.NewGuid();
			Logger.Info(message);
			var text = ReadShared(LogPath("info"));
			Assert.Matches(@"\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{4}" + Regex.Escape(Environment.NewLine + message + Environment.NewLine + Environment.NewLine), text);

			// An empty message should write nothing, leaving the file text unchanged.
			Logger.Info(string.Empty);
			Assert.Equal(text, ReadShared(LogPath("info")));
		}
	}
}
