using System.Collections.Generic;

namespace SSU.Controllers
{
    /// <summary>
    /// Collect information via registrations
    /// </summary>
    public interface IRegistrationController
    {
        /// <summary>
        /// Collect browsers installed
        /// </summary>
        /// <returns>List of browsers</returns>
        List<string> CollectBrowsersInstalled();

        /// <summary>
        /// Collect .NET versions
        /// </summary>
        /// <returns></returns>
        string CollectNetVersions();

        /// <summary>
        /// Collect Revision
        /// </summary>
        /// <returns></returns>
        string CollectOsRevision();

        /// <summary>
        /// Collect Co Installers value from registry
        /// </summary>
        /// <param name="valueList">List of registry entries</param>
        /// <returns></returns>
        string CollectVideoCoInstallers(List<string> valueList);

        /// <summary>
        /// Collect Network Details
        /// </summary>
        /// <param name="index"></param>
        /// <param name="registryKey"></param>
        /// <returns></returns>
        string CollectNetworkDetails(string index, string registryKey);

        /// <summary>
        /// Collect Processor Details
        /// </summary>
        /// <param name="index"></param>
        /// <param name="registryKey"></param>
        /// <returns></returns>
        string CollectProcessorDetails(string index, string registryKey);

        /// <summary>
        /// Collect details about DirectX
        /// </summary>
        /// <param name="directXController"></param>
        /// <returns></returns>
        string CollectDirectXVersion(IDirectXController directXController);

        /// <summary>
        /// Collect installed program updates
        /// </summary>
        /// <param name="InstalledUpdatesRoot"></param>
        void CollectInstalledProgramUpdates(NodeDetails InstalledUpdatesRoot);
    }
}
