using SSU.Models;
using System.Collections.Generic;

namespace SSU.Controllers
{
    /// <summary>
    /// Retrieve data via Device IO Control
    /// </summary>
    public interface IDeviceIoControlWrapperController
    {
        /// <summary>
        /// Get cache retension level
        /// </summary>
        /// <param name="driverName"></param>
        /// <returns></returns>
        string CollectDiskCache(string driverName);

        /// <summary>
        ///  Get a specific wireless network information
        /// </summary>
        /// <param name="NetCfgInstanceID"></param>
        /// <param name="searchFor"></param>
        /// <returns></returns>
        string CollectNetworkIoData(string NetCfgInstanceID, string searchFor);

        /// <summary>
        /// Collect wireless networks information
        /// </summary>
        /// <param name="NetCfgInstanceID"></param>
        /// <returns></returns>
        List<WireLessModel> CollectWirelessData(string NetCfgInstanceID);
    }
}
