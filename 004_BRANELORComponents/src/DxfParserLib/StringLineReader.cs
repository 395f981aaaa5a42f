namespace DxfParserLib
{
    public class StringLineReader
    {
        private string[] _lines;

        public int Position;

        public StringLineReader(string text)
        {
            // Splits only on the platform newline; on Windows, text using bare "\n" becomes a
            // single line.
            _lines = text.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.None);
        }

        public string ReadLine()
        {
            if (_lines.Length <= Position)
            {
                return null;
            }
            return _lines[Position++];
        }
    }
}
