using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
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
        /// The tests' own registry and settings folder, and the variable Windows sets; all before any use.
        /// </summary>
        static MachineFile()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "ssu-test-config-" + Guid.NewGuid().ToString("N")));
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

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Runs the interface thread until the condition holds or the time is up.
        /// </summary>
        public static void PumpUntil(Func<bool> condition, double seconds = 5)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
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
