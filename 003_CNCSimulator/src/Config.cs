using System.IO;
using System.Xml.Linq;

namespace CNC_Simulator
{
    /// <summary>
    /// The simulator's configuration file. PathRoot is the data root (element PathRoot of the
    /// file's configuration element, relative to the file's folder or absolute), ending with a
    /// separator.
    /// </summary>
    public abstract class Config
    {
        public string filepath;
        public string PathRoot = "";

        protected Config(string filepath, string element)
        {
            this.filepath = filepath;
            try
            {
                var root = XDocument.Load(filepath).Root?.Element(element)?.Element("PathRoot")?.Value;
                if (!string.IsNullOrEmpty(root))
                {
                    root = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(filepath)), root);
                    PathRoot = root.EndsWith("\\") || root.EndsWith("/") ? root : root + "\\";
                }
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary> IHM_Config.xml (element IHMConfiguration) </summary>
    public class IHMConfig : Config
    {
        public IHMConfig(string filepath) : base(filepath, "IHMConfiguration") { }
    }

    /// <summary> CNC_Config.xml (element CncConfiguration) </summary>
    public class CncConfig : Config
    {
        public CncConfig(string filepath) : base(filepath, "CncConfiguration") { }
    }
}
