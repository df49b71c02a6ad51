/*
 * Holds one UI document, fixed at construction, for code that needs it.
 */
using Autodesk.Revit.UI;

namespace RenbeVel.ElementExtentions
{
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
