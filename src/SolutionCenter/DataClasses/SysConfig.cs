namespace SolutionCenter.DataClasses
{
    /// <summary>
    /// The system settings, stored encrypted in SysConfig.dat beside the executable.
    /// </summary>
    public class SysConfig
    {
        public SysConfig()
        {
            AccessConfig = new AccessConfiguration();
            ServerConfig = new ServerConfiguration();
            BackupConfig = new BackupConfiguration();
        }

        public AccessConfiguration AccessConfig { get; set; }
        public ServerConfiguration ServerConfig { get; set; }
        public BackupConfiguration BackupConfig { get; set; }
    }
}
