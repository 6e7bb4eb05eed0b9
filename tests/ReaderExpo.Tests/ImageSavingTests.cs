/*
 * Checks which files the core writes for each read under the three save modes and two encodings.
 * The constructor shows Passport and points the core at a per-test temp folder. ReadImages feeds a
 * made-up document through the shared fixture, Saved lists what landed there, and Head reads a
 * file's signature. Dispose restores the menus and the stored location that the other tests of the
 * shared fixture start from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ReaderExpoCore.Source;
using Xunit;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// Saving the images of each read: the save mode and encoding menus, the save
    /// folder given to the core (its menu item opens a folder dialog) and the file index kept
    /// in the settings.
    /// </summary>
    [Collection("Expo")]
    public class ImageSavingTests : IDisposable
    {
        private readonly ExpoFixture prExpo;
        /// <summary>
        /// xUnit builds a new instance per test, so each test writes to a fresh folder, which
        /// exists only after the first save.
        /// </summary>
        private readonly string prFolder = Path.Combine(Path.GetTempPath(), "ReaderExpoImages-" + Guid.NewGuid().ToString("N"));

        public ImageSavingTests(ExpoFixture aExpo)
        {
            prExpo = aExpo;
            prExpo.ShowScheme("Passport");
            prExpo.Ui(() => CoreManager.Instance.ReaderManager.SetSaveImageLocation(prFolder));
        }

        private void ReadImages(params string[] aNames)
        {
            var vDocument = new Dictionary<string, object>();
            for (int i = 0; i < aNames.Length; i++)
            {
                // Keys are item names with a .png suffix; the first image is red and the rest
                // blue.
                vDocument.Add(aNames[i] + ".png", Docs.Image(i == 0 ? Color.Red : Color.Blue));
            }
            prExpo.Read(vDocument);
        }

        private string[] Saved()
        {
            // A missing folder means nothing was saved; sorting makes index 0 predictable, for
            // example 5_… before 6_….
            return Directory.Exists(prFolder) ? Directory.GetFiles(prFolder).Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];
        }

        private byte[] Head(string aFile)
        {
            // Two bytes tell the formats apart: PNG files begin 0x89 0x50 and JPEG files 0xFF
            // 0xD8.
            return File.ReadAllBytes(Path.Combine(prFolder, aFile)).Take(2).ToArray();
        }

        // SaveAll as PNG: every read's images are kept, numbered from the stored index, which is
        // written back one higher.
        [Fact]
        public void SaveAllNumbersEachReadAsPng()
        {
            // Worked case: a first read of two images gives two files prefixed 5_, the next read
            // one file prefixed 6_, and the stored index ends at 7.
            Properties.Settings.Default.LastSaveImagesIndex = 5;
            prExpo.ClickMenu("PNGEncodingMenuItem");
            prExpo.ClickMenu("ImagesSaveAllMenuItem");

            ReadImages("01_VisibleImage", "02_IRImage");
            ReadImages("01_VisibleImage");

            string[] vFiles = Saved();
            Assert.Equal(3, vFiles.Length);
            Assert.Equal(2, vFiles.Count(f => f.StartsWith("5_") && f.EndsWith(".png")));
            Assert.Equal(1, vFiles.Count(f => f.StartsWith("6_") && f.EndsWith(".png")));
            Assert.Equal(new byte[] { 0x89, 0x50 }, Head(vFiles[0]));
            Assert.Equal(7, Properties.Settings.Default.LastSaveImagesIndex);
        }

        // SaveLast as JPEG: only the last read's images stay, without a number.
        [Fact]
        public void SaveLastKeepsOnlyTheLastReadAsJpeg()
        {
            // SaveLast neither numbers files nor advances the index, so 3 must survive both reads.
            Properties.Settings.Default.LastSaveImagesIndex = 3;
            prExpo.ClickMenu("JPEGEncodingMenuItem");
            prExpo.ClickMenu("ImagesSaveLastMenuItem");

            ReadImages("01_VisibleImage", "02_IRImage");
            Assert.Equal(2, Saved().Length);
            // This read must replace both earlier files, leaving only its one image.
            ReadImages("02_IRImage");

            string[] vFiles = Saved();
            Assert.Single(vFiles);
            Assert.EndsWith(".jpg", vFiles[0]);
            Assert.False(char.IsDigit(vFiles[0][0]));
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, Head(vFiles[0]));
            Assert.Equal(3, Properties.Settings.Default.LastSaveImagesIndex);
        }

        // Do not save: a read writes nothing.
        [Fact]
        public void DoNotSaveWritesNothing()
        {
            // SaveAll is chosen first so that DoNotSave is shown overriding an active mode.
            prExpo.ClickMenu("ImagesSaveAllMenuItem");
            prExpo.ClickMenu("ImagesDoNotSaveMenuItem");

            ReadImages("01_VisibleImage");

            Assert.Empty(Saved());
        }

        // The core takes a relative folder (with Windows separators, like the stored default) from
        // the current directory.
        [Fact]
        public void RelativeSaveFolderIsTakenFromTheCurrentDirectory()
        {
            string vName = "ReaderExpoImages-" + Guid.NewGuid().ToString("N");
            string vFolder = Path.Combine(Directory.GetCurrentDirectory(), vName, "Sub");
            try
            {
                // The backslashes follow the stored default; the files are expected under <current
                // directory>/<name>/Sub.
                prExpo.Ui(() => CoreManager.Instance.ReaderManager.SetSaveImageLocation(vName + "\\Sub\\"));
                prExpo.ClickMenu("ImagesSaveLastMenuItem");

                ReadImages("01_VisibleImage");

                Assert.Single(Directory.GetFiles(vFolder));
            }
            finally
            {
                // The whole top folder is removed, not only Sub, and only if a save created it.
                if (Directory.Exists(Path.Combine(Directory.GetCurrentDirectory(), vName)))
                {
                    Directory.Delete(Path.Combine(Directory.GetCurrentDirectory(), vName), true);
                }
            }
        }

        public void Dispose()
        {
            prExpo.ClickMenu("ImagesDoNotSaveMenuItem");
            prExpo.ClickMenu("PNGEncodingMenuItem");
            prExpo.Ui(() => CoreManager.Instance.ReaderManager.SetSaveImageLocation(Properties.Settings.Default.SaveImagesLocation));
            if (Directory.Exists(prFolder))
            {
                Directory.Delete(prFolder, true);
            }
        }
    }
}
