namespace SolutionCenter.DataClasses
{
    /// <summary>
    /// A tool button of a category and its optional info button.
    /// </summary>
    public class ToolConfig
    {
        public ToolConfig()
        {
            // A new tool sorts last in ID order until the form gives it its place in the list as ID.
            ID = int.MaxValue;
            Name = "Neues Tool";
            Aufruf = "";
            Hoehe = 30;
            Breite = 200;
            SchriftFarbe = "#000000";
            HintergrundFarbe = "#FFFFFF";
            Rahmenfarbe = "#000000";
            HoverFarbe = "#C0C0C0";
            NameInfo = "Info";
            AufrufInfo = "";
            HoeheInfo = 30;
            BreiteInfo = 200;
            SchriftFarbeInfo = "#000000";
            HintergrundFarbeInfo = "#FFFFFF";
            RahmenfarbeInfo = "#000000";
            HoverFarbeInfo = "#C0C0C0";
            Tooltip = "";
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Aufruf { get; set; }
        public int Hoehe { get; set; }
        public int Breite { get; set; }
        public string SchriftFarbe { get; set; }
        public string HintergrundFarbe { get; set; }
        public string Rahmenfarbe { get; set; }
        public string HoverFarbe { get; set; }

        public bool DokuButtonSichtbar { get; set; }
        public string NameInfo { get; set; }
        public string AufrufInfo { get; set; }
        public int HoeheInfo { get; set; }
        public int BreiteInfo { get; set; }
        public string SchriftFarbeInfo { get; set; }
        public string HintergrundFarbeInfo { get; set; }
        public string RahmenfarbeInfo { get; set; }
        public string HoverFarbeInfo { get; set; }

        public string Tooltip { get; set; }
        public bool TooltipVisible { get; set; }
    }
}
