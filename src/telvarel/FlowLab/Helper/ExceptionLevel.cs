/*
 * Two exception severities; Warning is 0 and so it is the default.
 */
namespace telvarel.FlowLab.Helper
{
    public enum ExceptionLevel { Warning, Error }
}
