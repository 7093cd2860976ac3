namespace Obmelor
{
    /// <summary>
    /// One device command such as "MIC=20;". A command sent alone goes out as its own group.
    /// </summary>
    public class ConfigurationCommand
    {
        public ConfigurationCommand(string command, bool sendAlone = false)
        {
            Command = command;
            SendAlone = sendAlone;
        }

        public string Command { get; private set; }

        public bool SendAlone { get; private set; }
    }
}
