using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SSU.Tests
{
    /// <summary>
    /// Writes a machine file for the WMI stand-in and points SSU_MACHINE at it.
    /// </summary>
    static class MachineFile
    {
        /// <summary>
        /// The tests' own registry and the variable Windows sets; both before any registry use.
        /// </summary>
        static MachineFile()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "ssu-test-registry-" + Guid.NewGuid().ToString("N")));
            Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "AMD64");
        }

        public static void SetRegistry(string key, string name, object value)
        {
            using (Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key))
            {
                registryKey.SetValue(name, value);
            }
        }

        public static string Use(string body)
        {
            string path = Path.Combine(Path.GetTempPath(), "ssu-test-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<machine>" + body + "</machine>");
            Environment.SetEnvironmentVariable("SSU_MACHINE", path);
            return path;
        }

        public static string Instance(string className, params string[] properties)
        {
            return "<class name=\"" + className + "\"><instance>" + string.Join("", properties) + "</instance></class>";
        }

        public static string Prop(string name, string value, string type = "string")
        {
            return "<property name=\"" + name + "\" type=\"" + type + "\">" + System.Security.SecurityElement.Escape(value).Replace("\r", "&#13;") + "</property>";
        }
    }
}
