namespace Drarivo.Bpms.BI
{
    /// <summary>One parameter of a dashboard's load script.</summary>
    public class BIParameter
    {
        public string Name { get; set; }

        public string Title { get; set; }

        public string DataType { get; set; }

        public string DefaultValue { get; set; }

        public string Modifiers { get; set; }
    }
}
