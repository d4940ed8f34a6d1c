/*
 * Generic result envelope that holds a success flag, a payload of type T and a message, each in a
 * private field behind a plain property.
 */
using System;

namespace Selvania.Model
{
    /// <summary>
    /// 返回结果实体类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class ResultInfo<T>
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        private bool isSucc;
        /// <summary>
        /// Nothing ties the flag to the other fields, so a failed result can still carry Data and a
        /// successful one may have no Msg.
        /// </summary>
        public bool IsSucc
        {
            get
            {
                return isSucc;
            }

            set
            {
                isSucc = value;
            }
        }
        /// <summary>
        /// 返回的数据
        /// </summary>
        private T data;
        /// <summary>
        /// Until assigned, this is default(T): null for reference types, zero-like for value types.
        /// </summary>
        public T Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }
        /// <summary>
        /// 返回的消息
        /// </summary>
        private string msg;
        public string Msg
        {
            get
            {
                return msg;
            }

            set
            {
                msg = value;
            }
        }
    }
}
