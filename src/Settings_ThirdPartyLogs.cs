/*
 * Builds a tree of nodes that reports third-party logs: System event-log entries with event ID
 * "1", fetched through the WMI controller, and the lines of the DirectX diagnostic log file found
 * at the DirectX controller's path. Populate creates the root and fills it through
 * PopulateThirdPartyLogs, which adds a System node and a DirectX node, each valued as successful
 * or failed. Exceptions are traced rather than rethrown, and a stop request discards the whole
 * tree.
 */
using SSU.Resources.Format;
using System.Collections.Generic;
using System;
using SSU.Controllers;

namespace SSU
{
    public class Settings_ThirdPartyLogs : Settings
    {
        #region Fields

        List<NameValuePair> m_WMISettings = new List<NameValuePair>();
        private IWMIClassesController wmiClassHandler;
        private IDirectXController directXHandler;

        #endregion

        #region Construction   
        public Settings_ThirdPartyLogs(ComputerDetails gather, IWMIClassesController wmiClass, IDirectXController directX) :
            base(gather)
        {
            TraceObj trace = new TraceObj();
            wmiClassHandler = wmiClass;
            directXHandler = directX;
        }

        public void Populate()
        {
            TraceObj trace = new TraceObj();            
            // The root is created before the try block, so a failure during population still
            // leaves whatever nodes were added before the exception.
            RootNode = new NodeDetails(ThirdPartyLogs.ThirdPartyLogsRoot, "");

            try
            { PopulateThirdPartyLogs(ref RootNode); }
            catch (Exception e)
            { trace.Error(e); }

            // This check runs after population, so a stop request replaces even a complete tree
            // with null.
            if (Get_Stop())
                RootNode = null;
        }


        void PopulateThirdPartyLogs(ref NodeDetails node)
        {
            TraceObj trace = new TraceObj();
            string LogStatus = ThirdPartyLogs.FailedLogs;
            string EventID = "1";

            // The `as` cast yields null when the returned object is not a List of
            // ManagementObject, so a wrong type is handled the same way as a null result.
            List<System.Management.ManagementObject> SystemLogList = wmiClassHandler.CollectLogEvents("System", EventID)
                as List<System.Management.ManagementObject>;
            // On a null list, `?.Count > 0` evaluates to false, so the status stays failed and the
            // node gets no children.
            if (SystemLogList?.Count > 0)
                LogStatus = ThirdPartyLogs.SuccessfulLogs;

            NodeDetails SystemLogNode = new NodeDetails() { Name = ThirdPartyLogs.SystemMessagesRoot, Value = LogStatus };
            node.Add(SystemLogNode);

            if (SystemLogList != null)
            {
                // An empty list still gets one child, the failure message formatted with the
                // System root name, so the failure is visible in the tree.
                if (SystemLogList.Count == 0)
                { SystemLogNode.Add(new NodeDetails() { Name = string.Format(ThirdPartyLogs.FailedLogMessage, ThirdPartyLogs.SystemMessagesRoot) }); }
                else
                {
                    foreach (System.Management.ManagementObject logMessage in SystemLogList)
                    {
                        // A separator line is added before each message so that entries with
                        // several lines stay distinguishable.
                        SystemLogNode.Add(new NodeDetails() { Name = "-------------------------------------------------------------------" });
                        SystemLogNode.Add(new NodeDetails() { Name = wmiClassHandler.GetPropertyValue(logMessage, "Message") });
                    } // foreach (System.Management.ManagementObject logMessage in SystemLogList)
                } // else from if (SystemLogList.Count == 0)
            } // if (SystemLogList != null)
            Step();

            // Direct X logs
            LogStatus = ThirdPartyLogs.FailedLogs;
            // The node starts as failed, and GetDxLogs overwrites the value once the file has been
            // read.
            NodeDetails DxLogNode = new NodeDetails() { Name = ThirdPartyLogs.DxLogRoot, Value = LogStatus };
            node.Add(DxLogNode);
            // Create dxdiag (directX) logs
            GetDxLogs(DxLogNode);
        } // void PopulateThirdPartyLogs(ref NodeDetails node)
        #endregion


        void GetDxLogs(NodeDetails DxLogNode)
        {
            TraceObj trace = new TraceObj();
            System.IO.StreamReader DxLog = null;
            try
            {
                if (System.IO.File.Exists(directXHandler.DirectXLogPath))
                {
                    DxLog = new System.IO.StreamReader(directXHandler.DirectXLogPath);

                    // Each line of the file becomes one child, in file order, so an empty file
                    // still counts as successful.
                    while (!DxLog.EndOfStream)
                        DxLogNode.Add(new NodeDetails() { Name = DxLog.ReadLine() });

                    DxLog.Close();
                    DxLogNode.Value = ThirdPartyLogs.SuccessfulLogs;
                } // if (System.IO.File.Exists(directXHandler.DirectXLogPath))
                else
                {
                    DxLogNode.Value = ThirdPartyLogs.FailedLogs;
                    DxLogNode.Add(new NodeDetails() { Name = string.Format(ThirdPartyLogs.FailedLogMessage, ThirdPartyLogs.DxDiagToolName) });
                }
            } // try
            catch (Exception e) 
            { 
                // Lines read before the exception stay as children, followed by the failure
                // message.
                DxLogNode.Value = ThirdPartyLogs.FailedLogs;
                DxLogNode.Add(new NodeDetails() { Name = string.Format(ThirdPartyLogs.FailedLogMessage, ThirdPartyLogs.DxDiagToolName) });
                trace.Error(e); 
            }
            finally
            { DxLog?.Dispose(); }
        } // void GetDxLogs(NodeDetails DxLogNode)
    } // public class Settings_ThirdPartyLogs : Settings
} // namespace SSU
