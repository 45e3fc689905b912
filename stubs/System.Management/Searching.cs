// Stand-in for WMI's System.Management (Windows only; Mono's is empty), answering from the machine file named by SSU_MACHINE.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>Runs a WQL query in a scope. The constructor never throws; Get() runs the query anew each time.</summary>
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string scope;
        private readonly string query;

        public ManagementObjectSearcher(string scope, string query)
        {
            this.scope = scope;
            this.query = query;
        }

        /// <summary>A fresh collection of fresh objects; throws ManagementException with WMI's texts.</summary>
        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Wql.Run(scope, query));
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The result of a query: counting does not consume it and it stays readable after Dispose.</summary>
    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count => objects.Count;

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(objects);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementObject> objects;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> objects)
            {
                this.objects = objects;
            }

            public ManagementBaseObject Current
            {
                get
                {
                    if (index < 0 || index >= objects.Count)
                    {
                        throw new InvalidOperationException("The enumerator is not positioned on an object.");
                    }
                    return objects[index];
                }
            }

            object IEnumerator.Current => Current;

            public bool MoveNext()
            {
                if (index < objects.Count)
                {
                    index++;
                }
                return index < objects.Count;
            }

            void IEnumerator.Reset()
            {
                index = -1;
            }

            public void Dispose()
            {
            }
        }
    }

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            Text = path;
        }

        internal string Text { get; }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Text = path;
        }

        internal string Text { get; }
    }

    /// <summary>Accepted and ignored: the machine file answers at once.</summary>
    public class ObjectGetOptions
    {
        public ObjectGetOptions(ManagementNamedValueCollection context, TimeSpan timeout, bool useAmendedQualifiers)
        {
        }
    }

    /// <summary>Accepted and ignored.</summary>
    public class InvokeMethodOptions
    {
    }

    /// <summary>Accepted and ignored.</summary>
    public class ManagementNamedValueCollection
    {
    }

    /// <summary>A WMI failure; Message carries WMI's text, e.g. "Invalid namespace " (with its trailing blank).</summary>
    public class ManagementException : SystemException
    {
        internal ManagementException(string message)
            : base(message)
        {
        }
    }
}
