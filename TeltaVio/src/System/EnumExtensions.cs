using System;
using System.Reflection;
using TeltaVio.Attributes;

namespace System
{
    /// <summary>
    /// Расширения для перечислений 
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Вернает значение атрибута Description у элемента перечисления
        /// </summary>
        /// <param name="en">Элемент перечисления</param>
        public static string GetDescription(this Enum en)
        {
            // Enum.ToString gives the member name only for a defined single value; an undefined or
            // combined value yields a string with no matching member, so memInfo is empty.
            var memInfo = en.GetType().GetMember(en.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                var attrs = memInfo[0].GetCustomAttribute<Description>();

                if (attrs != null)
                    return attrs.Text;
            }

            // Falls back to the plain name when the member has no Description attribute.
            return en.ToString();
        }
    }
}
