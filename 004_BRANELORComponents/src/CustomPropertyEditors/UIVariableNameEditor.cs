using System.Drawing.Design;

namespace BRANELOR.Components.CustomPropertyEditors
{
    /// <summary> Designer editor of a property holding a PLC variable name </summary>
    public class UIVariableNameEditor : UITypeEditor
    {
    }

    /// <summary> Designer editor of a property holding a PLC bit variable name ("address.bit") </summary>
    public class UIBitVariableNameEditor : UITypeEditor
    {
    }

    /// <summary> Designer editor of a property holding a list of texts ("a;b;c") </summary>
    public class UITextsListEditor : UITypeEditor
    {
    }

    /// <summary> Designer editor of a property holding a picture file name </summary>
    public class UISelectFolderNameEditor : UITypeEditor
    {
    }
}
