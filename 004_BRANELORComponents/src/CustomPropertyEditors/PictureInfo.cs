/*
 * Holds one picture's text details, its picture string, name, file size and pixel size, and orders
 * pictures by name so lists of them sort alphabetically.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Resources;

namespace BRANELOR.Components.CustomPropertyEditors
{
    public class PictureInfo : IComparable<PictureInfo> 
    {
        public string Name="";
        public string FileSize="";
        public string PictureSize = "";
        public string Picture;
        public PictureInfo(string picture,string name, string fileSize,string pictureSize)
        {
            Name = name;
            FileSize = fileSize;
            Picture = picture;
            PictureSize = pictureSize;
        }
        public int CompareTo(PictureInfo that)
        {
            // Culture-sensitive and case-sensitive; a null Name sorts before any text.
            return string.Compare(this.Name,that.Name);
        }
    }
}
