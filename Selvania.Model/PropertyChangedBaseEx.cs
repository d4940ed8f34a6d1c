using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Selvania.Model
{
    public static class PropertyChangedBaseEx
    {
        /// <summary>
        /// A value equal to the field changes nothing and returns false. Otherwise the field takes
        /// the value and, when notify is true, PropertyChanged is raised with the name of the
        /// member that selector selects.
        /// </summary>
        public static bool Set<TModel, TValue>(this TModel model, ref TValue field, TValue value, Expression<Func<TModel, TValue>> selector, bool notify)
            where TModel : PropertyChangedBase
        {
            if (EqualityComparer<TValue>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            if (notify)
            {
                model.RaisePropertyChanged(((MemberExpression)selector.Body).Member.Name);
            }
            return true;
        }
    }
}
