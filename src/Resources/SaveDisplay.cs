using System;
using System.IO;
using System.Xml.Serialization;

namespace SSU.Resources
{
    /// <summary>
    /// What the user chose last time: the ticked categories and the layout of the Detailed view.
    /// Kept in a per-user settings file, read at start and written when the window closes.
    /// </summary>
    public class SaveDisplay
    {
        public bool Everything { get; set; } = false;
        public bool BIOS { get; set; } = true;
        public bool Memory { get; set; } = true;
        public bool Motherboard { get; set; } = true;
        public bool Network { get; set; } = true;
        public bool Display { get; set; } = true;
        public bool Operating { get; set; } = true;
        public bool Processor { get; set; } = true;
        public bool Storage { get; set; } = true;
        public bool ManagementEngine { get; set; } = true;
        public bool ThirdPartyLogs { get; set; } = false;

        public int Width01 { get; set; } = 150;
        public int Width02 { get; set; } = 200;
        public int Width03 { get; set; } = 200;

        /// <summary>
        /// Percentage of the Detailed view's width left of the splitter (243 of 500 is 48.6).
        /// </summary>
        public double SplitterDistance { get; set; } = 48.6;

        public static string SettingsFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SSU", "SaveDisplay.xml"); }
        }

        /// <summary>
        /// The saved choices, or the defaults when nothing was saved or the file can't be read.
        /// </summary>
        public static SaveDisplay Load(string fileName)
        {
            TraceObj __obj = new TraceObj();
            try
            {
                if (File.Exists(fileName))
                {
                    using (FileStream stream = File.OpenRead(fileName))
                    {
                        return (SaveDisplay)new XmlSerializer(typeof(SaveDisplay)).Deserialize(stream);
                    }
                }
            }
            catch (Exception e)
            {
                __obj.Error(e);
            }
            return new SaveDisplay();
        }

        public void Save(string fileName)
        {
            TraceObj __obj = new TraceObj();
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                using (FileStream stream = File.Create(fileName))
                {
                    new XmlSerializer(typeof(SaveDisplay)).Serialize(stream, this);
                }
            }
            catch (Exception e)
            {
                __obj.Error(e);
            }
        }
    }
}
