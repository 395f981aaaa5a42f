/*
 * Picks the supported entity records out of DXF text and builds objects for them through a
 * factory. The text is read as pairs of lines, a group code then its value. When the code is 0,
 * the value names a record type. Supported names hand the shared reader to the factory, BLOCK
 * definitions are skipped up to ENDBLK, and other pairs are skipped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using DxfParserLib.DxfEntities;

namespace DxfParserLib
{
    /// <summary>
    ///     Handles the parsing of the DXF file
    /// </summary>
    public class DxfParser
    {
        private IDxfEntityFactory _entityFactory;

        /// <summary>
        ///     Empty constructor
        /// </summary>
        public DxfParser()
        {
            // Sets the culture of the calling thread, not just of this parser, to en-US. This
            // affects all later number formatting and parsing on that thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            _entityFactory = new DxfEntityFactory();
        }

        /// <summary>
        ///     Takes a custom IDxfEntityFactory object
        /// </summary>
        /// <param name="entityFactory"></param>
        public DxfParser(IDxfEntityFactory entityFactory)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            _entityFactory = entityFactory;
        }

        public List<IDxfEntity> Parse(string dxfContents)
        {
            List<IDxfEntity> list = new List<IDxfEntity>();
            StringLineReader reader = new StringLineReader(dxfContents);
            //Supported Entities
            List<string> _validEntities = new List<string>() { "ARC", "LINE", "CIRCLE", "ELLIPSE", "POINT" };
            string currentLine;
            string firstLineNeeded;

            while ((currentLine = reader.ReadLine()) != null)
            {
                // A code line other than 0 has its value line read and dropped, which keeps the
                // reader on pair boundaries.
                if (currentLine.Trim() == "0")
                {
                    currentLine = reader.ReadLine().Trim();
                    if (_validEntities.Contains(currentLine))
                    {
                        // The factory reads from this same reader, so the loop goes on from
                        // wherever the factory leaves it.
                        list.Add(_entityFactory.YieldEntity(currentLine, reader));
                    }
                    else if (currentLine.Trim() == "BLOCK")
                    {
                        // Skips lines up to and including ENDBLK, or to the end of the text, so
                        // entities inside block definitions are never returned.
                        do
                        {
                            firstLineNeeded = reader.ReadLine();
                            if (firstLineNeeded == null) { break; }
                        } while (firstLineNeeded.Trim() != "ENDBLK");
                    }
                    else { continue; }
                }
                else { firstLineNeeded = reader.ReadLine(); continue; }
            }

            return list;
        }
    }
}
