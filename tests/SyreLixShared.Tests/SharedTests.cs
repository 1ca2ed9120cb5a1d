/*
 * Covers three shared services: the static TranslationPublisher that forwards translation notices
 * to registered listeners, the key-press filters in clsValidations, and the report header table's
 * XML round trip. The listener records each call's arguments, so the test can check they arrive
 * unchanged. The filters are driven by calling them directly with a fresh event argument.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SyreLix.Shared;
using Xunit;

namespace SyreLixShared.Tests
{
    public class TranslationPublisherTests
    {
        private class Listener : ITranslatorListener
        {
            /// <summary>
            /// One entry per OnTranslate call, holding the five arguments in the order they
            /// arrived.
            /// </summary>
            public readonly List<object[]> Calls = new List<object[]>();

            public void OnTranslate(object publisher, int versionID, int currentVersion, object accountFile, bool doUpload)
            {
                Calls.Add(new object[] { publisher, versionID, currentVersion, accountFile, doUpload });
            }
        }

        [Fact]
        public void NotifyListeners_ReachesARegisteredListener_UntilItUnregisters()
        {
            Listener listener = new Listener();
            object publisher = new object();
            object accountFile = new object();

            // The registry is static and shared across the run, so the listener is unregistered
            // before any assertion can fail.
            TranslationPublisher.RegisterListener(listener);
            TranslationPublisher.NotifyListeners(publisher, 3, -1, accountFile, true);
            TranslationPublisher.UnregisterListener(listener);
            TranslationPublisher.NotifyListeners(publisher, 4, 3, accountFile, false);

            // Single proves that the second notification, sent after unregistering, reached
            // nothing.
            object[] call = Assert.Single(listener.Calls);
            Assert.Same(publisher, call[0]);
            Assert.Equal(3, call[1]);
            Assert.Equal(-1, call[2]);
            Assert.Same(accountFile, call[3]);
            Assert.Equal(true, call[4]);
        }
    }

    public class ValidationsTests
    {
        /// <summary>
        /// A rule rejects a key by setting Handled to true; the sender is null, so only the key
        /// matters.
        /// </summary>
        private static bool Blocked(KeyPressEventHandler rule, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            rule(null, e);
            return e.Handled;
        }

        [Fact]
        public void ValidateNumericKey_LetsDigitsAndBackspaceThrough()
        {
            Assert.False(Blocked(clsValidations.ValidateNumericKey, '7'));
            // '\b' is backspace, which must stay allowed so the user can delete.
            Assert.False(Blocked(clsValidations.ValidateNumericKey, '\b'));
            Assert.True(Blocked(clsValidations.ValidateNumericKey, 'a'));
            Assert.True(Blocked(clsValidations.ValidateNumericKey, ','));
        }

        [Fact]
        public void ValidatePhoneNo_AlsoLetsDialCharactersThrough()
        {
            foreach (char key in ",#*0\b")
                Assert.False(Blocked(clsValidations.ValidatePhoneNo, key));
            // The dial characters are comma, hash and star; a dash and letters are still blocked.
            Assert.True(Blocked(clsValidations.ValidatePhoneNo, '-'));
            Assert.True(Blocked(clsValidations.ValidatePhoneNo, 'p'));
        }

        [Fact]
        public void ValidateNameFields_BlocksOnlyTheNineSpecialCharacters()
        {
            foreach (char key in "{}|\\<>~%^")
                Assert.True(Blocked(clsValidations.ValidateNameFields, key));
            foreach (char key in "aZ9 -_.\b")
                Assert.False(Blocked(clsValidations.ValidateNameFields, key));
        }
    }

    public class ReportHeaderTests
    {
        [Fact]
        public void ReportHeader_SavedToXml_ReadsBackIntoAFreshDataSet()
        {
            // A random name under the temp folder keeps runs from colliding.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + "ReportHeader.Xml");
            try
            {
                DSReportHeader saved = new DSReportHeader();
                // The values are given by column position, so their order must follow the table's
                // column order.
                saved.dtReportHeader.Rows.Add("logo.png", "Distributor", "1 Main St", "Town", "ST", "12345", "555-0100", "a@b.c");
                // DataTable.WriteXml writes the rows without a schema by default, so reading back
                // works only because the fresh typed data set already defines the table's columns.
                saved.dtReportHeader.WriteXml(file);

                DSReportHeader read = new DSReportHeader();
                read.dtReportHeader.ReadXml(file);

                Assert.Equal(1, read.dtReportHeader.Rows.Count);
                Assert.Equal("Distributor", read.dtReportHeader.Rows[0]["DistributorName"]);
                Assert.Equal("a@b.c", read.dtReportHeader.Rows[0]["Email"]);
            }
            finally
            {
                // Runs even when an assertion fails; File.Delete does nothing if the file was
                // never written.
                File.Delete(file);
            }
        }
    }
}
