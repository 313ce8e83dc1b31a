using System;

namespace VelraTro.Security
{
    /// <summary>
    /// Sends a property as the query-string parameter of the given name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class QueryAttribute : Attribute
    {
        /// <summary>
        /// Takes the name of the query-string parameter.
        /// </summary>
        public QueryAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// 参数名
        /// </summary>
        public string Name { get; }
    }
}
