using System;
using telvarel.FlowLab.Helper;

namespace telvarel.FlowLab.Gui.Exceptions {
    #region DefaultUnitNotFoundException
    /// <summary>
    /// A measurement value has no default unit. Carries ExceptionDetails for ExceptionViewerForm.
    /// </summary>
    public class DefaultUnitNotFoundException : Exception {

        protected ExceptionDetails m_ExceptionDetail;
        public DefaultUnitNotFoundException(ExceptionDetails lExceptionDetail) {
            m_ExceptionDetail = lExceptionDetail;
        }

        public ExceptionDetails ExceptionDetails {
            get { return m_ExceptionDetail; }
        }
    }

    #endregion

    #region UnitIDFromUnitStringNotFoundException
    /// <summary>
    /// A unit text matches no unit. Carries ExceptionDetails for ExceptionViewerForm.
    /// </summary>
    public class UnitIDFromUnitStringNotFoundException : Exception {

        protected ExceptionDetails m_ExceptionDetail;
        public UnitIDFromUnitStringNotFoundException(ExceptionDetails lExceptionDetail) {
            m_ExceptionDetail = lExceptionDetail;
        }

        public ExceptionDetails ExceptionDetails {
            get { return m_ExceptionDetail; }
        }
    }

    #endregion

    #region RowPositonExistsAlreadyException
    /// <summary>
    /// Two rows of a configuration table claim the same position. Carries ExceptionDetails for
    /// ExceptionViewerForm.
    /// </summary>
    public class RowPositonExistsAlreadyException : Exception {

        protected ExceptionDetails m_ExceptionDetail;
        public RowPositonExistsAlreadyException(ExceptionDetails lExceptionDetail) {
            m_ExceptionDetail = lExceptionDetail;
        }

        public ExceptionDetails ExceptionDetails {
            get { return m_ExceptionDetail; }
        }
    }

    #endregion
}
