namespace DxfParserLib
{
    public class StringLineReader
    {
        private string[] _lines;

        public int Position;

        public StringLineReader(string text)
        {
            // Splits on "\r\n", "\n" or "\r" line endings, whatever the platform newline.
            _lines = text.Split(new[] { "\r\n", "\n", "\r" }, System.StringSplitOptions.None);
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
