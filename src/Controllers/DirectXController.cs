/*
 * Runs dxdiag to write a text report into the temp folder, then scans that report line by line for
 * the DirectX version or for one attribute of a named display card. RunScan must run first because
 * it sets DirectXLogPath, and any exception there clears DirectXAvailable so both readers skip the
 * file. DeleteLog removes the report afterward.
 */
using SSU.Resources;
using Format = SSU.Resources.Format;

namespace SSU.Controllers
{
    public class DirectXController : IDirectXController
    {
        public string DirectXLogPath { get; private set; }

        /// <summary>
        /// Starts true and is cleared only by an exception in RunScan; once false, the readers
        /// return empty or not-available without opening the file.
        /// </summary>
        private bool DirectXAvailable = true;

        public DirectXController() { }

        public void RunScan()
        {
            TraceObj trace = new();
            try
            {
                DirectXLogPath = System.IO.Path.GetTempPath() + "SSUDxDiagLog.txt";

                //run dxdiag, saving its report as text
                using (System.Diagnostics.Process dxdiag = System.Diagnostics.Process.Start("C:\\Windows\\System32\\dxdiag.exe", $"/t \"{DirectXLogPath}\""))
                {
                    // Waits at most 30 seconds for dxdiag to exit; the null check covers Start
                    // returning no process.
                    _ = dxdiag?.WaitForExit(30000);
                }

                //check log file creation - wait for a maximum of 30 seconds
                int counter = 0;
                // The report may appear only after the process exits, so this polls once a second;
                // after 30 checks it gives up silently, and the readers then find no file.
                while (!System.IO.File.Exists(DirectXLogPath))
                {
                    if (counter >= 30)
                    {
                        break;
                    }
                    counter++;
                    System.Threading.Thread.Sleep(1000);
                }

            }
            catch (System.Exception ex)
            {
                trace.Error(ex.Message);
                DirectXAvailable = false;
            }
        }

        /// <summary>
        /// If RunScan never ran, the path is null and File.Exists returns false, so nothing is
        /// deleted.
        /// </summary>
        public void DeleteLog()
        {
            //delete log file
            if (System.IO.File.Exists(DirectXLogPath))
            {
                System.IO.File.Delete(DirectXLogPath);
            }
        }

        public string GetDirectXVersion()
        {
            System.IO.StreamReader reader = null;
            TraceObj trace = new();
            string ver = "";

            try
            {
                //read in log file
                if (DirectXAvailable && System.IO.File.Exists(DirectXLogPath))
                {
                    reader = new(DirectXLogPath);
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine()?.Trim();
                        if (line.ToLower().Contains("directx version"))
                        {
                            // Takes the text between the first colon and any next one, so "DirectX
                            // Version: DirectX 12" gives "DirectX 12"; a matching line with no
                            // colon is skipped and the search goes on.
                            string[] parts = line?.Split(':');
                            if (parts.Length > 1)
                            {
                                ver = parts[1].Trim();
                                break;
                            }
                        }
                    }
                    reader.Close();
                }
            }
            catch (System.Exception ex)
            {
                trace.Error(ex);
            }
            finally 
            { 
                reader?.Dispose();
            }
            return ver;
        }

        public string GetAttributeForCard(string cardName, string attribute)
        {
            System.IO.StreamReader reader = null;
            TraceObj trace = new();
            string val = "";

            if (DirectXAvailable && System.IO.File.Exists(DirectXLogPath) && !string.IsNullOrEmpty(cardName))
            {
                reader = new(DirectXLogPath);
                bool cardFound = false;

                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine()?.Trim();

                    // Matching is by case-insensitive substring; once the card's name line is
                    // seen, the first later line containing the attribute name is taken, even if
                    // it lies in a later card's section.
                    if (line.ToLower().Contains("card name: " + cardName.ToLower()))
                    {
                        cardFound = true;
                    }
                    else if (cardFound && line.ToLower().Contains(attribute.ToLower()))
                    {
                        string[] parts = line.Split(':');
                        if (parts.Length > 1)
                        {
                            val = parts[1].Trim();
                            break;
                        }
                    }
                }
                reader.Close();
            }
            // An empty result, whether from a missing file, card or attribute, becomes the
            // not-available resource text.
            return !string.IsNullOrEmpty(val) ? val : Format.ToolResource.notAvail;
        }
    }
}
