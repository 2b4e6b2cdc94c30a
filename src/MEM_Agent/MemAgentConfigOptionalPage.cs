/// @addtogroup Plugins
/// @{
/// @addtogroup MEM_Agent
/// @{
namespace WexInstaller.Plugins.MEM_Agent
{
    /// <summary>
    /// Optional pages of the monitoring agent's setup, with fixed numeric values.
    /// </summary>
    public enum MemAgentConfigOptionalPage
    {
        MonitoredDB = 0,
        Agent = 1
    }
}
/// @} // MEM_Agent
/// @} // Plugins
