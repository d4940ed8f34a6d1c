/*
 * Holds a named callback and its arguments so DispatcherHelper can queue it and later invoke it on
 * the UI thread.
 */
using System;

namespace Update
{
	internal class DelegateInfo
	{
		private string name; //委托任务执行名称
		private Delegate task; //回调方法
		private object[] args; //回调参数

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public Delegate Task
		{
			get { return task; }
			set { task = value; }
		}

		public object[] Args
		{
			get { return args; }
			set { args = value; }
		}
	}
}
