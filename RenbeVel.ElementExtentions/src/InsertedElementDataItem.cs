/*
 * Pairs a related element with an inserted one; both fields are public and settable.
 */
using Autodesk.Revit.DB;

namespace RenbeVel.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
