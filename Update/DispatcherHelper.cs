/*
 * Wraps the application Dispatcher so worker threads can run code on the UI thread, either waiting
 * through Invoke or queued through BeginInvoke. RunWhenApplicationIdle stores a named task in a
 * shared queue keyed by the name's hash and schedules an idle-priority pass that drains it. A
 * newer task with the same name replaces a pending one, so frequent progress posts only draw the
 * latest.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Update
{
	internal static class DispatcherHelper
	{
		private static Dictionary<int, DelegateInfo> delayQueue = new Dictionary<int, DelegateInfo>(); //延时执行方法队列
		/// <summary>
		/// Read when the class is first used, so Application.Current must already exist by then.
		/// </summary>
		private static Dispatcher dispatcher = Application.Current.Dispatcher; //UI线程调度器

		/// <summary>
		/// 最小优先级执行方法
		/// </summary>
		/// <param name="run">执行委托参数，Name不可重复</param>
		public static bool RunWhenApplicationIdle(DelegateInfo run)
		{
			if (run == null || run.Name == null || run.Task == null)
			{
				return false;
			}
			var hash_code = run.Name.GetHashCode();
			lock (delayQueue)
			{
				// Overwrites any pending task of the same name; the older one never runs.
				delayQueue.Set(hash_code, run);
			}

			BeginInvoke(() =>
			{
				lock (delayQueue) //防止外面注入新的任务
				{
					// Each call schedules a drain, but the first to run empties the queue and
					// later ones find nothing; producers block on the lock meanwhile.
					while (delayQueue.Count > 0)
					{
						var pair = delayQueue.First();
						dispatcher.Invoke(pair.Value.Task, pair.Value.Args);
						delayQueue.Remove(pair.Key);
					}
				}
			}, DispatcherPriority.ApplicationIdle);

			return true;
		}

		/// <summary>
		/// 根据名字移除队列中的方法
		/// </summary>
		/// <param name="name"></param>
		public static bool RemoveRunWhenApplicationIdle(string name)
		{
			var hash_code = name.GetHashCode();
			lock (delayQueue)
			{
				return delayQueue.Remove(hash_code);
			}
		}

		#region 同步

		public static void Invoke(Action action, DispatcherPriority priority = DispatcherPriority.Normal)
		{
			dispatcher.Invoke(action, priority);
		}

		public static void Invoke<T1>(Action<T1> action, T1 arg1, DispatcherPriority priority = DispatcherPriority.Normal)
		{
			dispatcher.Invoke(action, priority, arg1);
		}
		public static void Invoke<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2, DispatcherPriority priority = DispatcherPriority.Normal)
		{
			dispatcher.Invoke(action, priority, arg1, arg2);
		}

		#endregion 同步

		#region 异步

		public static void BeginInvoke(Action action, DispatcherPriority priority = DispatcherPriority.Normal)
		{
			dispatcher.BeginInvoke(action, priority);
		}

		public static void BeginInvoke<T1>(Action<T1> action, T1 arg1, DispatcherPriority priority = DispatcherPriority.Normal)
		{
			dispatcher.BeginInvoke(action, priority, arg1);
		}
		public static void BeginInvoke<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2, DispatcherPriority priority = DispatcherPriority.Normal)
		{
			dispatcher.BeginInvoke(action, priority, arg1, arg2);
		}

		#endregion 异步
	}
}
