using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using BRANELOR.Components.General;
using ScreenControl = BRANELOR.Components.Screen.Screen;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        private LANGUAGE _Language = LANGUAGE.ENGLISH;
        private Dictionary<int, string> _ScreenNames = new Dictionary<int, string>();
        private Dictionary<int, string> _UserScreenNames = new Dictionary<int, string>();

        /// <summary> Language of the texts; changing it reloads every translation </summary>
        [Category("Cnc")]
        public LANGUAGE Language
        {
            get { return _Language; }
            set
            {
                if (_Language == value) return;
                _Language = value;
                if (_IsInitialized) OnReloadTranslation(EventArgs.Empty);
            }
        }

        /// <summary> Folder of the language's files, relative to a data root: LANGUAGE\&lt;language&gt;\ </summary>
        [Browsable(false)]
        public string LanguageFolder { get { return ScreenControl.SCREENS_FOLDER_LANGUAGE + _Language + "\\"; } }

        /// <summary> The same folder without the final separator, under the system data </summary>
        [Browsable(false)]
        public string DefaultLanguageFolder { get { return ScreenControl.SCREENS_FOLDER_LANGUAGE + _Language; } }

        /// <summary> Loads the screen names of the language (SCREENS\LANGUAGE\&lt;language&gt;\ScreensNames.xml and UserScreensNames.xml) </summary>
        private void LoadTranslation()
        {
            _ScreenNames = LoadTranslationTable(DirectoryPathRoot + ScreenControl.SCREENS_FOLDER + LanguageFolder + ScreenControl.SCREENS_FILE_NAME);
            _UserScreenNames = LoadTranslationTable(DirectoryPathRoot + ScreenControl.SCREENS_FOLDER + LanguageFolder + ScreenControl.USERSCREENS_FILE_NAME);
        }

        /// <summary> A translation file: Language rows of MessageID and Description </summary>
        private static Dictionary<int, string> LoadTranslationTable(string file)
        {
            var texts = new Dictionary<int, string>();
            if (!File.Exists(file)) return texts;
            try
            {
                var ds = new System.Data.DataSet("Translation");
                var dt = ds.Tables.Add("Language");
                dt.Columns.Add("MessageID", typeof(int));
                dt.Columns.Add("Description", typeof(string));
                dt.ReadXml(file);
                foreach (DataRow row in dt.Rows)
                    texts[Convert.ToInt32(row["MessageID"])] = Convert.ToString(row["Description"]);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Translation file " + file);
            }
            return texts;
        }

        private static string Translated(Dictionary<int, string> texts, int id)
        {
            string text;
            return texts.TryGetValue(id, out text) ? text : "#" + id + "#";
        }

        public string GetTranslatedScreenName(int screenId)
        {
            return Translated(_ScreenNames, screenId);
        }

        public string GetTranslatedUserScreenName(int screenId)
        {
            return Translated(_UserScreenNames, screenId);
        }

        /// <summary> Reports an error of the HMI: its system message is shown in the header (by its band) and written to the trace log </summary>
        public void SetError(BRANELOR_ERROR_CODE code, BRANELOR_ERROR_GROUP group)
        {
            var type = (int)code >= (int)WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING && (int)code < (int)WarningMonitor.WarningMonitor.MESSAGE_TYPE.EMERGENCY
                ? WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING : WarningMonitor.WarningMonitor.MESSAGE_TYPE.ERROR;
            Misc.LogTrace("SetError " + group + " " + code);
            warningMonitor1?.WarningMessage(GetTranslatedMessage((int)code), 3000, type);
        }

        /// <summary> System message of the language (SystemMessages.xml) </summary>
        public string GetTranslatedMessage(int id)
        {
            return warningMonitor1.GetSystemMessage(id);
        }
    }
}
