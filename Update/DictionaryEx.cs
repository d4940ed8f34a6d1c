/*
 * Dictionary extensions that avoid key exceptions: Set adds or overwrites, Get returns the type's
 * default when absent, and GetOrAdd calls func only on a miss and stores the result.
 */
using System;
using System.Collections.Generic;

namespace Update
{
	public static class DictionaryEx
	{
		public static void Set<T1, T2>(this Dictionary<T1, T2> dic, T1 key, T2 value)
		{
			if(dic.ContainsKey(key))
			{
				dic[key] = value;
			}
			else
			{
				dic.Add(key, value);
			}
		}

		public static T2 Get<T1,T2>(this Dictionary<T1, T2> dic, T1 key)
		{
			if (dic.ContainsKey(key))
			{
				return dic[key];
			}
			return default(T2);
		}
		public static T2 GetOrAdd<T1, T2>(this Dictionary<T1, T2> dic, T1 key, Func<T1, T2> func)
		{
			if (dic.ContainsKey(key))
			{
				return dic[key];
			}
			var value = func(key);
			dic.Add(key, value);
			return value;
		}
	}
}
