/*
 * Checks the lower-level rules without a window. It covers how XmlResource loads a whole set from
 * any of its files and writes it back, and how DocumentManager handles opens that fail or throw,
 * orders its recent list and accepts drops. It also covers how CsvBuilder quotes fields. The
 * manager tests use plain strings as paths with stub handlers, so they touch no files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lanreno.App;
using Lanreno.Core;
using Xunit;

namespace Lanreno.Tests
{
    /// <summary>The rules the jobs rest on: loading and saving a set, the document manager, CSV text.</summary>
    public class RulesTests
    {
        [Fact]
        public void ATranslationFileOpensTheWholeSet()
        {
            using (ResxSet set = new ResxSet())
            {
                // Another resource whose name starts with the set's name is not a translation.
                File.Copy(set.PathOf("Sample.ja.resx"), set.PathOf("Sample.Other.resx"));
                XmlResource resource = new XmlResource();
                // The set is loaded from a translation file, not the neutral one, and must still
                // find the neutral entries and the ja file.
                resource.Load(set.PathOf("Sample.de.resx"));
                Assert.Equal("A", resource.DataLanguageMap[""]["a.Text"]);
                Assert.Equal(new[] { "", "de", "ja" }, resource.DataLanguageMap.Keys);
                Assert.Equal("A-ja", resource.DataLanguageMap["ja"]["a.Text"]);
                // AttributeMap keeps each entry's XML attributes by name, and bin keeps its
                // byte-array mimetype.
                Assert.Equal("application/x-microsoft.net.object.bytearray.base64", resource.AttributeMap["bin"]["mimetype"]);
                // A file that is not a resx is rejected with an ArgumentException.
                Assert.Throws<ArgumentException>(() => resource.Load(set.PathOf("notes.txt")));
            }
        }

        [Fact]
        public void SaveDeletesRemovedLanguagesAndSkipsEmptyTranslations()
        {
            using (ResxSet set = new ResxSet())
            {
                XmlResource resource = new XmlResource();
                resource.Load(set.DefaultPath);
                resource.DataLanguageMap.Remove("ja");
                // A null translation and an empty neutral value are treated differently. The first
                // is left out of the de file, and the second stays in the neutral file.
                resource.DataLanguageMap["de"]["a.Text"] = null;
                resource.DataLanguageMap[""]["b.Text"] = "";
                // This look-alike file, copied before saving, must survive, because only the files
                // of removed languages are deleted.
                File.Copy(set.PathOf("Sample.de.resx"), set.PathOf("Sample.Other.resx"));
                resource.Save(set.DefaultPath);

                Assert.False(File.Exists(set.PathOf("Sample.ja.resx")));
                Assert.True(File.Exists(set.PathOf("Sample.Other.resx")));
                string translation = File.ReadAllText(set.PathOf("Sample.de.resx"));
                Assert.DoesNotContain("a.Text", translation);
                // $this.Localizable is written to the neutral file only.
                Assert.DoesNotContain("$this.Localizable", translation);
                string neutral = File.ReadAllText(set.DefaultPath);
                Assert.Contains("$this.Localizable", neutral);
                Assert.Contains("name=\"b.Text\"", neutral);
            }
        }

        private static DocumentManager Manager(EventHandler<DocumentManager.FileEventArgs> open)
        {
            DocumentManager manager = new DocumentManager();
            manager.OpenRequested += open;
            // The clear handler does nothing, so a clear leaves no trace beyond the manager's own
            // state.
            manager.ClearRequested += (sender, e) => { };
            return manager;
        }

        [Fact]
        public void AFailedOpenClearsTheDocumentUnlessTurnedOff()
        {
            // The handler reports a failure through e.Failed instead of throwing.
            DocumentManager manager = Manager((sender, e) => e.Failed = e.Path == "bad");
            manager.Open("good");
            manager.Edited = true;
            // The failed open clears both the path and the edited flag, and bad never enters the
            // recent list.
            manager.Open("bad");
            Assert.Null(manager.CurrentPath);
            Assert.False(manager.Edited);
            Assert.Equal(new[] { "good" }, manager.RecentPathList.Cast<string>());

            manager.Open("good");
            // With ClearOnOpenFailure off, a failed open leaves the previous document in place.
            manager.ClearOnOpenFailure = false;
            manager.Open("bad");
            Assert.Equal("good", manager.CurrentPath);
        }

        [Fact]
        public void AnOpenThatThrowsClearsAndRethrows()
        {
            DocumentManager manager = Manager((sender, e) => { if (e.Path == "bad") throw new IOException(); });
            manager.Open("good");
            // The exception still reaches the caller, but only after the document has been
            // cleared.
            Assert.Throws<IOException>(() => manager.Open("bad"));
            Assert.Null(manager.CurrentPath);
        }

        [Fact]
        public void TheRecentListMovesReopenedPathsUpAndKeepsTheNewest()
        {
            DocumentManager manager = Manager((sender, e) => { });
            // Trace: opening a, b, c and d gives d, c, b, a. Reopening b moves it up to give b, d,
            // c, a. Opening e gives e, b, d, c, and since a drops off, four entries are kept by
            // default.
            foreach (string path in new[] { "a", "b", "c", "d", "b", "e" })
            {
                manager.Open(path);
            }
            Assert.Equal(new[] { "e", "b", "d", "c" }, manager.RecentPathList.Cast<string>());
            // Lowering the count trims the oldest entries at once.
            manager.RecentPathCount = 2;
            Assert.Equal(new[] { "e", "b" }, manager.RecentPathList.Cast<string>());
        }

        [Fact]
        public void ADroppedFileIsCopiedAndOnlyTheFirstOpened()
        {
            DocumentManager manager = Manager((sender, e) => { });
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { "x.resx", "y.resx" });
            DragEventArgs e2 = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            manager.HandleDragEnter(e2);
            // DragEnter offers only Copy, even though the source allows every effect.
            Assert.Equal(DragDropEffects.Copy, e2.Effect);
            manager.HandleDragDrop(e2);
            // Of the two dropped paths, only x.resx is opened.
            Assert.Equal(new[] { "x.resx" }, manager.RecentPathList.Cast<string>());
        }

        [Fact]
        public void CsvQuotesWhatNeedsItAndKeepsEmptyFields()
        {
            string[][] rows = { new[] { "a\"b", null, "c,d" }, new[] { "e\r\nf", "g" } };
            // A field with a quote, a comma or a line break is quoted, with its inner quotes
            // doubled. A null field becomes an empty field.
            Assert.Equal("\"a\"\"b\",,\"c,d\"" + Environment.NewLine + "\"e\r\nf\",g", CsvBuilder.ToCSV(rows, ",", false));
            // With a tab separator and the last flag true, c,d needs no quotes. The line break in
            // e and f becomes a space instead of being quoted, while the field with a quote is
            // still quoted.
            Assert.Equal("\"a\"\"b\"\t\tc,d" + Environment.NewLine + "e f\tg", CsvBuilder.ToCSV(rows, "\t", true));
        }
    }
}
