namespace ZARA
{
    /// <summary>Reads a product setting as text (see Registry).</summary>
    public class ReadAndWriteRegistry
    {
        public string Read(string key)
        {
            return new Registry().Read(key) as string;
        }
    }
}
