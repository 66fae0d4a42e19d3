/*
 * Debug output detail, from None, the default value 0, up to Detail.
 */
namespace telvarel.FlowLab.Debug
{
    public enum DebugLevel {  None, Standard, Detail }
}
