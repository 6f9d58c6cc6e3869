using System;
using System.Collections.Generic;

namespace SolutionCenter.DataClasses
{
    /// <summary>
    /// Who may use the launcher and who may change its configuration.
    /// </summary>
    public class AccessConfiguration
    {
        public AccessConfiguration()
        {
            AccessValues = new List<AccessValue>();
        }

        public bool AccessProtectionEnabled { get; set; }
        public List<AccessValue> AccessValues { get; set; }

        /// <summary>
        /// Without access protection everybody may configure; with it only an account with
        /// config rights.
        /// </summary>
        public bool ProveUserConfiguration(AccessValue user)
        {
            return !AccessProtectionEnabled || user.AllowConfig;
        }

        public class AccessValue
        {
            /// <summary>
            /// A new entry carries the signed-in account as DOMAIN\user.
            /// </summary>
            public AccessValue()
            {
                ADName = Environment.UserDomainName + "\\" + Environment.UserName;
                Name = "";
            }

            public string ADName { get; set; }
            public string Name { get; set; }
            public bool AllowConfig { get; set; }
            public bool AllowView { get; set; }
        }
    }
}
