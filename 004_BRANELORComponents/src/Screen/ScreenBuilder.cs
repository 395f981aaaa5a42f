/*
 * Saves Windows Forms screens and their child components as XML and rebuilds them from such files.
 * OutputBuilder walks the Screen controls under an owner and writes whitelisted properties to
 * SCREENS\UserScreens.xml. The InputBuilder methods read a file, treat each element name as a type
 * name, resolve it through GetObjectInLibrary, create the object and set its properties through
 * type converters. Types are looked up in this assembly first, then in assemblies loaded from a
 * DLLs folder by a constructor or LoadAssembly. The constructor builds the allowed component-name
 * list once, after those assemblies load, and values are converted with a fixed en-US culture in
 * both directions.
 */
using System;
using System.Collections.Generic;   // The use of using directive
using System.Linq;
using System.IO;
using System.ComponentModel;        // To specify the description (help)
using System.Reflection;            // To acess the objects, properties, methods of libraries
using System.Xml.Linq;              // To work with xml output
using System.Drawing;               // To capture the screens as image
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using System.ComponentModel.Design;

namespace BRANELOR.Components.Screen
{

    /// <summary>
    /// The constructors set up all shared state: the assemblies to search, the allowed component
    /// names, the resource manager and the data root. After that the build methods only read it,
    /// except LoadAssembly, which can append to _ApplicationAssembly. _ScreensFile is read by both
    /// GarrevanPC loaders, while OwnerControl and cnc are read only by InputBuilderGarrevanPC.
    /// </summary>
    public class ScreenBuilder
    {
        // Private properties
        private string _DataPathRoot = "";
        /// <summary>
        /// GetObjectInLibrary searches this assembly before any DLL assembly. It is the only
        /// assembly that GetComponentProperties(string) consults, and the only one whose types go
        /// through the ValidateComponents filter in TypesOfAssembly.
        /// </summary>
        private Assembly _ComponentsAssembly;
        /// <summary>
        /// Null until the first DLL file is attempted; GetObjectInLibrary and TypesOfAssembly check
        /// for null before use. The list keeps file enumeration order, which decides which assembly
        /// wins in GetObjectInLibrary when two define a type with the same simple name.
        /// </summary>
        private List<Assembly> _ApplicationAssembly;
        /// <summary>
        /// Writing and reading share this culture, so a saved file parses the same way whatever the
        /// machine locale. Numbers use "." as the decimal separator, so 1.5 is stored as "1.5"
        /// rather than "1,5". Changing it on one side only would make existing files convert
        /// differently.
        /// </summary>
        private System.Globalization.CultureInfo cultureXmlFile = new System.Globalization.CultureInfo("en-US");
        /// <summary>
        /// Source for GetUserComponentImage, backed by the project's Properties.Resources.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager _Resources;
        /// <summary>
        /// Simple type names from GetUserComponents, captured once in each constructor.
        /// OutputBuilder writes only child controls whose type name is listed, and InputBuilderIHM
        /// creates only component elements whose name is listed. LoadAssembly does not refresh it.
        /// </summary>
        private List<string> _ComponentsInFramework;
        /// <summary>
        /// Set only by the first constructor; InputBuilderGarrevanPC attaches the matched screen
        /// here. OutputBuilder and InputBuilderIHM take a parameter with the same name, which hides
        /// this field inside them.
        /// </summary>
        Control OwnerControl;
        /// <summary>
        /// Set only by the first constructor. InputBuilderGarrevanPC hands it to the matched screen
        /// and calls ResizeScreens and its event methods on it.
        /// </summary>
        private Cnc.Cnc cnc;
        private object LockLoadScreens = new object();
        /// <summary>
        /// Path of the screens file read by InputBuilderGarrevanPC and InputBuilderGarrevanPCV2;
        /// only the first constructor sets it.
        /// </summary>
        private string _ScreensFile = "";

        // Public methods and properties

        [Description("Screen builder constructor")]
        public ScreenBuilder(Control MainOwnerControl, Cnc.Cnc MainCnc, string DataPathRoot, string ScreensFile)
        {
            // The owner, the Cnc and the screens-file path are kept for InputBuilderGarrevanPC;
            // the other constructor leaves all three at their defaults.
            OwnerControl = MainOwnerControl;
            cnc = MainCnc;
            _ScreensFile = ScreensFile;

            // Built-in components are looked up in this assembly by the convention
            // BRANELOR.Components.<Name>.<Name>.
            _ComponentsAssembly = Assembly.GetExecutingAssembly();
            // Any failure while checking or listing the DLLs folder is swallowed. Construction
            // then continues with whatever assemblies did load, possibly only the built-in
            // components.
            try
            {
                // The folder is DataPathRoot plus DLLs with no path rewriting, e.g. "C:\App\"
                // gives "C:\App\DLLs"; the second constructor and LoadAssembly rewrite the root
                // first.
                if (Directory.Exists(Path.Combine(DataPathRoot, "DLLs")))
                {
                    string[] Dlls = Directory.GetFiles(Path.Combine(DataPathRoot, "DLLs\\"), "*.dll");
                    foreach (string dll in Dlls)
                    {
                        // Each file has its own try, so a DLL that fails to load is skipped and
                        // later files still load. The list is created on the first attempt, so if
                        // every load fails it ends up empty rather than null.
                        try
                        {
                            if (_ApplicationAssembly == null)
                            {
                                this._ApplicationAssembly = new List<Assembly>();
                            }
                            _ApplicationAssembly.Add(Assembly.LoadFile(dll));
                        }
                        catch { }
                    }
                }
            }
            catch { }

            _Resources = new System.ComponentModel.ComponentResourceManager(typeof(Properties.Resources));
            // This must come after the DLL loop. GetUserComponents goes through TypesOfAssembly,
            // which adds every type from _ApplicationAssembly; building the list first would leave
            // all DLL types out of it, and the XML builders would then skip them.
            _ComponentsInFramework = GetUserComponents();
            _DataPathRoot = DataPathRoot;
        }

        [Description("Screen builder constructor")]
        public ScreenBuilder(string DataPathRoot)
        {
            // Leaves OwnerControl, cnc and _ScreensFile unset; InputBuilderGarrevanPCV2 takes the
            // owner and the Cnc as arguments instead of reading those fields.
            _ComponentsAssembly = Assembly.GetExecutingAssembly();
            
            try
            {
                // The DLL folder is looked for under the path with the "GarrevanPC_IHM" segment
                // swapped for "DATA". For example, "X\\GarrevanPC_IHM\\" gives "X\\DATA\\DLLs".
                if (Directory.Exists(Path.Combine(DataPathRoot.Replace("GarrevanPC_IHM","DATA"), "DLLs")))
                {
                    // Same per-file loading as the first constructor. Assemblies are added without
                    // checking for a name already in the list, a check that LoadAssembly does
                    // make.
                    string[] Dlls = Directory.GetFiles(Path.Combine(DataPathRoot.Replace("GarrevanPC_IHM", "DATA"), "DLLs\\"), "*.dll");
                    foreach (string dll in Dlls)
                    {
                        try
                        {
                            if (_ApplicationAssembly == null)
                            {
                                this._ApplicationAssembly = new List<Assembly>();
                            }
                            _ApplicationAssembly.Add(Assembly.LoadFile(dll));
                        }
                        catch { }
                    }
                }
            }
            catch { }
            // Same ordering rule as the first constructor: the component list is built only after
            // the DLLs are loaded.
            _Resources = new System.ComponentModel.ComponentResourceManager(typeof(Properties.Resources));
            _ComponentsInFramework = GetUserComponents();
            _DataPathRoot = DataPathRoot;
        }

        /// <summary>
        /// Returns false without touching the disk when the owner has no child controls. Otherwise
        /// it rebuilds the file from scratch and returns true, even if no child was a Screen. Only
        /// direct Screen children are written, and within them only direct children whose type name
        /// is in _ComponentsInFramework, so controls nested deeper are not saved. The layout is
        /// UserScreens/Screen/Properties/&lt;Prop&gt;, with one
        /// &lt;TypeName&gt;/Properties/&lt;Prop&gt; element per component beside the screen's
        /// Properties.
        /// </summary>
        [Description("Build the output file")]
        public bool OutputBuilder(Control OwnerControl)
        {
            if (OwnerControl.Controls.Count <= 0) return false;
            // The folder is created first so that both the delete and the save below have a
            // directory to work in.
            if (!Directory.Exists(_DataPathRoot + "SCREENS\\"))
            {
                Directory.CreateDirectory(_DataPathRoot + "SCREENS\\");
            }

            // The old file is removed before the new document is built, so if a later step throws,
            // no UserScreens.xml is left behind. File.Delete does not fail when the file is
            // absent.
            File.Delete(_DataPathRoot + "SCREENS\\UserScreens.xml");

            // Create an new Xml Document
            XDocument XmlFile = new XDocument(new XDeclaration("1.0", "UTF-8", "yes"));

            // Add a root node
            XmlFile.Add(new XElement("UserScreens"));

            // Populate the Xml Document with user's screens
            foreach (Control ctrl in OwnerControl.Controls)
            {
                // Children of the owner that are not Screen controls are skipped entirely.
                Screen uScreen = ctrl as Screen;
                if (uScreen != null)
                {
                    // The element is always named "Screen", whatever the control's runtime type.
                    // The loaders treat element names as type names, so the screen reloads as
                    // whatever type GetObjectInLibrary finds for "Screen".
                    XElement objScreen = new XElement("Screen");
                    objScreen.Add(new XElement("Properties"));

                    //Add properties from Screen
                    PropertyInfo[] propScreen = ctrl.GetType().GetProperties();
                    // Properties come from the runtime type, inherited Control members included.
                    // ValidateProperties keeps only whitelisted names such as Size, Location or
                    // BackColor, plus script properties.
                    foreach (PropertyInfo property in propScreen)
                    {
                        if (ValidateProperties(property))
                        {
                            try
                            {
                                // Each value becomes text through its type's TypeDescriptor
                                // converter with the en-US culture, e.g. a Location of Point(10,
                                // 20) is stored as "10, 20". A property whose getter or converter
                                // throws is logged and left out, and the rest of the screen is
                                // still written.
                                object value = property.GetValue(ctrl, null);
                                var cvt = TypeDescriptor.GetConverter(property.PropertyType);
                                string str = cvt.ConvertToString(null, cultureXmlFile, value);
                                objScreen.Element("Properties").Add(new XElement(property.Name, str));
                            }
                            catch (Exception ex)
                            {
                                Misc.LogException(ex, "Error in OutputBuilder in ScreenBuilder");
                            }
                        }
                    }

                    //Add properties from Components into Screen
                    string propPrefix = "";
                    foreach (Control sonCtrl in uScreen.Controls)
                    {
                        // Components are matched by simple type name only, so a DLL type that
                        // shares a name with a listed one is treated the same way.
                        if (_ComponentsInFramework.Contains(sonCtrl.GetType().Name))
                        {
                            string componentName = sonCtrl.GetType().Name;
                            // The element is named after the component type, e.g. <CncLabel>;
                            // InputBuilderIHM checks that name against the same list and passes it
                            // to GetObjectInLibrary.
                            XElement objComponent = new XElement(sonCtrl.GetType().Name);
                            objComponent.Add(new XElement("Properties"));
                            // For CncLabel the leading "Cnc" is dropped and "Label" maps to "LB".
                            // For CncDataBox, "DataBox" has no fixed mapping, so it gives its
                            // uppercase letters, "DB".
                            propPrefix = GetPropertiesPrefix(sonCtrl.GetType().Name);
                            PropertyInfo[] sonPropScreen = sonCtrl.GetType().GetProperties();
                            foreach (PropertyInfo property in sonPropScreen)
                            {
                                // A property is written if its name starts with the prefix or if
                                // the per-component whitelist accepts it. For a CncLabel, both a
                                // name beginning with "LB" and "TextId" qualify, while an unlisted
                                // name such as "Anchor" does not.
                                if (property.Name.StartsWith(propPrefix) || ValidateProperties(property.Name, componentName))
                                {
                                    try
                                    {
                                        object value = property.GetValue(sonCtrl, null);
                                        var cvt = TypeDescriptor.GetConverter(property.PropertyType);
                                        string str = cvt.ConvertToString(null, cultureXmlFile, value);
                                        objComponent.Element("Properties").Add(new XElement(property.Name, str));

                                    }
                                    catch (Exception ex)
                                    {
                                        Misc.LogException(ex, "Error in OutputBuilder in ScreenBuilder");
                                    }
                                }
                            }
                            //Add component to Screen
                            objScreen.Add(objComponent);
                        }
                    }
                    // A screen without recognised components still gets an element holding only
                    // its Properties.
                    XmlFile.Element("UserScreens").Add(objScreen);

                }
            }


            // Save the new doc
            XmlFile.Save(_DataPathRoot + "SCREENS\\UserScreens.xml");

            return true;
        }

        /// <summary>
        /// Rebuilds every Screen element in the file onto OwnerControl, regardless of ID. Returns
        /// false only when the file is missing; errors from XElement.Load propagate, and true is
        /// returned even if nothing matched. A failure on a single property is logged and skipped,
        /// so a screen loads with whatever properties could be set.
        /// </summary>
        [Description("Build the screens using input file")]
        public bool InputBuilderIHM(Control OwnerControl, string file = null)
        {
            // Without a file argument, it reads the file that OutputBuilder writes under
            // _DataPathRoot.
            string sel_file = file ?? _DataPathRoot + "SCREENS\\UserScreens.xml";
            if (!File.Exists(sel_file)) return false;


            // Load <file>
            XElement XmlData = XElement.Load(sel_file);

            // Load all the first level elements of the xml (Screens/Dialogs)
            IEnumerable<XElement> allScreens = XmlData.Elements();

            foreach (XElement screen in allScreens)
            {
                // Only first-level elements whose name starts with "Screen" are built; others are
                // ignored. The full element name, not just the prefix, is then looked up as a
                // type.
                if (Convert.ToString(screen.Name).StartsWith("Screen"))
                {
                    //Create the screen with the same type of screen saved in the file
                    Type typeScreen = GetObjectInLibrary(screen.Name.ToString());
                    // An element whose name resolves to no type is skipped along with everything
                    // inside it.
                    if (typeScreen != null)
                    {
                        // The delegate returned by Misc.CreateInstance is invoked at once to make
                        // one instance of the resolved type.
                        object createdScreen = Misc.CreateInstance(typeScreen)();

                        //Load all the elements inside each screen (Properties, Components)
                        IEnumerable<XElement> screenDetails = screen.Elements();
                        // Children are handled in document order, and the screen is attached to
                        // OwnerControl when its Properties element is reached. In the layout
                        // OutputBuilder writes, Properties comes first, so the screen is attached
                        // before its components are added.
                        foreach (XElement detail in screenDetails)
                        {
                            if (detail.Name.ToString() == "Properties")
                            {
                                //Load all the details inside properties (Screen Properties: ScreenName, ScreenWidth, ...)
                                IEnumerable<XElement> properties = detail.Elements();
                                foreach (XElement property in properties)
                                {
                                    // Set the properties of the screen
                                    try
                                    {
                                        // Property lookup is by element name on the runtime type,
                                        // so an unknown or renamed property yields no PropertyInfo
                                        // and is skipped without logging.
                                        PropertyInfo thisProp = ((Control)createdScreen).GetType().GetProperty(property.Name.ToString());
                                        if (thisProp != null)
                                        {
                                            var cvt = TypeDescriptor.GetConverter(thisProp.PropertyType);
                                            // ConvertFromString, with the same en-US culture used
                                            // for writing, turns "10, 20" back into a Point.
                                            // Convert.ChangeType then returns the value unchanged
                                            // when it already has the property's type, as with
                                            // Color or Font, which are not IConvertible.
                                            object strAsTypeValue = cvt.ConvertFromString(null, cultureXmlFile, property.Value);
                                            thisProp.SetValue((Control)createdScreen, Convert.ChangeType(strAsTypeValue, thisProp.PropertyType), null);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Misc.LogException(ex, "Error in InputBuilderIHM in ScreenBuilder");
                                    }
                                }

                                //Add the screen to the main form
                                OwnerControl.Controls.Add((Control)createdScreen);
                            }
                            else if (_ComponentsInFramework.Contains(detail.Name.ToString()))
                            {
                                //Create the component with the same type at the component saved in the file
                                Type typeComponent = GetObjectInLibrary(detail.Name.ToString());
                                // A component element is created only if its name is in
                                // _ComponentsInFramework and resolves to a type. Any other
                                // element, such as an unknown control name, is skipped with its
                                // contents.
                                if (typeComponent != null)
                                {
                                    object createdComponent = Misc.CreateInstance(typeComponent)();
                                    //Load all the details of the component (Only properties for now)
                                    IEnumerable<XElement> components = detail.Elements();
                                    // Only the first child named Properties is used, because the
                                    // break after adding the component ends this loop. A component
                                    // element without a Properties child is created but never
                                    // added to the screen.
                                    foreach (XElement component in components)
                                    {
                                        if (component.Name.ToString() == "Properties")
                                        {
                                            //Load all properties of the component (Label Properties: LBxText, LBxX, LBxBringToFront, ....)
                                            IEnumerable<XElement> properties = component.Elements();
                                            foreach (XElement property in properties)
                                            {
                                                // Load the properties of the component
                                                try
                                                {
                                                    PropertyInfo thisProp = ((Control)createdComponent).GetType().GetProperty(property.Name.ToString());
                                                    if (thisProp != null)
                                                    {
                                                        var cvt = TypeDescriptor.GetConverter(thisProp.PropertyType);
                                                        object strAsTypeValue = cvt.ConvertFromString(null, cultureXmlFile, property.Value);
                                                        // The setters run before the component is added to
                                                        // the screen, so at this point the control has no
                                                        // parent.
                                                        thisProp.SetValue(createdComponent, Convert.ChangeType(strAsTypeValue, thisProp.PropertyType), null);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    Misc.LogException(ex, "Error in InputBuilderIHM in ScreenBuilder");
                                                }
                                            }
                                            //Load the component on the screen
                                            ((Control)createdScreen).Controls.Add((Control)createdComponent);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        ((Control)createdScreen).SendToBack();
                    }


                }
            }


            return true;
        }

        /// <summary>
        /// Build the screen with the given id from the screens file
        /// </summary>
        [Description("Build the screens using input file")]
        public bool InputBuilderGarrevanPC(string ScreenId)
        {
            // Returns false only if _ScreensFile is missing, and true otherwise, whether or not a
            // screen with ScreenId was found. Screen elements are built in file order, but only
            // the first whose ScreenID text equals ScreenId is attached to OwnerControl and given
            // its components. Each screen before it is built, has its properties set and is then
            // dropped.
            if (!File.Exists(_ScreensFile)) return false;
            // Load <file>
            XElement XmlData = XElement.Load(_ScreensFile);

            // Load all the first level elements of the xml (Screens/Dialogs)
            IEnumerable<XElement> allScreens = XmlData.Elements();

            MessageEventArgs e1 = new MessageEventArgs();
            // This local is captured by the delegate below: it is set inside the delegate and read
            // by the outer loop. The loop therefore stops at the next Screen element only once the
            // delegate that made the match has run.
            bool _screenRegistered = false;
            foreach (XElement screen in allScreens)
            {
                if (Convert.ToString(screen.Name).StartsWith("Screen"))
                {
                    // Checked before the type is resolved, so no further screens are built after a
                    // match.
                    if (_screenRegistered) break;
                    //Create the screen with the same type of screen saved in the file
                    Type typeScreen = GetObjectInLibrary(screen.Name.ToString());
                    if (typeScreen != null)
                    {
                        // Used only in log messages. It starts as "UserScreen" and takes the
                        // ScreenName value once that property is set, so errors on properties that
                        // come before ScreenName in the file show the default.
                        String _screenName = "UserScreen";
                        // Creating the screen, attaching it and every Cnc call for it happen
                        // inside this delegate, which is passed to Misc.InvokeWithLog together
                        // with OwnerControl.
                        Misc.InvokeWithLog(OwnerControl, () =>
                        {

                            object createdScreen = Misc.CreateInstance(typeScreen)();

                            //Load all the elements inside each screen (Properties, Components)
                            IEnumerable<XElement> screenDetails = screen.Elements();
                            foreach (XElement detail in screenDetails)
                            {
                                if (detail.Name.ToString() == "Properties")
                                {
                                    //Load all the details inside properties (Screen Properties: ScreenName, ScreenWidth, ...)
                                    IEnumerable<XElement> properties = detail.Elements();
                                    foreach (XElement property in properties)
                                    {
                                        // Set the properties of the screen
                                        try
                                        {
                                            PropertyInfo thisProp = ((Control)createdScreen).GetType().GetProperty(property.Name.ToString());
                                            if (thisProp != null)
                                            {
                                                // Text is converted through Misc.ConvertFromString
                                                // with the en-US culture, unlike the other two
                                                // loaders, which call a TypeDescriptor converter
                                                // directly.
                                                object strAsTypeValue = Misc.ConvertFromString(property.Value, thisProp.PropertyType, cultureXmlFile);

                                                thisProp.SetValue((Control)createdScreen, Convert.ChangeType(strAsTypeValue, thisProp.PropertyType), null);

                                                if (property.Name == "ScreenName") _screenName = property.Value;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Misc.LogException(ex, $"Error in InputBuilderGarrevanPC [ScreenName:{_screenName}, PropertyName:{property.Name}, Property:{property.Value}]");
                                        }
                                    }
                                    //Add the screen to the main form
                                    if (Convert.ToString(((Screen)createdScreen).ScreenID) == ScreenId)
                                    {
                                        // ScreenID is compared as text after Convert.ToString, so
                                        // an int 3 matches ScreenId "3" but not "03". The screen
                                        // is attached before its components, so they join a screen
                                        // that is already on the owner.
                                        OwnerControl.Controls.Add((Control)createdScreen);
                                        _screenRegistered = true;
                                    }
                                }
                                else
                                {
                                    // A non-Properties child seen before a match, or any child of
                                    // a screen that did not match, ends this screen's loop.
                                    // Components are therefore never created for skipped screens,
                                    // and any listed before the Properties element are dropped
                                    // even on the matching screen.
                                    if (!_screenRegistered) break;
                                    //Create the component with the same type at the component saved in the file
                                    Type typeComponent = GetObjectInLibrary(detail.Name.ToString());
                                    // Component names are not checked against
                                    // _ComponentsInFramework here; any name that
                                    // GetObjectInLibrary resolves is created.
                                    if (typeComponent != null)
                                    {
                                        //Expression
                                        var ctor = typeComponent.GetConstructor(Type.EmptyTypes);
                                        var newArray = System.Linq.Expressions.Expression.New(ctor);
                                        var constructorLambda = System.Linq.Expressions.Expression.Lambda<Func<object>>(newArray).Compile();
                                        object createdComponent = constructorLambda();

                                        //Load all the details of the component (Only properties for now)
                                        IEnumerable<XElement> components = detail.Elements();
                                        foreach (XElement component in components)
                                        {
                                            if (component.Name.ToString() == "Properties")
                                            {
                                                //Load all properties of the component (Label Properties: LBxText, LBxX, LBxBringToFront, ....)
                                                IEnumerable<XElement> properties = component.Elements();
                                                foreach (XElement property in properties)
                                                {
                                                    // Load the properties of the component
                                                    try
                                                    {
                                                        PropertyInfo thisProp = ((Control)createdComponent).GetType().GetProperty(property.Name.ToString());
                                                        if (thisProp != null)
                                                        {
                                                            object strAsTypeValue = Misc.ConvertFromString(property.Value, thisProp.PropertyType, cultureXmlFile);
                                                            thisProp.SetValue(createdComponent, Convert.ChangeType(strAsTypeValue, thisProp.PropertyType), null);

                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Misc.LogException(ex, $"Error in InputBuilderGarrevanPC [ScreenName:{_screenName}, Component:{detail.Name}, PropertyName:{property.Name}, Value:{property.Value}]");
                                                    }
                                                }
                                                //Load the component on the screen
                                                ((Control)createdScreen).Controls.Add((Control)createdComponent);
                                                ((Control)createdComponent).BringToFront();
                                                // Only the first Properties child is used. Calling
                                                // BringToFront on each added component puts later
                                                // components in the file on top of earlier ones
                                                // where they overlap.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // Post-processing runs only for the matched screen: it receives the
                            // Cnc, is sent behind its siblings on OwnerControl, and
                            // cnc.ResizeScreens is called. The Cnc's initialized and
                            // reload-translation events are raised only when IsUIInitialized or
                            // IsReloadedTranslation is already set.
                            if (_screenRegistered)
                            {
                                // Set Cnc in Screens
                                ((Screen)createdScreen).Cnc = cnc;
                                ((Screen)createdScreen).SendToBack();
                                cnc.ResizeScreens();

                                //Fire Events for fonts fixing
                                if (cnc.IsUIInitialized) cnc.OnCncInitialized(new EventArgs());
                                if (cnc.IsReloadedTranslation) cnc.OnReloadTranslation(new EventArgs());

                            }

                        }, true, true);



                        // The pause runs after every resolved Screen element, matched or not. If
                        // the match is the third Screen element, the loop waits about 600 ms in
                        // total before breaking.
                        System.Threading.Thread.Sleep(200);//time to send controls to back

                    }
                }
            }


            return true;
        }

        /// <summary>
        /// Build user Screens from the screens file
        /// </summary>
        /// <param name="OwnerCtrol"></param>
        /// <param name="_cnc"></param>
        /// <param name="ScreenId"></param>
        /// <returns></returns>
        public bool InputBuilderGarrevanPCV2(Control OwnerCtrol, Cnc.Cnc _cnc, string ScreenId)
        {
            // Returns false only if _ScreensFile is missing, and true otherwise. Unlike
            // InputBuilderGarrevanPC, it uses the owner and Cnc passed in, has no InvokeWithLog
            // wrapping and no pause, and calls neither ResizeScreens nor the Cnc events. It also
            // does not stop at the first match: every Screen element with that ScreenID is built
            // and attached.
            if (!File.Exists(_ScreensFile)) return false;

            // Load the file in an Xml Object
            XElement XmlData = XElement.Load(_ScreensFile);

            // Load all the first level elements of the xml (Screens/Dialogs)
            IEnumerable<XElement> allScreens = XmlData.Elements();

            MessageEventArgs e1 = new MessageEventArgs();

            foreach (XElement screen in allScreens)
            {
                // The ID filter runs before any building. Each element whose name starts with
                // "Screen" must contain Properties/ScreenID, because the chained Element calls do
                // not check for null. The comparison is on raw XML text, so "3" matches ScreenId
                // "3" but " 3" does not.
                if ( Convert.ToString(screen.Name).StartsWith("Screen") &&  screen.Element("Properties").Element("ScreenID").Value == ScreenId)
                {
                    //Create the screen with the same type of screen saved in the file
                    Type typeScreen = GetObjectInLibrary(screen.Name.ToString());
                    if (typeScreen != null)
                    {
                        // Used only in log messages; it holds "BasicScreen" until the ScreenName
                        // property is read.
                        String _screenName = "BasicScreen";
                        object createdScreen = Misc.CreateInstance(typeScreen)();

                        //Load all the elements inside each screen (Properties, Components)
                        IEnumerable<XElement> screenDetails = screen.Elements();
                        // Components are not filtered by _ComponentsInFramework here either, and
                        // the screen joins OwnerCtrol as soon as its Properties element is
                        // handled.
                        foreach (XElement detail in screenDetails)
                        {
                            if (detail.Name.ToString() == "Properties")
                            {
                                //Load all the details inside properties (Screen Properties: ScreenName, ScreenWidth, ...)
                                IEnumerable<XElement> properties = detail.Elements();
                                foreach (XElement property in properties)
                                {
                                    // Set the properties of the screen
                                    try
                                    {
                                        PropertyInfo thisProp = ((Control)createdScreen).GetType().GetProperty(property.Name.ToString());
                                        if (thisProp != null)
                                        {
                                            var cvt = TypeDescriptor.GetConverter(thisProp.PropertyType);
                                            // Like InputBuilderIHM, this converts through the
                                            // TypeDescriptor converter directly, with the en-US
                                            // culture.
                                            object strAsTypeValue = cvt.ConvertFromString(null, cultureXmlFile, property.Value);
                                            thisProp.SetValue((Control)createdScreen, Convert.ChangeType(strAsTypeValue, thisProp.PropertyType), null);

                                            if (property.Name == "ScreenName") _screenName = property.Value;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Misc.LogException(ex, $"Error in InputBuilderGarrevanPC [ScreenName:{_screenName}, PropertyName:{property.Name}, Property:{property.Value}]");
                                    }
                                }


                                //Add the screen to the main form
                                OwnerCtrol.Controls.Add((Control)createdScreen);


                            }
                            else
                            {
                                //Create the component with the same type at the component saved in the file
                                Type typeComponent = GetObjectInLibrary(detail.Name.ToString());
                                if (typeComponent != null)
                                {
                                    // Components are created through Misc.CreateInstance, not
                                    // through the compiled constructor that InputBuilderGarrevanPC
                                    // uses.
                                    object createdComponent = Misc.CreateInstance(typeComponent)();
                                    //Load all the details of the component (Only properties for now)
                                    IEnumerable<XElement> components = detail.Elements();
                                    foreach (XElement component in components)
                                    {
                                        if (component.Name.ToString() == "Properties")
                                        {
                                            //Load all properties of the component (Label Properties: LBxText, LBxX, LBxBringToFront, ....)
                                            IEnumerable<XElement> properties = component.Elements();
                                            foreach (XElement property in properties)
                                            {
                                                // Load the properties of the component
                                                try
                                                {
                                                    PropertyInfo thisProp = ((Control)createdComponent).GetType().GetProperty(property.Name.ToString());
                                                    if (thisProp != null)
                                                    {

                                                        var cvt = TypeDescriptor.GetConverter(thisProp.PropertyType);
                                                        object strAsTypeValue = property.Value != null ? cvt.ConvertFromString(null, cultureXmlFile, property.Value) : null;
                                                        thisProp.SetValue(createdComponent, Convert.ChangeType(strAsTypeValue, thisProp.PropertyType), null);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    Misc.LogException(ex, $"Error in InputBuilderGarrevanPC [ScreenName:{_screenName}, Component:{detail.Name}, PropertyName:{property.Name}, Value:{property.Value}]");
                                                }
                                            }
                                            //Load the component on the screen

                                            try
                                            {
                                                ((Control)createdScreen).Controls.Add((Control)createdComponent);
                                                ((Control)createdComponent).BringToFront();
                                                // Both paths end the loop after the first Properties
                                                // child. A failure to add the component or bring it
                                                // to front is logged with the screen and component
                                                // names, and the next component element is
                                                // processed.
                                                break;
                                            }
                                            catch (Exception ex)
                                            {
                                                Misc.LogException(ex, $"Error in InputBuilderGarrevanPC [ScreenName:{_screenName}, Component:{detail.Name}]");
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // Set Cnc in Screens

                        try
                        {
                            ((Screen)createdScreen).Cnc = _cnc;
                            // After the screen gets the Cnc, Misc.SetChildrensCnc is called with
                            // the screen and the same Cnc. If either step throws, the error is
                            // logged, SendToBack is skipped, and the screen stays attached to
                            // OwnerCtrol.
                            Misc.SetChildrensCnc((Screen)createdScreen, _cnc);
                            ((Screen)createdScreen).SendToBack();

                        }

                        catch (Exception ex)
                        {
                            Misc.LogException(ex, $"Error in InputBuilderGarrevanPC [ScreenName:{_screenName}]");
                        }

                    }
                }
            }


            return true;
        }

        // Private methods

        [Description("Search an component in a library and return the object")]
        private Type GetObjectInLibrary(string Name)
        {
            // Resolves a simple type name in two stages. First, if any type in this assembly has
            // that name, it is loaded by the fixed path BRANELOR.Components.<Name>.<Name>, e.g.
            // "CncLabel" gives "BRANELOR.Components.CncLabel.CncLabel". Because throwOnError is
            // true, a name that exists only at another path throws instead of returning null. If
            // that yields nothing, the DLL assemblies are searched in load order and the first
            // type with that name wins. Returns null when no assembly has the name.
            Type obj = null;

            // Search if the object is inside of the framework
            if (Array.Exists(_ComponentsAssembly.GetTypes(), p => p.Name == Name))
            {
                obj = _ComponentsAssembly.GetType("BRANELOR.Components." + Name + "." + Name, true);
            }

            if (obj == null && _ApplicationAssembly != null)
            {
                foreach (Assembly appAssembly in _ApplicationAssembly)
                {
                    //If assembly not in framework so maybe it's inside application libraries
                    Type[] typeList = appAssembly.GetTypes();
                    // The match is on simple name only, so the namespace is ignored. The first
                    // type in GetTypes order with that name is returned, whatever kind of type it
                    // is.
                    Type findedObj = typeList.FirstOrDefault(p => p.Name == Name);
                    if (findedObj != null)
                    {
                        obj = findedObj;
                        break;
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Types from this assembly pass through ValidateComponents, while every type in every DLL
        /// assembly is added unfiltered, helper classes included. Each stage has one try: if
        /// GetTypes throws for one DLL, that assembly and all later ones add nothing, but the types
        /// gathered before are kept.
        /// </summary>
        private List<Type> TypesOfAssembly()
        {
            List<Type> types = new List<Type>();
            try
            {
                _ComponentsAssembly.GetTypes().ToList().ForEach(p => { if (ValidateComponents(p)) types.Add(p); });
            }
            catch { }
            //Include DLL in Application Directory Libraries
            try
            {
                if (_ApplicationAssembly != null)
                    _ApplicationAssembly.ForEach(a => { a.GetTypes().ToList().ForEach(p => { types.Add(p); }); });
            }
            catch { }
            return (types);
        }

        /// <summary>
        /// Returns each distinct ScreenID found under the Registered or Properties child of any
        /// Screen element, in first-seen file order, or an empty list when the file does not exist.
        /// IDs are compared as exact text, so "3" and "03" are two entries. Unlike the loaders, it
        /// reads the path passed in rather than _ScreensFile.
        /// </summary>
        [Description("Get the list of screens registered")]
        public List<string> GetRegisteredScreens(string SelectedScreensFile)
        {
            // Get the list of screen's ID that are registered
            List<string> registeredScreens = new List<string>();

            if (!File.Exists(SelectedScreensFile)) return registeredScreens;

            // Load <file>
            XElement XmlData = XElement.Load(SelectedScreensFile);

            // Load all the first level elements of the xml (Screens/Dialogs)
            IEnumerable<XElement> allScreens = XmlData.Elements();
            MessageEventArgs e1 = new MessageEventArgs();

            foreach (XElement screen in allScreens)
            {
                if (Convert.ToString(screen.Name).StartsWith("Screen"))
                {

                    IEnumerable<XElement> screenDetails = screen.Elements();
                    foreach (XElement detail in screenDetails)
                    {
                        if (detail.Name.ToString() == "Registered" || detail.Name.ToString() == "Properties")
                        {
                            IEnumerable<XElement> properties = detail.Elements();
                            foreach (XElement property in properties)
                            {
                                // The string converts implicitly to an XName, so only an element
                                // named exactly ScreenID, in no namespace, matches.
                                if (property.Name == "ScreenID" && !registeredScreens.Contains(Convert.ToString(property.Value)))
                                {
                                    registeredScreens.Add(Convert.ToString(property.Value));

                                }
                            }
                        }
                    }
                }
            }

            return registeredScreens;
        }

        /// <summary>
        /// Lists the simple names from TypesOfAssembly in its order, framework types first, without
        /// removing duplicates, so a name defined in two assemblies appears twice. The constructors
        /// store this result in _ComponentsInFramework.
        /// </summary>
        [Description("Get components that user can use")]
        public List<string> GetUserComponents()
        {
            //Get the names of components that user can use
            List<string> components = new List<string>();
            List<Type> typesOfAssembly = TypesOfAssembly();
            foreach (Type item in typesOfAssembly)
            {
                components.Add(item.Name);
            }
            return (components);
        }

        /// <summary>
        /// The obj argument only selects this overload; its value is never read. Each listed name
        /// is resolved and instantiated, so the result holds one new object per name, including
        /// every type from the DLLs. A duplicated name resolves to the same first match each time.
        /// </summary>
        [Description("Get components that user can use")]
        public List<object> GetUserComponents(bool obj)
        {
            //Get the names of components that user can use and instantiate each of it.
            List<object> components = new List<object>();
            List<string> strComponents = GetUserComponents();
            foreach (string item in strComponents)
            {
                Type typeComponent = GetObjectInLibrary(item);
                object createdComponent = Misc.CreateInstance(typeComponent)();
                components.Add(createdComponent);
            }
            return components;
        }

        /// <summary>
        /// Resolves and instantiates one component by simple name through GetObjectInLibrary, so
        /// DLL types are found too. The null check covers only a null instance from the factory.
        /// </summary>
        [Description("Get a component object from component name")]
        public object GetUserComponent(string ComponentName)
        {
            Type typeComponent = GetObjectInLibrary(ComponentName);

            object createdComponent = Misc.CreateInstance(typeComponent)();



            if (createdComponent == null)
            {
                return null;
            }
            else
            {
                return createdComponent;
            }
        }

        /// <summary>
        /// Reads a resource object by name and casts it to Image. A missing name gives null, while
        /// a resource that is not an Image makes the cast throw.
        /// </summary>
        [Description("Get a component background image from component name")]
        public Image GetUserComponentImage(string ImageName)
        {

            return (Image)_Resources.GetObject(ImageName);

        }

        /// <summary>
        /// Returns a snapshot of the control as currently drawn, at its current size. Null comes
        /// back for a null argument or for a zero width or height, since a Bitmap cannot have a
        /// zero dimension; a non-Control argument makes the cast throw. If DrawToBitmap fails, the
        /// error is swallowed and the blank bitmap of that size is returned. Each call creates a
        /// new Bitmap.
        /// </summary>
        [Description("Get a component background image from component name")]
        public Image GetUserComponentBackground(object Component)
        {

            if (Component == null)
            {
                return null;
            }
            if (((Control)Component).Width == 0 || ((Control)Component).Height == 0)
            {
                return null;
            }
            Bitmap componentImage = new Bitmap(((Control)Component).Width, ((Control)Component).Height);
            try
            {
                ((Control)Component).DrawToBitmap(componentImage, new Rectangle(new Point(0, 0), ((Control)Component).Size));
            }
            catch { }
            return componentImage;

        }

        /// <summary>
        /// A leading "Cnc" is removed first, so CncButton and Button both give "BT". Five names
        /// have fixed prefixes; any other name gives its uppercase letters in order, e.g. "DataBox"
        /// gives "DB", "GMCodeMonitor" gives "GMCM" and "AxisPosition" gives "AP". Different
        /// components can share a prefix: CheckBox and ComboBox both give "CB".
        /// </summary>
        [Description("Get properties prefix name based on the rule")]
        public string GetPropertiesPrefix(string ComponentName)
        {
            string propertyPrefix = "";
            // Only a leading "Cnc" is stripped, and only once; a name such as "MyCncLabel" keeps
            // it and falls to the uppercase rule, giving "MCL".
            if (ComponentName.StartsWith("Cnc"))
            {
                ComponentName = ComponentName.Remove(0, "Cnc".Length);
            }
            switch (ComponentName)
            {
                case "Button":
                    propertyPrefix = "BT";
                    break;
                case "Calculator":
                    propertyPrefix = "CT";
                    break;
                case "Panel":
                    propertyPrefix = "CP";
                    break;
                case "Label":
                    propertyPrefix = "LB";
                    break;
                case "Led":
                    propertyPrefix = "LED";
                    break;
                default:
                    foreach (char c in ComponentName)
                    {
                        if (Char.IsUpper(c)) propertyPrefix += c; // string with 1 char
                    }
                    break;
            }

            return propertyPrefix;
        }

        /// <summary>
        /// Returns null for a null component; otherwise returns the prefix for the simple name of
        /// its runtime type.
        /// </summary>
        [Description("Get properties prefix name based on the rule")]
        public string GetPropertiesPrefix(object Component)
        {
            if (Component == null)
            {
                return null;
            }
            return GetPropertiesPrefix(Component.GetType().Name);
        }

        /// <summary>
        /// The type comes only from this assembly at BRANELOR.Components.&lt;Name&gt;.&lt;Name&gt;,
        /// with throwOnError true, so a DLL component or an unknown name throws instead of
        /// returning null. A new instance is made just to read its prefix and properties. A
        /// property is kept when its name contains the prefix anywhere, unlike OutputBuilder's
        /// StartsWith test, and the component whitelist is not consulted.
        /// </summary>
        [Description("Get properties of the component")]
        public PropertyInfo[] GetComponentProperties(string ComponentName)
        {
            //Get the prefix of the properties

            Type typeComponent = _ComponentsAssembly.GetType("BRANELOR.Components." + ComponentName + "." + ComponentName, true);

            object createdComponent = Misc.CreateInstance(typeComponent)();


            if (createdComponent == null) return null;
            // Get the prefix
            string propPrefix = GetPropertiesPrefix(createdComponent);
            PropertyInfo[] sonProp = createdComponent.GetType().GetProperties();
            List<PropertyInfo> sonPropsList = new List<PropertyInfo>();
            foreach (PropertyInfo property in sonProp)
            {
                if (property.Name.Contains(propPrefix)) sonPropsList.Add(property);
            }
            return sonPropsList.ToArray();
        }

        /// <summary>
        /// Applies the same filter to an existing instance; for a CncLed, the prefix "LED" keeps
        /// every property whose name contains "LED".
        /// </summary>
        [Description("Get properties of the component")]
        public PropertyInfo[] GetComponentProperties(object Component)
        {
            if (Component == null) return null;
            //Get the prefix of the properties
            string propPrefix = GetPropertiesPrefix(Component);
            PropertyInfo[] sonProp = Component.GetType().GetProperties();
            List<PropertyInfo> sonPropsList = new List<PropertyInfo>();
            foreach (PropertyInfo property in sonProp)
            {
                if (property.Name.Contains(propPrefix)) sonPropsList.Add(property);
            }
            return sonPropsList.ToArray();
        }

        /// <summary>
        /// Reads a public property of the runtime type by name. Null is returned for a null
        /// argument, an unknown name or a null value, so callers cannot tell these cases apart.
        /// </summary>
        [Description("Get property value")]
        public object GetPropertyValue(object Component, string Property)
        {
            if (Property == null || Component == null)
                return null;
            PropertyInfo prop = Component.GetType().GetProperty(Property);
            if (prop == null)
                return null;
            return prop.GetValue(Component, null);
        }

        /// <summary>
        /// The PropertyInfo must belong to the component's type or to a type it derives from;
        /// otherwise GetValue throws.
        /// </summary>
        [Description("Get property value")]
        public object GetPropertyValue(object Component, PropertyInfo Property)
        {
            if (Property == null || Component == null)
                return null;
            return Property.GetValue(Component, null);
        }

        /// <summary>
        /// Uses the same GarrevanPC_IHM-to-DATA swap as the second constructor and skips any DLL
        /// whose assembly simple name is already in the list, so repeated calls add nothing new.
        /// Assembly.LoadFile is called inside the Exists predicate once per listed assembly, and
        /// again to add the file. _ComponentsInFramework is not rebuilt, so new types are reachable
        /// through GetObjectInLibrary but are still skipped by the filters in OutputBuilder and
        /// InputBuilderIHM. All errors are swallowed.
        /// </summary>
        [Description("load assembly application")]
        public void LoadAssembly(string path)
        {
            try
            {
                if (Directory.Exists(Path.Combine(path.Replace("GarrevanPC_IHM", "DATA"), "DLLs")))
                {
                    string[] Dlls = Directory.GetFiles(Path.Combine(path.Replace("GarrevanPC_IHM", "DATA"), "DLLs\\"), "*.dll");
                    foreach (string dll in Dlls)
                    {
                        try
                        {
                            if (_ApplicationAssembly == null)
                            {
                                this._ApplicationAssembly = new List<Assembly>();
                            }
                            if (!_ApplicationAssembly.Exists(p => p.GetName().Name == Assembly.LoadFile(dll).GetName().Name))
                                _ApplicationAssembly.Add(Assembly.LoadFile(dll));
                        }
                        catch { }
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Whitelist for the screen-level properties that OutputBuilder writes: an exact,
        /// case-sensitive match on one of the listed names, or any name starting with "RunScript"
        /// or "RefreshScript". A null PropertyInfo throws at prop.Name, and the catch turns that
        /// into false.
        /// </summary>
        private bool ValidateProperties(PropertyInfo prop)
        {
            try
            {

                switch (prop.Name)
                {
                    case "ScreenName":
                    case "ScreenID":
                    case "SizeMode":
                    case "Interval":
                    case "Font":
                    case "ForeColor":
                    case "TextAlign":
                    case "PictureAlign":
                    case "RightToLeft":
                    case "Size":
                    case "Location":
                    case "BorderStyle":
                    case "FlatStyle":
                    case "DropDownStyle":
                    case "Dock":
                    case "BackColor":
                    case "Text":
                    case "Name":
                    case "Image":
                    case "Type":
                    case "ChannelID":
                    case "TimeToUpdate":
                    case "MemoryAddress":
                    case "HideBit":
                    case "LockEditionBit":
                    case "LockBit":
                    case "UpdateBit":
                    case "Orientation":
                    case "Range":
                    case "RangeEnable":
                    case "RangeColor":
                    case "RangeStartValue":
                    case "RangeEndValue":
                    case "Value":
                    case "ValueStep":
                    case "ValueMin":
                    case "ValueMax":
                    case "ValueUnit":
                    case "ValueCursorColor":
                    case "LevelBarThickness":
                    case "ShowValue":
                    case "TimeToLockClick":
                    case "AutoUpdateText":
                    case "TextDescription":
                    case "BorderWidth":
                    case "BorderThickness":
                    case "RunScriptOnClick":
                    case "CodeToExecute":
                    case "NewStateHorizontal":
                    case "NewStateVertical":
                    case "ProgramToSelect":
                    case "MemoryAddressToIncrement":
                    case "ValueToIncrement":
                    case "SuperiorLimitToIncrement":
                    case "InferiorLimitToIncrement":
                    case "MemoryAddressToSet":
                    case "ValueToSet":
                    case "ConditionalTask":
                    case "ProgramConversion":
                    case "ColorBorderLine":
                    case "ColorOn":
                    case "ColorOff":
                    case "TextColorOn":
                    case "TextColorOff":
                    case "IdText":
                    case "IdWidth":
                    case "DescriptionText":
                    case "LedText":
                    case "LedTextWidth":
                    case "ImageOn":
                    case "ImageOff":
                    case "ImageSize":
                    case "ButtonTextOn":
                    case "ButtonTextOff":
                    case "ButtonTextAlign":
                    case "ButtonPictureAlign":
                    case "ColorOnFocused":
                    case "ColorOffFocused":
                    case "ColorCheckLine":
                    case "ColorBorderLineFocused":
                    case "ButtonFontColorOn":
                    case "ButtonFontColorOff":
                    case "ButtonForeColorOn":
                    case "ButtonForeColorOff":
                    case "RunScriptOnStateChanged":
                    case "TextsCollection":
                    case "UpdateType":
                    case "RunScriptOnSeletedItem":

                    case "RunScriptOnSelectedItem":
                    case "DropDownWidth":
                    case "DropDownHeight":
                    case "ItemHeight":
                    case "MaxDropDownItems":
                    case "AllowedEdition":
                    case "MemoryCustomFormat":
                    case "BackColorStandard":
                    case "ForeColorStandard":
                    case "BackColorWhileSelected":
                    case "ForeColorWhileSelected":
                    case "BackColorWhileEditing":
                    case "ForeColorWhileEditing":
                    case "DigitsInteger":
                    case "DigitsFractional":
                    case "ShowPaddingZeros":
                    case "ValueDefault":
                    case "ValueMinimum":
                    case "ValueMaximum":
                    case "RunScriptOnEnter":
                    case "RunScriptOnValueChanged":
                    case "OpenNumberKeyboard":
                    case "Group":
                    case "PasswordChar":
                    case "UseSystemPasswordChar":
                    case "TextId":
                    case "TextOrientation":
                    case "AutoSize":
                    case "BorderColor":
                    case "HeadersColor":
                    case "HeaderTopHeight":
                    case "HeaderBottomHeight":
                    case "HeaderLeftWidth":
                    case "HeaderRightWidth":
                    case "ImagesCollection":
                    case "PreviewProgram":
                    case "VariableToBlockPreview":
                    case "StaticImage":
                    case "Space":
                    case "ButtonBackColor":
                    case "ButtonSelectedBackColor":
                    case "TextBrand":
                    case "TextScale":
                    case "ScaleNumbersColor":
                    case "NeedleTime":
                    case "NeedleColor":
                    case "NeedleWidth":
                    case "GaugeValueType":
                    case "AngleStart":
                    case "AngleSweep":
                    case "RangeWidth":
                    case "FieldEditingBackColor":
                    case "FieldEditingForeColor ":
                    case "FieldSelectedBackColor":
                    case "FieldSelectedForeColor":
                    case "FieldStandardBackColor":
                    case "FieldStandardForeColor":

                    case "SoftKeyType":
                    case "SendCode":
                    case "MainIcon":
                    case "SecundaryTextPortuguese":
                    case "MainTextPortuguese":
                    case "SecundaryIcon":
                    case "SendSequence":
                    case "PressCode":
                    case "ReleaseCode":
                    case "CodeSequence":
                    case "BitMemory":
                    case "BitMemoryState":
                    case "BitEnable":

                        return true;
                    default:
                        // The prefix rule admits script properties that are not listed above, e.g.
                        // "RunScriptOnLoad" or "RefreshScriptValue".
                        return prop.Name.StartsWith("RunScript") || prop.Name.StartsWith("RefreshScript");
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same case labels and prefix rule as the PropertyInfo overload, applied to a bare name
        /// and without the exception guard. A null name falls to the default branch and throws
        /// there.
        /// </summary>
        private bool ValidateProperties(string PropertyName)
        {
            switch (PropertyName)
            {
                case "ScreenName":
                case "ScreenID":
                case "SizeMode":
                case "Interval":
                case "Font":
                case "ForeColor":
                case "TextAlign":
                case "PictureAlign":
                case "RightToLeft":
                case "Size":
                case "Location":
                case "BorderStyle":
                case "FlatStyle":
                case "DropDownStyle":
                case "Dock":
                case "BackColor":
                case "Text":
                case "Name":
                case "Image":
                case "Type":
                case "ChannelID":
                case "TimeToUpdate":
                case "MemoryAddress":
                case "HideBit":
                case "LockEditionBit":
                case "LockBit":
                case "UpdateBit":
                case "Orientation":
                case "Range":
                case "RangeEnable":
                case "RangeColor":
                case "RangeStartValue":
                case "RangeEndValue":
                case "Value":
                case "ValueStep":
                case "ValueMin":
                case "ValueMax":
                case "ValueUnit":
                case "ValueCursorColor":
                case "LevelBarThickness":
                case "ShowValue":
                case "TimeToLockClick":
                case "AutoUpdateText":
                case "TextDescription":
                case "BorderWidth":
                case "BorderThickness":
                case "RunScriptOnClick":
                case "CodeToExecute":
                case "NewStateHorizontal":
                case "NewStateVertical":
                case "ProgramToSelect":
                case "MemoryAddressToIncrement":
                case "ValueToIncrement":
                case "SuperiorLimitToIncrement":
                case "InferiorLimitToIncrement":
                case "MemoryAddressToSet":
                case "ValueToSet":
                case "ConditionalTask":
                case "ProgramConversion":
                case "ColorBorderLine":
                case "ColorOn":
                case "ColorOff":
                case "TextColorOn":
                case "TextColorOff":
                case "IdText":
                case "IdWidth":
                case "DescriptionText":
                case "LedText":
                case "LedTextWidth":
                case "ImageOn":
                case "ImageOff":
                case "ImageSize":
                case "ButtonTextOn":
                case "ButtonTextOff":
                case "ButtonTextAlign":
                case "ButtonPictureAlign":
                case "ColorOnFocused":
                case "ColorOffFocused":
                case "ColorCheckLine":
                case "ColorBorderLineFocused":
                case "ButtonFontColorOn":
                case "ButtonFontColorOff":
                case "ButtonForeColorOn":
                case "ButtonForeColorOff":
                case "RunScriptOnStateChanged":
                case "TextsCollection":
                case "UpdateType":
                case "RunScriptOnSeletedItem":

                case "RunScriptOnSelectedItem":
                case "DropDownWidth":
                case "DropDownHeight":
                case "ItemHeight":
                case "MaxDropDownItems":
                case "AllowedEdition":
                case "MemoryCustomFormat":
                case "BackColorStandard":
                case "ForeColorStandard":
                case "BackColorWhileSelected":
                case "ForeColorWhileSelected":
                case "BackColorWhileEditing":
                case "ForeColorWhileEditing":
                case "DigitsInteger":
                case "DigitsFractional":
                case "ShowPaddingZeros":
                case "ValueDefault":
                case "ValueMinimum":
                case "ValueMaximum":
                case "RunScriptOnEnter":
                case "RunScriptOnValueChanged":
                case "OpenNumberKeyboard":
                case "Group":
                case "PasswordChar":
                case "UseSystemPasswordChar":
                case "TextId":
                case "TextOrientation":
                case "AutoSize":
                case "BorderColor":
                case "HeadersColor":
                case "HeaderTopHeight":
                case "HeaderBottomHeight":
                case "HeaderLeftWidth":
                case "HeaderRightWidth":
                case "ImagesCollection":
                case "PreviewProgram":
                case "VariableToBlockPreview":
                case "StaticImage":
                case "Space":
                case "ButtonBackColor":
                case "ButtonSelectedBackColor":
                case "TextBrand":
                case "TextScale":
                case "ScaleNumbersColor":
                case "NeedleTime":
                case "NeedleColor":
                case "NeedleWidth":
                case "GaugeValueType":
                case "AngleStart":
                case "AngleSweep":
                case "RangeWidth":
                case "FieldEditingBackColor":
                case "FieldEditingForeColor ":
                case "FieldSelectedBackColor":
                case "FieldSelectedForeColor":
                case "FieldStandardBackColor":
                case "FieldStandardForeColor":

                case "SoftKeyType":
                case "SendCode":
                case "MainIcon":
                case "SecundaryTextPortuguese":
                case "MainTextPortuguese":
                case "SecundaryIcon":
                case "SendSequence":
                case "PressCode":
                case "ReleaseCode":
                case "CodeSequence":
                case "BitMemory":
                case "BitMemoryState":
                case "BitEnable":
                    return true;
                default:
                    return PropertyName.StartsWith("RunScript") || PropertyName.StartsWith("RefreshScript");
            }
        }

        /// <summary>
        /// Admits a type from this assembly into the component list only if it is a public class
        /// named in the list below. A new built-in component must be added here; otherwise
        /// TypesOfAssembly leaves it out, and OutputBuilder and InputBuilderIHM skip it.
        /// </summary>
        private bool ValidateComponents(Type ComponentType)
        {
            if (ComponentType.IsClass == true && ComponentType.IsPublic == true)
            {
                switch (ComponentType.Name)
                {
                    case "AxisPosition":
                    case "CncBarGraph":
                    case "CncButton":
                    case "CncCheckBox":
                    case "CncComboBox":
                    case "CncCutPlanEditor":
                    case "CncDataBox":
                    case "CncDataBoxesTable":
                    case "CncLabel":
                    case "CncLed":
                    case "CncLedGroup":
                    case "CncMessageBox":
                    case "CncMaintenancePlan":
                    case "CncPanel":
                    case "CncPictureBox":
                    case "CncPreviewProgram":
                    case "CncProductionControl":
                    case "CncProductionPlan":
                    case "CncProgramListCustom":
                    case "CncRecipesEditor":
                    case "CncStaticImage":
                    case "CncUpdateEditor":
                    case "ExecutionState":
                    case "FeedMonitor":
                    case "GaugeMonitor":
                    case "GMCodeMonitor":
                    case "GraphicMonitor":
                    case "JogMonitor":
                    case "JogStatus":
                    case "LogErrorMonitor":
                    case "OriginsEditor":
                    case "ParameterEditor":
                    case "PlcMemoryMonitor":
                    case "ProgramEditor":
                    case "ShapesEditor":
                    case "SpindleMonitor":
                    case "ToolsEditor":
                    case "CncMarkControl":
                    case "DriveParameterEditor":
                        return true;
                    default:
                        return false;



                }


            }
            return false;
        }


        /// <summary>
        /// OutputBuilder applies this second-chance filter to component properties whose names do
        /// not start with the component prefix. A common set passes for every component, and blocks
        /// keyed by exact type name then add component-specific names. Each block can only return
        /// true, so a component tested in two blocks accepts the union of both lists, and any other
        /// property falls through to false.
        /// </summary>
        private bool ValidateProperties(string PropertyName, string componentName)
        {
            // The common set, including any RunScript or RefreshScript property, applies to
            // components of every type, also those without a block below.
            if (PropertyName == "ScreenName" ||
                PropertyName == "ScreenID" ||
                PropertyName == "SizeMode" ||
                PropertyName == "Interval" ||
                PropertyName == "BackColor" ||
                PropertyName == "ForeColor" ||
                PropertyName == "DescriptionColor" ||
                PropertyName == "HeaderColor" ||
                PropertyName == "Font" ||
                PropertyName == "Text" ||
                PropertyName == "Dock" ||
                PropertyName == "Location" ||
                PropertyName == "Size" ||
                PropertyName == "Name" ||
                PropertyName == "BorderThickness" ||

                PropertyName == "BorderColor" ||
                PropertyName == "TimeToUpdate" ||
                PropertyName == "MemoryAddress" ||
                PropertyName == "HideBit" ||
                PropertyName == "LockEditionBit" ||
                PropertyName == "LockBit" ||
                PropertyName == "UpdateBit" ||
                PropertyName == "ChannelID" ||
                PropertyName == "Space" ||
                PropertyName == "BlockKeyboard" ||
                PropertyName.StartsWith("RunScript") ||
                PropertyName.StartsWith("RefreshScript")
                )
            {
                return true;
            }

            // BigAxisPosition is not a name that ValidateComponents admits. A component with that
            // name is written only when it comes from a DLL assembly, which TypesOfAssembly
            // includes unfiltered.
            if (componentName == "BigAxisPosition" && PropertyName == "ExeStatusHeight")
                return true;

            // A CncBarGraph gets the prefix "BG", so names such as "Value" or "Orientation" are
            // written only because they are listed here.
            if (componentName == "CncBarGraph")
            {
                if (PropertyName == "Orientation" ||
                PropertyName == "RangeColor" ||
                PropertyName == "ValueCursorColor" ||
                PropertyName == "ShowValue" ||
                PropertyName == "Range" ||
                PropertyName == "RangeEnabled" ||
                PropertyName == "RangeStartValue" ||
                PropertyName == "RangeEndValue" ||
                PropertyName == "Value" ||
                PropertyName == "ValueStep" ||
                PropertyName == "ValueMin" ||
                PropertyName == "ValueMax" ||
                PropertyName == "SuperiorLimitCursorColor" ||
                PropertyName == "InferiorLimitCursorColor" ||
                PropertyName == "SuperiorLimitValue" ||
                PropertyName == "InferiorLimitValue" ||
                PropertyName == "BarBackColor" ||
                PropertyName == "BarLocation" ||
                PropertyName == "BarSize" ||
                PropertyName == "BarImage" ||
                PropertyName == "ValueUnit" ||
                PropertyName == "AllowedEdition" ||
                PropertyName == "DigitsFractional" ||
                PropertyName == "LevelBarThickness")
                    return true;
            }
            // A CncButton gets "BT" from the fixed mapping, so names such as "CodeOnPressed" or
            // "MemoryBit" depend on this list to be written.
            if (componentName == "CncButton")
            {
                if (PropertyName == "DescriptionText" ||
                PropertyName == "DescriptionTexT" ||
                PropertyName == "Type" ||
                PropertyName == "TextAlign" ||
                PropertyName == "Image" ||
                PropertyName == "ImageOnPressed" ||
                PropertyName == "BackColorOnPressed" ||
                PropertyName == "ForeColorOnPressed" ||
                PropertyName == "DescriptionTextOnPressed" ||
                PropertyName == "CodeOnPressed" ||
                PropertyName == "CodeOnReleased" ||
                PropertyName == "MemoryBit" ||
                PropertyName == "PictureAlign" ||
                PropertyName == "BorderColor" ||
                PropertyName == "TimeToLockClick" ||
                PropertyName == "AutoUpdateText" ||
                PropertyName == "CodeToExecute" ||
                PropertyName == "NewStateHorizontal" ||
                PropertyName == "NewStateVertical" ||
                PropertyName == "ProgramToSelect" ||
                PropertyName == "MemoryAddressToIncrement" ||
                PropertyName == "ValueToIncrement" ||
                PropertyName == "SuperiorLimitToIncrement" ||
                PropertyName == "InferiorLimitToIncrement" ||
                PropertyName == "MemoryAddressToSet" ||
                PropertyName == "ValueToSet" ||
                PropertyName == "ConditionalTask" ||
                PropertyName == "UseGradientEffect" ||
                PropertyName == "RecipeAction" ||
                PropertyName == "RecipeBase" ||
                PropertyName == "RecipeSaveSpecial" ||
                PropertyName == "SpecialActions" ||
                PropertyName == "ProgramConversion")
                    return true;
            }
            // A CncCheckBox gets "CB" from its uppercase letters, so its color, image and
            // button-text properties come through this list.
            if (componentName == "CncCheckBox")
            {
                if (PropertyName == "Value" ||
                   PropertyName == "ColorOn" ||
                    PropertyName == "ColorOff" ||
                    PropertyName == "ColorOnFocused" ||
                    PropertyName == "ColorOffFocused" ||
                    PropertyName == "ColorCheckLine" ||
                    PropertyName == "ColorBorderLine" ||
                    PropertyName == "ColorBorderLineFocused" ||
                    PropertyName == "DescriptionText" ||
                    PropertyName == "Type" ||
                    PropertyName == "ImageOn" ||
                    PropertyName == "ImageOff" ||
                    PropertyName == "ImageSize" ||
                    PropertyName == "ButtonTextAlign" ||
                    PropertyName == "ButtonPictureAlign" ||
                    PropertyName == "ButtonFontColorOn" ||
                    PropertyName == "ButtonFontColorOff" ||
                    PropertyName == "ButtonTextOn" ||
                    PropertyName == "ButtonTextOff")
                    return true;
            }
            // CncComboBox also gets "CB", so any property starting with "CB" passes the prefix
            // test for both it and CncCheckBox. The names here are ones without that prefix.
            if (componentName == "CncComboBox")
            {
                if (PropertyName == "TextsCollection" ||
                    PropertyName == "UpdateType" ||
                    PropertyName == "FlatStyle" ||
                    PropertyName == "DropDownStyle" ||
                    PropertyName == "RightToLeft" ||
                    PropertyName == "Value" ||
                    PropertyName == "DropDownWidth" ||
                    PropertyName == "DropDownHeight" ||
                    PropertyName == "ItemHeight" ||
                    PropertyName == "MaxDropDownItems")
                    return true;
            }
            // CncCutPlanEditor gets the prefix "CPE"; its fonts, colors and sheet and tool memory
            // settings rely on this list.
            if (componentName == "CncCutPlanEditor")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "ProgramLineBackColor" ||
                    PropertyName == "ProgramLineForeColor" ||
                    PropertyName == "ProgramLineSelectedBackColor" ||
                    PropertyName == "ProgramLineSelectedForeColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "MenuButtonsBackColor" ||
                    PropertyName == "MenuButtonsForeColor" ||
                    PropertyName == "MenuHeaderBackColor" ||
                    PropertyName == "DescriptionColor" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfProgramContent" ||
                    PropertyName == "FontOfMenusHeader" ||
                    PropertyName == "FontOfMenusContent" ||
                    PropertyName == "ScrollBarWidth" ||
                    PropertyName == "BlockKeyboard" ||
                    PropertyName == "SheetWidthMemory" ||
                    PropertyName == "SheetHeightMemory" ||
                    PropertyName == "ToolThicknessMemory" ||
                    PropertyName == "SpaceShapeMemory" ||
                    PropertyName == "NumberDecimalDigits" ||
                    PropertyName == "FunctionAuxiliarToStop" ||
                    PropertyName == "ExplorerSelected"
                    )
                    return true;
            }
            // CncDataBox gets "DB"; its edit colors, digit counts and value limits rely on this
            // list.
            if (componentName == "CncDataBox")
            {
                if (PropertyName == "Value" ||
                    PropertyName == "UpdateType" ||
                    PropertyName == "AllowedEdition" ||
                    PropertyName == "BackColorStandard" ||
                    PropertyName == "ForeColorStandard" ||
                    PropertyName == "BackColorWhileSelected" ||
                    PropertyName == "ForeColorWhileSelected" ||
                    PropertyName == "BackColorWhileEditing" ||
                    PropertyName == "ForeColorWhileEditing" ||
                    PropertyName == "TextAlign" ||
                    PropertyName == "BorderStyle" ||
                    PropertyName == "MemoryCustomFormat" ||
                    PropertyName == "DigitsInteger" ||
                    PropertyName == "DigitsFractional" ||
                    PropertyName == "ShowPaddingZeros" ||
                    PropertyName == "MemoryCustomFormat" ||
                    PropertyName == "ValueDefault" ||
                    PropertyName == "ValueMinimum" ||
                    PropertyName == "ValueMaximum" ||
                    PropertyName == "OpenNumberKeyboard" ||
                    PropertyName == "Group" ||
                    PropertyName == "PasswordChar" ||
                    PropertyName == "UseSystemPasswordChar")
                    return true;
            }
            // CncDataBoxesTable gets "DBT", so a name starting only with "DB" does not pass for it
            // by prefix; its table layout and field colors come from here.
            if (componentName == "CncDataBoxesTable")
            {
                if (
                    PropertyName == "AllowedEdition" ||
                    PropertyName == "BackColorStandard" ||
                    PropertyName == "ForeColorStandard" ||
                    PropertyName == "BackColorWhileSelected" ||
                    PropertyName == "ForeColorWhileSelected" ||
                    PropertyName == "BackColorWhileEditing" ||
                    PropertyName == "ForeColorWhileEditing" ||
                    PropertyName == "InitialAddress" ||
                    PropertyName == "FieldWidth" ||
                    PropertyName == "ShowVariableName" ||
                    PropertyName == "SpaceBetweenRows" ||
                    PropertyName == "SpaceBetweenColumns" ||
                    PropertyName == "NumberOfCollumns" ||
                    PropertyName == "NumberOfRows" ||
                    PropertyName == "DigitsInteger" ||
                    PropertyName == "DigitsFractional" ||
                    PropertyName == "ShowPaddingZeros" ||
                    PropertyName == "MemoryCustomFormat" ||
                    PropertyName == "ValueMinimum" ||
                    PropertyName == "ValueMaximum" ||
                    PropertyName == "OpenNumberKeyboard" ||
                    PropertyName == "FieldEditingBackColor" ||
                    PropertyName == "FieldEditingForeColor " ||
                    PropertyName == "FieldSelectedBackColor" ||
                    PropertyName == "FieldSelectedForeColor" ||
                    PropertyName == "FieldStandardBackColor" ||
                    PropertyName == "FieldStandardForeColor"||
                    PropertyName == "UseSystemPasswordChar")


                    return true;
            }
            // CncLabel gets "LB" from the fixed mapping; the text, digit and orientation settings
            // listed here do not carry that prefix.
            if (componentName == "CncLabel")
            {
                if (PropertyName == "TextId" ||
                    PropertyName == "Type" ||
                    PropertyName == "TextAlign" ||
                    PropertyName == "TextOrientation" ||
                    PropertyName == "Space" ||
                    PropertyName == "DigitsInteger" ||
                    PropertyName == "DigitsFractional" ||
                    PropertyName == "ShowPaddingZeros" ||
                    PropertyName == "Autosize")
                    return true;
            }
            // CncLed gets "LED" from the fixed mapping, and StartsWith is case-sensitive, so names
            // like "LedText" do not match the prefix and are listed here.
            if (componentName == "CncLed")
            {
                if (PropertyName == "Type" ||
                    PropertyName == "ColorOn" ||
                    PropertyName == "ColorOff" ||
                    PropertyName == "TextColorOn" ||
                    PropertyName == "TextColorOff" ||
                    PropertyName == "IdText" ||
                    PropertyName == "DescriptionText" ||
                    PropertyName == "LedText" ||
                    PropertyName == "ImageOn" ||
                    PropertyName == "ImageOff" ||
                    PropertyName == "ButtonTextOn" ||
                    PropertyName == "ButtonTextOff" ||
                    PropertyName == "ButtonTextAlign" ||
                    PropertyName == "ButtonPictureAlign" ||
                    PropertyName == "BorderColor" ||
                    PropertyName == "IdWidth" ||
                    PropertyName == "LedTextWidth" ||
                    PropertyName == "ImageSize" ||
                    PropertyName == "Value")
                    return true;
            }
            // After stripping "Cnc", CncLedGroup is not exactly "Led", so it gets "LG" from its
            // uppercase letters rather than "LED".
            if (componentName == "CncLedGroup")
            {
                if (PropertyName == "Type" ||
                    PropertyName == "ColorOn" ||
                    PropertyName == "ColorOff" ||
                    PropertyName == "TextColorOn" ||
                    PropertyName == "TextColorOff" ||
                    PropertyName == "IdTextsCollection" ||
                    PropertyName == "DescriptionTextsCollection" ||
                    PropertyName == "LedHeight" ||
                    PropertyName == "BorderColor" ||
                    PropertyName == "IdWidth" ||
                    PropertyName == "LedAmount" ||
                    PropertyName == "LedTextWidth" ||
                    PropertyName == "Value")
                    return true;
            }
            // CncMaintenancePlan gets "MP"; its fonts and line and menu colors are admitted only
            // here.
            if (componentName == "CncMaintenancePlan")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "ScrollBarWidth" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "FontOfMenusContent" ||
                    PropertyName == "FontOfMenusHeader" ||
                    PropertyName == "FontOfStatusTitle" ||
                    PropertyName == "FontOfStatusValue" ||
                    PropertyName == "MenuHeaderBackColor" ||
                    PropertyName == "MenuButtonsBackColor" ||
                    PropertyName == "MenuButtonsForeColor" ||
                    PropertyName == "ExplorerLineBackColor" ||
                    PropertyName == "ExplorerLineSelectedBackColor" ||
                    PropertyName == "ProgramLineBackColor" ||
                    PropertyName == "ProgramLineForeColor" ||
                    PropertyName == "ProgramLineSelectedBackColor" ||
                    PropertyName == "ProgramLineSelectedForeColor")
                    return true;
            }

            // CncMarkControl gets "MC"; its mark and restart memory-address settings are admitted
            // here.
            if (componentName == "CncMarkControl")
            {
                if (PropertyName == "ValueForeColor" ||
                    PropertyName == "NextMarkMemoryAddress" ||
                    PropertyName == "RestartAfterNextMark" ||
                    PropertyName == "WaitingStartMemoryAddress" ||
                    PropertyName == "ConfirmationBoxToRestartMemoryAddress" ||
                    PropertyName == "Space"
                    ) return true;
            }
            // CncMessageBox gets "MB"; only its alignment, texts collection and value are added
            // beyond the common set.
            if (componentName == "CncMessageBox")
            {
                if (PropertyName == "TextAlign" ||
                    PropertyName == "TextsCollection" ||
                    PropertyName == "Value")
                    return true;
            }
            // CncPanel gets "CP" from the fixed mapping; its header, row and column settings come
            // from this list.
            if (componentName == "CncPanel")
            {
                if (PropertyName == "HeaderTopHeight" ||
                    PropertyName == "HeaderBottomHeight" ||
                    PropertyName == "HeaderLeftWidth" ||
                    PropertyName == "HeaderRightWidth" ||
                    PropertyName == "HeaderTopText" ||
                    PropertyName == "HeaderBottomText" ||
                    PropertyName == "HeaderLeftText" ||
                    PropertyName == "HeaderRightText" ||
                    PropertyName == "HeadersFont" ||
                    PropertyName == "HeadersFontColor" ||
                    PropertyName == "HeaderTextAlign" ||
                    PropertyName == "BorderColor" ||
                    PropertyName == "Rows" ||
                    PropertyName == "RowLineThickness" ||
                    PropertyName == "DrawRowOverHeader" ||
                    PropertyName == "Columns" ||
                    PropertyName == "ColumnLineThickness" ||
                    PropertyName == "DrawColumnOverHeader" ||
                    PropertyName == "UseGradientEffect" ||
                    PropertyName == "HeadersColor")
                    return true;
            }
            // ParameterEditor has no "Cnc" to strip and gets "PE", the same prefix as
            // ProgramEditor. This block and the later one for the same name both apply.
            if (componentName == "ParameterEditor")
            {
                if (PropertyName == "ScrollBarWidth" ||
                    PropertyName == "Space" ||
                    PropertyName == "ValueFieldWidthPerc" ||
                    PropertyName == "UnitFieldWidthPerc" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "FontOfMenusContent" ||
                    PropertyName == "FontOfMenusHeader" ||
                    PropertyName == "LineColor" ||
                    PropertyName == "LineEditingColor" ||
                    PropertyName == "LineDescriptionColor" ||
                    PropertyName == "LineSelectedColor" ||
                    PropertyName == "ButtonBackColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor")
                    return true;
            }
            // PlcMemoryMonitor gets "PMM". This block and the later one for the same name both
            // apply, so the union of the two is accepted.
            if (componentName == "PlcMemoryMonitor")
            {
                if (PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "FontOfFooter" ||
                    PropertyName == "FieldEditingBackColor" ||
                    PropertyName == "FieldEditingForeColor" ||
                    PropertyName == "FieldSelectedBackColor" ||
                    PropertyName == "FieldSelectedForeColor" ||
                    PropertyName == "FieldStandardBackColor" ||
                    PropertyName == "FieldStandardForeColor" ||
                    PropertyName == "HeaderColor" ||
                    PropertyName == "FooterColor" ||
                    PropertyName == "ButtonBackColor" ||
                    PropertyName == "CollumnBackColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "ScrollBarWidth" ||
                    PropertyName == "NumberOfCollumns" ||
                    PropertyName == "NumberOfLines" ||
                    PropertyName == "Space" ||
                    PropertyName == "IsStatusWindow")
                    return true;
            }
            // CncPictureBox gets "PB"; its images collection, border color and value are admitted
            // here.
            if (componentName == "CncPictureBox")
            {
                if (PropertyName == "BorderColor" ||
                    PropertyName == "ImagesCollection" ||
                    PropertyName == "Value")
                    return true;
            }
            // CncPreviewProgram gets "PP", a prefix it shares with CncProductionPlan; its explorer
            // and scroll-bar settings come from this list.
            if (componentName == "CncPreviewProgram")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "SelectProgramOnBrowse" ||
                    PropertyName == "ShowDescription" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "ExplorerLineBackColor" ||
                    PropertyName == "ExplorerLineForeColor" ||
                    PropertyName == "ExplorerLineSelectedBackColor" ||
                    PropertyName == "ExplorerLineSelectedForeColor" ||
                    PropertyName == "MenuHeaderBackColor" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfExplorerContent" ||
                    PropertyName == "SelectedFolderButtonColor" ||
                    PropertyName == "ShowStatus" ||
                    PropertyName == "StatusBarHeight" ||
                    PropertyName == "ScrollBarWidth")
                    return true;
            }
            // CncProductionControl gets "PC"; its line, menu and scroll-bar colors and fonts come
            // from this list.
            if (componentName == "CncProductionControl")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "LineBackColor" ||
                    PropertyName == "LineForeColor" ||
                    PropertyName == "LineSelectedBackColor" ||
                    PropertyName == "LineSelectedForeColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "MenuButtonsBackColor" ||
                    PropertyName == "MenuButtonsForeColor" ||
                    PropertyName == "MenuHeaderBackColor" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "DescriptionColor" ||
                    PropertyName == "SpecialRegisters" ||
                    PropertyName == "HideMaterialData" ||
                    PropertyName == "ScrollBarWidth")
                    return true;
            }
            // CncProductionPlan gets "PP", like CncPreviewProgram, so a property starting with
            // "PP" passes the prefix test for both.
            if (componentName == "CncProductionPlan")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "ExplorerLineBackColor" ||
                    PropertyName == "ExplorerLineForeColor" ||
                    PropertyName == "ExplorerLineSelectedBackColor" ||
                    PropertyName == "ExplorerLineSelectedForeColor" ||
                    PropertyName == "ProgramLineBackColor" ||
                    PropertyName == "ProgramLineForeColor" ||
                    PropertyName == "ProgramLineSelectedBackColor" ||
                    PropertyName == "ProgramLineSelectedForeColor" ||
                    PropertyName == "ProgramFunctionsBackColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "MenuButtonsBackColor" ||
                    PropertyName == "MenuButtonsForeColor" ||
                    PropertyName == "MenuHeaderBackColor" ||
                    PropertyName == "DefectBackColor " ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfExplorerContent" ||
                    PropertyName == "FontOfProgramContent" ||
                    PropertyName == "FontOfMenusContent " ||
                    PropertyName == "FontOfMenusHeader " ||
                    PropertyName == "FontOfStatusTitle " ||
                    PropertyName == "FontOfStatusValue " ||
                    PropertyName == "ObjectsToShow " ||
                    PropertyName == "HideMaterialData" ||
                    PropertyName == "ScrollBarWidth")
                    return true;
            }
            // CncProgramListCustom gets "PLC". "RunScriptOnSelected" would also pass through the
            // common RunScript rule.
            if (componentName == "CncProgramListCustom")
            {
                if (PropertyName == "MenuHeaderBackColor" ||
                    PropertyName == "ExplorerLineBackColor" ||
                    PropertyName == "ExplorerLineForeColor" ||
                    PropertyName == "ExplorerLineSelectedBackColor" ||
                    PropertyName == "ExplorerLineSelectedForeColor" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "ExplorerContentFont" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "ShowDescription" ||
                    PropertyName == "UseCncProperties" ||
                    PropertyName == "SelectedFolderButtonColor" ||
                    PropertyName == "Space" ||
                    PropertyName == "ScrollBarWidth" ||
                    PropertyName == "FolderToShow" ||
                    PropertyName == "ProgramSelectedVariable" ||
                    PropertyName == "ProgramSelectedFolderVariable" ||
                    PropertyName == "RunScriptOnSelected" ||
                    PropertyName == "BlockKeyboard")
                    return true;
            }
            // CncRecipesEditor gets "RE"; its field widths, line colors and edit permission are
            // admitted here.
            if (componentName == "CncRecipesEditor")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "ScrollBarWidth" ||
                    PropertyName == "FieldValueWidth" ||
                    PropertyName == "FieldUnitWidth" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "BorderColor" ||
                    PropertyName == "LineColor" ||
                    PropertyName == "LineSelectedColor" ||
                    PropertyName == "LineHeaderColor" ||
                    PropertyName == "LineDescriptionColor" ||
                    PropertyName == "ButtonsBackColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "RunScriptAfterRecipeLoaded" ||
                    PropertyName == "UserAllowedToEdit")
                    return true;
            }
            // CncStaticImage gets "SI"; its image and preview settings are admitted here.
            if (componentName == "CncStaticImage")
            {
                if (PropertyName == "StaticImage" ||
                    PropertyName == "PreviewProgram" ||
                    PropertyName == "VariableToBlockPreview")
                    return true;
            }
            // CncUpdateEditor gets "UE"; its header, line and button colors and fonts come from
            // this list.
            if (componentName == "CncUpdateEditor")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "HeaderBackColor" ||
                    PropertyName == "BorderColor" ||
                    PropertyName == "ButtonsBackColor " ||
                    PropertyName == "ButtonsForeColor " ||
                    PropertyName == "HeaderBackColor " ||
                    PropertyName == "LineColor " ||
                    PropertyName == "LineSelectedColor " ||
                    PropertyName == "LineDescriptionColor  " ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "ScrollWidth " ||
                    PropertyName == "BorderThickness " ||
                    PropertyName == "ButtonsBackColor")
                    return true;
            }
            // DriveParameterEditor gets "DPE"; its field widths, fonts and colors come from this
            // list.
            if (componentName == "DriveParameterEditor")
            {
                if (PropertyName == "ScrollBarWidth" ||
                    PropertyName == "Space" ||
                    PropertyName == "ValueFieldWidthPerc" ||
                    PropertyName == "UnitFieldWidthPerc" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "FontOfMenusContent" ||
                    PropertyName == "FontOfMenusHeader" ||
                    PropertyName == "LineColor" ||
                    PropertyName == "LineEditingColor" ||
                    PropertyName == "LineDescriptionColor" ||
                    PropertyName == "LineSelectedColor" ||
                    PropertyName == "ButtonBackColor" ||
                    PropertyName == "ButtonForeColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor")
                    return true;
            }
            // GMCodeMonitor gets "GMCM"; its code description and grouping settings are admitted
            // here.
            if (componentName == "GMCodeMonitor")
            {
                if (PropertyName == "EnableCodeDescription" ||
                    PropertyName == "CodeGroupType")
                    return true;
            }
            // GraphicMonitor gets "GM"; its menu and program-list colors and fonts are admitted
            // here.
            if (componentName == "GraphicMonitor")
            {
                if (PropertyName == "FontStatusBar" ||
                    PropertyName == "FontOfProgramContent" ||
                    PropertyName == "MenuButtonsBackColor" ||
                    PropertyName == "MenuButtonsForeColor" ||
                    PropertyName == "ProgramListLineBackColor" ||
                    PropertyName == "ProgramListLineSelectedBackColor" ||
                    PropertyName == "MenuHeaderBackColor")
                    return true;
            }
            // JogMonitor gets "JM"; only its two button colors are added beyond the common set.
            if (componentName == "JogMonitor")
            {
                if (PropertyName == "ButtonBackColor" ||
                    PropertyName == "ButtonSelectedBackColor")
                    return true;
            }
            // LogErrorMonitor gets "LEM"; its fonts and header and button colors are admitted
            // here.
            if (componentName == "LogErrorMonitor")
            {
                if (PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "ButtonBackColor" ||
                    PropertyName == "HeaderBackColor" ||
                    PropertyName == "Space" ||
                    PropertyName == "LogHeaderBackColor")
                    return true;
            }
            // OriginsEditor gets "OE"; its line, button and scroll-bar settings come from this
            // list.
            if (componentName == "OriginsEditor")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "LineSelectedColor" ||
                    PropertyName == "LineColor" ||
                    PropertyName == "LineEditingColor" ||
                    PropertyName == "LineDescriptionColor" ||
                    PropertyName == "ButtonsColor" ||
                    PropertyName == "ButtonsForeColor" ||
                    PropertyName == "PressedButtonsColor" ||
                    PropertyName == "ScrollBarHeight")
                    return true;
            }
            // This is the second ParameterEditor block; of its names, only "ButtonForeColor" is
            // not already in the earlier block.
            if (componentName == "ParameterEditor")
            {
                if (PropertyName == "ScrollBarWidth" ||
                    PropertyName == "Space" ||
                    PropertyName == "ValueFieldWidthPerc" ||
                    PropertyName == "UnitFieldWidthPerc" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "FontOfMenusContent" ||
                    PropertyName == "FontOfMenusHeader" ||
                    PropertyName == "LineColor" ||
                    PropertyName == "LineEditingColor" ||
                    PropertyName == "LineDescriptionColor" ||
                    PropertyName == "LineSelectedColor" ||
                    PropertyName == "ButtonBackColor" ||
                    PropertyName == "ButtonForeColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor")
                    return true;
            }
            // This is the second PlcMemoryMonitor block; "ButtonForeColor" is the name it adds
            // over the earlier block.
            if (componentName == "PlcMemoryMonitor")
            {
                if (PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfContent" ||
                    PropertyName == "FontOfFooter" ||
                    PropertyName == "FieldEditingBackColor" ||
                    PropertyName == "FieldEditingForeColor" ||
                    PropertyName == "FieldSelectedBackColor" ||
                    PropertyName == "FieldSelectedForeColor" ||
                    PropertyName == "FieldStandardBackColor" ||
                    PropertyName == "FieldStandardForeColor" ||
                    PropertyName == "HeaderColor" ||
                    PropertyName == "FooterColor" ||
                    PropertyName == "ButtonBackColor" ||
                    PropertyName == "ButtonForeColor" ||
                    PropertyName == "CollumnBackColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "ScrollBarWidth" ||
                    PropertyName == "NumberOfCollumns" ||
                    PropertyName == "NumberOfLines" ||
                    PropertyName == "Space" ||
                    PropertyName == "IsStatusWindow")
                    return true;
            }
            // ProgramEditor gets "PE", the same as ParameterEditor, so a property starting with
            // "PE" passes the prefix test for both.
            if (componentName == "ProgramEditor")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "ExplorerLineBackColor" ||
                    PropertyName == "ExplorerLineForeColor" ||
                    PropertyName == "ExplorerLineSelectedBackColor" ||
                    PropertyName == "ExplorerLineSelectedForeColor" ||
                    PropertyName == "ProgramLineBackColor" ||
                    PropertyName == "ProgramLineForeColor" ||
                    PropertyName == "ProgramLineSelectedBackColor" ||
                    PropertyName == "ProgramLineSelectedForeColor" ||
                    PropertyName == "ProgramFunctionsBackColor" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "MenuButtonsBackColor" ||
                    PropertyName == "MenuButtonsForeColor" ||
                    PropertyName == "MenuHeaderBackColor" ||
                    PropertyName == "FontOfHeader" ||
                    PropertyName == "FontOfExplorerContent" ||
                    PropertyName == "FontOfProgramContent" ||
                    PropertyName == "FontOfProgramStatusWindow" ||
                    PropertyName == "FontOfProgramCycle" ||
                    PropertyName == "FontOfExecutionState" ||
                    PropertyName == "ScrollBarWidth" ||
                    PropertyName == "Type" ||
                    PropertyName == "BlockKeyboard" ||
                    PropertyName == "ExplorerSelected" ||
                    PropertyName == "BorderStyle" ||
                    PropertyName == "ShowSaveProgramButton" ||
                    PropertyName == "ShowNewprogramButton" ||
                    PropertyName == "ShowProgramFolderOnly" ||
                    PropertyName == "ProgramLineSelectedType")
                    return true;
            }
            // ShapesEditor gets "SE"; apart from "Space", its names are matched only when they are
            // exactly equal to the strings listed here.
            if (componentName == "ShapesEditor")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "ScrollBarCursorColor " ||
                    PropertyName == "ScrollBarColor " ||
                    PropertyName == "HeaderForeColor " ||
                    PropertyName == "HeaderBackColor " ||
                    PropertyName == "LineForeColor " ||
                    PropertyName == "LineBackColor " ||
                    PropertyName == "LineSelectedForeColor " ||
                    PropertyName == "LineSelectedBackColor " ||
                    PropertyName == "ButtonBackColor " ||
                    PropertyName == "ButtonForeColor " ||
                    PropertyName == "LineSelectedListForeColor " ||
                    PropertyName == "LineSelectedListBackColor " ||
                    PropertyName == "FontOfHeader " ||
                    PropertyName == "FontOfContent " ||
                    PropertyName == "FontOfMenusContent  " ||
                    PropertyName == "FontOfMenusHeader ")
                    return true;
            }
            // ToolsEditor gets "TE"; its line, button, border and scroll-bar settings come from
            // this list.
            if (componentName == "ToolsEditor")
            {
                if (PropertyName == "Space" ||
                    PropertyName == "ScrollBarColor" ||
                    PropertyName == "ScrollBarCursorColor" ||
                    PropertyName == "LineSelectedColor " ||
                    PropertyName == "PressedButtonsColor " ||
                    PropertyName == "LineColor " ||
                    PropertyName == "LineEditingColor " ||
                    PropertyName == "LineDescriptionColor  " ||
                    PropertyName == "ButtonsColor" ||
                    PropertyName == "BorderColor" ||
                    PropertyName == "BorderColor " ||
                    PropertyName == "BorderColor " ||
                    PropertyName == "ScrollBarWidth")
                    return true;
            }
            // Like BigAxisPosition, ToolMonitor is not in ValidateComponents' list, so it can be
            // written only when a DLL supplies it; its prefix is "TM".
            if (componentName == "ToolMonitor")
            {
                if (PropertyName == "Orientation")
                    return true;
            }



            // Any other property is rejected, including every property of a component without a
            // block here that is not in the common set.
            return false;
        }

    }
}
