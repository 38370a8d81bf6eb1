/*
 * Implements the single window that reads and rewrites per-ROM VPinMAME settings stored in the
 * Windows registry, going through the VPMRomsManage helper for every registry read, write, delete
 * and export. At startup the constructor lists the ROMs, then loads saved form choices from
 * Configuration, or derives them from the 'default' ROM entry when no saved configuration can be
 * read, and pushes them into the controls. Each setting pairs a checkbox with a value control:
 * update writes only the checked settings, to either every listed ROM or the one selected. A
 * column of labels shows the stored values of the selected ROM and is refreshed after each
 * selection change and each update. Every outcome is reported through AddLog in the rich text log
 * box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace VisualPinMameRomsUpdate
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the form in a fixed order: controls must exist before logging, the ROM list is
        /// filled before saved selections are applied, and the fast frames list is filled before
        /// any saved index is assigned to it.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // Logs header messages
            AddLog("Save your registry values before any use of this application !", true);
            // Both header lines use the error flag only to make them show in red.
            AddLog("VPinMame path in registry : Computer\\HKEY_CURRENT_USER\\Software\\Freeware\\Visual PinMame\\", true);

            // Tooltips initialisation
            ToolTip tooltip1 = new ToolTip();
            // Each tooltip is a separate ToolTip instance attached to one control.
            tooltip1.SetToolTip(this.updateButton, "When updating all roms, 'default' settings are not modified");
            ToolTip tooltip2 = new ToolTip();
            tooltip2.SetToolTip(this.fastFramesCheckBox, "Emulate the first X frames on DMD screen as fast as possible, leading to a quicker startup. Value -1 by default.");
            ToolTip tooltip3 = new ToolTip();
            tooltip3.SetToolTip(this.removeRomButton, "Remove the ROM in registry only, not in VPinMAME installation folder !");
            ToolTip tooltip4 = new ToolTip();
            tooltip4.SetToolTip(this.exportButton, "Export all roms registry keys in a .reg file");
            ToolTip tooltip5 = new ToolTip();
            tooltip5.SetToolTip(this.saveConfigurationButton, "Saves the configuration in an XML file for the next launch of the application");
            ToolTip tooltip6 = new ToolTip();
            tooltip6.SetToolTip(this.getActualValuesButton, "Get actual values of roms in a .txt file");
            ToolTip tooltip7 = new ToolTip();
            tooltip7.SetToolTip(this.exportButton, "Save registry values of roms in a .reg file");

            // Display roms from registry
            refreshRoms();

            // Fill fastFramesComboBox with values
            for (int i = -1; i <= 2000; i++)
            {
                // Index i of this list holds the value i - 1, so index 0 is -1 and index 101 is
                // 100; saved configuration stores the index, not the value.
                fastFramesComboBox.Items.Add(i);
            }
            // The list must be filled before the configuration loop below, because assigning a
            // saved SelectedIndex past the item count would throw.
            fastFramesComboBox.SelectedIndex = 0;

            // Read user configuration file
            string errors;
            // When the configuration file can't be read, the form choices are rebuilt from the
            // registry values of the 'default' entry, with the third argument used whenever that
            // value is missing.
            if (!Configuration.ReadInFile(out errors))
            {
                // Fill DMD fields with registry values of 'default' fields if no configuration file
                Configuration.FormElementsSelectedValues["positionsize_xTextBox"] = GetRomDataToString("default", "dmd_pos_x", "0");
                // These position and size entries hold strings, which the TextBox branch of the
                // loop below turns into Text through ToString.
                Configuration.FormElementsSelectedValues["positionsize_yTextBox"] = GetRomDataToString("default", "dmd_pos_y", "0");
                Configuration.FormElementsSelectedValues["positionsize_widthTextBox"] = GetRomDataToString("default", "dmd_width", "800");
                Configuration.FormElementsSelectedValues["positionsize_heightTextBox"] = GetRomDataToString("default", "dmd_height", "200");

                // Fill rotation of DMD screen checkbox and combobox with registry values of 'default' fields
                string dmdRor = GetRomDataToString("default", "ror", "0");
                // Rotation is stored as two separate 0/1 flags, mapped onto the combo items 'No
                // rotation' (0), 'Left' (1) and 'Right' (2).
                string dmdRol = GetRomDataToString("default", "rol", "0");
                // Starts at 0 so that no flag set means no rotation; if both flags are 1 the 'ror'
                // test runs last and 'Right' wins.
                Configuration.FormElementsSelectedValues["rotationDMDComboBox"] = 0;
                if (dmdRol == "1") Configuration.FormElementsSelectedValues["rotationDMDComboBox"] = 1;
                if (dmdRor == "1") Configuration.FormElementsSelectedValues["rotationDMDComboBox"] = 2;

                // Fills comboBoxes of checkBoxes with registry values of 'default' fields
                Configuration.FormElementsSelectedValues["cabinetModeComboBox"] = (GetRomDataToString("default", "cabinet_mode", "0") == "1" ? 0 : 1);

                // The True/False combos list 'True' at index 0 and 'False' at index 1, so a
                // registry value of "1" selects index 0 and anything else, including a missing
                // value, selects index 1.
                Configuration.FormElementsSelectedValues["skipDisclaimerComboBox"] = (GetRomDataToString("default", "skip_disclaimer", "0") == "1" ? 0 : 1);
                Configuration.FormElementsSelectedValues["skipGameInfoComboBox"] = (GetRomDataToString("default", "skip_gameinfo", "0") == "1" ? 0 : 1);
                Configuration.FormElementsSelectedValues["skipStartupTestComboBox"] = (GetRomDataToString("default", "cheat", "0") == "1" ? 0 : 1);
                Configuration.FormElementsSelectedValues["displayDMDOnlyComboBox"] = (GetRomDataToString("default", "dmd_only", "0") == "1" ? 0 : 1);
                Configuration.FormElementsSelectedValues["debugComboBox"] = (GetRomDataToString("default", "debug", "0") == "1" ? 0 : 1);
                Configuration.FormElementsSelectedValues["ignoreRomCrcComboBox"] = (GetRomDataToString("default", "ignore_rom_crc", "0") == "1" ? 0 : 1);
                Configuration.FormElementsSelectedValues["enableDirectDrawComboBox"] = (GetRomDataToString("default", "ddraw", "0") == "1" ? 0 : 1);
            }

            // Set user configuration values in form
            foreach (KeyValuePair<string, object> element in Configuration.FormElementsSelectedValues)
            {
                // The search covers only the form's own Controls collection, where every control
                // is added directly, and a key matching no control or several controls is skipped.
                Control[] controls = this.Controls.Find(element.Key, false);
                if (controls.Count() == 1)
                {
                    // The casts rely on the value types that saveConfigurationButton_Click stores:
                    // bool for a CheckBox, string for a TextBox and int for a ComboBox.
                    if (controls[0] is CheckBox)
                    {
                        ((CheckBox)controls[0]).Checked = (bool)element.Value;
                    }
                    if (controls[0] is TextBox)
                    {
                        ((TextBox)controls[0]).Text = element.Value.ToString();
                    }
                    if (controls[0] is ComboBox)
                    {
                        ((ComboBox)controls[0]).SelectedIndex = (int)element.Value;
                    }
                }
            }

            // Display current ROM datas
            refreshCurrentRomDatas();

            // Gives keyboard focus to the ROM list once all values are in place.
            romsListComboBox.Select();
        }

        /// <summary>
        /// Add a message in logs
        /// </summary>
        private void AddLog(string message, bool error = false)
        {
            // The caret is moved to the end with an empty selection so that the red colour applies
            // to the text appended next, and the colour is reset afterwards so later plain
            // messages keep the normal colour.
            if (error) {
                logsRichTextBox.SelectionStart = logsRichTextBox.TextLength;
                logsRichTextBox.SelectionLength = 0;
                logsRichTextBox.SelectionColor = Color.Red;
                // A line break is added only when the box already has text, so the first message
                // has no blank line above it.
                logsRichTextBox.AppendText((logsRichTextBox.Text != "" ? "\r\n" : "") + message);
                logsRichTextBox.SelectionColor = logsRichTextBox.ForeColor;
            } else
            {
                logsRichTextBox.AppendText((logsRichTextBox.Text != "" ? "\r\n" : "") + message);
            }
        }

        /// <summary>
        /// Writes every checked setting to the chosen ROMs and logs one line per value written or
        /// failed, so one failing ROM or value doesn't stop the rest.
        /// </summary>
        private void updateButton_Click(object sender, EventArgs e)
        {
            // Confirm
            if (romsListComboBox.Items.Count > 0 && romsListComboBox.SelectedIndex == 0)
            {
                // Confirmation is asked only when index 0, the 'All roms' entry, is selected.
                if (MessageBox.Show("Are you sure you want to update all roms ?", "Confirm update", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            // Ignore
            updateButton.Enabled = false;

            // Liste of ROMs to update
            List<string> romsToUpdate = new List<string>();
            // An empty ROM list leaves romsToUpdate empty, and the early exit below then
            // re-enables the button and stops.
            if (romsListComboBox.Items.Count > 0)
            {
                // Any index other than 0 names a single ROM; otherwise the full list is fetched
                // again, the same list refreshRoms shows, which its log message says excludes the
                // 'default' entry.
                if (romsListComboBox.SelectedIndex != 0 && romsListComboBox.SelectedItem != null)
                {
                    // Only one ROM selected in romsListComboBox
                    romsToUpdate.Add(romsListComboBox.SelectedItem.ToString());
                }
                else
                {
                    // Update all ROMs
                    romsToUpdate = VPMRomsManage.GetAllRoms(false);
                }
            }
            // Every return path must restore Enabled, since the button was disabled just above.
            if (romsToUpdate.Count == 0)
            {
                updateButton.Enabled = true;
                return;
            }

            // Update choice position and size
            if (positionSizeCheckBox.Checked)
            {
                // Check incoming data
                bool isCorrect = true;
                int newX = 0;
                int newY = 0;
                int newWidth = 0;
                int newHeight = 0;
                // The digit check rejects signs, spaces and decimals, so negative coordinates
                // can't be entered; TryParse still catches values too large for int, for example
                // "99999999999".
                if (positionsize_xTextBox.Text == "" || !positionsize_xTextBox.Text.All(char.IsDigit) || !int.TryParse(positionsize_xTextBox.Text, out newX))
                {
                    isCorrect = false;
                    AddLog("Incorrect value for Position X", true);
                }
                if (positionsize_yTextBox.Text == "" || !positionsize_yTextBox.Text.All(char.IsDigit) || !int.TryParse(positionsize_yTextBox.Text, out newY))
                {
                    isCorrect = false;
                    AddLog("Incorrect value for Position Y", true);
                }
                if (positionsize_widthTextBox.Text == "" || !positionsize_widthTextBox.Text.All(char.IsDigit) || !int.TryParse(positionsize_widthTextBox.Text, out newWidth))
                {
                    isCorrect = false;
                    AddLog("Incorrect value for Size Width", true);
                }
                if (positionsize_heightTextBox.Text == "" || !positionsize_heightTextBox.Text.All(char.IsDigit) || !int.TryParse(positionsize_heightTextBox.Text, out newHeight))
                {
                    isCorrect = false;
                    AddLog("Incorrect value for Size Height", true);
                }

                // Invalid input skips only the position and size group, and all other checked
                // groups below still run.
                if (isCorrect)
                {
                    // Roms update in registry for dmd_pos_x, dmd_pos_y, dmd_width and dmd_height
                    foreach (string rom in romsToUpdate)
                    {
                        // The four values are written separately, so a failure can leave a ROM
                        // with some of them updated and others not.
                        if (!VPMRomsManage.UpdateRom(rom, "dmd_pos_x", newX))
                        {
                            AddLog("Rom '" + rom + "' : impossible to update the value of dmd_pos_x", true);
                        }
                        else
                        {
                            AddLog("Rom '" + rom + "' : dmd_pos_x updated");
                        }
                        if (!VPMRomsManage.UpdateRom(rom, "dmd_pos_y", newY))
                        {
                            AddLog("Rom '" + rom + "' : impossible to update the value of dmd_pos_y", true);
                        }
                        else
                        {
                            AddLog("Rom '" + rom + "' : dmd_pos_y updated");
                        }
                        if (!VPMRomsManage.UpdateRom(rom, "dmd_width", newWidth))
                        {
                            AddLog("Rom '" + rom + "' : impossible to update the value of dmd_width", true);
                        }
                        else
                        {
                            AddLog("Rom '" + rom + "' : dmd_width updated");
                        }
                        if (!VPMRomsManage.UpdateRom(rom, "dmd_height", newHeight))
                        {
                            AddLog("Rom '" + rom + "' : impossible to update the value of dmd_height", true);
                        }
                        else
                        {
                            AddLog("Rom '" + rom + "' : dmd_height updated");
                        }
                    }
                }
            }

            // Update choice rotation of DMD screen
            if (rotationCheckBox.Checked)
            {
                // Rotation of DMD
                int newRol = 0;
                // Both flags are written each time so that choosing one direction clears the
                // other: 'Left' gives rol 1 and ror 0, 'Right' gives rol 0 and ror 1, 'No
                // rotation' gives both 0.
                int newRor = 0;
                // The comparison is on the item text, so renaming the combo items would silently
                // turn every choice into no rotation.
                if (rotationDMDComboBox.SelectedItem.ToString() == "Left")
                {
                    newRol = 1;
                }
                if (rotationDMDComboBox.SelectedItem.ToString() == "Right")
                {
                    newRor = 1;
                }

                // Roms update in registry for rol and ror
                foreach (string rom in romsToUpdate)
                {
                    // Rotation is written as two values, so rol can be updated while ror fails,
                    // which the log shows as two separate lines.
                    if (!VPMRomsManage.UpdateRom(rom, "rol", newRol))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of rol", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : rol updated");
                    }
                    if (!VPMRomsManage.UpdateRom(rom, "ror", newRor))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of ror", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : ror updated");
                    }
                }
            }

            // Update choice cabinet mode
            if (cabinetModeCheckBox.Checked)
            {
                // Roms update in registry for cabinet_mode
                foreach (string rom in romsToUpdate)
                {
                    // Boolean settings are written as 1 for the 'True' item and 0 for 'False',
                    // matching the "1" test used when reading them back.
                    if (!VPMRomsManage.UpdateRom(rom, "cabinet_mode", (cabinetModeComboBox.SelectedItem.ToString() == "True" ? 1 : 0)))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of cabinet_mode", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : cabinet_mode updated");
                    }
                }
            }

            // Update choice skip disclaimer
            if (skipDisclaimerCheckBox.Checked)
            {
                foreach (string rom in romsToUpdate)
                {
                    if (!VPMRomsManage.UpdateRom(rom, "skip_disclaimer", (skipDisclaimerComboBox.SelectedItem.ToString() == "True" ? 1 : 0)))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of skip_disclaimer", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : skip_disclaimer updated");
                    }
                }
            }

            // Update choice skip game info
            if (skipGameInfoCheckBox.Checked)
            {
                foreach (string rom in romsToUpdate)
                {
                    if (!VPMRomsManage.UpdateRom(rom, "skip_gameinfo", (skipGameInfoComboBox.SelectedItem.ToString() == "True" ? 1 : 0)))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of skip_gameinfo", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : skip_gameinfo updated");
                    }
                }
            }

            // Update choice cheat
            if (skipStartupTestCheckBox.Checked)
            {
                foreach (string rom in romsToUpdate)
                {
                    if (!VPMRomsManage.UpdateRom(rom, "cheat", (skipStartupTestComboBox.SelectedItem.ToString() == "True" ? 1 : 0)))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of cheat", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : cheat updated");
                    }
                }
            }

            // Update choice dmd_only
            if (displayDMDOnlyCheckBox.Checked)
            {
                foreach (string rom in romsToUpdate)
                {
                    if (!VPMRomsManage.UpdateRom(rom, "dmd_only", (displayDMDOnlyComboBox.SelectedItem.ToString() == "True" ? 1 : 0)))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of dmd_only", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : dmd_only updated");
                    }
                }
            }

            // Update choice debug
            if (debugCheckBox.Checked)
            {
                foreach (string rom in romsToUpdate)
                {
                    if (!VPMRomsManage.UpdateRom(rom, "debug", (debugComboBox.SelectedItem.ToString() == "True" ? 1 : 0)))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of debug", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : debug updated");
                    }
                }
            }

            // Update choice ignore ROM crc
            if (ignoreRomCrcCheckBox.Checked)
            {
                foreach (string rom in romsToUpdate)
                {
                    if (!VPMRomsManage.UpdateRom(rom, "ignore_rom_crc", (ignoreRomCrcComboBox.SelectedItem.ToString() == "True" ? 1 : 0)))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of ignore_rom_crc", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : ignore_rom_crc updated");
                    }
                }
            }

            // Update choice fast frames
            if (fastFramesCheckBox.Checked)
            {
                foreach (string rom in romsToUpdate)
                {
                    // Fast frames is the only setting passed as the item text, such as "-1" or
                    // "250", rather than as an int.
                    if (!VPMRomsManage.UpdateRom(rom, "fastframes", fastFramesComboBox.SelectedItem.ToString()))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of fastframes", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : fastframes updated");
                    }
                }
            }

            // Update choice ddraw
            if (enableDirectDrawCheckBox.Checked)
            {
                foreach (string rom in romsToUpdate)
                {
                    if (!VPMRomsManage.UpdateRom(rom, "ddraw", (enableDirectDrawComboBox.SelectedItem.ToString() == "True" ? 1 : 0)))
                    {
                        AddLog("Rom '" + rom + "' : impossible to update the value of ddraw", true);
                    }
                    else
                    {
                        AddLog("Rom '" + rom + "' : ddraw updated");
                    }
                }
            }

            // Refresh the current displayed values
            refreshCurrentRomDatas();

            // End
            updateButton.Enabled = true;
        }

        private void clearMessagesButton_Click(object sender, EventArgs e)
        {
            // Clears only the displayed log; nothing else keeps the messages.
            logsRichTextBox.Clear();
        }

        private void getActualValuesButton_Click(object sender, EventArgs e)
        {
            // Writes a fixed-width text table of the stored values of every listed ROM to a file
            // the user chooses.
            Stream myStream;
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "txt files (*.txt)|*.txt";
            saveFileDialog.Title = "Save actual values of roms";
            saveFileDialog.FileName = "VPinMAME_Roms.txt";
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Get roms
                List<string> roms = VPMRomsManage.GetAllRoms(false);

                // File content creation
                string fileContent = "VPinMame path in registry : Computer\\HKEY_CURRENT_USER\\Software\\Freeware\\Visual PinMame\\\r\n";
                // Each column is padded to its header length plus two, for example "dmd_pos_x" (9
                // characters) to 11, with 20 for the ROM name; PadRight never truncates, so a
                // longer value shifts the rest of that row.
                fileContent += "ROM name".PadRight(20) + "dmd_pos_x".PadRight(11) + "dmd_pos_y".PadRight(11) + "dmd_width".PadRight(11) + "dmd_height".PadRight(11) + "rol".PadRight(5) + "ror".PadRight(5) + "cabinet_mode".PadRight(14) + "skip_disclaimer".PadRight(17) + "skip_gameinfo".PadRight(15) + "cheat".PadRight(7) + "dmd_only".PadRight(10) + "fastframes".PadRight(12) + "debug".PadRight(7) + "ignore_rom_crc".PadRight(16) + "ddraw".PadRight(7) + "\r\n";
                // Missing registry values print as "-", the default of GetRomDataToString.
                foreach (string rom in roms)
                {
                    // Add row of rom values
                    fileContent +=
                        rom.PadRight(20) +
                        GetRomDataToString(rom, "dmd_pos_x").PadRight(11) +
                        GetRomDataToString(rom, "dmd_pos_y").PadRight(11) +
                        GetRomDataToString(rom, "dmd_width").PadRight(11) +
                        GetRomDataToString(rom, "dmd_height").PadRight(11) +
                        GetRomDataToString(rom, "rol").PadRight(5) +
                        GetRomDataToString(rom, "ror").PadRight(5) +
                        GetRomDataToString(rom, "cabinet_mode").PadRight(14) +
                        GetRomDataToString(rom, "skip_disclaimer").PadRight(17) +
                        GetRomDataToString(rom, "skip_gameinfo").PadRight(15) +
                        GetRomDataToString(rom, "cheat").PadRight(7) +
                        GetRomDataToString(rom, "dmd_only").PadRight(10) +
                        GetRomDataToString(rom, "fastframes").PadRight(12) +
                        GetRomDataToString(rom, "debug").PadRight(7) +
                        GetRomDataToString(rom, "ignore_rom_crc").PadRight(16) +
                        GetRomDataToString(rom, "ddraw").PadRight(7) +
                        "\r\n";
                }

                // Save file in disk
                if ((myStream = saveFileDialog.OpenFile()) != null)
                {
                    string filename = saveFileDialog.FileName;
                    try
                    {
                        // Closing the writer also closes myStream; the later Close covers the path
                        // where writing threw before the writer was closed.
                        StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("UTF-8"));
                        sw.Write(fileContent);
                        sw.Close();
                        AddLog("Values exported in file " + filename);
                    }
                    catch (Exception)
                    {
                        AddLog("Values can't be exported", true);
                    }

                    // Reached whether or not the export succeeded, so the file handle is released
                    // in both cases.
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// Returns the stored value as text, or defaultValue ("-" unless given) when GetRomData
        /// returns null.
        /// </summary>
        private string GetRomDataToString(string rom, string value, string defaultValue = "-") {
            object valueResult = VPMRomsManage.GetRomData(rom, value);
            if(valueResult == null)
            {
                return defaultValue;
            }
            return valueResult.ToString();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            refreshRoms();
        }

        /// <summary>
        /// Display available roms in registry
        /// </summary>
        private void refreshRoms()
        {
            // Reinitialize romsListComboBox values
            romsListComboBox.Items.Clear();
            // The remove button stays hidden until refreshCurrentRomDatas sees a single ROM
            // selected.
            removeRomButton.Visible = false;

            // Get roms list
            List<string> roms = VPMRomsManage.GetAllRoms(false);

            // Display roms finded in romsListComboBox
            foreach (string rom in roms)
            {
                // 'All roms' is inserted only before the first ROM, so it is always index 0 when
                // any ROM exists and the list stays empty when none do.
                if (romsListComboBox.Items.Count == 0)
                {
                    romsListComboBox.Items.Add("All roms");
                }
                romsListComboBox.Items.Add(rom);
            }

            // Select first element
            if (roms.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which refreshes the current
                // values and the update button text.
                romsListComboBox.SelectedIndex = 0;
            }

            // Log results
            if (roms.Count == 0)
            {
                AddLog("No ROM finded in registry", true);
            }
            else
            {
                AddLog(roms.Count.ToString() + " ROM finded in registry (default settings not included)");
            }
        }

        private void removeRomButton_Click(object sender, EventArgs e)
        {
            // Stays false for a null or empty selection, so those cases log the same rights
            // message as a failed delete.
            bool deleteRomResult = false;
            // Get the selected ROM
            if (romsListComboBox.SelectedItem != null)
            {
                string removeRomName = romsListComboBox.SelectedItem.ToString();
                if (removeRomName != "")
                {
                    // Delete selected ROM
                    deleteRomResult = VPMRomsManage.DeleteRom(removeRomName);

                    if (deleteRomResult)
                    {
                        AddLog("ROM '" + removeRomName + "' removed");
                    }
                }
            }

            // Any failure is reported as a rights problem, whatever its cause.
            if (!deleteRomResult)
                AddLog("ROM can't be removed : check your user rights (execute this application as administrator ?)", true);

            // The list is rebuilt after every attempt, so the selection returns to 'All roms' and
            // a removed ROM disappears.
            refreshRoms();
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            Stream myStream;
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "reg files (*.reg)|*.reg";
            saveFileDialog.Title = "Save actual values of roms";
            // The default name encodes the current time, for example 14:05:09 becomes
            // "YYYY-MM-DD_14H05m09s_VPinMame.reg" with the date in front.
            saveFileDialog.FileName = DateTime.Now.ToString("yyyy-MM-dd_HH") + "H" + DateTime.Now.ToString("mm") + "m" + DateTime.Now.ToString("ss") + "_VPinMame.reg";
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Save file in disk
                if ((myStream = saveFileDialog.OpenFile()) != null)
                {

                    // Get roms to export
                    string filename = saveFileDialog.FileName;
                    // The .reg text is built after the file is opened, so the file is created and
                    // emptied even if building the content throws.
                    string romsToExport = VPMRomsManage.GetRomsInRegFormat();

                    try
                    {
                        StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("UTF-8"));
                        sw.Write(romsToExport);
                        sw.Close();
                        AddLog("Roms registry values exported in file " + filename);
                    }
                    catch (Exception)
                    {
                        AddLog("Roms registry values can't be exported", true);
                    }

                    myStream.Close();
                }
            }
        }

        private void saveConfigurationButton_Click(object sender, EventArgs e)
        {
            // Create liste of form elements
            foreach (string element in (new List<string>(Configuration.FormElementsSelectedValues.Keys)))
            {
                // Only keys already present in Configuration are saved; the loop iterates over a
                // copied key list because assigning dictionary values while enumerating its Keys
                // directly would throw.
                Control[] controls = this.Controls.Find(element, false);
                if (controls.Count() == 1)
                {
                    if (controls[0] is CheckBox)
                    {
                        // The stored types (bool, string, int) are the ones the constructor's loop
                        // casts back when applying a loaded configuration.
                        Configuration.FormElementsSelectedValues[element] = ((CheckBox)controls[0]).Checked;
                    }
                    if (controls[0] is TextBox)
                    {
                        Configuration.FormElementsSelectedValues[element] = ((TextBox)controls[0]).Text;
                    }
                    if (controls[0] is ComboBox)
                    {
                        Configuration.FormElementsSelectedValues[element] = ((ComboBox)controls[0]).SelectedIndex;
                    }
                }
            }

            // Save values
            if (Configuration.SaveInFile(out string errors))
            {
                // The errors text returned by SaveInFile is not shown; the log only says whether
                // saving worked.
                AddLog("Configuration has been saved");
            } else
            {
                AddLog("Configuration has not been saved", true);
            }
        }

        public static string getApplicationPath()
        {
            // CodeBase is a file URI of the executing assembly; its path is still escaped, so
            // spaces appear as %20.
            UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            // Unescaping turns the URI path back into a plain file path, and GetDirectoryName then
            // keeps only its folder.
            return System.IO.Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
        }

        private void romsListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Display current ROM datas
            refreshCurrentRomDatas();
        }

        /// <summary>
        /// Display current ROM datas if ROM selected in roms list
        /// </summary>
        private void refreshCurrentRomDatas()
        {
            // Get selected rom, if there is at least one selected and if not the first one (All roms)
            if (romsListComboBox.Items.Count > 0 && romsListComboBox.SelectedIndex > 0)
            {
                // Index 0 is 'All roms', so this branch runs only for a single ROM and the cast to
                // a ROM name is valid.
                string selectedRom = romsListComboBox.SelectedItem.ToString();

                // Display removeRomButton and current values
                removeRomButton.Visible = true;
                currentValuesLabel.Visible = true;

                /*
                 * DMD position and size
                 */
                positionsize_xCurrentROMTextBox.Text = GetRomDataToString(selectedRom, "dmd_pos_x");
                positionsize_yCurrentROMTextBox.Text = GetRomDataToString(selectedRom, "dmd_pos_y");
                positionsize_widthCurrentROMTextBox.Text = GetRomDataToString(selectedRom, "dmd_width");
                positionsize_heightCurrentROMTextBox.Text = GetRomDataToString(selectedRom, "dmd_height");

                /*
                 * Rotation of DMD
                 */
                rotationDMDCurrentROMComboBox.Text = "No rotation";
                // Rotation is read back from the two flags the same way the constructor maps them,
                // and 'Right' wins if both are "1".
                string dmdRol = GetRomDataToString(selectedRom, "rol");
                string dmdRor = GetRomDataToString(selectedRom, "ror");
                // Boolean labels below show "True" only for a stored "1"; a missing value reads as
                // "-" and so displays "False".
                if (dmdRol == "1") rotationDMDCurrentROMComboBox.Text = "Left";
                if (dmdRor == "1") rotationDMDCurrentROMComboBox.Text = "Right";

                /*
                 * Cabinet mode
                 */
                cabinetModeCurrentROMComboBox.Text = (GetRomDataToString(selectedRom, "cabinet_mode") == "1" ? "True" : "False");

                /*
                 * Skip disclaimer
                 */
                skipDisclaimerCurrentROMComboBox.Text = (GetRomDataToString(selectedRom, "skip_disclaimer") == "1" ? "True" : "False");

                /*
                 * Skip game info
                 */
                skipGameInfoCurrentROMComboBox.Text = (GetRomDataToString(selectedRom, "skip_gameinfo") == "1" ? "True" : "False");

                /*
                 * Startup test
                 */
                skipStartupTestCurrentROMComboBox.Text = (GetRomDataToString(selectedRom, "cheat") == "1" ? "True" : "False");

                /*
                 * Display DMD only
                 */
                displayDMDOnlyCurrentROMComboBox.Text = (GetRomDataToString(selectedRom, "dmd_only") == "1" ? "True" : "False");

                /*
                 * Debug
                 */
                debugCurrentROMComboBox.Text = (GetRomDataToString(selectedRom, "debug") == "1" ? "True" : "False");

                /*
                 * Ignore ROM CRC check
                 */
                ignoreRomCrcCurrentROMComboBox.Text = (GetRomDataToString(selectedRom, "ignore_rom_crc") == "1" ? "True" : "False");

                /*
                 * Fast frames
                 */
                fastFramesCurrentROMComboBox.Text = GetRomDataToString(selectedRom, "fastframes");

                /*
                 * Enable DirectDraw
                 */
                enableDirectDrawCurrentROMComboBox.Text = (GetRomDataToString(selectedRom, "ddraw") == "1" ? "True" : "False");
            }
            else
            {
                // Hide removeRomButton and current values
                removeRomButton.Visible = false;
                // With 'All roms' or no ROM selected, per-ROM values are cleared because there is
                // no single ROM to show.
                currentValuesLabel.Visible = false;

                // Reset current values
                positionsize_xCurrentROMTextBox.Text = "";
                positionsize_yCurrentROMTextBox.Text = "";
                positionsize_widthCurrentROMTextBox.Text = "";
                positionsize_heightCurrentROMTextBox.Text = "";
                rotationDMDCurrentROMComboBox.Text = "";
                cabinetModeCurrentROMComboBox.Text = "";
                skipDisclaimerCurrentROMComboBox.Text = "";
                skipGameInfoCurrentROMComboBox.Text = "";
                skipStartupTestCurrentROMComboBox.Text = "";
                displayDMDOnlyCurrentROMComboBox.Text = "";
                debugCurrentROMComboBox.Text = "";
                ignoreRomCrcCurrentROMComboBox.Text = "";
                fastFramesCurrentROMComboBox.Text = "";
                enableDirectDrawCurrentROMComboBox.Text = "";
            }

            // Label of button 'updateButton'
            if (romsListComboBox.Items.Count > 0)
            {
                updateButton.Visible = true;
                // The update button names its target: 'All roms' at index 0, otherwise the
                // selected ROM name.
                if (romsListComboBox.SelectedIndex == 0)
                {
                    updateButton.Text = "Update all roms";
                }
                else
                {
                    updateButton.Text = "Update " + romsListComboBox.SelectedItem.ToString();
                    // "Update " takes 7 of the 22 characters kept, so a 20-character ROM name
                    // shows only its first 15 characters.
                    if (updateButton.Text.Length > 22)
                    {
                        updateButton.Text = updateButton.Text.Substring(0, 22);
                    }
                }
            } else
            {
                updateButton.Visible = false;
            }
            
        }
    }
}
