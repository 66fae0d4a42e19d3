using System;

namespace telvarel.FlowLab.Helper
{
    /// <summary>
    /// What an exception dialog shows: where the fault happened (module and function), the message
    /// for the user, the technical details, and whether it is an error or a warning.
    /// </summary>
    public class ExceptionDetails
    {
        #region member
        private readonly String m_Module;
        private readonly String m_Function;
        private readonly String m_Message;
        private readonly String m_Details;
        private readonly ExceptionLevel m_Level;
        #endregion

        #region constructor
        public ExceptionDetails(String module, String function, String message, String details, ExceptionLevel level)
        {
            m_Module = module;
            m_Function = function;
            m_Message = message;
            m_Details = details;
            m_Level = level;
        }
        #endregion

        #region properties
        public String Module
        {
            get { return m_Module; }
        }

        public String Function
        {
            get { return m_Function; }
        }

        public String Message
        {
            get { return m_Message; }
        }

        public String Details
        {
            get { return m_Details; }
        }

        public ExceptionLevel Level
        {
            get { return m_Level; }
        }
        #endregion
    }
}
