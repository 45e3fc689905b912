/*
 * Holds a WireLessModel list, created empty so callers can append without null checks.
 */
using System.Collections.Generic;

namespace SSU.Models
{
    public class DeviceIoControlWrapperModel
    {
        public DeviceIoControlWrapperModel()
        {
            WirelessData = new List<WireLessModel>();
        }

        public List<WireLessModel> WirelessData;
    }
}
