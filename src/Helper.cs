using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using SSU.Resources.Format;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SSU
{//start namespace SSU

    public class Helper
    {

        // Provides a 1024 byte per kilobyte multiplier
        private const double bytesinKB = 1024; // 2^10 bytes per kilobyte (1024)
        private const int LOAD_LIBRARY_SEARCH_SYSTEM32 = 0x00000800;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool SetDefaultDllDirectories(int directoryFlags);

        /// <summary>
        /// Calls SetDefaultDllDirectories with LOAD_LIBRARY_SEARCH_SYSTEM32 flag to secure the search path to System32 folder only.
        /// </summary>
        /// <returns>If error, the Win32 error, otherwise null.</returns>
        public static Win32Exception SetDefaultDllDirectoriesToSystem32Search()
        {
            Win32Exception e = null;
            // The flag limits later native DLL loads to the System32 folder; failure is returned
            // rather than thrown.
            if (!SetDefaultDllDirectories(Helper.LOAD_LIBRARY_SEARCH_SYSTEM32))
            {
                // The parameterless constructor picks up the last Win32 error set by the failed
                // call.
                e = new Win32Exception();
            }

            return e;
        }
        /// <summary>
        /// Convert the Property Value from bytes to a formatted GB string
        /// </summary>
        public static string ConvertByteToFormattedGB(string propertyValue)
        {

            try
            {
                double weGotGB = Helper.ConvertByteToGB(System.Convert.ToDouble(propertyValue));

                // Whole numbers print without decimals and fractional ones with two; for example
                // 1073741824 bytes gives "1 GB" and 1610612736 gives "1.50 GB".
                if (weGotGB.ToString(System.Globalization.CultureInfo.InvariantCulture).Contains("."))
                {
                    return Helper.SetWithMeasurementTag(string.Format("{0:0.00}", weGotGB), ToolResource.Gigabytes);
                }

                return Helper.SetWithMeasurementTag(weGotGB.ToString(), ToolResource.Gigabytes);
            }
            catch
            {
                return ToolResource.notAvail;
            }
        }

        /// <summary>
        /// Call the ConvertByteToMB method passing it the Property Value
        /// </summary>
        public static string ConvertByteToFormattedMB(string propertyValue)
        {

            try
            {
                // Divides by 1024 only once, so the result is the input divided by 1024; for
                // example 2048 gives 2.
                double weGotMB = Helper.ConvertByteToMB(System.Convert.ToDouble(propertyValue));

                if (weGotMB.ToString(System.Globalization.CultureInfo.InvariantCulture).Contains("."))
                {
                    return Helper.SetWithMeasurementTag(string.Format("{0:0.00}", weGotMB), ToolResource.Megabytes);
                }

                return Helper.SetWithMeasurementTag(weGotMB.ToString(), ToolResource.Megabytes);
            }
            catch
            {
                return ToolResource.notAvail;
            }
        }

        /// <summary>
        /// Convert the Property Value from MHz to a formatted GHz string
        /// </summary>
        public static string ConvertMHzToFormattedGHz(string propertyValue)
        {
            try
            {
                // For example 2400 MHz gives 2.4 and displays as "2.40".
                double weGotGHz = System.Convert.ToDouble(propertyValue) * 0.001;

                if (weGotGHz.ToString(System.Globalization.CultureInfo.InvariantCulture).Contains("."))
                {
                    return Helper.SetWithMeasurementTag(string.Format("{0:0.00}", weGotGHz), ToolResource.GigaHertz);
                }

                return Helper.SetWithMeasurementTag(weGotGHz.ToString(), ToolResource.GigaHertz);
            }
            catch
            {
                return ToolResource.notAvail;
            }
        }

        public static string ConvertTenthVoltsToVoltage(string propertyValue)
        {
            try
            {                
                // The input is decimal text, and only the low byte is used; for example "12"
                // gives 12, shown as "1.2 V".
                byte[] weGotVoltage = BitConverter.GetBytes(ulong.Parse(propertyValue));

                // A ulong always yields 8 bytes, so this branch is always taken.
                if (weGotVoltage.Length == 8)
                {
                    // The byte is in tenths of a volt; for example 5 gives "0.5" and 120 gives
                    // "12.0".
                    return Helper.SetWithMeasurementTag((weGotVoltage[0] / 10.0).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture), ToolResource.Volts);
                }

                return null;
            }
            catch
            {
                return ToolResource.notAvail;
            }
        }

        public static string SetWithMeasurementTag(string value, string measurementTag)
        {
            // Leaves the not-available text bare instead of adding a unit to it.
            if (value != ToolResource.notAvail)
            {
                return value + " " + measurementTag;
            }

            return value;
        }

        public static bool IsIntel(string name)
        {
            // The check is case sensitive for "Intel(R)" and case insensitive for "INTEL " with
            // its trailing space, so names like "Intellisense" do not match.
            if (name.Contains(Constants.IntelIdentifier) || name.ToUpper().Contains(Constants.IntelName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Convert from byte to GB
        /// </summary>
        /// <param name="propertyValue"></param>
        /// <returns></returns>
        private static double ConvertByteToGB(double propertyValue)
        {
            return propertyValue / Math.Pow(bytesinKB, 3);
        }

        /// <summary>
        /// Convert from byte to MB
        /// </summary>
        private static double ConvertByteToMB(double propertyValue)
        {
            return (propertyValue / Math.Pow(bytesinKB, 1));
        }



        public static bool OpenLink(string target, bool bDisplayMsgOnError = true)
        {  
            // Only text that starts with www or http is opened; anything else returns false
            // without showing a message.
            if(String.IsNullOrEmpty(target)  || (target.ToLower().StartsWith ("www") == false && target.ToLower().StartsWith ("http") == false ))
            {
                return false;
            }
            bool bSuccess = false;
            try
            {
                Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = target,
                    UseShellExecute = true
                });
                bSuccess = true;
            }
            catch (System.Exception )
            {
                bSuccess = false;
            }

            if (bSuccess)
            {
                return bSuccess;
            }

            try
            {//Launch in Edge Browser
                System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo();
                processStartInfo.FileName = "edge.exe";
                processStartInfo.UseShellExecute = true;
                processStartInfo.Arguments = (target);
                // A null process means none was started.
                bSuccess = Process.Start(processStartInfo) != null;
            }
            catch (System.Exception )
            {            
                bSuccess = false;
            }

            if (!bSuccess && target.ToLower().StartsWith("www")) // ProcessStart and Edge.exe won;t recognize truncated (http://) URLS but Windows/Chrome will.
            {
                target = "http://" + target;
                // Retries once with a scheme prefix and passes false so the inner call shows no
                // message and does not recurse again through this branch.
                bSuccess = OpenLink(target, false );
            }

            // Uses bitwise & so both operands are always evaluated.
            if (!bSuccess & bDisplayMsgOnError)
            {
                MsgBox msgBox = new MsgBox();
                msgBox.SetTarget ( target);
                msgBox.ShowDialog();
                msgBox.Dispose();
            }
            return bSuccess;

        }//end open link


        /// <summary>
        /// Sort all nodes in A-Z format
        /// </summary>
        public static NodeDetails SortAllNodesAssending(NodeDetails selectNode)
        {
            // Marks every visited node visible as a side effect of sorting.
            selectNode.m_Visible = true;
            if (selectNode.ChildNodes != null && selectNode.ChildNodes.Count > 0)
            {
                // Relies on NodeDetails comparison for the A to Z order.
                selectNode.ChildNodes.Sort();
                selectNode.ChildNodes = SortChildNodes(selectNode.ChildNodes);
            }
            return selectNode;

        } // End SortAllNodesAssending

        #region Check OS Version
        /// <summary>
        /// Checks the OS Version of the Platform 
        /// Returns a true for an X64/AMD86 64 bit architechure 
        /// Returns a false for an X86/32 bit architechure 
        /// </summary>
        /// <returns>A Bool for the platform architechure</returns>
        /// <remarks>
        /// Checks the PROCESSOR_ARCHITECTURE Enviroment Variable in the operating system
        /// If this variable is x86, then the system is 32 bit
        /// Otherwise the systems is 64 bit
        /// </remarks>
        public static bool IsArchX64()
        {
            bool bx64 = true;

            // Throws if the variable is unset; anything other than "x86", such as AMD64 or ARM64,
            // counts as 64-bit.
            if (Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE").Equals("x86"))
            {
                bx64 = false;
            }

            return bx64;
        } // End IsArchX64

        #endregion

        /// <summary>
        /// Sort all child nodes in A-Z format
        /// </summary>
        private static List<NodeDetails> SortChildNodes(List<NodeDetails> setChildNodes)
        {
            foreach (NodeDetails child in setChildNodes)
            {
                child.m_Visible = true;
                // The Third Party Logs subtree keeps its own order and its descendants are not
                // marked visible.
                if (child.Name.Equals(ThirdPartyLogs.ThirdPartyLogsRoot) == false) // don't sort Third Party Logs
                {
                    if (child.ChildNodes != null && child.ChildNodes.Count > 0)
                    {
                        child.ChildNodes.Sort();
                        child.ChildNodes = SortChildNodes(child.ChildNodes);

                    }
                }
            }
            return setChildNodes;

        } // End SortChildNodes

        /// <summary>
        /// Filter AND/OR Logic
        /// Filter format: ((h&d) | q) & ((i&t) | r)
        ///(|,&) String logic
        ///( >> Push.Get to the set
        ///) >> Pop Return from set
        ///end of string no more to process for the set
        ///exit this call
        /// </summary>
        public static Boolean ProcessInfoRecursive(string[] infoArray, string filter, ref int index)
        {
            string term = null;
            string boolOperator = null;
            bool result = false;
            bool bInvertMatch = false;

            // An empty or fully consumed filter matches everything.
            if (null == filter || index >= filter.Length) // no filter or not more values to process
            {
                return true;
            }

            do
            {
                switch (filter[index])
                {
                    case '(':
                        index++;
                        bool bInside = ProcessInfoRecursive(infoArray, filter, ref index);
                        if (bInvertMatch)
                        {
                            bInside = !bInside;
                            bInvertMatch = false;
                        }

                        // Short-circuit: with "|" a true result is kept, and with "&" a false
                        // result is kept, without evaluating further.
                        if (null == boolOperator)
                        {
                            result = bInside;
                        }
                        else
                        {
                            if ("|" == boolOperator)
                            {
                                if (false == result)
                                {
                                    result = bInside;
                                }
                            }
                            else
                            {
                                if ("&" == boolOperator)
                                {
                                    if (result)
                                    {
                                        result = bInside;
                                    }
                                }
                            }

                            boolOperator = null;
                        }

                        break;
                    case ')':
                        index++;
                        return result;
                    case '&':
                    case '|':
                        if (null == boolOperator)
                        {
                            boolOperator = filter[index].ToString();
                            index++;
                        }
                        else
                        {
                            // Two operators in a row make the whole group evaluate to false.
                            return false;
                        }
                        break;
                    // boolOperator only ever holds "&" or "|", so this check never fires.
                    case '!':
                        if (null != boolOperator && "!" == boolOperator)
                        {
                            return false;
                        }
                        bInvertMatch = true;
                        index++;
                        break;
                    default:
                        // A term runs until the next reserved character, so regex syntax that uses
                        // these characters cannot appear inside a term.
                        int nextReserveChar = filter.IndexOfAny(new char[] { '(', ')', '&', '|', '!' }, index);
                        if (-1 != nextReserveChar)
                        {
                            term = filter.Substring(index, nextReserveChar - index);
                            index = nextReserveChar;
                        }
                        else // targe string is the last string in the filter
                        {
                            term = filter.Substring(index, filter.Length - index);
                            index = filter.Length;
                        }

                        // we just hit something that was not an expected expression prefix/RegEx character, so we need to evaluate the expression

                        string tmpOperator = null;
                        // The switch that follows accepts every possible value, so continue is
                        // never reached.
                        if (index >= filter.Length)
                        {
                            tmpOperator = "";
                        }
                        else
                        {
                            tmpOperator = filter[index].ToString();
                        }

                        switch (tmpOperator)
                        {
                            case "(":
                                break;
                            case ")":
                                break;
                            case "&":
                                break;
                            case "|":
                                break;
                            case "!":
                                break;
                            case "":
                                break;
                            default:
                                continue;
                        }

                        if (null != boolOperator)
                        {
                            if ("|" == boolOperator)
                            {
                                if (false == result)
                                {
                                    result = FindMatch(infoArray, term, ref bInvertMatch);
                                }
                            }
                            else
                            {
                                if ("&" == boolOperator)
                                {
                                    if (result)
                                    {
                                        result = FindMatch(infoArray, term, ref bInvertMatch);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The first term in a group sets the result directly.
                            result = FindMatch(infoArray, term, ref bInvertMatch);
                        }

                        term = null;
                        boolOperator = null;
                        break;
                }

            }
            while (index < filter.Length); //done processing filter;

            return result;
        } // End ProcessInfoRecursive function

        private static Boolean FindMatch(string[] infoArray, string Filter, ref bool bInvertMatch)
        {
            bool bresult = false;
            // Terms are trimmed, so spaces around operators are allowed; a blank term evaluates to
            // false and any pending '!' remains set.
            Filter = Filter.Trim();
            if (false == String.IsNullOrEmpty(Filter))
            {
                foreach (string tgtStr in infoArray)
                {
                    if (null != tgtStr)
                    {
                        // Each term is treated as a case-insensitive regular expression and
                        // matches if any non-null entry matches it; an invalid pattern throws.
                        if (Regex.IsMatch(tgtStr, Filter, RegexOptions.IgnoreCase))
                        {
                            bresult = true;
                            break;
                        }
                    }
                }

                // Clearing the flag through ref stops a '!' from carrying over to the next term.
                if (bInvertMatch)
                {
                    bInvertMatch = false;
                    bresult = !bresult;
                }
            }

            return bresult;
        }// End FindMatch function

    }//end helper class
}//end namespace SSU
