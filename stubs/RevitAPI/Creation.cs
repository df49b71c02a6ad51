// Stand-in for the Revit API (Autodesk.Revit.Creation): the document's factory, which here only
// records the new element in its document.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            return _document.AddElement(new Dimension
            {
                View = view,
                Curve = line,
                References = references,
                DimensionType = dimensionType
            });
        }
    }
}
