using System.Collections.Generic;

namespace SolutionCenter.DataClasses
{
    /// <summary>
    /// The failover servers that the launcher puts in place of %Server%, in ID order.
    /// </summary>
    public class ServerConfiguration
    {
        public ServerConfiguration()
        {
            Servers = new List<Server>();
            TimeoutInMilliseconds = 2000;
        }

        public List<Server> Servers { get; set; }
        public int TimeoutInMilliseconds { get; set; }
    }

    public class Server
    {
        public Server()
        {
            // A new server sorts last in ID order until the form gives it its place in the list as ID.
            ID = int.MaxValue;
            Name = "Neuer Server";
            FQDN = "";
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string FQDN { get; set; }
    }
}
