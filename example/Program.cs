/*
 * Builds a small stub document, then runs the libraries over it: collecting elements of a class,
 * dropping a repeated line, dimensioning one beam and translating a group caption, printing each
 * result.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenbeVel.BimCore.Services.ElementProviders;
using RenbeVel.ElementExtentions;
using RenbeVel.Geometry;
using RenbeVel.Revit.Extentions.Common.Controls;
using RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using RenbeVel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RenbeVel.Revit.FramingDimensioning.DataAccess.Repositories;

namespace RenbeVel.Example
{
    /// <summary>
    /// Uses the libraries on a document of the Revit stand-in, as a command of the host would.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var doc = new Document();
            doc.ActiveView = doc.AddElement(new View());
            var dimensionType = doc.AddElement(new DimensionType());
            var lines = new[] { Line.CreateBound(new XYZ(0, 0, 0), new XYZ(20, 0, 0)), Line.CreateBound(new XYZ(0, 10, 0), new XYZ(20, 10, 0)) };
            // Each beam is a plain Element whose location is one of the two lines, and the
            // collector call below asks for that class.
            var beams = lines.Select(line => doc.AddElement(new Element { Location = new LocationCurve(line) })).ToList();
            doc.AddElement(new FamilySymbol());
            // Ids follow the order of the AddElement calls: view 1, dimension type 2, beams 3 and
            // 4, symbol 5.
            Console.WriteLine($"Document: view {doc.ActiveView.Id}, dimension type {dimensionType.Id}, beams {beams[0].Id} and {beams[1].Id}");

            var found = new ElementsProviderOfType(typeof(Element)).Provide(doc);
            Console.WriteLine("Beams: " + string.Join(", ", found.Select(e => e.Id)));

            // The appended line matches the first one end for end, so it is the one repeat among
            // the three.
            var unique = lines.Concat(new[] { Line.CreateBound(new XYZ(0, 0, 0), new XYZ(20, 0, 0)) }).Distinct(new LineComparer());
            Console.WriteLine($"Lines without the repeated one: {unique.Count()} of 3");

            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(doc)),
                                                            new ElementMeasureRule { DimensionType = dimensionType },
                                                            new DimensionTypesRepository(doc), doc.ActiveView);
            var dimension = measurer.Measure(beams[0]).Single();
            // The stub's Value is the length of the dimension's line, and the tests expect that
            // line to be the beam's, which here is 20 long.
            Console.WriteLine($"Dimension {dimension.Id}: view {dimension.View.Id}, type {dimension.DimensionType.Id}, value {dimension.Value}");

            Console.WriteLine("Group caption: " + ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        }
    }
}
