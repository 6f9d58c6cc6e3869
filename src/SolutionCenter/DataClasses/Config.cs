using System.Collections.Generic;

namespace SolutionCenter.DataClasses
{
    /// <summary>
    /// A category of the launcher with its tool buttons. Global categories are stored in
    /// Configs\, user categories in UserConfigs\&lt;account&gt;\, one XML file per category.
    /// </summary>
    public class Config
    {
        public enum ConfigCategories
        {
            Global,
            User
        }

        public Config()
        {
            Name = "Neue Kategorie";
            HintergrundFarbe = "#FFFFFF";
            ConfigType = ConfigCategories.Global;
            ToolConfigs = new List<ToolConfig>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string HintergrundFarbe { get; set; }
        public ConfigCategories ConfigType { get; set; }
        public List<ToolConfig> ToolConfigs { get; set; }
    }
}
