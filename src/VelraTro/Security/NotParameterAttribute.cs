using System;

namespace VelraTro.Security
{
    /// <summary>
    /// Marks a property that goes into neither the query string nor the body.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NotParameterAttribute : Attribute
    {
    }
}
