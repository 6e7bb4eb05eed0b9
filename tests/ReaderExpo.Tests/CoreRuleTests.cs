/*
 * xUnit tests that check core rules against the live CoreManager singleton, reached through the
 * shared fixture. The scheme tests write a temporary schemes file, import it, inspect the result,
 * and then delete the file and reload the schemes in a finally block, so later tests start from
 * the usual scheme set. The feature tests call ApplyFeatures on settings taken from
 * Reader.GetSettings and check the flag words it changes. The remaining tests read a panel label
 * after two simulated document reads, and call the non-public config callbacks through reflection,
 * putting the earlier value back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MMM.Readers.FullPage;
using ReaderExpo.Source;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.Utils;
using Xunit;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// Rules of the core that the program rests on: the schemes file, hotkeys, feature activation and
    /// data routing, the panels' data timer, and the program's settings callback.
    /// </summary>
    [Collection("Expo")]
    public class CoreRuleTests
    {
        /// <summary>
        /// The fixture of the xUnit collection "Expo". Every test class in that collection shares
        /// this one instance, and their tests run one at a time.
        /// </summary>
        private readonly ExpoFixture prExpo;

        public CoreRuleTests(ExpoFixture aExpo)
        {
            prExpo = aExpo;
        }

        /// <summary>
        /// Wraps a FeatureID in an EnumContainer, the form in which ApplyFeatures and
        /// IsDataRelevant take their feature lists.
        /// </summary>
        private static EnumContainer Feature(FeatureID aId)
        {
            return new EnumContainer(typeof(FeatureID), aId);
        }

        /// <summary>
        /// Returns the hotkey of the imported scheme "Hot". Returns null when GetScheme finds no
        /// such scheme, which means the whole file was refused.
        /// </summary>
        private Keys? ImportHotkey(string aHotkey)
        {
            // Builds a file holding one valid scheme, with one panel in the Primary slot. The
            // hotkey text is the only part that varies, so a refusal can come only from it.
            string vFile = Docs.TempFile("<Schemes><Scheme Name=\"Hot\" Hotkey=\"" + aHotkey + "\"><PanelDetails PanelName=\"Primary\"><Panel ID=\"MRZPanel\"/></PanelDetails></Scheme></Schemes>");
            try
            {
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.ImportSchemes(vFile));
                var vScheme = prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Hot"));
                return vScheme == null ? (Keys?)null : vScheme.Hotkey;
            }
            finally
            {
                File.Delete(vFile);
                // Reloads the schemes so the imported "Hot" scheme does not reach the tests that
                // follow.
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(true));
            }
        }

        // A malformed schemes file is refused as a whole, reported as an error, and changes nothing.
        [Theory]
        [InlineData("not xml at all")]
        [InlineData("<Other/>")]
        [InlineData("<Schemes><Scheme Name=\"Bad\"><PanelDetails PanelName=\"Primary\"><Panel ID=\"NoSuchPanel\"/></PanelDetails></Scheme></Schemes>")]
        [InlineData("<Schemes><Scheme Name=\"Bad\"><PanelDetails PanelName=\"Tertiary\"><Panel ID=\"MRZPanel\"/></PanelDetails></Scheme></Schemes>")]
        [InlineData("<Schemes><Scheme Name=\"Bad\"/></Schemes>")]
        [InlineData("<Schemes><Scheme><PanelDetails PanelName=\"Primary\"><Panel ID=\"MRZPanel\"/></PanelDetails></Scheme></Schemes>")]
        [InlineData("<Schemes><Scheme Name=\"Bad\"><PanelDetails PanelName=\"Primary\"><Panel ID=\"MRZPanel\"/></PanelDetails></Scheme>"
            + "<Scheme Name=\"Bad\"><PanelDetails PanelName=\"Primary\"><Panel ID=\"MSRPanel\"/></PanelDetails></Scheme></Schemes>")]
        public void MalformedSchemesFileIsRefused(string aText)
        {
            string vFile = Docs.TempFile(aText);
            var vErrors = new List<string>();
            // Keeps the level and message of each reported error, so the test can check that
            // exactly one error was raised.
            ReaderExpoCore.Source.Utils.ErrorEventHandler vHandler = a => vErrors.Add(a.MessageLevel + " " + a.ErrorMessage);
            ErrorManager.Instance.ErrorEvent += vHandler;
            try
            {
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.ImportSchemes(vFile));

                // The test expects the scheme count to stay at ten after a refused import. This
                // also covers the last case, whose first scheme is valid but whose second scheme
                // repeats the name.
                Assert.Equal(10, prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetAllSchemes().Count()));
                Assert.Null(prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Bad")));
                // Assert.Single fails when no error or more than one error was reported. It
                // returns the single message, which must start with level "Error".
                Assert.StartsWith("Error Cannot read schemes from", Assert.Single(vErrors));
            }
            finally
            {
                // The handler is removed before the reload, so messages from the reload are not
                // collected.
                ErrorManager.Instance.ErrorEvent -= vHandler;
                File.Delete(vFile);
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(true));
            }
        }

        // Hotkeys in a schemes file: at least one modifier and one key (a digit means the D key);
        // anything else refuses the file.
        [Theory]
        [InlineData("Ctrl+3", Keys.Control | Keys.D3)]
        [InlineData("alt + shift + f5", Keys.Alt | Keys.Shift | Keys.F5)]
        [InlineData("", Keys.None)]
        [InlineData("Q", null)]
        [InlineData("Ctrl+Nope", null)]
        [InlineData("Ctrl+Shift", null)]
        [InlineData("Win+A", null)]
        public void HotkeyRules(string aHotkey, Keys? aExpected)
        {
            // For example, "Ctrl+3" must give Control|D3. An empty hotkey imports with Keys.None.
            // "Q" has no modifier, and "Ctrl+Shift" has no key, so both give null.
            Assert.Equal(aExpected, ImportHotkey(aHotkey));
        }

        // A scheme's parameters default to each parameter's OnByDefault value.
        [Fact]
        public void UnlistedParametersTakeTheirDefaults()
        {
            // The Passport scheme is expected to list none of its parameters, so every active one
            // comes from a default.
            var vParams = prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Passport").FeatureParams.GetActiveParams());
            // Sorting by enum value makes the check independent of the order in which the
            // parameters are listed.
            Assert.Equal(new[] { FeatureParam.PhotoImage, FeatureParam.ColourImage, FeatureParam.BackgroundSubtract, FeatureParam.DetectProgress },
                vParams.Select(p => (FeatureParam)p.IntegerValue).OrderBy(p => p).ToArray());
        }

        // Feature activation: features not listed are switched off, listed ones on, each with only
        // the active parameters it declares.
        [Fact]
        public void ApplyFeaturesSwitchesListedFeaturesWithTheirOwnParameters()
        {
            ReaderSettings vSettings;
            Reader.GetSettings(out vSettings);
            // A bit set beforehand shows that a feature left out of the list gets switched off.
            vSettings.puDataToSend.send = 1;
            var vFeatures = CoreManager.Instance.FeatureManager;

            vFeatures.ApplyFeatures(ref vSettings, new List<EnumContainer> { Feature(FeatureID.IRImageFeature) },
                new List<EnumContainer> { new EnumContainer(typeof(FeatureParam), FeatureParam.CropToCodeline) });
            // Only the IR image feature's bit remains, so the earlier value 1 was cleared.
            // CropToCodeline sets bit 2 of special.
            Assert.Equal(1 << 2, vSettings.puDataToSend.send);
            Assert.Equal(1 << 2, vSettings.puDataToSend.special & (1 << 2));

            // A parameter the feature does not declare does not reach it, and null lists are no lists.
            vFeatures.ApplyFeatures(ref vSettings, new List<EnumContainer> { Feature(FeatureID.IRImageFeature), Feature(FeatureID.MRZFeature) },
                new List<EnumContainer> { new EnumContainer(typeof(FeatureParam), FeatureParam.PhotoImage) });
            // Adding MRZFeature sets bit 0, giving 5.
            Assert.Equal((1 << 2) | 1, vSettings.puDataToSend.send);
            // CropToCodeline is no longer listed, so its special bit is cleared again.
            Assert.Equal(0, vSettings.puDataToSend.special & (1 << 2));

            // Null for both lists acts like empty lists: every feature is switched off and send
            // falls to 0.
            vFeatures.ApplyFeatures(ref vSettings, null, null);
            Assert.Equal(0, vSettings.puDataToSend.send);
        }

        // Switching the barcode image feature off also switches off the visible-light barcode
        // setting it switched on.
        [Fact]
        public void BarcodeImageFeatureTakesBackTheVisibleLightSetting()
        {
            ReaderSettings vSettings;
            Reader.GetSettings(out vSettings);
            var vFeatures = CoreManager.Instance.FeatureManager;

            vFeatures.ApplyFeatures(ref vSettings, new List<EnumContainer> { Feature(FeatureID.BarcodeImageFeature) },
                new List<EnumContainer> { new EnumContainer(typeof(FeatureParam), FeatureParam.UseVisibleForBarcode) });
            Assert.Equal(1, vSettings.puImageSettings.useVisibleForBarcode);
            vFeatures.ApplyFeatures(ref vSettings, null, null);
            // The feature gave the value 1 while it was on. Switching it off brings the value back
            // to 0.
            Assert.Equal(0, vSettings.puImageSettings.useVisibleForBarcode);
        }

        // Routing: data reaches a panel when one of its features takes the data type.
        [Theory]
        [InlineData(new[] { FeatureID.MRZFeature }, DataType.Mrz, true)]
        [InlineData(new[] { FeatureID.MRZFeature }, DataType.VisibleImage, false)]
        [InlineData(new[] { FeatureID.MRZFeature, FeatureID.IRImageFeature }, DataType.IRImage, true)]
        [InlineData(new[] { FeatureID.None }, DataType.Mrz, false)]
        [InlineData(new FeatureID[0], DataType.Mrz, false)]
        [InlineData(null, DataType.Mrz, false)]
        public void DataIsRelevantWhenAFeatureTakesIt(FeatureID[] aFeatures, DataType aType, bool aRelevant)
        {
            // A null array is passed on as a null list, so IsDataRelevant is also checked on null
            // input.
            var vIds = aFeatures == null ? null : aFeatures.Select(Feature).ToList();
            Assert.Equal(aRelevant, CoreManager.Instance.FeatureManager.IsDataRelevant(vIds, aType));
        }

        // A panel's data timer counts from the start of the current document, also when the
        // document before did not bring all of the panel's data.
        [Fact]
        public void DataTimerCountsFromTheCurrentDocument()
        {
            // The Passport scheme is expected to show the IR image panel. Its first read brings
            // only the MRZ and no IR image.
            prExpo.ShowScheme("Passport");
            prExpo.Read(new Dictionary<string, object> { { "01_Mrz.txt", Docs.PassportMrz } });
            // The 2 second wait means a timer that started at the first read would show at least 2
            // seconds.
            System.Threading.Thread.Sleep(2000);
            prExpo.Read(new Dictionary<string, object> { { "01_IRImage.png", Docs.Image(System.Drawing.Color.Red) } });

            var vPanel = prExpo.Panel<ReaderExpo.Source.Panels.IRImagePanel>();
            string vTime = prExpo.Ui(() => PanelKit.Field<Label>(vPanel, "labelDataProcessingTime").Text);
            // The label text is a number followed by a space and a unit, so the first token is
            // parsed.
            Assert.True(double.Parse(vTime.Split(' ')[0]) < 2, vTime);
        }

        // The program's settings callback stores a value only of the right type.
        [Theory]
        [InlineData(ConfigSetting.LastSaveImagesIndex, 7, true)]
        [InlineData(ConfigSetting.LastSaveImagesIndex, "8", false)]
        [InlineData(ConfigSetting.LastUserScheme, 9, false)]
        [InlineData(ConfigSetting.SaveImagesLocation, null, false)]
        public void SetConfigTakesOnlyTheRightType(ConfigSetting aSetting, object aValue, bool aStored)
        {
            // Both callbacks are non-public instance properties, so reflection is the way to reach
            // them.
            var vCallback = (SetConfigCallback)typeof(CoreManager).GetProperty("SetConfigCallback",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(CoreManager.Instance);
            var vGet = (GetConfigCallback)typeof(CoreManager).GetProperty("GetConfigCallback",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(CoreManager.Instance);
            // The current value is saved so the finally block can put it back.
            object vBefore = vGet(aSetting);
            try
            {
                // The callback reports whether it stored the value. For example,
                // LastSaveImagesIndex takes 7 but refuses the string "8".
                Assert.Equal(aStored, prExpo.Ui(() => vCallback(aSetting, aValue)));
                // A refused value leaves the setting as it was before.
                Assert.Equal(aStored ? aValue : vBefore, vGet(aSetting));
            }
            finally
            {
                // Writes back the saved value of the matching type.
                vCallback(aSetting, vBefore);
            }
        }
    }
}
