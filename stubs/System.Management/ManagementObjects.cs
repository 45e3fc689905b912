// Stand-in for WMI's System.Management (Windows only; Mono's is empty), answering from the machine file named by SSU_MACHINE.
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>A WMI object: a set of named, typed properties. Reading a property it does not have throws "Not found ".</summary>
    public class ManagementBaseObject : IDisposable
    {
        private readonly Dictionary<string, WmiProperty> properties;

        internal ManagementBaseObject(string? scope, string className, Dictionary<string, WmiProperty> properties)
        {
            Scope = scope;
            ClassName = className;
            this.properties = properties;
        }

        /// <summary>The namespace the object came from (for a ManagementClass, the scope it was given).</summary>
        internal string? Scope { get; }

        internal string ClassName { get; }

        public PropertyDataCollection Properties => new PropertyDataCollection(this);

        public object? this[string propertyName] => GetPropertyValue(propertyName);

        /// <summary>The value (null when the property exists without one); arrays come as fresh typed arrays.</summary>
        public object? GetPropertyValue(string propertyName)
        {
            return Find(propertyName).Snapshot();
        }

        /// <summary>Nothing to release: the object stays readable afterwards, as the callers expect.</summary>
        public void Dispose()
        {
        }

        internal WmiProperty Find(string propertyName)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException(nameof(propertyName));
            }
            return properties.TryGetValue(propertyName, out WmiProperty? property) ? property : throw new ManagementException(WmiErrors.NotFound);
        }
    }

    /// <summary>The properties of an object, by name (any case).</summary>
    public class PropertyDataCollection
    {
        private readonly ManagementBaseObject owner;

        internal PropertyDataCollection(ManagementBaseObject owner)
        {
            this.owner = owner;
        }

        public PropertyData this[string propertyName] => new PropertyData(owner.Find(propertyName));
    }

    public class PropertyData
    {
        private readonly WmiProperty property;

        internal PropertyData(WmiProperty property)
        {
            this.property = property;
        }

        public object? Value => property.Snapshot();
    }

    /// <summary>An instance (or, through ManagementClass, a class) whose methods can be invoked.</summary>
    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string? scope, string className, Dictionary<string, WmiProperty> properties)
            : base(scope, className, properties)
        {
        }

        /// <summary>
        /// Returns the method's out-parameters as declared in the machine file; the in-parameters and options are ignored.
        /// Throws "Invalid namespace " for an unknown scope and "Not found " for an unknown class or method.
        /// </summary>
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            WmiNamespace wmiNamespace = Machine.Current.RequireNamespace(Scope);
            WmiClass? wmiClass = wmiNamespace.FindClass(ClassName);
            if (wmiClass == null || methodName == null || !wmiClass.Methods.TryGetValue(methodName, out Dictionary<string, WmiProperty>? outParameters))
            {
                throw new ManagementException(WmiErrors.NotFound);
            }
            return new ManagementBaseObject(wmiNamespace.FullName, "__PARAMETERS", WmiProperty.Copy(outParameters));
        }
    }

    /// <summary>A class in a namespace. Construction never fails; an unknown namespace or class shows when it is used.</summary>
    public class ManagementClass : ManagementObject
    {
        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
            : this(scope?.Text, path?.Text, options)
        {
        }

        public ManagementClass(string scope, string path, ObjectGetOptions options)
            : base(scope, (path ?? string.Empty).Trim(), WmiProperty.NewBag())
        {
        }

        /// <summary>Every instance of the class; throws "Invalid namespace " or "Not found " (unknown class).</summary>
        public ManagementObjectCollection GetInstances()
        {
            WmiNamespace wmiNamespace = Machine.Current.RequireNamespace(Scope);
            WmiClass wmiClass = wmiNamespace.FindClass(ClassName) ?? throw new ManagementException(WmiErrors.NotFound);
            var objects = new List<ManagementObject>();
            foreach (WmiInstance instance in wmiClass.Instances)
            {
                objects.Add(Wql.ToObject(wmiNamespace, instance));
            }
            return new ManagementObjectCollection(objects);
        }
    }
}
