/*
 * Base form for the CNC screens, holding process-wide static settings: layout flags, data and
 * configuration root paths, picture lists and a background colour. It hides SuspendLayout and
 * ResumeLayout so that they update the static layout flags and raise ResumeLayoutComplete after
 * each resume. It also offers a static lookup that loads a named picture from the configuration or
 * project picture file. The flags are static, so every CncForm shares one set. The lookup builds
 * its paths from the static roots, so those roots need to be set before it is called.
 */
using System;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design.Serialization;
using System.Collections.Generic;
using BRANELOR.Components.General;
using BRANELOR.Components.CustomPropertyEditors;
using Newtonsoft.Json;

namespace BRANELOR.Components
{
    /// <summary>
    /// Summary description for CncForm.
    /// </summary>
    public class CncForm : Form
    {
        // Should a layout be suspended.
        public static bool IsSuspendedLayout = false;

        // Should a layout be resumed.
        public static bool IsResumedLayout = false;

        // Is this a design time layout.
        public static bool IsDesingTimeLayout = false;

        // VirtKeyboard
        public static bool IsVirtualKeyboardEnable = false;

        // Stores the root location for the Project data.
        public static string PROJECT_DATA_PATH_ROOT = "";

        // Stores the root location for the axes parameters files created by the persistence.
        public static string STUDIO_CFG_FILES_PATH_ROOT = "";

        public static string PTESTE = "";

        // Background color of CNC software
        public static Color BackColor = System.Drawing.Color.FromArgb(192, 192, 192);

        // Form and User Control resenting event
        private EventHandler ResumeLayoutCompleteHandler;

        // List to store public pictures
        public static List<PictureInfo> PicturesPublic;

        // List to store program user pictures
        public static List<PictureInfo> PicturesUser;

        // List to store project pictures
        public static List<PictureInfo> PicturesProject;

        // Initialize components
        public CncForm()
        {
        }

        // Process resuming event
        public event EventHandler ResumeLayoutComplete
        {
            // Adds with a compare-and-swap loop instead of a lock. The combined delegate is stored
            // only if the field still holds the value just read; otherwise the loop rereads and
            // retries, so a subscriber added at the same time by another thread is not lost.
            add
            {
                EventHandler ResumeLayoutCompleteHandlerTemp;
                EventHandler PreviousValue;

                do
                {
                    ResumeLayoutCompleteHandlerTemp = ResumeLayoutCompleteHandler;
                    EventHandler CombinedEventHandler =
                        (EventHandler)Delegate.Combine(ResumeLayoutCompleteHandlerTemp, value);
                    PreviousValue =
                        System.Threading.Interlocked.CompareExchange<EventHandler>(ref ResumeLayoutCompleteHandler,
                            CombinedEventHandler, ResumeLayoutCompleteHandlerTemp);
                } while (PreviousValue != ResumeLayoutCompleteHandlerTemp);
            }

            // Same retry loop for removal. Delegate.Remove returns the list unchanged when value
            // is not subscribed, so the exchange then writes back the same delegate.
            remove
            {
                EventHandler ResumeLayoutCompleteHandlerTemp;
                EventHandler PreviousValue;

                do
                {
                    ResumeLayoutCompleteHandlerTemp = ResumeLayoutCompleteHandler;
                    EventHandler RemovedEventHandler = (EventHandler)Delegate.Remove(
                        ResumeLayoutCompleteHandlerTemp, value);
                    PreviousValue =
                        System.Threading.Interlocked.CompareExchange<EventHandler>(ref ResumeLayoutCompleteHandler,
                            RemovedEventHandler, ResumeLayoutCompleteHandlerTemp);
                } while (PreviousValue != ResumeLayoutCompleteHandlerTemp);
            }
        }

        // Process resuming event
        protected virtual void OnResumeLayoutComplete(EventArgs e)
        {
            // Raises the event with this form as sender; both ResumeLayout overloads pass null as
            // e, so handlers receive a null EventArgs.
            if (ResumeLayoutCompleteHandler != null)
                ResumeLayoutCompleteHandler(this, e);
        }

        // Suspend the layout.
        public new void SuspendLayout()
        {
            // Because the flags are static, this marks every CncForm as suspended at once. The
            // method is declared new, so a call through a Form or Control reference runs the base
            // version and leaves the flags untouched.
            IsSuspendedLayout = true;
            IsResumedLayout = false;
            base.SuspendLayout();
        }

        // Resumes the layout logic.
        public new void ResumeLayout()
        {
            // The flag is cleared before the base resume, so layout code running inside it already
            // sees the form as not suspended. The event fires only after base.ResumeLayout
            // returns.
            IsSuspendedLayout = false;
            base.ResumeLayout();
            OnResumeLayoutComplete(null);
        }

        // Resumes the layout logic.
        public new void ResumeLayout(bool performLayout)
        {
            // Same as the parameterless overload; with performLayout false, no layout pass is
            // forced, yet the event still fires.
            IsSuspendedLayout = false;
            base.ResumeLayout(performLayout);
            OnResumeLayoutComplete(null);
        }

        // Initialization method
        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CncForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "CncForm";
            this.Load += new System.EventHandler(this.CncForm_Load);
            this.ResumeLayout(false);
        }

        // Load a form
        private void CncForm_Load(object sender, EventArgs e)
        {
        }

        // Get pictures from serialized file
        public static Image GetPictureFromSerialFile(string file)
        {
            // Public pictures come from the Pictures folder under the configuration root, and
            // project pictures come from the SCREENS folder under the project data root.
            string name = CncForm.STUDIO_CFG_FILES_PATH_ROOT + "\\Pictures\\Pictures.cod";
            string namelocal =  CncForm.PROJECT_DATA_PATH_ROOT + "\\SCREENS\\PicturesProject.cod";

            // Locals rather than the static picture lists, so each call rereads and deserializes
            // the files from disk.
            List<PictureInfo> picturesPublic = new List<PictureInfo>();
            List<PictureInfo> picturesUser = new List<PictureInfo>();

            // The public file is searched first. If a name appears in both files, the public
            // picture wins and the project file is never opened; for example, asking for "Logo"
            // when both files hold it returns the one from Pictures.cod.
            if (File.Exists(name))
            {
                string fromPicturesJson = File.ReadAllText(name);
                if (fromPicturesJson != null)
                {
                    picturesPublic = JsonConvert.DeserializeObject<List<PictureInfo>>(fromPicturesJson);

                    for (int i = 0; i < picturesPublic.Count; i++)
                    {
                        // String == is ordinal and case-sensitive, so "logo" does not match
                        // "Logo"; the first entry with the name is the one returned.
                        if (picturesPublic[i].Name == file)
                        {
                            // A 10x10 placeholder passed by ref, so StringToImage can fill or
                            // replace it with the decoded picture.
                            Image UserImage = new Bitmap(10, 10);
                            General.Misc.StringToImage(picturesPublic[i].Picture, ref UserImage);

                            return UserImage;
                        }
                    }


                }
            }

            // Reached when the public file is missing or holds no entry with that name.
            if (File.Exists(namelocal))
            {
                string fromPicturesJson = File.ReadAllText(namelocal);
                if (fromPicturesJson != null)
                {
                    picturesUser = JsonConvert.DeserializeObject<List<PictureInfo>>(fromPicturesJson);

                    for (int i = 0; i < picturesUser.Count; i++)
                    {
                        // Same case-sensitive, first-match rule as the public search.
                        if (picturesUser[i].Name == file)
                        {
                            Image UserImage = new Bitmap(10, 10);
                            General.Misc.StringToImage(picturesUser[i].Picture, ref UserImage);

                            return UserImage;
                        }
                    }
                }
            }
            // Null when neither file exists or neither holds the name, so callers have to check
            // the result before drawing it.
            return null;
        }
    }
}
