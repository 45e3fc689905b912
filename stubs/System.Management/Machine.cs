// Stand-in for WMI's System.Management (Windows only; Mono's is empty), answering from the machine file named by SSU_MACHINE.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace System.Management
{
    /// <summary>The texts WMI gives for the errors the callers meet (WMI ends each with a blank).</summary>
    internal static class WmiErrors
    {
        public const string InvalidNamespace = "Invalid namespace ";
        public const string InvalidClass = "Invalid class ";
        public const string InvalidQuery = "Invalid query ";
        public const string NotFound = "Not found ";
    }

    /// <summary>One property of an instance or of a method's out-parameters: its name, CIM type and CLR value.</summary>
    internal sealed class WmiProperty
    {
        public WmiProperty(string name, string cimType, object? value)
        {
            Name = name;
            CimType = cimType;
            Value = value;
        }

        public string Name { get; }

        /// <summary>The type as written in the file, lower case (e.g. "uint16[]", "ref").</summary>
        public string CimType { get; }

        public object? Value { get; }

        /// <summary>The value as handed to a caller: arrays are copied so callers cannot change the machine's data.</summary>
        public object? Snapshot()
        {
            return Value is Array array ? array.Clone() : Value;
        }

        public static Dictionary<string, WmiProperty> NewBag()
        {
            return new Dictionary<string, WmiProperty>(StringComparer.OrdinalIgnoreCase);
        }

        public static Dictionary<string, WmiProperty> Copy(Dictionary<string, WmiProperty> bag)
        {
            return new Dictionary<string, WmiProperty>(bag, StringComparer.OrdinalIgnoreCase);
        }
    }

    internal sealed class WmiInstance
    {
        public WmiInstance(string className, Dictionary<string, WmiProperty> properties)
        {
            ClassName = className;
            Properties = properties;
        }

        public string ClassName { get; }

        public Dictionary<string, WmiProperty> Properties { get; }

        /// <summary>The property's value as text for comparisons, or null when it is absent, null or an array.</summary>
        public string? Text(string propertyName)
        {
            return Properties.TryGetValue(propertyName, out WmiProperty? property) ? Machine.ToText(property.Value) : null;
        }
    }

    internal sealed class WmiClass
    {
        public WmiClass(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<WmiInstance> Instances { get; } = new List<WmiInstance>();

        /// <summary>Method name → out-parameters.</summary>
        public Dictionary<string, Dictionary<string, WmiProperty>> Methods { get; } =
            new Dictionary<string, Dictionary<string, WmiProperty>>(StringComparer.OrdinalIgnoreCase);
    }

    internal sealed class WmiNamespace
    {
        public WmiNamespace(string fullName)
        {
            FullName = fullName;
        }

        /// <summary>The path as first written, e.g. "root\CIMV2".</summary>
        public string FullName { get; }

        public Dictionary<string, WmiClass> Classes { get; } = new Dictionary<string, WmiClass>(StringComparer.OrdinalIgnoreCase);

        public WmiClass? FindClass(string name)
        {
            return Classes.TryGetValue(name, out WmiClass? wmiClass) ? wmiClass : null;
        }
    }

    /// <summary>
    /// The WMI part of the machine file: its namespaces (declared ones and every ancestor of them), classes,
    /// instances and methods. Immutable once loaded; <see cref="Current"/> reloads it when SSU_MACHINE or the file changes.
    /// </summary>
    internal sealed class Machine
    {
        private static readonly object Gate = new object();
        private static Machine? cached;
        private static string? cachedKey;

        private readonly Dictionary<string, WmiNamespace> namespaces = new Dictionary<string, WmiNamespace>(StringComparer.OrdinalIgnoreCase);

        private Machine()
        {
        }

        /// <summary>The machine described by the file SSU_MACHINE names; no namespaces when it is unset or the file is missing.</summary>
        public static Machine Current
        {
            get
            {
                string? path = Environment.GetEnvironmentVariable("SSU_MACHINE");
                lock (Gate)
                {
                    FileInfo? file = string.IsNullOrWhiteSpace(path) ? null : new FileInfo(path);
                    string key = file != null && file.Exists
                        ? path + "|" + file.LastWriteTimeUtc.Ticks.ToString(CultureInfo.InvariantCulture) + "|" + file.Length.ToString(CultureInfo.InvariantCulture)
                        : "<none>|" + path;
                    if (cached == null || cachedKey != key)
                    {
                        // When SSU_MACHINE is unset or names a missing file, this machine has no
                        // namespaces. Every scope, including the default root\cimv2, then fails
                        // with "Invalid namespace ", whereas real WMI on Windows always has
                        // root\cimv2.
                        cached = file != null && file.Exists ? Load(file.FullName) : new Machine();
                        cachedKey = key;
                    }
                    return cached;
                }
            }
        }

        /// <summary>The namespace a scope names; throws "Invalid namespace " when the machine has no such namespace.</summary>
        public WmiNamespace RequireNamespace(string? scope)
        {
            if (namespaces.TryGetValue(NormalizeNamespace(scope), out WmiNamespace? wmiNamespace))
            {
                return wmiNamespace;
            }
            throw new ManagementException(WmiErrors.InvalidNamespace);
        }

        /// <summary>The names of the direct children of a namespace, as first written in the file.</summary>
        public IEnumerable<string> ChildNamespaces(WmiNamespace parent)
        {
            string prefix = parent.FullName + "\\";
            foreach (WmiNamespace candidate in namespaces.Values)
            {
                string name = candidate.FullName;
                if (name.Length > prefix.Length
                    && name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)
                    && name.IndexOf('\\', prefix.Length) < 0)
                {
                    yield return name.Substring(prefix.Length);
                }
            }
        }

        /// <summary>A namespace path such as "root\CIMV2", trimmed; null or empty is WMI's default.</summary>
        public static string NormalizeNamespace(string? scope)
        {
            string path = (scope ?? string.Empty).Trim();
            return path.Length == 0 ? "root\\cimv2" : path;
        }

        /// <summary>A value as WQL compares it: invariant text, booleans as True/False; null for null and arrays.</summary>
        public static string? ToText(object? value)
        {
            switch (value)
            {
                case null:
                case Array _:
                    return null;
                case bool flag:
                    return flag ? "True" : "False";
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private static Machine Load(string path)
        {
            try
            {
                var machine = new Machine();
                XElement root = XDocument.Load(path).Root ?? throw new FormatException("the file has no root element");
                foreach (XElement namespaceElement in root.Elements("namespace"))
                {
                    string name = NormalizeNamespace(Required(namespaceElement, "name", "namespace"));
                    WmiNamespace wmiNamespace = machine.AddNamespace(name);
                    foreach (XElement classElement in namespaceElement.Elements("class"))
                    {
                        string className = Required(classElement, "name", "class").Trim();
                        if (!wmiNamespace.Classes.TryGetValue(className, out WmiClass? wmiClass))
                        {
                            wmiClass = new WmiClass(className);
                            wmiNamespace.Classes.Add(className, wmiClass);
                        }
                        foreach (XElement instanceElement in classElement.Elements("instance"))
                        {
                            wmiClass.Instances.Add(new WmiInstance(wmiClass.Name, ReadProperties(instanceElement, name + ":" + className)));
                        }
                        foreach (XElement methodElement in classElement.Elements("method"))
                        {
                            string methodName = Required(methodElement, "name", "method").Trim();
                            wmiClass.Methods[methodName] = ReadProperties(methodElement, name + ":" + className + "." + methodName);
                        }
                    }
                }
                return machine;
            }
            catch (Exception error) when (!(error is ManagementException))
            {
                throw new ManagementException("The machine file " + path + " cannot be read: " + error.Message);
            }
        }

        /// <summary>Adds a namespace and each of its ancestors (root\A\B also makes root and root\A exist).</summary>
        private WmiNamespace AddNamespace(string name)
        {
            string[] parts = name.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            WmiNamespace? current = null;
            for (int i = 1; i <= parts.Length; i++)
            {
                string path = string.Join("\\", parts, 0, i);
                if (!namespaces.TryGetValue(path, out current))
                {
                    current = new WmiNamespace(path);
                    namespaces.Add(path, current);
                }
            }
            return current ?? throw new FormatException("a namespace has an empty name");
        }

        private static string Required(XElement element, string attribute, string what)
        {
            return (string?)element.Attribute(attribute) ?? throw new FormatException("a <" + what + "> has no " + attribute + " attribute");
        }

        private static Dictionary<string, WmiProperty> ReadProperties(XElement owner, string where)
        {
            Dictionary<string, WmiProperty> bag = WmiProperty.NewBag();
            foreach (XElement element in owner.Elements("property"))
            {
                string name = Required(element, "name", "property").Trim();
                string type = ((string?)element.Attribute("type") ?? "string").Trim().ToLowerInvariant().Replace(" ", string.Empty);
                try
                {
                    bag[name] = new WmiProperty(name, type, ParseValue(element, type));
                }
                catch (Exception error) when (error is FormatException || error is OverflowException)
                {
                    throw new FormatException(where + ", property " + name + " (" + type + "): " + error.Message, error);
                }
            }
            return bag;
        }

        private static object? ParseValue(XElement element, string type)
        {
            if (string.Equals(((string?)element.Attribute("null") ?? string.Empty).Trim(), "true", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            if (!type.EndsWith("[]", StringComparison.Ordinal))
            {
                return ParseScalar(type, element.Value);
            }

            string itemType = type.Substring(0, type.Length - 2);
            List<string> items = element.Elements("value").Select(value => value.Value).ToList();
            if (itemType == "uint8" && items.Count == 0)
            {
                return ParseHexBytes(element.Value);
            }
            Array array = Array.CreateInstance(ClrType(itemType), items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                array.SetValue(ParseScalar(itemType, items[i]), i);
            }
            return array;
        }

        private static Type ClrType(string cimType)
        {
            switch (cimType)
            {
                case "string":
                case "datetime":
                case "ref":
                    return typeof(string);
                case "boolean": return typeof(bool);
                case "sint8": return typeof(sbyte);
                case "uint8": return typeof(byte);
                case "sint16": return typeof(short);
                case "uint16": return typeof(ushort);
                case "sint32": return typeof(int);
                case "uint32": return typeof(uint);
                case "sint64": return typeof(long);
                case "uint64": return typeof(ulong);
                case "real32": return typeof(float);
                case "real64": return typeof(double);
                default: throw new FormatException("unknown type '" + cimType + "'");
            }
        }

        private static object ParseScalar(string cimType, string text)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            string trimmed = text.Trim();
            switch (cimType)
            {
                case "string": return text;
                case "datetime":
                case "ref":
                    return trimmed;
                case "boolean":
                    if (trimmed == "1" || trimmed.Equals("true", StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                    if (trimmed == "0" || trimmed.Equals("false", StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                    throw new FormatException("'" + trimmed + "' is not a boolean");
                case "sint8": return sbyte.Parse(trimmed, NumberStyles.Integer, inv);
                case "uint8": return byte.Parse(trimmed, NumberStyles.Integer, inv);
                case "sint16": return short.Parse(trimmed, NumberStyles.Integer, inv);
                case "uint16": return ushort.Parse(trimmed, NumberStyles.Integer, inv);
                case "sint32": return int.Parse(trimmed, NumberStyles.Integer, inv);
                case "uint32": return uint.Parse(trimmed, NumberStyles.Integer, inv);
                case "sint64": return long.Parse(trimmed, NumberStyles.Integer, inv);
                case "uint64": return ulong.Parse(trimmed, NumberStyles.Integer, inv);
                case "real32": return float.Parse(trimmed, NumberStyles.Float, inv);
                case "real64": return double.Parse(trimmed, NumberStyles.Float, inv);
                default: throw new FormatException("unknown type '" + cimType + "'");
            }
        }

        /// <summary>"10 00 01 0B" or "1000010B" → bytes; whitespace between the pairs is ignored.</summary>
        private static byte[] ParseHexBytes(string text)
        {
            string digits = new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray());
            if (digits.Length % 2 != 0)
            {
                throw new FormatException("odd number of hex digits");
            }
            var bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byte.Parse(digits.Substring(2 * i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
            }
            return bytes;
        }
    }
}
