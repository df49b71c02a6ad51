/*
 * Checks helpers across several libraries with xUnit facts, each building what it needs from a
 * fresh stub document or plain objects: class filtering of a document, removal of one element
 * pair, change notifications, the text of radiator data, row sorting and recognition of
 * placeholder parameter ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using RenbeVel.BimCore.Services.ElementProviders;
using RenbeVel.ElementExtentions.StorageClasses;
using RenbeVel.ElementExtentions.StorageClasses.CNC.DataClasses;
using RenbeVel.Revit.Extentions.Calculate.Heating;
using RenbeVel.Revit.Extentions.Common.Controls;
using RenbeVel.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using Xunit;

namespace RenbeVel.Tests
{
    public class ElementTests
    {
        [Fact]
        public void ProviderGivesOnlyTheDocumentsElementsOfItsClass()
        {
            var doc = new Document();
            var symbol = doc.AddElement(new FamilySymbol());
            // A second element of another class, so the assertion shows that it is left out.
            doc.AddElement(new DimensionType());

            Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        }

        [Fact]
        public void DeletingOneInsertedElementLeavesTheOtherPair()
        {
            var doc = new Document();
            var host = doc.AddElement(new Element());
            var first = doc.AddElement(new Element());
            var second = doc.AddElement(new Element());
            var data = new InsertedElementData();
            data.AddItem(host, first);
            var kept = data.AddItem(host, second);

            // Both pairs share the host, so removal must go by the inserted element and keep only
            // the second pair.
            data.Delete(first);

            Assert.Equal(new[] { kept }, data.Items);
        }

        [Fact]
        public void SettingACncCommandPropertyNotifiesItsName()
        {
            var info = new CncCommandInfo();
            var names = new List<string>();
            info.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            // CncCommand declares no members, so default is the only value to assign; the expected
            // names still start with Command.
            info.Command = default;
            info.CommandCode = "D1";
            info.DimensionFromStartEnd = 1;
            info.CommandTolerance = 2;
            info.CommandLength = 3;

            Assert.Equal(new[] { "Command", "CommandCode", "DimensionFromStartEnd", "CommandTolerance", "CommandLength" }, names);
        }

        [Fact]
        public void RadiatorTextCarriesSymbolIdPowerAndLength()
        {
            var symbol = new Document().AddElement(new FamilySymbol());

            // The symbol is the first element of a new document, so its id prints as 1.
            Assert.Equal($"symbolId={symbol.Id};Power=1200;Length=600", new RadiatorSymbolInfo(symbol, 1200, 600).ToString());
        }

        [Fact]
        public void ShuffledRowsSortBackToDefaultOrder()
        {
            // The third argument is read back as defaultIndex, so the rows stand at 2, 0, 1 before
            // sorting.
            var rows = new[] { 2, 0, 1 }.Select(i => new ListViewFieldsOrderListClass(new ListViewItem(), 0, i, false)).ToList();

            rows.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { 0, 1, 2 }, rows.Select(r => r.defaultIndex));
        }

        [Fact]
        public void EachPlaceholderIsRecognisedByItsOwnCheckOnly()
        {
            var uids = new[]
            {
                AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Uid,
                AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid,
                AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData().Uid
            };

            // Each row has exactly one true, on the diagonal, so each check accepts only its own
            // placeholder.
            Assert.Equal(new[] { true, false, false }, uids.Select(u => u.IsByConfigParam()));
            Assert.Equal(new[] { false, true, false }, uids.Select(u => u.IsCreateSharedParamGuid()));
            Assert.Equal(new[] { false, false, true }, uids.Select(u => u.IsCalculatedSortMarkParamGuid()));
        }
    }
}
