using System;

namespace VelraTro.Security.Model
{
    /// <summary>
    /// The name by which the host selects a connector.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ProviderAttribute : Attribute
    {
        /// <summary>
        /// Takes the connector's name.
        /// </summary>
        public ProviderAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// 提供者名称
        /// </summary>
        public string Name { get; }
    }
}
