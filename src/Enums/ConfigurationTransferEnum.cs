using System.Linq;

namespace CalleLia.Enums
{
    /// <summary>
    /// One way: set configuration cloud -> device
    /// Confirmed: set configuration cloud -> device, then device -> cloud + remove from waiting queue ... fallback solution for sigfox only
    /// </summary>
    public enum ConfigurationTransferEnum: int
    {
        oneWay = 0,
        /// <summary>
        /// The confirmed transfer waits for the device's echo before the entry leaves the queue.
        /// </summary>
        confirmed = 1,
    }
}
