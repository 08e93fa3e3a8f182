namespace SMS.SMSOnline
{
    /// <summary>
    /// A message as the SMSOnline Send service returns it from getMessages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class MessagesBL
    {
        public bool IsRead { get; set; }
    }
}
