namespace DxfParserLib
{
    /// <summary>
    /// Axis-aligned box in drawing units
    /// </summary>
    public class Boundary
    {
        public decimal XMin { get; set; }
        public decimal XMax { get; set; }
        public decimal YMin { get; set; }
        public decimal YMax { get; set; }
    }
}
