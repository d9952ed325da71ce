/*
 * Checks the localized strings used across the add-ins when Localization.Language changes. Lookups
 * by key return the Russian text, or the fallback given by the caller when the key is unknown or
 * the language has no strings. The tests also cover recursive text setting on a WinForms control
 * tree, translation of three property group names, the captions and uid checks of the placeholder
 * parameter entries, and prefixed descriptions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using TorraDor.Revit.Extentions.Common.Controls;
using TorraDor.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using TorraDor.SmartBrowser.Mui;
using TorraDor.SplitExtentions.HelperClasses;
using Xunit;

namespace TorraDor.Tests
{
    /// <summary>
    /// Localization.Language is shared, so every test that reads it is in this class, whose tests
    /// do not run in parallel; each starts and ends in English.
    /// </summary>
    public class LocalizationTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test, so a test that switches to Russian cannot leak that
        /// language into the next one.
        /// </summary>
        public void Dispose() => Localization.Language = "en";

        [Fact]
        public void SmartBrowserStringsFollowTheLanguage()
        {
            Assert.Equal("Other", SmartBrowserMui.GetString("labelOther", "Other"));

            Localization.Language = "ru";
            Assert.Equal("Прочее", SmartBrowserMui.GetString("labelOther", "Other"));
            // An unknown key gives the fallback even in Russian.
            Assert.Equal("Other", SmartBrowserMui.GetString("unknownCode", "Other"));
            // The same okButton key is what SetControlsText uses below for the button.
            Assert.Equal("Готово", Localization.GetString("okButton", "OK"));

            Localization.Language = "de";
            // German has no strings here, so the English fallback comes back.
            Assert.Equal("Other", SmartBrowserMui.GetString("labelOther", "Other"));
        }

        [Fact]
        public void SetControlsTextGivesNestedControlsTheirStrings()
        {
            Localization.Language = "ru";
            using var form = new TestForm();

            // Controls are looked up by Name. The button, though nested inside a panel, gets its
            // Russian text. The form and the label, whose names have no string, keep their text.
            SmartBrowserMui.SetControlsText(form);

            Assert.Equal(("Form", "Готово", "Name"), (form.Text, form.OkButton.Text, form.NameLabel.Text));
        }

        [Fact]
        public void OnlyTheThreeGroupFieldsAreTranslated()
        {
            string[] groups = { "Identity Data", "Other", "Graphics", "Constraints" };
            Assert.Equal(groups, groups.Select(ListViewFieldsTranslation.TranslateGroupField));

            Localization.Language = "ru";
            // Constraints has no translation and passes through unchanged in both languages.
            Assert.Equal(new[] { "Идентификация", "Прочее", "Графика", "Constraints" }, groups.Select(ListViewFieldsTranslation.TranslateGroupField));
        }

        [Fact]
        public void PlaceholdersCarryTheirUidAndCaption()
        {
            var byConfiguration = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfiguration.Name);
            Assert.True(byConfiguration.Uid.IsByConfigParam());
            Assert.False(byConfiguration.Uid.IsCreateSharedParamGuid());

            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            Assert.True(createShared.Virtual);
            Assert.True(createShared.Uid.IsCreateSharedParamGuid());
            Assert.Equal(createShared.Uid, AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid);

            Localization.Language = "ru";
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.Equal("Номер сортировки марок", sortMark.Name);
            Assert.True(sortMark.IsReadOnly);
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            // Lowering the case of this uid makes the check fail, so it compares case-sensitively,
            // and a null uid gives false rather than throwing.
            Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            Assert.False(((string)null).IsCalculatedSortMarkParamGuid());
        }

        [Fact]
        public void DescriptionIsTheLocalizedStringBetweenPrefixAndPostfix()
        {
            Localization.Language = "ru";

            Assert.Equal("[Прочее]", new LocalizedAttributeSplitExtensions("labelOther", "Other", "[", "]").Description);
            // With no prefix or postfix given, an unknown key yields just the fallback text.
            Assert.Equal("Missing", new LocalizedAttributeSplitExtensions("unknownKey", "Missing").Description);
        }

        private class TestForm : Form
        {
            /// <summary>
            /// The button is named okButton so that it matches the key translated in the tests
            /// above.
            /// </summary>
            public readonly Button OkButton = new Button { Name = "okButton", Text = "OK" };
            public readonly Label NameLabel = new Label { Name = "nameLabel", Text = "Name" };

            public TestForm()
            {
                Name = "testForm";
                Text = "Form";
                var panel = new Panel { Name = "panel" };
                panel.Controls.Add(OkButton);
                Controls.AddRange(new Control[] { panel, NameLabel });
            }
        }
    }
}
