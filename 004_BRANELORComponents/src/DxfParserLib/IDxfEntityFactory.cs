namespace DxfParserLib
{
    /// <summary>
    /// Makes the entity of a DXF type name, reading its lines from the reader
    /// </summary>
    public interface IDxfEntityFactory
    {
        IDxfEntity YieldEntity(string dataType, StringLineReader reader);
    }
}
