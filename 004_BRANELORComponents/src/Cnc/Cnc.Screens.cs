/*
 * Decides which Screen control the form shows, lays out the form's fixed parts around it, and
 * reads the XML that describes user screens. Setting SelectedScreenID looks for a Screen already
 * among the application form's controls and, failing that, builds one from the SCREENS files;
 * SelectedScreen then swaps scripts, places and shows it, and raises SelectedScreenChanged. The
 * engine's screen-id variable is kept equal to _SelectedScreenID in both directions: the setters
 * write it, and FollowEngineScreen reads it and switches screens when it differs. ResizeScreens
 * and PlaceScreen share ScreensArea, so a screen placed on selection and one placed on resize land
 * in the same spot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BRANELOR.Components.General;
using CNC_Realtime;
using ScreenControl = BRANELOR.Components.Screen.Screen;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        #region Fields

        /// <summary>
        /// Setting SelectedScreenID before initialization only stores the id here; nothing is shown
        /// until the form is initialized.
        /// </summary>
        private int _SelectedScreenID = 999;

        /// <summary> The screen shown </summary>
        public ScreenControl _SelectedScreen;

        /// <summary> The screen shown before it </summary>
        public ScreenControl _OldSelectedScreen;

        /// <summary> Per user screen, the name of the control last focused on it </summary>
        public Dictionary<int, string> _UserScreenLastObjectSelected = new Dictionary<int, string>();

        #endregion

        [Category("Cnc Events")] public event EventHandler SelectedScreenChanged;

        #region Selection

        /// <summary>
        /// Id of the shown screen. Setting it shows the Screen with that id, built from the
        /// SCREENS files when the form has none.
        /// </summary>
        [Category("Cnc")]
        public int SelectedScreenID
        {
            get { return _SelectedScreenID; }
            set
            {
                // Before initialization the form's screens may not exist, so the id is only
                // remembered.
                if (!_IsInitialized)
                {
                    _SelectedScreenID = value;
                    return;
                }
                // An existing Screen on the form is reused; the SCREENS files are only read when
                // the form has none with that id.
                var screen = FindScreen(value) ?? BuildScreen(value);
                if (screen == null)
                {
                    warningMonitor1.WarningMessageScreenDoesNotExist();
                    // The engine variable is set back to the shown screen's id, so
                    // FollowEngineScreen no longer finds an unknown id that differs from
                    // _SelectedScreenID.
                    _Engine.SetVariable(RealtimeEngine.SCREEN_ID_VARIABLE, _SelectedScreenID);
                    return;
                }
                SelectedScreen = screen;
            }
        }

        /// <summary> The shown screen; setting it shows that screen (a pop-up stands over the last full screen) </summary>
        [Browsable(false)]
        public ScreenControl SelectedScreen
        {
            get { return _SelectedScreen; }
            set
            {
                // Selecting null or the screen already shown does nothing and raises no event.
                if (value == null || value == _SelectedScreen) return;
                // The old screen's script is unloaded before the new one's is loaded, and the old
                // screen is kept in _OldSelectedScreen.
                _SelectedScreen?.UnloadScript();
                _OldSelectedScreen = _SelectedScreen;
                // A pop-up leaves OldFitSelectedScreen unchanged, so it still names the full-size
                // screen beneath.
                if (value.SizeMode != ScreenControl.ScreenSizeMode.PopUp)
                    OldFitSelectedScreen = value;
                _SelectedScreen = value;
                _SelectedScreenID = value.ScreenID;
                // Writing the new id to the engine keeps FollowEngineScreen from treating it as a
                // request to change screens.
                _Engine.SetVariable(RealtimeEngine.SCREEN_ID_VARIABLE, _SelectedScreenID);
                PlaceScreen(value);
                value.Show();
                warningMonitor1.ScreenName = value.ScreenName;
                value.LoadScript();
                SelectedScreenChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary> Last full-size screen, kept under a pop-up </summary>
        [Browsable(false)]
        public ScreenControl OldFitSelectedScreen { get; private set; }

        /// <summary>
        /// 0 while no full-size screen has been shown.
        /// </summary>
        [Browsable(false)]
        public int OldFitSelectedScreenID { get { return OldFitSelectedScreen == null ? 0 : OldFitSelectedScreen.ScreenID; } }

        /// <summary> Follows the screen-id variable of the engine (set e.g. by a softkey's code) </summary>
        private void FollowEngineScreen()
        {
            int id = (int)_Engine.GetVariable(RealtimeEngine.SCREEN_ID_VARIABLE);
            // 0 in the engine variable means no screen is requested.
            if (id != 0 && id != _SelectedScreenID)
                SelectedScreenID = id;
        }

        private IEnumerable<ScreenControl> Screens()
        {
            // Without the application form there are no screens, so FindScreen returns null.
            return m_App == null ? Enumerable.Empty<ScreenControl>() : m_App.Controls.OfType<ScreenControl>();
        }

        private ScreenControl FindScreen(int id)
        {
            return Screens().FirstOrDefault(s => s.ScreenID == id);
        }

        /// <summary> Builds the screen from SCREENS\UserScreens.xml or SCREENS\BasicScreens.xml </summary>
        private ScreenControl BuildScreen(int id)
        {
            // The user file is tried first, so a user screen takes the id before a basic screen
            // with the same id.
            foreach (var file in new[] { ScreenControl.USERSCREENS_FILE, ScreenControl.BASICSCREENS_FILE })
            {
                var path = DirectoryPathRoot + ScreenControl.SCREENS_FOLDER + file;
                if (!File.Exists(path)) continue;
                try
                {
                    new Screen.ScreenBuilder(m_App, this, DirectoryPathRoot, path).InputBuilderGarrevanPC(id.ToString());
                }
                catch (Exception ex)
                {
                    // A failed build is only logged; the screen is still looked for, and then the
                    // next file is tried.
                    Misc.LogException(ex, "Building screen " + id + " from " + file);
                }
                var screen = FindScreen(id);
                if (screen != null) return screen;
            }
            return null;
        }

        #endregion

        #region Layout

        /// <summary> Area of the form between the header and the softkeys </summary>
        private Rectangle ScreensArea()
        {
            // With Left 0, Top 0, Width 1024, Height 768, header 40, vertical softkeys 100 and
            // horizontal softkeys 60, the area is (0, 40, 924, 668).
            return new Rectangle(Left, Top + WarningMonitorHeigth, Width - VerticalSoftkeysWidth, Height - WarningMonitorHeigth - HorizontalSoftkeysHeigth);
        }

        private void PlaceScreen(ScreenControl screen)
        {
            var area = ScreensArea();
            switch (screen.SizeMode)
            {
                case ScreenControl.ScreenSizeMode.FitToCnc:
                    screen.Bounds = area;
                    break;
                case ScreenControl.ScreenSizeMode.ShowAxisPosition:
                    // ShowAxisPosition leaves a strip of AxisPositionHeight at the top, where
                    // axisPosition1 is placed.
                    screen.Bounds = Rectangle.FromLTRB(area.Left, area.Top + AxisPositionHeight, area.Right, area.Bottom);
                    break;
                default:
                    // Other modes keep their own size and are centered: a 600-wide screen in a
                    // 924-wide area gets Left = area.Left + 162.
                    screen.Location = new Point(area.Left + (area.Width - screen.Width) / 2, area.Top + (area.Height - screen.Height) / 2);
                    break;
            }
        }

        /// <summary> Places the header, the softkeys and every Screen of the form </summary>
        public void ResizeScreens()
        {
            // Returns when warningMonitor1 is not yet created.
            if (warningMonitor1 == null) return;
            SuspendLayout();
            warningMonitor1.Bounds = new Rectangle(0, 0, Width, WarningMonitorHeigth);
            axisPosition1.Bounds = new Rectangle(0, WarningMonitorHeigth, Width - VerticalSoftkeysWidth, AxisPositionHeight);
            softkeyTreeHorizontal1.Bounds = new Rectangle(0, Height - HorizontalSoftkeysHeigth, Width, HorizontalSoftkeysHeigth);
            softkeyTreeVertical1.Bounds = new Rectangle(Width - VerticalSoftkeysWidth, WarningMonitorHeigth, VerticalSoftkeysWidth, Height - WarningMonitorHeigth - HorizontalSoftkeysHeigth);
            ResumeLayout();
            // The screens are re-placed only when IsResizeScreens is true; the header and softkeys
            // always are.
            if (IsResizeScreens)
                foreach (var screen in Screens())
                    PlaceScreen(screen);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResizeScreens();
        }

        #endregion

        #region User screens

        /// <summary> Focus order of a user screen: its components in SCREENS\UserScreens.xml; null when the file has no such screen </summary>
        public List<CNC_SCREEN_BROWSING_OBJECTS_DESCRIPTION> GetScreenObjects(string screenId)
        {
            var file = DirectoryPathRoot + ScreenControl.SCREENS_FOLDER + ScreenControl.USERSCREENS_FILE;
            if (!File.Exists(file)) return null;
            // The screen is matched on the text of Properties/ScreenID, so screenId must be
            // written as in the file.
            var screen = XElement.Load(file).Elements()
                .FirstOrDefault(s => s.Element("Properties")?.Element("ScreenID")?.Value == screenId);
            // Every child other than Properties counts as a component, in file order; a component
            // without a Name gives an empty name.
            return screen?.Elements().Where(c => c.Name != "Properties")
                .Select(c => new CNC_SCREEN_BROWSING_OBJECTS_DESCRIPTION { ObjectCurrentName = c.Element("Properties")?.Element("Name")?.Value ?? "" })
                .ToList();
        }

        [Browsable(false)]
        public List<CNC_SCREEN_BROWSING_OBJECTS_DESCRIPTION> CurrentScreenObjectsList { get; set; }

        /// <summary> Texts of the user screens (SCREENS\LANGUAGE\&lt;language&gt;\UserScreensTexts.xml): Id, Message </summary>
        public void GetScreensInfoList(ref ScreenControl.CNC_SCREENS_INFO_LIST list, bool reportError)
        {
            // The list is initialized first, so a missing file leaves it empty rather than holding
            // old entries.
            list.Initialize();
            var file = DirectoryPathRoot + ScreenControl.SCREENS_FOLDER + LanguageFolder + ScreenControl.USERSCREENS_TEXT_FILE;
            if (!File.Exists(file))
            {
                // The warning shows the missing file's path.
                if (reportError)
                    warningMonitor1.WarningMessage(file, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }
            // One entry per child element; a missing Id or Message becomes an empty string.
            foreach (var text in XElement.Load(file).Elements())
                list.ScreensInfoList.Add(new ScreenControl.CNC_SCREENS_INFO { Id = text.Element("Id")?.Value ?? "", Message = text.Element("Message")?.Value ?? "" });
        }

        #endregion
    }
}
