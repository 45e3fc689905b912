/*
 * Logs a method's entry, call stack, errors, info and exit through System.Diagnostics.Trace,
 * filtered by the "SSUTrace" switch. A method creates one instance. The constructor records the
 * start time and, unless the switch is Off, finds the calling method's name and logs ENTER and the
 * stack. Error and Info tag their messages with that name, and the finalizer logs EXIT with the
 * elapsed milliseconds. All output goes through Write.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using SSU.Resources.Format;

namespace SSU
{
    #region TraceObj Class
    /// <summary>
    /// A wrapper for trace functions
    /// </summary>
    public class TraceObj
    {
        /// <summary>
        /// Its level sets the flags passed to Write: verbose for ENTER and EXIT, error and info for
        /// the rest.
        /// </summary>
        private TraceSwitch m_switch;
        private DateTime m_Start;
        private string m_FunctionName="";


        public TraceObj()
        {
            m_Start = System.DateTime.Now;
            m_switch = new TraceSwitch("SSUTrace", "Traces for Intel (R) System Support Utility");
            if (m_switch.Level != TraceLevel.Off)
            {
                StringBuilder stackList = new StringBuilder();
                StackTrace stackTrace = new StackTrace();          
                StackFrame[] frames = stackTrace.GetFrames();
                       
                // Goes from the outermost frame inward and stops before frame 0, the constructor
                // itself. For example, Main calling Load gives "Main->Load", and m_FunctionName
                // ends as "Load", the method that created this object.
                for (int i = frames.Length - 1; i >= 1; i--)
                {
                    StackFrame frame = frames[i];
                    if (stackList.Length > 0) { stackList.Append("->"); }
                    m_FunctionName = frame.GetMethod().Name;
                    stackList.Append(m_FunctionName);                        
                }
                Write(m_switch.TraceVerbose, "[" + m_Start.ToString("HH:mm:ss.fff") + "]  ENTER " + m_FunctionName);
                Write(m_switch.TraceVerbose, "\tStack: " + stackList.ToString());
            }
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes the object, so the time covers the span
        /// until then, not until the creating method returns.
        /// </summary>
        ~TraceObj()
        {
            TimeSpan dif = DateTime.Now.Subtract(m_Start);
            Write(m_switch.TraceVerbose, " [" + m_Start.Add(dif).ToString("HH:mm:ss.fff") + "]  EXIT " + m_FunctionName + "   Execuction Time = " + (long)dif.TotalMilliseconds + "ms" );
        }

        public void Error ( string msg)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("\tError:  (");
            sb.Append ( m_FunctionName);
            sb.Append(")");
            sb.Append(msg);
            Write(m_switch.TraceError, sb);
        }

        public void Error( Exception e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("\tError:  (");
            sb.Append(m_FunctionName);
            sb.Append(")");
            if (e != null)
            {
                if (String.IsNullOrEmpty(e.Message) == false)
                {
                    sb.Append(e.Message);
                }
                if (e.InnerException != null && String.IsNullOrEmpty(e.InnerException.Message) == false)
                {
                    sb.Append("INNER:  " + e.InnerException.Message);
                }
            }
            Write(m_switch.TraceError, sb);
        }

        public void Info(string msg)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("\tInfo:  (");
            sb.Append(m_FunctionName);
            sb.Append(")");
            sb.Append(msg);
            Write(m_switch.TraceInfo, sb);
        }

        private void Write(bool TraceSwitch, object msg)
        {
            // Swallows every failure, so a trace call, including one from the finalizer, throws
            // nothing.
            try
            {
                Trace.WriteLineIf(TraceSwitch, msg);
                Trace.Flush();
            }
            catch
            {
                ;
            }

        }


    }
    #endregion
}
