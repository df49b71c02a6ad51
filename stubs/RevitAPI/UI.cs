// Stand-in for the Revit API (Autodesk.Revit.UI): the open document as the user interface sees it.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public View ActiveView => Document.ActiveView;
    }
}
