// Stand-in for the Revit API (Autodesk.Revit.DB), the CAD host that loads these libraries and that
// no package registry serves. It holds only the types and members that the project's code calls:
// plain data and simple vector arithmetic, with no engine behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        private readonly long _value;

        public ElementId(long value)
        {
            _value = value;
        }

        public override string ToString() => _value.ToString();

        public override bool Equals(object obj) => obj is ElementId other && other._value == _value;

        public override int GetHashCode() => _value.GetHashCode();
    }

    public class Element
    {
        public ElementId Id { get; internal set; }
        public string UniqueId { get; internal set; }
        public Location Location { get; set; }
    }

    public class FamilySymbol : Element { }

    public class View : Element { }

    public class DimensionType : Element { }

    public class IndependentTag : Element { }

    public class Dimension : Element
    {
        public View View { get; internal set; }
        public Curve Curve { get; internal set; }
        public ReferenceArray References { get; internal set; }
        public DimensionType DimensionType { get; internal set; }
        /// <summary>
        /// Here this is the length of the dimension's line, whereas Revit measures between the
        /// references.
        /// </summary>
        public double? Value => (Curve as Line)?.Length;
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class XYZ
    {
        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        internal double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);

        public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() < 1e-9;

        public override string ToString() => $"({X:F9}, {Y:F9}, {Z:F9})";
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        /// <summary>
        /// Any two points give a line here, even equal ones, while Revit throws when a line is too
        /// short for its tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public override XYZ GetEndPoint(int index) => index switch
        {
            0 => _start,
            1 => _end,
            _ => throw new ArgumentOutOfRangeException(nameof(index))
        };

        public double Length => (_end - _start).GetLength();

        public XYZ Direction
        {
            get
            {
                var d = _end - _start;
                return new XYZ(d.X / Length, d.Y / Length, d.Z / Length);
            }
        }
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }

    public class Reference
    {
        public Reference(Element element)
        {
            ElementId = element.Id;
        }

        public ElementId ElementId { get; }
    }

    public class ReferenceArray : IEnumerable<Reference>
    {
        private readonly List<Reference> _items = [];

        public int Size => _items.Count;

        public void Append(Reference reference) => _items.Add(reference);

        public IEnumerator<Reference> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Document
    {
        private readonly List<Element> _elements = [];
        private long _nextId = 1;

        public Document()
        {
            Create = new Creation.Document(this);
        }

        /// <summary>
        /// Settable in this stub, whereas Revit's Document.ActiveView is read-only and the active
        /// view is changed through UIDocument.
        /// </summary>
        public View ActiveView { get; set; }

        public Creation.Document Create { get; }

        internal IEnumerable<Element> Elements => _elements;

        /// <summary>
        /// Stands in for the host creating an element: gives it its id and unique id.
        /// </summary>
        public T AddElement<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.UniqueId = Guid.NewGuid().ToString();
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            // Matches the exact class only, so subclasses such as View are left out; Revit's class
            // filter also passes elements of derived classes.
            _elements = _elements.Where(e => e.GetType() == type);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
