/*
 * Tests translation helpers against German tables written to disk at run time. Each test switches
 * the shared static Localization.Language to "de" and restores the previous value afterwards.
 * WriteTable puts key=value lines into a Languages folder beside the assembly holding a given
 * type. Each test then checks the translated output and the fallback for keys missing from the
 * table.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using RenbeVel.Revit.Extentions.Common.Controls;
using RenbeVel.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using RenbeVel.SmartBrowser.Mui;
using RenbeVel.SplitExtentions.HelperClasses;
using Xunit;

namespace RenbeVel.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so changes to the static language
    /// never race with other tests in "Language".
    /// </summary>
    [Collection("Language")]
    public class LocalizationTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so this captures the language in
        /// force before the switch.
        /// </summary>
        private readonly string _language = Localization.Language;

        public LocalizationTests()
        {
            // xUnit creates a new instance for every test, so each test starts in German.
            Localization.Language = "de";
        }

        public void Dispose()
        {
            // Runs after each test, even a failing one.
            Localization.Language = _language;
        }

        /// <summary>
        /// The file is named after the assembly plus ".de.txt" and is overwritten on each call.
        /// </summary>
        private static void WriteTable(Type typeInAssembly, params string[] lines)
        {
            Assembly assembly = typeInAssembly.Assembly;
            string folder = Path.Combine(Path.GetDirectoryName(assembly.Location), "Languages");
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, assembly.GetName().Name + ".de.txt"), lines);
        }

        [Fact]
        public void GroupCaptionIsTranslatedOutsideEnglishOnly()
        {
            WriteTable(typeof(ListViewFieldsTranslation), "labelOther=Sonstige");

            Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
            // The German table still holds labelOther, but in English the caption stays
            // untranslated.
            Localization.Language = "en";
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
        }

        [Fact]
        public void PlaceholderNamesComeFromTheExtentionsTable()
        {
            WriteTable(typeof(ListViewFieldsTranslation), "globalCaptionSortMarkNumber=Sortiernummer");

            Assert.Equal("Sortiernummer", AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData().Name);
            // This name has no table entry, so the English text is kept.
            Assert.Equal("<Create New Shared Parameter>", AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name);
        }

        private class BrowserForm : Form
        {
        }

        [Fact]
        public void SmartBrowserReadsItsOwnTableAndSetsNamedControlsTexts()
        {
            WriteTable(typeof(SmartBrowserMui), "buttonOk=Weiter");
            // BrowserForm is nested in this test class, so this table belongs to the test
            // assembly, not to SmartBrowser.
            WriteTable(typeof(BrowserForm), "BrowserForm=Browser", "buttonOk=Gut");
            var form = new BrowserForm { Name = "BrowserForm" };
            var ok = new Button { Name = "buttonOk", Text = "OK" };
            var cancel = new Button { Name = "buttonCancel", Text = "Cancel" };
            form.Controls.Add(new Panel { Controls = { ok, cancel } });

            // Matches control names against the form's table, including controls nested in the
            // Panel; buttonCancel has no entry and keeps "Cancel".
            SmartBrowserMui.SetControlsText(form);

            Assert.Equal("Weiter", SmartBrowserMui.GetString("buttonOk", "OK"));
            // A key missing from the table returns the supplied default.
            Assert.Equal("Zu", SmartBrowserMui.GetString("buttonClose", "Zu"));
            Assert.Equal(new[] { "Browser", "Gut", "Cancel" }, new[] { form.Text, ok.Text, cancel.Text });
        }

        [Fact]
        public void DescriptionWrapsTheLocalizedTextOrTheDefault()
        {
            WriteTable(typeof(LocalizedAttributeSplitExtensions), "splitByLevel=nach Ebene");

            Assert.Equal("[nach Ebene]", new LocalizedAttributeSplitExtensions("splitByLevel", "by level", "[", "]").Description);
            // With no entry and no wrapping strings, the default comes back unchanged.
            Assert.Equal("by grid", new LocalizedAttributeSplitExtensions("splitByGrid", "by grid").Description);
        }
    }
}
