/*
 * Checks the framing-dimensioning pieces against the Revit stub: moving a measurement, building an
 * extensible-storage schema, and dimensioning a beam through SingleElementMeasurerGeneric with a
 * given view, with no view, with a null element and with an element that has no line.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using RenbeVel.ElementExtentions;
using RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure;
using RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using RenbeVel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RenbeVel.Revit.FramingDimensioning.Common.Factories;
using RenbeVel.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace RenbeVel.Tests
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void MovedMeasurementStartsAtThePointAndIsNotSloped()
        {
            // The line's offset is (3, 4, 0), so moving its start to (1, 1, 1) must put its end at
            // (4, 5, 1); the test expects a measurement with no category set not to read as
            // sloped.
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0)) };

            measurement.MoveTo(new XYZ(1, 1, 1));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 1, 1)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 5, 1)));
            Assert.False(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaHasItsNameAccessAndGuidToTextMapField()
        {
            var guid = Guid.NewGuid();

            // The factory takes the schema name and builds from the guid; the stub builder records
            // the name, access levels and fields as given.
            Schema schema = new SchemaFactory("Marks").Create(guid);

            Assert.Equal(guid, schema.GUID);
            Assert.Equal("Marks", schema.SchemaName);
            Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
            Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
            Assert.Equal(typeof(Guid), schema.GetField("name").KeyType);
            Assert.Equal(typeof(string), schema.GetField("name").ValueType);
        }

        [Fact]
        public void MeasuringABeamDimensionsItsLineInTheGivenOrActiveView()
        {
            var doc = new Document();
            var view = doc.AddElement(new View());
            // Two views: the first is passed in explicitly, and the second is active and must be
            // used when the view argument is null.
            doc.ActiveView = doc.AddElement(new View());
            var dimensionType = doc.AddElement(new DimensionType());
            var beamLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(6, 0, 0));
            var beam = doc.AddElement(new Element { Location = new LocationCurve(beamLine) });
            var container = new DocumentContainer(new UIDocument(doc));
            var rule = new ElementMeasureRule { DimensionType = dimensionType };
            var repository = new DimensionTypesRepository(doc);

            var dimension = new SingleElementMeasurerGeneric(container, rule, repository, view).Measure(beam).Single();
            var inActiveView = new SingleElementMeasurerGeneric(container, rule, repository, null).Measure(beam).Single();

            Assert.Same(view, dimension.View);
            Assert.Same(dimensionType, dimension.DimensionType);
            Assert.Same(beamLine, dimension.Curve);
            // The stub's Value is the line's length, and the line from (0, 0, 0) to (6, 0, 0)
            // gives 6.
            Assert.Equal(6, dimension.Value);
            Assert.All(dimension.References, r => Assert.Equal(beam.Id, r.ElementId));
            // The stub's factory adds the new dimension to the document, so a lookup by its id
            // returns the same object.
            Assert.Same(dimension, doc.GetElement(dimension.Id));
            Assert.Same(doc.ActiveView, inActiveView.View);
        }

        [Fact]
        public void NullElementGivesNullAndElementWithoutLineGivesNoDimension()
        {
            var doc = new Document();
            doc.ActiveView = doc.AddElement(new View());
            var rule = new ElementMeasureRule { DimensionType = doc.AddElement(new DimensionType()) };
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(doc)), rule,
                                                            new DimensionTypesRepository(doc), null);

            // A null element gives null rather than an empty sequence, while a family symbol,
            // having no location, gives no dimension.
            Assert.Null(measurer.Measure(null));
            Assert.Empty(measurer.Measure(doc.AddElement(new FamilySymbol())));
        }
    }
}
