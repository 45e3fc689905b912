namespace SSU.Controllers
{
    /// <summary>
    /// Fetch DirectX information
    /// </summary>
    public interface IDirectXController
    {
        /// <summary>
        /// DirectX log file with full file path
        /// </summary>
        string DirectXLogPath { get; }

        /// <summary>
        /// Run `dxdiag.exe`
        /// </summary>
        void RunScan();

        /// <summary>
        /// Delete log file
        /// </summary>
        void DeleteLog();

        /// <summary>
        /// Get version of running DirectX
        /// </summary>
        /// <returns></returns>
        string GetDirectXVersion();

        /// <summary>
        /// Get detailed info about a specific node
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="attribute"></param>
        /// <returns></returns>
        string GetAttributeForCard(string deviceName, string attribute);
    }
}
