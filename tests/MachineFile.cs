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

        /// <summary>
        /// Gathers the given categories as the program does, with every controller it hands on.
        /// </summary>
        public static NodeDetails Gather(params string[] details)
        {
            ComputerDetails computerDetails = new ComputerDetails(new System.Collections.Generic.List<string>(details), new SSU.Controllers.DirectXController(), new SSU.Controllers.RegistrationController(), new SSU.Controllers.DeviceIoControlWrapperController());
            computerDetails.Gather();
            return computerDetails.RootNode;
        }

        public static NodeDetails Child(NodeDetails node, string name)
        {
            return node.ChildNodes.Find(x => x.Name == name);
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
