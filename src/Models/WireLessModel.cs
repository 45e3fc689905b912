namespace SSU.Models
{
    /// <summary>
    /// Wireless network information
    /// </summary>
    public struct WireLessModel
    {
        /// <summary>
        /// Access Point
        /// </summary>
        public string AccessPoint;

        /// <summary>
        /// Authentication
        /// </summary>
        public string Authentication;

        /// <summary>
        /// Channel
        /// </summary>
        public string Channel;

        /// <summary>
        /// Cipher
        /// </summary>
        public string Cipher;

        /// <summary>
        /// Connection Mode
        /// </summary>
        public string ConnectionMode;

        /// <summary>
        /// Network Name
        /// </summary>
        public string NetworkName;

        /// <summary>
        /// Network Type
        /// </summary>
        public string NetworkType;

        /// <summary>
        /// Profile
        /// </summary>
        public string Profile;

        /// <summary>
        /// Radio Type
        /// </summary>
        public string RadioType;

        /// <summary>
        /// Receive Rate
        /// </summary>
        public string ReceiveRate;

        /// <summary>
        /// Signal Strength
        /// </summary>
        public string SignalStrength;

        /// <summary>
        /// State
        /// </summary>
        public string State;

        /// <summary>
        /// Transmit Rate
        /// </summary>
        public string TransmitRate;

        /// <summary>
        ///NetCfgInstanceID transalted from the GUID
        /// </summary>
        public string GUID;
    };
}
