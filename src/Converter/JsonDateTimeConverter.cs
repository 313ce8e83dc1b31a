/*
 * Declares an empty internal class that performs no conversion.
 */
using Newtonsoft.Json;
using System;

namespace VelraTro.Security.Upstream.SyreDex.Converter
{
    internal class JsonDateTimeConverter
    {
    }
}
