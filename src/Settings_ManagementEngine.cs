/*
 * Builds the vPro tree for the management engine. It reads raw SMBIOS tables through the WMI
 * controller, finds a fixed byte signature in their dashed hex text, and decodes fixed offsets
 * around it into SKU, firmware version, EMA support and enable state. It then adds the LMS process
 * state and driver version. Only when a signature matched does it query the provisioning service
 * for activation state and PKI DNS suffix. Populate creates RootNode and passes it by ref to
 * PopulateManagementEngine; when no signature was decoded, a vPro node with a not-detected row
 * stands in.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;
using SSU.Controllers;

namespace SSU
{
    public class Settings_ManagementEngine : Settings
    {
        private SSU.Controllers.IWMIClassesController wmiClassHandler;
        /// <summary>
        /// Written in BitConverter.ToString form, two hex digits per byte joined by dashes, so it
        /// can be found directly in the text built from each SMBIOS byte array.
        /// </summary>
        private const string amtSignature = "24-41-4D-54";

        /// <summary>
        /// Minimum firmware major and minor for EMA on the Full AMT SKU, compared against the
        /// decoded v0 and v1 below.
        /// </summary>
        private const int fwMajorAMT = 11;
        private const int fwMinorAMT = 8;
        /// <summary>
        /// Minimum firmware major and minor for EMA on the Standard Manageability SKU, used the
        /// same way as the AMT pair.
        /// </summary>
        private const int fwMajorISM = 16;
        private const int fwMinorISM = 0;

        public Settings_ManagementEngine(ComputerDetails gather, IWMIClassesController wmiClass) :base(gather)
		{
            TraceObj trace = new TraceObj();

            wmiClassHandler = wmiClass;
        }

        /// <summary>
        /// RootNode is rebuilt on each call, and any exception from the walk is logged rather than
        /// thrown, so a failure leaves a partly filled tree; that tree is thrown away when Get_Stop
        /// returns true.
        /// </summary>
        public void Populate()
        {
            TraceObj trace = new TraceObj();

            RootNode = new NodeDetails(SSU.Resources.Format.ManagementEngine.Root);
            try
            {
                PopulateManagementEngine(ref RootNode);
            }
            catch (Exception err)
            {
                trace.Error(err);
            }
            if (Get_Stop() == true)
            {
                RootNode = null;
            }
        }

        private void PopulateManagementEngine(ref NodeDetails node)
        {
            TraceObj trace = new TraceObj();

            node.Name = SSU.Resources.Format.ManagementEngine.Root;
            NodeDetails meNode = null;

            // Determine the max search index depending on the number of byte segments per line in SM-Bios data
            int maxSearchIndex = 173;
            // When several returned objects contain the signature, each match builds a new meNode,
            // so only the rows from the last match survive.
            List<ManagementObject> smBiosDataList = wmiClassHandler.CollectSmBios().ToList();
            if (smBiosDataList != null && smBiosDataList.Count > 0)
            {
                foreach (ManagementObject sMBiosData in smBiosDataList)
                {
                    try
                    {
                        // BitConverter.ToString spends 3 characters per byte ("XX-"), so every
                        // character offset below is three times a byte offset: -9 is three bytes
                        // before the signature, -12 is four bytes before it, and +12 is the first
                        // byte after the four signature bytes. A Substring that falls outside the
                        // text throws, and the catch below swallows it, keeping any rows already
                        // added.
                        string smBiosDataString = BitConverter.ToString((Byte[])sMBiosData["SMBiosData"]);
                        if (smBiosDataString.Contains(amtSignature))
                        {
                            meNode = new NodeDetails() { Name = "vPro" };
                            meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.vProEnabled, Value = "True" },false);

                            int indexOfamtString = smBiosDataString.IndexOf(amtSignature);

                            // Search offset for SKU (-9 position from signature)
                            int lengthByte = Convert.ToInt16((smBiosDataString.Substring(indexOfamtString - 9)).Substring(0, 2), 16);

                            // Increase the search offset for SKU depending on the number of byte segments per line
                            if (lengthByte != 20)
                            {
                                // Each unit of the length value above 20 widens the window by one
                                // byte, or 3 characters. For example, a length of 22 gives
                                // (22-20)*3 = 6, so maxSearchIndex becomes 179; a length below 20
                                // shrinks the window instead.
                                int byteDifference = (lengthByte - 20) * 3;
                                maxSearchIndex = 173 + byteDifference;
                            }
                            // The window is maxSearchIndex characters starting four bytes before
                            // the signature. The SKU bytes are the 5 characters "AA-BB" that start
                            // 35 characters before the window's end, which is four bytes ahead of
                            // the eight version bytes read below. With the default of 173, they
                            // are characters 138 to 142 of the window.
                            string hexNumber = (smBiosDataString.Substring(indexOfamtString - (12), maxSearchIndex)).Substring(maxSearchIndex - (11 + 24), 5);
                            // The two bytes are swapped to read them little-endian, so "08-00"
                            // becomes "0008" and parses to 8.
                            int number = Convert.ToInt16(hexNumber.Substring(3, 2) + (hexNumber.Substring(0, 2)), 16);
                            string meSku = "Consumer";
                            // Bits are tested in priority order, so the first set bit among 0x08,
                            // 0x10 and 0x20 decides the SKU. For example, 0x18 yields Full AMT,
                            // and with none of them set the SKU stays Consumer.
                            if ((number & 0x0008) != 0)
                                meSku = "Intel(R) Full AMT Manageability";
                            else
                            {
                                if ((number & 0x0010) != 0)
                                    meSku = "Intel(R) Standard Manageability";
                                else
                                {
                                    if ((number & 0x0020) != 0)
                                        meSku = "Intel(R) Small Business Advantage(SBA)";
                                }
                            }
                            meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.MeSku, Value = meSku },false);

                            // The last 23 characters of the same window are eight bytes forming
                            // four little-endian 16-bit words, stored in v1, v0, v3, v2 and
                            // printed as v0.v1.v2.v3. For example, "08-00-0B-00-05-00-03-00" gives
                            // v1=8, v0=11, v3=5 and v2=3, so the version is 11.8.3.5.
                            string meVersionHex = (smBiosDataString.Substring(indexOfamtString - 12, maxSearchIndex)).Substring(maxSearchIndex - (11 + 12), 23);
                            int v1 = Convert.ToInt16(meVersionHex.Substring(3, 2) + (meVersionHex.Substring(0, 2)), 16);
                            int v0 = Convert.ToInt16(meVersionHex.Substring(9, 2) + (meVersionHex.Substring(6, 2)), 16);
                            int v3 = Convert.ToInt16(meVersionHex.Substring(15, 2) + (meVersionHex.Substring(12, 2)), 16);
                            int v2 = Convert.ToInt16(meVersionHex.Substring(21, 2) + (meVersionHex.Substring(18, 2)), 16);
                            string meVersion = v0 + "." + v1 + "." + v2 + "." + v3;
                            meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.MeVersion, Value = meVersion },false);
                            // ME FW supports EMA for 11.8+ for AMT and 16.0+ for ISM
                            // Currently the first SBA stable FW is 11.8 (no empty micro - i.e. not 11.8.b20)
                            bool emaEnabled = false;
                            // Tracing the Full AMT test: 11.8 passes the first clause; 11.6 fails
                            // it and is below 12, so the result is false; 12.0 passes on the major
                            // alone. Consumer and SBA SKUs match neither branch and report false.
                            if (meSku == "Intel(R) Full AMT Manageability")
                            {
                                if ((v0 >= fwMajorAMT && v1 >= fwMinorAMT) || v0 >= 12) // AMT and SBA in the future
                                {
                                    emaEnabled = true;
                                }
                            }
                            else if (meSku == "Intel(R) Standard Manageability")
                            {
                                if ((v0 >= fwMajorISM && v1 >= fwMinorISM) || v0 >= 17) // ISM in the future
                                {
                                    emaEnabled = true;
                                }
                            }
                            meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.MeEmaEnabled, Value = emaEnabled.ToString() },false);

                            // The firmware counts as enabled only when both bytes right after the
                            // signature, at character offsets +12 and +15, read "01".
                            bool meFwEnabled = false;
                            if (smBiosDataString.Substring(indexOfamtString + 12).Substring(0, 2) == "01" &&
                                smBiosDataString.Substring(indexOfamtString + 12).Substring(3, 2) == "01")
                            {
                                meFwEnabled = true;
                            }
                            meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.MeEnabled, Value = meFwEnabled.ToString() },false);

                            bool isLmsActive = false;
                            // The check is by process name only, so any running process named LMS
                            // counts; GetProcessesByName returns an empty array when none is
                            // found.
                            Process[] processes = Process.GetProcessesByName("LMS");

                            if (processes != null && processes.Length > 0)
                            {
                                isLmsActive = true;
                            }
                            meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.MeLmsActive, Value = isLmsActive.ToString() },false);

                            List<ManagementObject> meLmsDrivers = wmiClassHandler.CollectMeLmsVersion().ToList();
                            List<ManagementObject> meLmsLocalDrivers = wmiClassHandler.CollectMeLmsVersionLocal().ToList();

                            // If the first driver query returns nothing, the LMS version row is
                            // still added, carrying the not-available text.
                            if (meLmsDrivers != null && meLmsDrivers.Count > 0)
                            {
                                string lmsVersion = "";
                                // The Local list, of Local Management Service entries only, is
                                // used only when the first query returns more than one entry;
                                // otherwise the first entry of the first query is reported.
                                if (meLmsDrivers.Count > 1 && meLmsLocalDrivers != null && meLmsLocalDrivers.Count > 0)
                                {
                                    lmsVersion = (string)meLmsLocalDrivers[0]["DriverVersion"];
                                }
                                else
                                {
                                    lmsVersion = (string)meLmsDrivers[0]["DriverVersion"];
                                }

                                meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.LmsVersion, Value = lmsVersion },false);
                            }
                            else 
                            {
                                meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.LmsVersion, Value = SSU.Resources.Format.ToolResource.notAvail },false);
                            }
                        }
                        else
						{
                            meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.vProEnabled, Value = "False" },false);
                        }
                    }
                    catch (Exception) 
                    {
                        // SMBios with either no properties OR with the property and not results
                    }
                }
            }
            Step();

            // Provisioning is queried only after a signature match created meNode. Both methods
            // are invoked on the class object itself with no input parameters.
            if (meNode != null)
            {
                ManagementObject oobService = new ManagementClass(Constants.IntelMe, Constants.OobServicePath, null);
                try
                {
                    // A State value whose text is "0" maps to Disabled, and any other non-null
                    // value maps to Enabled.
                    ManagementBaseObject oobState = oobService.InvokeMethod("GetProvisioningState", null, null);

                    // A missing Intel_ME namespace throws from InvokeMethod; the catch below logs
                    // it and keeps the vPro node with the rows gathered so far.
                    if (oobState == null || oobState.Properties["State"].Value == null)
                    {
                        meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.AmtActivated, Value = SSU.Resources.Format.ToolResource.notAvail },false);
                    }
                    else if (oobState.Properties["state"].Value.ToString() == "0") meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.AmtActivated, Value = "Disabled" },false);
                    else meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.AmtActivated, Value = "Enabled" },false);

                    // This runs even when the state row fell back to not available. If this call
                    // throws, the activation row is kept but no suffix row is added.
                    ManagementBaseObject provInfo = oobService.InvokeMethod("GetProvisioningInfo", null, null);

                    if (provInfo == null || provInfo.Properties["PKIDNSSuffix"].Value == null)
                    {
                        meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.AmtPkiDnsSuffix, Value = SSU.Resources.Format.ToolResource.notAvail },false);
                    }
                    else
                    {
                        string pkiSuffix = provInfo.Properties["PKIDNSSuffix"].Value.ToString();
                        meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.AmtPkiDnsSuffix, Value = pkiSuffix },false);
                    }
                }
                catch (Exception err)
                {
                    trace.Error(err);
                }
                finally
                {
                    // Disposing in finally releases the class object whether or not either
                    // InvokeMethod call throws.
                    oobService.Dispose();
                }
            }
            Step();

            // meNode is still null only when no SMBIOS object reached a signature match, so the
            // tree still gets a vPro node holding a single not-detected row.
            if (meNode == null)
            {
                meNode = new NodeDetails() { Name = "vPro" };
                meNode.Add(new NodeDetails() { Name = SSU.Resources.Format.ManagementEngine.Amt, Value = SSU.Resources.Format.ToolResource.notDetected },false);
            }

            // The reversal runs after the last row is added and before the node is attached, so it
            // sets the final order of everything gathered above.
            if (meNode.ChildNodes != null && meNode.ChildNodes.Count > 0)
            {
                meNode.ChildNodes.Reverse();
            }
            node.Add(meNode,false);
        }
    }
}
