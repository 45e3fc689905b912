/*
 * Builds a tree of NodeDetails that describes each physical disk drive reported through the WMI
 * controller. Populate creates the root, and PopulateStorageLevel hands each drive to
 * PopulateDriverLevel. That method assembles one drive node from general properties, error code,
 * SCSI, HBA, volume and SMART sections in a fixed order. Values come from the injected
 * IWMIClassesController and, for cache policy, from the IDeviceIoControlWrapperController. SMART
 * data is decoded from VendorSpecific byte arrays in 12-byte attribute records, turned into
 * readable values, then matched to threshold records. Get_Stop() is polled between and inside
 * stages, and when it reports a stop Populate discards the tree.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Linq;
using System.Text;
using SSU.Controllers;
using Windows.Win32;
using SSU.Resources.Format;
using Windows.Win32.Storage.FileSystem;
using Windows.Win32.Foundation;
using System.Resources;

namespace SSU
{
    public class Settings_Storage: Settings
    {
        /// <summary>
        /// Source of every drive, disk, volume, driver and SMART property. When it is null,
        /// PopulateStorageLevel substitutes an empty drive list, so no drive is processed.
        /// </summary>
        private IWMIClassesController wmiClassHandler;
        /// <summary>
        /// Used only for the Policies entry. When it is null, that entry reads unknown instead of
        /// the collected cache setting.
        /// </summary>
        private IDeviceIoControlWrapperController cacheDataHandler;
        private List<NameValuePair> m_WMISettings = new List<NameValuePair>();

        /// <summary>
        /// Stores both controllers without checking them; gather is passed on to the base Settings
        /// constructor.
        /// </summary>
        public Settings_Storage(ComputerDetails gather, IWMIClassesController wmiClass, IDeviceIoControlWrapperController deviceIoControl) : base(gather)
        {
            TraceObj trace = new TraceObj();
            wmiClassHandler = wmiClass;
            cacheDataHandler = deviceIoControl;
        }

        /// <summary>
        /// Rebuilds RootNode from scratch on each call. An exception from the drive walk is traced
        /// and swallowed, leaving RootNode with the drives added before the failure. The finally
        /// block then sets RootNode to null if a stop was requested, so a stopped run leaves no
        /// partial tree.
        /// </summary>
        public void Populate()
        {
            TraceObj trace = new TraceObj();
            try
            {
                Step();
                RootNode = new NodeDetails(Resources.Format.Storage.StorageRoot, "", false);
                PopulateStorageLevel(RootNode);
                Step();
            }
            catch (Exception ex)
            {
                trace.Error(ex);
            }
            finally
            {
                if (Get_Stop())
                {
                    RootNode = null;
                }
            }
        }

        private void PopulateStorageLevel(NodeDetails rootNode)
        {
            TraceObj trace = new TraceObj();
            if (Get_Stop())
            {
                return;
            }
            // The as cast yields null when the controller returns something other than a
            // List<ManagementObject>, and the next check treats that as no drives.
            List<ManagementObject> mgmtDrives = wmiClassHandler != null ? wmiClassHandler.GetDiskDrives() as List<ManagementObject> : new List<ManagementObject>();
            if (mgmtDrives == null)
            {
                return;
            }
            // An exception in one drive escapes this loop to Populate's catch, so the drives after
            // it are not processed.
            foreach (ManagementObject mgmtDrive in mgmtDrives)
            {
                if (Get_Stop())
                {
                    break;
                }
                PopulateDriverLevel(rootNode, mgmtDrive);
            }
        }

        /// <summary>
        /// Builds one drive node and attaches it to rootNode only after every section has run. A
        /// drive that throws midway therefore leaves nothing in the tree. There is no catch here;
        /// the finally only disposes the HBA object looked up for this drive.
        /// </summary>
        private void PopulateDriverLevel(NodeDetails rootNode, ManagementObject drive)
        {
            TraceObj trace = new TraceObj();
            if (Get_Stop())
            {
                return;
            }
            ManagementObject hbaDetails = null;
            try
            {
                string pnpDeviceId = wmiClassHandler.GetPropertyValue(drive, "PNPDeviceID");
                string deviceId = wmiClassHandler.GetPropertyValue(drive, "DeviceID");
                // The HBA lookup comes first because its result names the node in AssignDriverName
                // and later overrides driver fields in AddHbaDetails.
                hbaDetails = wmiClassHandler.CollectHBADetails(pnpDeviceId);
                NodeDetails driverNode = AssignDriverName(drive, hbaDetails);
                List<ManagementObject> logicalDisks = wmiClassHandler.FindLogicalDisks(deviceId) as List<ManagementObject>;
                // AddGeneralDetails must run before AddHbaDetails, because the HBA pass replaces
                // values this call inserts, such as DriverName and DriverVersion, and appends any
                // it does not find.
                AddGeneralDetails(drive, driverNode, logicalDisks);
                Step();
                PopulateErrorDetail(drive, driverNode);
                Step();
                AddScsiDetails(drive, driverNode);
                Step();
                AddHbaDetails(hbaDetails, driverNode);
                Step();
                AddVolumeDetails(logicalDisks, driverNode);
                Step();
                // SMART data comes last; its IsIntel check reads driverNode.Name, which
                // AssignDriverName set earlier.
                AddSmartAttributes(pnpDeviceId, driverNode);
                Step();
                rootNode.Add(driverNode);
            }
            finally
            {
                hbaDetails?.Dispose();
            }
        }

        /// <summary>
        /// Maps the drive's ConfigManagerErrorCode to localized text by looking up the resource key
        /// "ErrorCode_" followed by the code, e.g. code 0 looks up ErrorCode_0. A code with no
        /// resource entry shows the not-available text.
        /// </summary>
        private void PopulateErrorDetail(ManagementObject drive, NodeDetails rootNode)
        {
            TraceObj trace = new TraceObj();
            string errorCode = wmiClassHandler.GetPropertyValue(drive, "ConfigManagerErrorCode");
            var errorDetail = Storage.ResourceManager.GetString("ErrorCode_" + errorCode.ToString());
            NodeDetails errorCodeAndDescription = new NodeDetails()
            {
                Name = Storage.ErrorCode,
                Value = (errorDetail == null) ? Resources.Format.ToolResource.notAvail : errorDetail,
            };
            rootNode.Add(errorCodeAndDescription);
        }

        /// <summary>
        /// Adds one child node per logical disk of the drive, holding the disk's own properties and
        /// its compression status. For each volume CollectVolumes returns for that disk's DeviceID,
        /// it then adds size, free space, availability, file system and status. Several volumes
        /// under one disk repeat those five entries in order under the same node.
        /// </summary>
        private void AddVolumeDetails(List<ManagementObject> logicalDisks, NodeDetails driverNode)
        {
            TraceObj trace = new TraceObj();

            if (logicalDisks == null || Get_Stop())
            {
                return;
            }

            foreach (ManagementObject logicalDisk in logicalDisks)
            {
                // A stop here returns before the current disk's node is built, while a stop in the
                // inner loop only breaks out and still attaches the partly filled node.
                if (Get_Stop())
                {
                    return;
                }

                string deviceId = wmiClassHandler.GetPropertyValue(logicalDisk, "DeviceID");
                string logicalDeviceCaption = wmiClassHandler.GetPropertyValue(logicalDisk, "Name");
                List<ManagementObject> logicalVolumes = wmiClassHandler.CollectVolumes(deviceId) as List<ManagementObject>;

                NodeDetails logicalDriveNode = new NodeDetails() { Name = logicalDeviceCaption };
                logicalDriveNode.Add(new NodeDetails()
                {
                    Name = Storage.VolumeDirty,
                    Value = wmiClassHandler.GetPropertyValue(logicalDisk,"VolumeDirty")
                });
                logicalDriveNode.Add(new NodeDetails()
                {
                    Name = Storage.Name,
                    Value = wmiClassHandler.GetPropertyValue(logicalDisk,"VolumeName")
                });
                logicalDriveNode.Add(new NodeDetails()
                {
                    Name = Storage.SerialNumber,
                    Value = wmiClassHandler.GetPropertyValue(logicalDisk,"VolumeSerialNumber")
                });
                logicalDriveNode.Add(new NodeDetails()
                {
                    Name = Storage.Caption,
                    Value = wmiClassHandler.GetPropertyValue(logicalDisk,"Caption")
                });
                logicalDriveNode.Add(new NodeDetails()
                {
                    Name = Storage.Description,
                    Value = wmiClassHandler.GetPropertyValue(logicalDisk,"Description")
                });
                AddCompressionStatus(logicalDisk, logicalDriveNode);
                foreach (ManagementObject volume in logicalVolumes)
                {
                    if (Get_Stop())
                    {
                        break;
                    }
                    // Capacity and FreeSpace arrive as byte counts in text form and are turned
                    // into GB strings by Helper.ConvertByteToFormattedGB.
                    string capacity = Helper.ConvertByteToFormattedGB(wmiClassHandler.GetPropertyValue(volume, "Capacity"));
                    string freeSpace = Helper.ConvertByteToFormattedGB(wmiClassHandler.GetPropertyValue(volume, "FreeSpace"));

                    logicalDriveNode.Add(new NodeDetails()
                    {
                        Name = Storage.Size,
                        Value = capacity
                    });
                    logicalDriveNode.Add(new NodeDetails()
                    {
                        Name = Storage.SizeAvailable,
                        Value = freeSpace
                    });
                    logicalDriveNode.Add(new NodeDetails()
                    {
                        Name = Storage.Availability,
                        Value = wmiClassHandler.CollectAvailabilityDescription(volume)
                    });
                    logicalDriveNode.Add(new NodeDetails()
                    {
                        Name = Storage.FileSystem,
                        Value = wmiClassHandler.GetPropertyValue(volume, "FileSystem")
                    });

                    logicalDriveNode.Add(new NodeDetails()
                    {
                        Name = Storage.Status,
                        Value = wmiClassHandler.GetPropertyValue(volume, "Status")
                    });
                }

                driverNode.Add(logicalDriveNode);
            }
        }

        /// <summary>
        /// Compares the WMI Compressed value against the tool's yes and no texts, so it relies on
        /// GetPropertyValue rendering booleans with those same strings. Any other value, including
        /// not available, is shown as unknown.
        /// </summary>
        private void AddCompressionStatus(ManagementObject logicalDisk, NodeDetails logicalDriveNode)
        {
            TraceObj trace = new TraceObj();
            string compressedValue = wmiClassHandler.GetPropertyValue(logicalDisk, "Compressed");

            if (compressedValue == Resources.Format.ToolResource.yes)
            {
                compressedValue = Storage.IsCompressed;
            }
            else if (compressedValue == Resources.Format.ToolResource.no)
            {
                compressedValue = Storage.NotCompressed;
            }
            else
            {
                compressedValue = Resources.Format.ToolResource.unknown;
            }

            logicalDriveNode.Add(new NodeDetails()
            {
                Name = Storage.CompressionMethod,
                Value = compressedValue,
            });
        }

        /// <summary>
        /// Names the drive node after the HBA's NodeSymbolicName when an HBA record was found,
        /// otherwise after the drive's Model. That name later drives the IsIntel check on SMART
        /// data.
        /// </summary>
        private NodeDetails AssignDriverName(ManagementObject drive, ManagementObject hbaDetails)
        {
            TraceObj trace = new TraceObj();
            string driverNodeName;
            if (hbaDetails != null)
            {
                driverNodeName = wmiClassHandler.GetPropertyValue(hbaDetails, "NodeSymbolicName");
            }
            else
            {
                driverNodeName = wmiClassHandler.GetPropertyValue(drive, "Model");
            }

            return new NodeDetails{ Name = driverNodeName};
        }

        /// <summary>
        /// Writes ten HBA properties onto the drive node through ReplaceOrInsertNodeValue. An entry
        /// with a matching label already added by AddGeneralDetails, such as DriverName, Status or
        /// SerialNumber, takes the HBA value, and the rest are appended. Without an HBA record
        /// nothing changes.
        /// </summary>
        private void AddHbaDetails(ManagementObject selectHBADrive, NodeDetails driverNode)
        {
            TraceObj trace = new TraceObj();

            if(selectHBADrive == null || Get_Stop() )
            {
                return;
            }

            ReplaceOrInsertNodeValue(driverNode, Storage.DriverName,  wmiClassHandler.GetPropertyValue(selectHBADrive, "DriverName"));
            ReplaceOrInsertNodeValue(driverNode, Storage.DriverVersion,  wmiClassHandler.GetPropertyValue(selectHBADrive, "DriverVersion"));
            ReplaceOrInsertNodeValue(driverNode, Storage.FirmwareVersion,  wmiClassHandler.GetPropertyValue(selectHBADrive, "FirmwareVersion"));
            ReplaceOrInsertNodeValue(driverNode, Storage.HardwareVersion,  wmiClassHandler.GetPropertyValue(selectHBADrive, "HardwareVersion"));
            ReplaceOrInsertNodeValue(driverNode, Storage.Status,  wmiClassHandler.GetPropertyValue(selectHBADrive, "HBAStatus"));
            ReplaceOrInsertNodeValue(driverNode, Storage.Manufacturer,  wmiClassHandler.GetPropertyValue(selectHBADrive, "Manufacturer"));
            ReplaceOrInsertNodeValue(driverNode, Storage.Model,  wmiClassHandler.GetPropertyValue(selectHBADrive, "Model"));
            ReplaceOrInsertNodeValue(driverNode, Storage.NodeWWN, wmiClassHandler.GetPropertyValue(selectHBADrive, "NodeWWN"));
            ReplaceOrInsertNodeValue(driverNode, Storage.OptionROMVersion, wmiClassHandler.GetPropertyValue(selectHBADrive, "OptionROMVersion"));
            ReplaceOrInsertNodeValue(driverNode, Storage.SerialNumber,  wmiClassHandler.GetPropertyValue(selectHBADrive, "SerialNumber"));
        }

        /// <summary>
        /// Adds the drive-level entries in display order: optional physical sector size,
        /// capabilities, marketing caption, geometry, signed driver data, firmware, identifiers,
        /// cache policy, sizes and status. Unlike the other section builders it is public. It
        /// returns without adding anything if a stop is already requested.
        /// </summary>
        public void AddGeneralDetails(ManagementObject drive, NodeDetails driverNode, List<ManagementObject> logicalDisks)
        {
            TraceObj trace = new TraceObj();
            ManagementObject selectedPhysicalDisk = null;
            if(Get_Stop())
            {
                return;
            }

            // Any failure in the physical disk match, such as a null list, a missing serial number
            // or a controller error, is swallowed, so only the PhysicalSectorSize entry is lost.
            try
            {
                // Matches on serial numbers with leading and trailing spaces trimmed from both
                // sides; the first equal serial wins.
                selectedPhysicalDisk = (wmiClassHandler.CollectPhysicalDiskInfo() as List<ManagementObject>).Find(delegate (ManagementObject disk) { return GetPropertyValue(disk, "SerialNumber", false).Trim().Equals(drive.GetPropertyValue("SerialNumber").ToString().Trim()); });

                if (selectedPhysicalDisk != null)
                {
                    driverNode.Add(new NodeDetails()
                    {
                        Name = Storage.PhysicalSectorSize,
                        Value = wmiClassHandler.GetPropertyValue(selectedPhysicalDisk, "PhysicalSectorSize")
                    });
                }
            }
            catch { }

            // Both lookups run before the second stop check, so a stop arriving during them still
            // skips every entry below.
            ManagementObject signedDriver = wmiClassHandler.FindSignedDriver(wmiClassHandler.GetPropertyValue(drive, "PNPDeviceID"));
            // The controller computes free space from the drive's logical disks; it is formatted
            // with SizeSuffix further down.
            string freeSpace = wmiClassHandler.CalculateFreeSpace(logicalDisks);

            if (Get_Stop())
            {
                return;
            }
            AddCapabilities(drive, driverNode);

            // The caption is translated through MarKetingNameLUTClass. This marketing name, not
            // the model, decides below whether the firmware entry becomes a link.
            string marketingName = MarKetingNameLUTClass.GetMarketingName(wmiClassHandler.GetPropertyValue(drive, "Caption"));

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.Caption,
                Value = marketingName,
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.TotalCylinder,
                Value = wmiClassHandler.GetPropertyValue(drive, "TotalCylinders")
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.Description,
                Value = wmiClassHandler.GetPropertyValue(drive, "Description"),
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.DriverName,
                Value = wmiClassHandler.GetPropertyValue(signedDriver, "DriverName"),
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.DriverDate,
                Value = wmiClassHandler.GetPropertyValue(signedDriver, "DriverDate"),
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.DriverVersion,
                Value =  wmiClassHandler.GetPropertyValue(signedDriver, "DriverVersion"),
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.INFName,
                Value = wmiClassHandler.GetPropertyValue(signedDriver, "InfName"),
            });

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.TotalHeads,
                Value = wmiClassHandler.GetPropertyValue(drive, "TotalHeads")
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.Index,
                Value = wmiClassHandler.GetPropertyValue(drive, "Index")
            });

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.InstallDate,
                Value = wmiClassHandler.GetPropertyValue(drive, "InstallDate")
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.InterfaceType,
                Value = wmiClassHandler.GetPropertyValue(drive, "InterfaceType"),
            });
            NodeDetails nodeFWRevision = new NodeDetails()
            {
                Name = Storage.FirmwareRevision,
                Value = wmiClassHandler.GetPropertyValue(drive, "FirmwareRevision"),
            };

            // For drives whose marketing name Helper.IsIntel accepts, the firmware entry becomes
            // an INFO_LINK node carrying a support hyperlink.
            if (Helper.IsIntel(marketingName))
            {
                nodeFWRevision.Hyperlink = "https://support.example/solid-state-drives/firmware";
                nodeFWRevision.NodeType = NodeType.INFO_LINK;
            }

            driverNode.Add(nodeFWRevision);
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.Manufacturer,
                Value = wmiClassHandler.GetPropertyValue(drive, "Manufacturer"),
            });

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.Model,
                Value = wmiClassHandler.GetPropertyValue(drive, "Model")
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.DeviceName,
                Value = wmiClassHandler.GetPropertyValue(drive, "Name")
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.Partitions,
                Value = wmiClassHandler.GetPropertyValue(drive, "Partitions")
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.PNPDeviceID,
                Value = wmiClassHandler.GetPropertyValue(drive, "PNPDeviceID"),
            });

            // Cache policy is read by DeviceID through the DeviceIoControl wrapper. Without that
            // wrapper the entry is still added with the unknown text, so the entry list keeps the
            // same shape.
            if (cacheDataHandler != null)
            {
                driverNode.Add(new NodeDetails()
                {
                    Name = Storage.Policies,
                    Value = cacheDataHandler.CollectDiskCache(wmiClassHandler.GetPropertyValue(drive, "DeviceID"))
                });
            }
            else
            {
                driverNode.Add(new NodeDetails()
                {
                    Name = Storage.Policies,
                    Value = Resources.Format.ToolResource.unknown,
                });
            }

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.SectorsPerTrack,
                Value = wmiClassHandler.GetPropertyValue(drive, "SectorsPerTrack")
            });

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.TotalSectors,
                Value = wmiClassHandler.GetPropertyValue(drive, "TotalSectors")
            });

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.SerialNumber,
                Value = wmiClassHandler.GetPropertyValue(drive, "SerialNumber"),
            });

            // Size is the drive's raw byte count from WMI, shown through
            // FormatConversion.SizeSuffix like the free space below.
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.Size,
                Value = Resources.Format.FormatConversion.SizeSuffix(wmiClassHandler.GetPropertyValue(drive, "Size"))
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.SizeAvailable,
                Value = Resources.Format.FormatConversion.SizeSuffix(freeSpace)
            });

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.Status,
                Value = wmiClassHandler.GetPropertyValue(drive, "Status")
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.TracksPerCylinder,
                Value = wmiClassHandler.GetPropertyValue(drive, "TracksPerCylinder")
            });
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.TotalTracks,
                Value = wmiClassHandler.GetPropertyValue(drive, "TotalTracks")
            });
        }

        /// <summary>
        /// Turns the semicolon-separated Capabilities value into a comma-separated list of
        /// localized names by looking up "Capabilities" plus each code. For example, "3;4" gives
        /// the texts for Capabilities3 and Capabilities4 joined as "A, B". A code without a
        /// resource entry contributes the not-available text. An empty value still splits into one
        /// empty element, so the bare key Capabilities is looked up.
        /// </summary>
        private void AddCapabilities(ManagementObject drive, NodeDetails driverNode)
        {
            TraceObj trace = new TraceObj();
            string capabilities = "";

            System.Resources.ResourceManager storageResources = Storage.ResourceManager;

            foreach (var capablity in wmiClassHandler.GetPropertyValue(drive, "Capabilities").Split(';'))
            {

                var localizedValue = storageResources.GetString("Capabilities" + capablity);
                // The separator goes in before every item except the first, so the list has no
                // leading or trailing comma.
                if (capabilities != "")
                {
                    capabilities += ", ";
                }
                capabilities += (localizedValue == null) ? Resources.Format.ToolResource.notAvail : localizedValue;
            }
            driverNode.Add(new NodeDetails()
            {
                Name = Storage.Capablities,
                Value = capabilities
            });
        }

        /// <summary>
        /// Adds bus, logical unit and port only when InterfaceType is exactly "SCSI", compared
        /// case-sensitively; other interfaces get none of these entries.
        /// </summary>
        private void AddScsiDetails(ManagementObject drive, NodeDetails driverNode)
        {
            TraceObj trace = new TraceObj();

            if (wmiClassHandler.GetPropertyValue(drive, "InterfaceType") != "SCSI" || Get_Stop())
            {
                return;
            }

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.SCSIBus,
                Value = wmiClassHandler.GetPropertyValue(drive, "SCSIBus"),
            });

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.SCSILogicalUnit,
                Value = wmiClassHandler.GetPropertyValue(drive, "SCSILogicalUnit"),
            });

            driverNode.Add(new NodeDetails()
            {
                Name = Storage.SCSIPort,
                Value = wmiClassHandler.GetPropertyValue(drive, "SCSIPort"),
            });
        }

        /// <summary>
        /// Adds SMART tables and a self-test summary for the drive with the given PNPDeviceID.
        /// Status and data records are both selected by an upper-cased InstanceName that starts
        /// with pnpDeviceId. pnpDeviceId itself is not upper-cased, so any lower-case letter in it
        /// would match nothing.
        /// </summary>
        private void AddSmartAttributes(string pnpDeviceId, NodeDetails adapterNode)
        {
            TraceObj trace = new TraceObj();
            List<ManagementObject> cimSmartDetails = wmiClassHandler.RequestFilteredData(Constants.WMI, Constants.MSStorageDriverATAPISmartDataQuery) as List<ManagementObject>;

            List<ManagementObject> failurePredictionDetails = wmiClassHandler.RequestFilteredData(Constants.WMI, Constants.MSStorageDriverFailurePredictStatusQuery) as List<ManagementObject>;

            string selfTestStatus = string.Empty;
            // The overall status comes from the first active failure-prediction record of the
            // drive: PredictFailure equal to the no text means OK, and anything else means failed.
            if (failurePredictionDetails != null)
            {
                failurePredictionDetails = failurePredictionDetails.FindAll(x => wmiClassHandler.GetPropertyValue(x, "InstanceName").ToUpper().StartsWith(pnpDeviceId) && wmiClassHandler.GetPropertyValue(x, "Active") == Resources.Format.ToolResource.yes);
                if (failurePredictionDetails.Count > 0)
                {
                    selfTestStatus = wmiClassHandler.GetPropertyValue(failurePredictionDetails[0], "PredictFailure") == Resources.Format.ToolResource.no ? Resources.Format.ToolResource.ok : Resources.Format.ToolResource.failed;
                }
            }

            if (cimSmartDetails != null)
            {
                cimSmartDetails = cimSmartDetails.FindAll(x => wmiClassHandler.GetPropertyValue(x, "InstanceName").ToUpper().StartsWith(pnpDeviceId));
                // One SMART data node and one summary entry are added for each matching data
                // record.
                foreach (var smartDetail in cimSmartDetails)
                {
                    CollectVendorSpecificSMARTData(smartDetail, adapterNode);
                    string extendedPollTime = wmiClassHandler.GetPropertyValue(smartDetail, "ExtendedPollTimeInMinutes");
                    string shortPollTime = wmiClassHandler.GetPropertyValue(smartDetail, "ShortPollTimeInMinutes");
                    string thisSelfTestStatus = wmiClassHandler.GetPropertyValue(smartDetail, "SelfTestStatus") == "0" ? Resources.Format.ToolResource.ok : Resources.Format.ToolResource.failed;

                    // A status from the failure-prediction record wins. Otherwise the first data
                    // record's SelfTestStatus fills it, where only 0 means OK, and that value is
                    // then kept for every later record too.
                    selfTestStatus = string.IsNullOrEmpty(selfTestStatus) ? thisSelfTestStatus : selfTestStatus;

                    // The same status appears for both the extended and the short test; only the
                    // poll times differ.
                    string selfTestValue = string.Format("Self-Test: {0} minutes, {1}, Short Self-Test: {2} minutes, {3}", extendedPollTime, selfTestStatus, shortPollTime, selfTestStatus);

                    adapterNode.Add(new NodeDetails(Storage.SMARTAttributes, selfTestValue, false));
                }
            }
        }

        /// <summary>
        /// Builds the SMART child node for one data record. AddSmartData decodes the attributes in
        /// 12-byte steps, and AddSmartThreshold fills in each attribute's threshold from the
        /// matching threshold record. If either returns null the node is not added. Any exception
        /// is traced and leaves the drive node without this SMART node.
        /// </summary>
        private void CollectVendorSpecificSMARTData(ManagementObject smartDetail, NodeDetails storageNode)
        {
            TraceObj trace = new TraceObj();
            try
            {
                var storageResources = Storage.ResourceManager;
                // Each SMART attribute occupies 12 bytes of the VendorSpecific array, and both
                // decoding passes step by this value.
                int Delta = 12;
                string vendorSearch = "VendorSpecific";

                NodeDetails smartNode = new NodeDetails()
                {
                    Name = Storage.Smart
                };

                // The IsIntel check uses the drive node's name, which is the HBA symbolic name or
                // the model. It only affects the AttributeE1, AttributeF1 and AttributeF2
                // conversions in AddSmartData.
                bool isIntel = Helper.IsIntel(storageNode.Name);

                smartNode = AddSmartData(isIntel, smartDetail, storageResources, smartNode, Delta, vendorSearch);

                if (smartNode != null)
                {
                    smartNode = AddSmartThreshold(storageResources, smartNode, Delta, vendorSearch, wmiClassHandler.GetPropertyValue(smartDetail, "InstanceName"));
                    storageNode.Add(smartNode);
                }
            }
            catch (Exception ex)
            {
                trace.Error(ex);
            }
        }

        /// <summary>
        /// Returns null when the record has no VendorSpecific data; otherwise adds one child per
        /// recognised attribute to smartNode and returns it. Each child's Value is set to "0" as a
        /// placeholder for the threshold filled in later, and the decoded reading goes into
        /// ExtendedData.
        /// </summary>
        private NodeDetails AddSmartData(bool isIntel, ManagementObject smartDetail, System.Resources.ResourceManager storageResources, NodeDetails smartNode, int Delta, string vendorSearch)
        {
            TraceObj trace = new TraceObj();

            if (wmiClassHandler.GetPropertyValue(smartDetail, vendorSearch) == Resources.Format.ToolResource.notAvail)
            {
                return null;
            }

            byte[] vendorSpecificBytes = (byte[])smartDetail[vendorSearch];
            for (int i = 0; i < vendorSpecificBytes.Length; i += Delta)
            {
                // Offsets within the record starting at i: the attribute ID is at i+2, the current
                // value at i+5, and the six raw bytes run from i+7 to i+12.
                int attrId = i + 2;
                int current = i + 5;
                int startRaw = i + 7;

                // Records whose current value is 0 are skipped, as is a trailing partial record
                // too short to reach that offset.
                bool validRawData = vendorSpecificBytes.Length > current && vendorSpecificBytes[current] > 0;

                if (validRawData)
                {
                    // BitConverter.ToString on one byte gives two upper-case hex digits, e.g. 194
                    // becomes "C2". These digits form both the resource key after
                    // Storage.Attribute and the 0xC2 prefix of the node name.
                    string attributeId = BitConverter.ToString(new byte[] { vendorSpecificBytes[attrId] });

                    string attrName = storageResources.GetString(Storage.Attribute + attributeId);
                    string decimalValue;
                    string hexValue;
                    byte[] rawData;
                    string displayValue = string.Empty;
                    CollectRawData(Delta, vendorSpecificBytes, i, startRaw, out decimalValue, out hexValue, out rawData);

                    // Attributes with no resource name are not shown at all, which also keeps
                    // AddSmartThreshold from matching them.
                    if (!string.IsNullOrEmpty(attrName))
                    {
                        if (attrName == Storage.AttributeBE || attrName == Storage.AttributeE7 || attrName == Storage.AttributeC2)
                        {
                            // Temperature attributes show the lowest raw byte as a formatted
                            // temperature; that byte is rawData[5] because CollectRawData reversed
                            // the order.
                            displayValue = CollectTemperatureFromRaw(rawData, 5);

                            // Lowest and Highest Values
                            if (attrName == Storage.AttributeBE && rawData.Length == 6)
                            {
                                // Scans the other five raw bytes for the highest value at or above
                                // the current temperature and the lowest at or below it, skipping
                                // zeros. Example: rawData 0,0,40,0,20,30 gives current 30, highest
                                // index 2 (40) and lowest index 4 (20). When no byte qualifies,
                                // the indices stay at their starting values of 1 and 3.
                                var curTemp = rawData[5];
                                int lowestIdx = 1;
                                int highestIdx = 3;
                                for (var idx = 0; idx < rawData.Length; ++idx)
                                {
                                    if (idx == 5) continue;
                                    var data = rawData[idx];
                                    if (data == 0) continue; // zero potential init value, skip
                                    if (data >= curTemp && data > rawData[highestIdx])
                                    {
                                        highestIdx = idx;
                                    }
                                    if (data <= curTemp)
                                    {
                                        if (data < rawData[lowestIdx] || rawData[lowestIdx] == 0)
                                        {
                                            lowestIdx = idx;
                                        }
                                    }
                                }
                                // Both entries are added only when the indices differ; a zero byte
                                // at either index is shown as not available by
                                // CollectTemperatureFromRaw.
                                if (lowestIdx != highestIdx)
                                {
                                    string highValue = CollectTemperatureFromRaw(rawData, highestIdx);
                                    string lowValue = CollectTemperatureFromRaw(rawData, lowestIdx);
                                    smartNode.Add(new NodeDetails()
                                    {
                                        Name = "0x" + attributeId + "  " + Storage.LowestTemperature,
                                        Value = "0",
                                        ExtendedData = lowValue
                                    });
                                    smartNode.Add(new NodeDetails()
                                    {
                                        Name = "0x" + attributeId + "  " + Storage.HighestTemperature,
                                        Value = "0",
                                        ExtendedData = highValue
                                    });
                                }
                            }
                        }
                        else if (isIntel && (attrName == Storage.AttributeE1 || attrName == Storage.AttributeF1 || attrName == Storage.AttributeF2))
                        {
                            // rawData is not read again after this call, which reverses it in
                            // place.
                            displayValue = RawToTerrabyte(rawData);
                        }
                        else if (attrName == Storage.Attribute09 || attrName == Storage.AttributeF0 || attrName == Storage.AttributeB5 || attrName == Storage.AttributeAB)
                        {
                            // Only use the last 4 hex digits
                            string hexDigits = hexValue;
                            // Example: hexValue 0x1A2B3C loses its prefix, keeps only 2B3C and is
                            // shown as 11068.
                            if (hexDigits.StartsWith("0x"))
                            {
                                hexDigits = hexDigits.Remove(0, 2);
                            }
                            if (hexDigits.Length > 4)
                            {
                                hexDigits = hexDigits.Remove(0, hexDigits.Length - 4);
                            }
                            displayValue = HexToDecimal(hexDigits);
                        }
                        else
                        {
                            // All other named attributes show the full six-byte raw value in
                            // decimal.
                            displayValue = decimalValue;
                        }
                        smartNode.Add(new NodeDetails()
                        {
                            Name = "0x" + attributeId + "  " + attrName,
                            Value = "0",
                            ExtendedData = displayValue
                        });
                    }
                }
            }
            return smartNode;
        }

        /// <summary>
        /// Formats the raw byte at idx as a temperature using Storage.TemperatureFormat. An index
        /// past the array or a zero byte gives the not-available text instead.
        /// </summary>
        private string CollectTemperatureFromRaw(byte[] rawData, int idx = 5)
        {
            TraceObj trace = new TraceObj();
            string value = Resources.Format.ToolResource.notAvail;

            string decimalTemperature = string.Empty;
            if (idx < rawData.Length)
            {
                decimalTemperature = rawData[idx].ToString();
            }

            if (!string.IsNullOrEmpty(decimalTemperature) && decimalTemperature != "0")
            {
                value = string.Format(Storage.TemperatureFormat, decimalTemperature);
            }
            return value;
        }

        /// <summary>
        /// Fills each SMART node's Value with its threshold byte from the threshold record of the
        /// same drive (same InstanceName), matching by the attribute's node name. Returns null when
        /// the threshold query fails or that record has no VendorSpecific data, and the caller then
        /// drops the whole SMART node.
        /// </summary>
        private NodeDetails AddSmartThreshold(System.Resources.ResourceManager storageResources, NodeDetails smartNode, int Delta, string vendorSearch, string instanceName)
        {
            TraceObj trace = new TraceObj();
            List<ManagementObject> cimSmartThresholdDetails = wmiClassHandler.RequestFilteredData(Constants.WMI, Constants.MSStorageDriverFailurePredictThresholdsQuery) as List<ManagementObject>;

            if (cimSmartThresholdDetails == null)
            {
                return null;
            }

            // Only threshold records with exactly the same InstanceName as the data record are
            // used. If none match, smartNode is returned unchanged.
            foreach (var cimSmartThreshold in cimSmartThresholdDetails.FindAll(x => wmiClassHandler.GetPropertyValue(x, "InstanceName") == instanceName))
            {
                if (wmiClassHandler.GetPropertyValue(cimSmartThreshold, vendorSearch) == Resources.Format.ToolResource.notAvail)
                {
                    return null;
                }

                byte[] vendorSpecificBytes = (byte[])cimSmartThreshold[vendorSearch];
                for (int i = 0; i < vendorSpecificBytes.Length; i += Delta)
                {
                    int attrId = i + 2;
                    // The threshold byte sits at i+3, one past the attribute ID, and a zero
                    // threshold is skipped like an unset entry.
                    int threshold = i + 3;

                    bool validData = vendorSpecificBytes.Length > threshold && vendorSpecificBytes[threshold] > 0;

                    if (validData)
                    {
                        string attributeId = BitConverter.ToString(new byte[] { vendorSpecificBytes[attrId] });

                        // The name is rebuilt exactly as in AddSmartData, so the Find hits the
                        // child created there. The lowest and highest temperature children have
                        // different names and keep their placeholder 0.
                        string nodeName = "0x" + attributeId + "  " + storageResources.GetString(Storage.Attribute + attributeId);

                        NodeDetails foundNode = smartNode.ChildNodes.Find(x => x.Name == nodeName);

                        if (foundNode != null)
                        {
                            foundNode.Value = vendorSpecificBytes[threshold].ToString();
                        }
                    }
                }
            }
            return smartNode;
        }

        /// <summary>
        /// Copies the six raw bytes from index+Delta down to startRaw into rawData, so the last
        /// byte of the record comes first and the hex string reads most significant byte first.
        /// Example: record bytes 2C 01 00 00 00 00 at i+7 to i+12 give rawData 00 00 00 00 01 2C,
        /// hex 00000000012C, hexValue 0x12C and decimalValue 300.
        /// </summary>
        private void CollectRawData(int Delta, byte[] vendorSpecificBytes, int index, int startRaw, out string decimalValue, out string hexValue, out byte[] rawData)
        {
            TraceObj trace = new TraceObj();
            int b = 0;
            rawData = new byte[6]; // raw values are 6 byte numbers
            decimalValue = string.Empty;
            string hex = string.Empty;
            hexValue = string.Empty;

            for (int j = index + Delta; j >= startRaw; j--)
            {
                rawData[b] = vendorSpecificBytes[j];
                b++;
            }

            hex = BitConverter.ToString(rawData).Replace("-", "");

            hexValue = RemoveLeadHexZerosAndFormat(hex);

            // decimalValue starts as the hex text, so it still holds something readable if the
            // conversion throws.
            decimalValue = hexValue;
            try
            {
                decimalValue = HexToDecimal(hex);
            }
            catch(Exception ex)
            {
                // best effort
                trace.Error(ex);
            }
        }

        /// <summary>
        /// Converts a hex string of any length to decimal text without integer overflow. It keeps
        /// decimal digits in a list, least significant first, and for each character multiplies the
        /// list by 16 and adds the digit. Example for 12C: after 1 the list is [1], after 2 it is
        /// [8,1] (18), after C it is [0,0,3] (300), reversed to "300". Null or empty input returns
        /// an empty string, and a leading 0x is stripped. An invalid digit is traced and also
        /// yields an empty string, because sum is only built after the loop.
        /// </summary>
        public static string HexToDecimal(string hex)
        {
            TraceObj trace = new TraceObj();
            string sum = string.Empty;

            if (string.IsNullOrEmpty(hex))
            {
                return sum;
            }

            if (hex.StartsWith("0x"))
            {
                hex = hex.Remove(0, 2);
            }

            try
            {
                List<int> decimalNumHolder = new List<int> { 0 };

                foreach (char hexDigit in hex)
                {
                    int carry = Convert.ToInt32(hexDigit.ToString(), 16);

                    // contributes to hex col value
                    for (int i = 0; i < decimalNumHolder.Count; ++i)
                    {
                        int product = decimalNumHolder[i] * 16 + carry;
                        decimalNumHolder[i] = product % 10;
                        carry = product / 10;
                    }
                    // update decimal col value
                    while (carry > 0)
                    { 
                        decimalNumHolder.Add(carry % 10);
                        carry /= 10;
                    }

                }

                decimalNumHolder.Reverse();

                foreach (int element in decimalNumHolder)
                {
                    sum = sum + element;
                }
            }
            catch(Exception ex) 
            {
                // best effort collecting of these values, suppress exceptions.
                trace.Error(ex);
            }
            return sum;
        }

        /// <summary>
        /// Reversing puts the array back in record order with the lowest raw byte first, so on a
        /// little-endian machine BitConverter.ToInt32 reads the low four raw bytes as the count.
        /// The count is multiplied by 65536 × 512 bytes, divided by 1024^4 and rounded to two
        /// places. For example, a count of 32768 gives 2^40 bytes, shown as "1 TB".
        /// </summary>
        private string RawToTerrabyte(byte[] rawValues)
        {
            TraceObj trace = new TraceObj();
            Array.Reverse(rawValues);
            return (Math.Round(BitConverter.ToInt32(rawValues, 0) * 65536.0 * 512.0 / Math.Pow(1024, 4), 2)).ToString() + " TB";
        }

        /// <summary>
        /// Strips leading zero digits and prefixes 0x, e.g. 00000000012C becomes 0x12C; an all-zero
        /// or empty string becomes 0x0.
        /// </summary>
        private string RemoveLeadHexZerosAndFormat(string hexValue)
        {
            TraceObj trace = new TraceObj();
            int count = 0;
            for (int i = 0; i < hexValue.Length; i++)
            {
                if (hexValue[i] != '0')
                {
                    break;
                }

                count = i + 1;
            }

            if (hexValue.Length != count)
            {
                hexValue = "0x" + hexValue.Substring(count);
            }
            else
            {
                hexValue = "0x0";
            }

            return hexValue;
        }

        /// <summary>
        /// Updates the first child whose Name contains selectName as a substring, not only an exact
        /// match, or appends a new child when none does. A pending stop makes it a no-op.
        /// </summary>
        private void ReplaceOrInsertNodeValue(NodeDetails driverNode, string selectName, string newValue)
        {
            TraceObj trace = new TraceObj();
            if(Get_Stop() )
            {
                return;
            }

            NodeDetails matchingNode = driverNode.ChildNodes.Find(delegate (NodeDetails x) { return x.Name.Contains(selectName); });
            
            if (matchingNode != null)
            {
                matchingNode.Value = newValue;
            }
            else
            {
                driverNode.Add(new NodeDetails()
                {
                    Name = selectName,
                    Value = newValue
                });
            }
        }

    }
}
