/*
 * Tests drive Form1 through its named controls against the per-user Visual PinMame registry
 * branch, the XML configuration file beside the assembly, and the static settings dictionary of
 * the Configuration type. CleanState resets all three before each test, and CloseForms closes
 * every form and deletes the file after it, so no test sees another test's state. Helpers create
 * ROM entries with the emulator's first-run values, read and write single values, find controls by
 * name, and answer modal dialogs from a timer. That timer fires on the UI thread while a click is
 * blocked in the dialog's loop. Reflection reaches members that tests cannot call directly: the
 * settings field, ReadInFile and Control.OnClick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace VisualPinMameRomsUpdate.Tests
{
    /// <summary>
    /// Drives Form1 as a user does, against Mono's registry (~/.mono/registry of the test run).
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        /// <summary>
        /// Every helper builds a ROM key path by appending a backslash and the ROM name to this
        /// path.
        /// </summary>
        const string Root = @"Software\Freeware\Visual PinMame";
        /// <summary>
        /// The file sits in the directory of Form1's assembly, which is where the form reads it at
        /// start. Writing it before Start changes the fields, as the first test shows.
        /// </summary>
        static readonly string ConfigPath = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "VisualPinMameRomsUpdate.xml");
        /// <summary>
        /// The type is found by its full name. If that name changes, GetType returns null, and the
        /// static initializer below then throws, which fails every test.
        /// </summary>
        static readonly Type Configuration = typeof(Form1).Assembly.GetType("VisualPinMameRomsUpdate.Configuration");
        /// <summary>
        /// This copy is taken once, when the fixture type initializes, before any test writes
        /// settings. Because it is a new dictionary, later writes to the live one leave it
        /// unchanged, so CleanState can restore from it.
        /// </summary>
        static readonly Dictionary<string, object> Defaults = new Dictionary<string, object>(Settings());

        /// <summary>
        /// Each call returns the live static dictionary, not a copy, so writes through it change
        /// what the form and ReadInFile use.
        /// </summary>
        static Dictionary<string, object> Settings()
        {
            return (Dictionary<string, object>)Configuration.GetField("FormElementsSelectedValues").GetValue(null);
        }

        [SetUp]
        public void CleanState()
        {
            // DeleteSubKeyTree throws when the key is absent, so it is only called when OpenSubKey
            // finds the key.
            if (Registry.CurrentUser.OpenSubKey(Root) != null)
                Registry.CurrentUser.DeleteSubKeyTree(Root);
            File.Delete(ConfigPath);
            // Only keys present in Defaults are restored. A key that a test adds stays in the
            // dictionary.
            foreach (var pair in Defaults)
                Settings()[pair.Key] = pair.Value;
        }

        [TearDown]
        public void CloseForms()
        {
            // OpenForms is copied to a list first, because closing a form removes it from that
            // collection while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            File.Delete(ConfigPath);
        }

        /// <summary>Creates a ROM entry with the values the emulator writes on its first run.</summary>
        static void AddRom(string name)
        {
            // Twelve flags are set to 0, the size to 512 by 128, and fastframes to -1. Stored as a
            // DWORD, -1 reads back as -1 and exports as ffffffff.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(Root + @"\" + name);
            foreach (string flag in new[] { "dmd_pos_x", "dmd_pos_y", "rol", "ror", "cabinet_mode", "skip_disclaimer", "skip_gameinfo", "cheat", "dmd_only", "debug", "ignore_rom_crc", "ddraw" })
                key.SetValue(flag, 0, RegistryValueKind.DWord);
            key.SetValue("dmd_width", 512, RegistryValueKind.DWord);
            key.SetValue("dmd_height", 128, RegistryValueKind.DWord);
            key.SetValue("fastframes", -1, RegistryValueKind.DWord);
            key.Close();
        }

        static void SetValue(string rom, string value, object data)
        {
            // With no kind given, an int is stored as a DWORD and a string as a string value. The
            // key is created if missing.
            Registry.CurrentUser.CreateSubKey(Root + @"\" + rom).SetValue(value, data);
        }

        static object GetValue(string rom, string value)
        {
            // Returns null when the value is missing. When the ROM key itself is missing,
            // OpenSubKey returns null and this line throws.
            return Registry.CurrentUser.OpenSubKey(Root + @"\" + rom).GetValue(value);
        }

        static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Only direct children of the form are searched, and Single throws unless exactly one
            // control has the name.
            return (T)form.Controls.Find(name, false).Single();
        }

        static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        static void Select(Form form, string rom)
        {
            // The ROM must already be an item of the list for the selection to take.
            Find<ComboBox>(form, "romsListComboBox").SelectedItem = rom;
        }

        static void EnterPositionSize(Form form, params string[] values)
        {
            // The check box is ticked first, then the values are written in the order x, y, width,
            // height. At least four values are needed.
            Find<CheckBox>(form, "positionSizeCheckBox").Checked = true;
            string[] fields = { "x", "y", "width", "height" };
            for (int i = 0; i < fields.Length; i++)
                Find<TextBox>(form, "positionsize_" + fields[i] + "TextBox").Text = values[i];
        }

        static string Logs(Form form)
        {
            return Find<RichTextBox>(form, "logsRichTextBox").Text;
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            // Walks depth-first, returning each control before its descendants, so buttons nested
            // inside a dialog's panels are found.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        /// <summary>Answers the next modal dialog (a Mono form of its own) once it is open.</summary>
        static void WhenDialogOpens(Action<Form> answer)
        {
            // This must be called before the click that opens the dialog, because PerformClick
            // does not return until the modal loop ends. Every 100 ms the tick takes the first
            // open form that is not a Form1, stops the timer and answers it. If no dialog ever
            // opens, the timer keeps ticking.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => !(f is Form1));
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        static void Press(Form dialog, string text)
        {
            // The mnemonic marker is removed so that a caption such as "&Save" matches "Save".
            // First throws if no button matches.
            AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        static string ExportThrough(Form form, string button, string fileName)
        {
            // The Guid prefix keeps runs apart. For example, ".reg" gives a path ending in
            // "<guid>.reg".
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + fileName);
            WhenDialogOpens(dialog =>
            {
                // The editable (DropDown style) combo box of the save dialog is the file-name
                // field.
                AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(dialog, "Save");
            });
            Click(form, button);
            // The file is read only after Click returns, that is, once the dialog has closed and
            // the export has finished.
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }

        [Test]
        public void StartListsRomsAndTakesFieldsFromDefaultEntryOrFromFile()
        {
            // The list is expected to start with "All roms" and then show afm and mm, without
            // default or globals. Fields come from the default entry: dmd_pos_x 7 gives "7", ror 1
            // gives "Right", cabinet_mode 1 gives "True".
            AddRom("default"); AddRom("globals"); AddRom("afm"); AddRom("mm");
            SetValue("default", "dmd_pos_x", 7);
            SetValue("default", "ror", 1);
            SetValue("default", "cabinet_mode", 1);

            Form1 form = Start();
            var roms = Find<ComboBox>(form, "romsListComboBox").Items.Cast<object>().Select(i => i.ToString()).ToList();
            Assert.AreEqual("All roms", roms[0]);
            CollectionAssert.AreEquivalent(new[] { "afm", "mm" }, roms.Skip(1));
            Assert.AreEqual("7", Find<TextBox>(form, "positionsize_xTextBox").Text);
            Assert.AreEqual("512", Find<TextBox>(form, "positionsize_widthTextBox").Text);
            Assert.AreEqual("Right", Find<ComboBox>(form, "rotationDMDComboBox").SelectedItem);
            Assert.AreEqual("True", Find<ComboBox>(form, "cabinetModeComboBox").SelectedItem);
            Assert.AreEqual("False", Find<ComboBox>(form, "skipDisclaimerComboBox").SelectedItem);
            form.Close();

            // Each settings key gets a value by suffix: TextBox keys get 42, ComboBox keys get
            // index 1, and the rest get true. The default entry still holds ror 1, yet rotation
            // shows "Left", so the file wins over the registry.
            File.WriteAllText(ConfigPath, "<config>" + string.Concat(Defaults.Keys.Select(key =>
                "<" + key + ">" + (key.EndsWith("TextBox") ? "42" : key.EndsWith("ComboBox") ? "1" : "true") + "</" + key + ">")) + "</config>");
            form = Start();
            Assert.AreEqual("42", Find<TextBox>(form, "positionsize_xTextBox").Text);
            Assert.AreEqual("Left", Find<ComboBox>(form, "rotationDMDComboBox").SelectedItem);
            Assert.AreEqual("False", Find<ComboBox>(form, "cabinetModeComboBox").SelectedItem);
            Assert.IsTrue(Find<CheckBox>(form, "rotationCheckBox").Checked);
        }

        [Test]
        public void SelectingRomShowsItsValuesAndNamesTheUpdateButton()
        {
            // The long name checks truncation: the button shows only the first 15 characters,
            // "a_very_long_rom".
            AddRom("afm"); AddRom("a_very_long_rom_name");
            SetValue("afm", "dmd_pos_x", 12);
            SetValue("afm", "rol", 1);
            SetValue("afm", "skip_gameinfo", 1);
            SetValue("afm", "fastframes", 50);
            Form1 form = Start();

            Select(form, "afm");
            // The CurrentROM labels show the selected ROM's stored values. rol 1 shows as "Left",
            // and fastframes 50 shows as "50".
            Assert.AreEqual("12", Find<Label>(form, "positionsize_xCurrentROMTextBox").Text);
            Assert.AreEqual("Left", Find<Label>(form, "rotationDMDCurrentROMComboBox").Text);
            Assert.AreEqual("True", Find<Label>(form, "skipGameInfoCurrentROMComboBox").Text);
            Assert.AreEqual("False", Find<Label>(form, "cabinetModeCurrentROMComboBox").Text);
            Assert.AreEqual("50", Find<Label>(form, "fastFramesCurrentROMComboBox").Text);
            Assert.AreEqual("Update afm", Find<Button>(form, "updateButton").Text);

            Select(form, "a_very_long_rom_name");
            Assert.AreEqual("Update a_very_long_rom", Find<Button>(form, "updateButton").Text);
        }

        [Test]
        public void UpdateWritesCheckedOptionsIntoSelectedRom()
        {
            AddRom("afm"); AddRom("mm");
            Form1 form = Start();
            Select(form, "afm");
            EnterPositionSize(form, "10", "20", "300", "100");
            Find<CheckBox>(form, "rotationCheckBox").Checked = true;
            Find<ComboBox>(form, "rotationDMDComboBox").SelectedItem = "Left";
            Find<CheckBox>(form, "cabinetModeCheckBox").Checked = true;
            Find<ComboBox>(form, "cabinetModeComboBox").SelectedItem = "True";
            Find<CheckBox>(form, "fastFramesCheckBox").Checked = true;
            // The fast-frames items are ints, so an int is selected here and 100 is stored.
            Find<ComboBox>(form, "fastFramesComboBox").SelectedItem = 100;

            Click(form, "updateButton");

            // Choosing Left gives rol 1 and ror 0. The unselected mm keeps its 512 width.
            CollectionAssert.AreEqual(new object[] { 10, 20, 300, 100, 1, 0, 1, 100 },
                new[] { "dmd_pos_x", "dmd_pos_y", "dmd_width", "dmd_height", "rol", "ror", "cabinet_mode", "fastframes" }.Select(v => GetValue("afm", v)));
            Assert.AreEqual(512, GetValue("mm", "dmd_width"));
            StringAssert.Contains("Rom 'afm' : dmd_width updated", Logs(form));
            StringAssert.Contains("Rom 'afm' : fastframes updated", Logs(form));
            Assert.AreEqual("300", Find<Label>(form, "positionsize_widthCurrentROMTextBox").Text);
        }

        [Test]
        public void UpdateAllRomsAsksFirstAndLeavesDefaultEntry()
        {
            AddRom("default"); AddRom("afm"); AddRom("mm");
            Form1 form = Start();
            Find<CheckBox>(form, "skipDisclaimerCheckBox").Checked = true;
            Find<ComboBox>(form, "skipDisclaimerComboBox").SelectedItem = "True";

            // With no ROM selected, the update targets all ROMs and asks first. "No" leaves afm at
            // 0, and "Yes" updates afm and mm but leaves the default entry at 0.
            WhenDialogOpens(dialog => Press(dialog, "No"));
            Click(form, "updateButton");
            Assert.AreEqual(0, GetValue("afm", "skip_disclaimer"));

            WhenDialogOpens(dialog => Press(dialog, "Yes"));
            Click(form, "updateButton");
            Assert.AreEqual(1, GetValue("afm", "skip_disclaimer"));
            Assert.AreEqual(1, GetValue("mm", "skip_disclaimer"));
            Assert.AreEqual(0, GetValue("default", "skip_disclaimer"));
        }

        [Test]
        public void RefreshListsRomAddedAfterStart()
        {
            AddRom("afm");
            Form1 form = Start();
            AddRom("mm");
            // The refresh control is a PictureBox, which has no PerformClick, so OnClick is
            // invoked to raise its Click event.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<PictureBox>(form, "refreshButton"), new object[] { EventArgs.Empty });
            CollectionAssert.Contains(Find<ComboBox>(form, "romsListComboBox").Items, "mm");
        }

        [Test]
        public void RemoveDeletesSelectedRom()
        {
            AddRom("afm"); AddRom("mm");
            Form1 form = Start();
            Select(form, "afm");
            Click(form, "removeRomButton");
            Assert.IsNull(Registry.CurrentUser.OpenSubKey(Root + @"\afm"));
            Assert.IsNotNull(Registry.CurrentUser.OpenSubKey(Root + @"\mm"));
            CollectionAssert.DoesNotContain(Find<ComboBox>(form, "romsListComboBox").Items, "afm");
            StringAssert.Contains("ROM 'afm' removed", Logs(form));
        }

        [Test]
        public void ExportRegWritesRegistryText()
        {
            // The key is built by hand to add a string value and the unnamed (default) value.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(Root + @"\afm");
            key.SetValue("dmd_width", 512, RegistryValueKind.DWord);
            key.SetValue("fastframes", -1, RegistryValueKind.DWord);
            key.SetValue("path", @"C:\Games\vpm");
            key.SetValue("", "main");
            Form1 form = Start();

            string text = ExportThrough(form, "exportButton", ".reg");

            // The export expects a header, then each key in brackets, each followed by a blank
            // line. DWORDs are written as eight hex digits, so 512 becomes 00000200. Backslashes
            // in strings are doubled, and the unnamed value is written as @.
            StringAssert.StartsWith("Windows Registry Editor Version 5.00\r\n\r\n[HKEY_CURRENT_USER\\Software\\Freeware\\Visual PinMame]\r\n\r\n"
                + "[HKEY_CURRENT_USER\\Software\\Freeware\\Visual PinMame\\afm]\r\n", text);
            StringAssert.Contains("\"dmd_width\"=dword:00000200\r\n", text);
            StringAssert.Contains("\"fastframes\"=dword:ffffffff\r\n", text);
            StringAssert.Contains("\"path\"=\"C:\\\\Games\\\\vpm\"\r\n", text);
            StringAssert.Contains("@=\"main\"\r\n", text);
            StringAssert.EndsWith("\r\n\r\n", text);
        }

        [Test]
        public void ExportTxtWritesTableOfValues()
        {
            AddRom("afm");
            SetValue("afm", "dmd_pos_x", 5);
            Registry.CurrentUser.CreateSubKey(Root + @"\bare").SetValue("dmd_width", 300);
            Form1 form = Start();

            string[] lines = ExportThrough(form, "getActualValuesButton", ".txt").Split(new[] { "\r\n" }, StringSplitOptions.None);

            // Each cell is padded to its column width, from 20 for the ROM name down to 5. The
            // header is on the second line, and a value missing from a ROM shows as "-".
            int[] widths = { 20, 11, 11, 11, 11, 5, 5, 14, 17, 15, 7, 10, 12, 7, 16, 7 };
            Func<string[], string> row = cells => string.Concat(cells.Select((c, i) => c.PadRight(widths[i])));
            Assert.AreEqual(row("ROM name,dmd_pos_x,dmd_pos_y,dmd_width,dmd_height,rol,ror,cabinet_mode,skip_disclaimer,skip_gameinfo,cheat,dmd_only,fastframes,debug,ignore_rom_crc,ddraw".Split(',')), lines[1]);
            CollectionAssert.Contains(lines, row("afm 5 0 512 128 0 0 0 0 0 0 0 -1 0 0 0".Split(' ')));
            CollectionAssert.Contains(lines, row("bare - - 300 - - - - - - - - - - - -".Split(' ')));
        }

        [Test]
        public void SaveConfigurationWritesFileThatNextStartReads()
        {
            AddRom("default");
            Form1 form = Start();
            Find<TextBox>(form, "positionsize_xTextBox").Text = "33";
            // The characters < and & must survive the save and load unchanged, so the XML has to
            // escape them.
            Find<TextBox>(form, "positionsize_yTextBox").Text = "1 < 2 & 3";
            Find<CheckBox>(form, "debugCheckBox").Checked = true;
            Find<ComboBox>(form, "fastFramesComboBox").SelectedItem = 10;
            Click(form, "saveConfigurationButton");
            form.Close();

            string xml = File.ReadAllText(ConfigPath);
            StringAssert.Contains("<positionsize_xTextBox>33</positionsize_xTextBox>", xml);
            // The tag spelling follows the settings key name exactly.
            StringAssert.Contains("<debugCheckbox>true</debugCheckbox>", xml);
            form = Start();
            Assert.AreEqual("33", Find<TextBox>(form, "positionsize_xTextBox").Text);
            Assert.AreEqual("1 < 2 & 3", Find<TextBox>(form, "positionsize_yTextBox").Text);
            Assert.IsTrue(Find<CheckBox>(form, "debugCheckBox").Checked);
            Assert.AreEqual(10, Find<ComboBox>(form, "fastFramesComboBox").SelectedItem);
        }

        [Test]
        public void ClearLogsEmptiesLog()
        {
            Form1 form = Start();
            // The log already holds messages when the form opens.
            Assert.IsNotEmpty(Logs(form));
            Click(form, "clearMessagesButton");
            Assert.IsEmpty(Logs(form));
        }

        [Test]
        public void IncorrectPositionOrSizeWritesNoneOfTheFour()
        {
            AddRom("afm");
            Form1 form = Start();
            Select(form, "afm");
            // An empty X and a negative Y are each reported. Width 300 is not written either, so a
            // bad field blocks all four values.
            EnterPositionSize(form, "", "-5", "300", "100");
            Click(form, "updateButton");
            StringAssert.Contains("Incorrect value for Position X", Logs(form));
            StringAssert.Contains("Incorrect value for Position Y", Logs(form));
            Assert.AreEqual(512, GetValue("afm", "dmd_width"));
        }

        [Test]
        public void ValueMissingFromRomIsNotCreated()
        {
            AddRom("afm");
            // With ddraw deleted, the update must report the value and must not create it.
            Registry.CurrentUser.OpenSubKey(Root + @"\afm", true).DeleteValue("ddraw");
            Form1 form = Start();
            Select(form, "afm");
            Find<CheckBox>(form, "enableDirectDrawCheckBox").Checked = true;
            Click(form, "updateButton");
            StringAssert.Contains("Rom 'afm' : impossible to update the value of ddraw", Logs(form));
            Assert.IsNull(GetValue("afm", "ddraw"));
        }

        [Test]
        public void ReadInFileReportsMissingIncompleteAndBrokenFiles()
        {
            Func<string> read = () =>
            {
                // ReadInFile has an out parameter: Invoke writes its value back into args[0].
                var args = new object[] { null };
                Assert.IsFalse((bool)Configuration.GetMethod("ReadInFile").Invoke(null, args));
                return (string)args[0];
            };
            Assert.AreEqual("VisualPinMameRomsUpdate.xml file don't exists", read());

            // A tag that appears twice counts as having no value, and so does a missing tag. " 12
            // " is stored trimmed as "12". Each error line ends with CRLF.
            File.WriteAllText(ConfigPath, "<config><debugComboBox>0</debugComboBox><debugComboBox>1</debugComboBox><positionsize_xTextBox> 12 </positionsize_xTextBox></config>");
            string errors = read();
            StringAssert.Contains("No value for positionSizeCheckBox\r\n", errors);
            StringAssert.Contains("No value for debugComboBox\r\n", errors);
            StringAssert.DoesNotContain("positionsize_xTextBox", errors);
            Assert.AreEqual("12", Settings()["positionsize_xTextBox"]);

            // An unclosed root element makes the file unreadable.
            File.WriteAllText(ConfigPath, "<config>");
            StringAssert.StartsWith("VisualPinMameRomsUpdate.xml file incorrect", read());
        }

        [Test]
        public void UpdateAllRomsChangesDefaultOnlyWhenAsked()
        {
            AddRom("default"); AddRom("globals"); AddRom("afm");
            // The third argument decides whether the default entry is updated as well. Globals is
            // left at 0 in both calls.
            Assert.IsTrue(VPMRomsManage.UpdateAllRoms("cheat", 1, false));
            Assert.AreEqual(1, GetValue("afm", "cheat"));
            Assert.AreEqual(0, GetValue("default", "cheat"));
            VPMRomsManage.UpdateAllRoms("cheat", 1, true);
            Assert.AreEqual(1, GetValue("default", "cheat"));
            Assert.AreEqual(0, GetValue("globals", "cheat"));
        }
    }
}
