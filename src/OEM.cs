using System.IO;

namespace garretor
{
    /// <summary>
    /// The OEM settings of this copy, read from the OEM file when one exists.
    /// </summary>
    public class OEM
    {
        private string text;

        public OEM(string file)
        {
            if (File.Exists(file))
            {
                text = File.ReadAllText(file);
            }
        }
    }
}
